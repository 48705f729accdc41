/*
 * The contract that Main resolves and uses to print NoLegs and HairType.
 */
namespace Learning.MEFII.Console.MultipleInterfaces.Interfaces
{
    public interface IMammal
    {
        int NoLegs { get; set; }

        HairType HairType { get; set; }
    }
}
