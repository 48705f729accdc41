/*
 * Contract for a repository over any reference type, with a single GetPerson method.
 */
namespace Learning.MEFII.Console.Generics
{
    public interface IRepository<T>
          where T : class
    {
        T GetPerson(T person);
    }
}
