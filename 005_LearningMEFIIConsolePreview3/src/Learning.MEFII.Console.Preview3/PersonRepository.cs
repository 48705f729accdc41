/*
 * Repository that hands back the item it is given unchanged, beside a simple named person type.
 */
namespace Learning.MEFII.Console.Preview3
{
	public class PersonRepository<T> : IRepository<T> where T : class
	{
		public T GetPerson(T person)
		{
			return person;
		}
	}

	public class Person
	{
		public string Name { get; set; }
	}
}
