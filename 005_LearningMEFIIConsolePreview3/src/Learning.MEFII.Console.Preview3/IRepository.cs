/*
 * Generic contract, limited to reference types, whose single method takes and returns an item.
 */
namespace Learning.MEFII.Console.Preview3
{
	public interface IRepository<T> where T : class
	{
		T GetPerson(T person);
	}
}
