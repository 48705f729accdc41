/*
 * Runnable part whose Run prints a greeting; the container builds it through the constructor that
 * takes a person repository.
 */
namespace Learning.MEFII.Console.Preview3
{
    using System;
    using System.ComponentModel.Composition;

	public interface ITest
	{
		void Run();
	}

	public class Test : ITest
	{
		private readonly IRepository<Person> _repository;

		public void Run()
		{
			System.Console.WriteLine("Hello");
		}

		public Test(IRepository<Person> repository)
		{
			_repository = repository;
		}
	}
}
