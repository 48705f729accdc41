/*
 * Person is the single type exported under all three interfaces; its constructor sets every
 * property except BloodType, which stays null.
 */
namespace Learning.MEFII.Console.MultipleInterfaces.Classes
{
    using Learning.MEFII.Console.MultipleInterfaces.Interfaces;

    public class Person : IHuman, IMammal, IHomosapien
    {
        public Person()
        {
            NoLegs = 2;
            HairType = HairType.Hair;
            IdNumber = 8404295531083;
            Name = "Butch";
        }

        public int NoLegs { get; set; }

        public HairType HairType { get; set; }

        public long IdNumber { get; set; }

        public string Name { get; set; }

        public string BloodType { get; set; }
    }
}
