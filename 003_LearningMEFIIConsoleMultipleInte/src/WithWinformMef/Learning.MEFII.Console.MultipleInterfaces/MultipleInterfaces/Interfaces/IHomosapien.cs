/*
 * Exposes only BloodType, which Person leaves null after construction.
 */
namespace Learning.MEFII.Console.MultipleInterfaces.Interfaces
{
    public interface IHomosapien
    {
        string BloodType { get; set; }
    }
}
