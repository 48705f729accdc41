/*
 * Defines an ITest whose constructor takes a Person repository and whose Run only prints a fixed
 * greeting, plus a separate plain Person class.
 */
using System;
using System.ComponentModel.Composition;

namespace Learning.MEFII.Console.Generics
{
    public class Test2 : ITest
    {
        private readonly IRepository<Person> _repository;

        public void Run()
        {
            System.Console.WriteLine("Hello");
        }

        public Test2(IRepository<Person> repository)
        {
            _repository = repository;
        }
    }

    public class Person
    {
        public string Name { get; set; }
    }

}
