/*
 * Repository whose GetPerson hands back the same argument it receives, unchanged, for any
 * reference type.
 */
using System;
using System.ComponentModel.Composition;


namespace Learning.MEFII.Console.Generics
{
    public class PersonRepository<T>: IRepository<T>
        where T : class
    {
        public T GetPerson(T person)
        {
            return person;
        }
    }
}
