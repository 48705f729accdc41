/*
 * The contract that Main resolves and uses to print Name and IdNumber.
 */
namespace Learning.MEFII.Console.MultipleInterfaces.Interfaces
{
    public interface IHuman
    {
        long IdNumber { get; set; }

        string Name { get; set; }
    }
}
