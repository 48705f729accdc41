using System;
using System.Collections.Generic;

namespace Learning.MEFII.Console.ObjLifetime.DataAccess
{
    public class MockDbContext: IMockDbContext
    {
        public List<IPerson> MockPersonDbSet { get; set;}
        /// <summary>
        /// Every construction builds a fresh list, so each new context starts from the same two
        /// rows.
        /// </summary>
        public MockDbContext()
        {
            var personSet = new List<IPerson>();
            personSet.Add(new Person { Name = "Anna", Age = 21 });
            personSet.Add(new Person { Name = "Walter", Age = 68 });
            this.MockPersonDbSet = personSet;
        }
    }
}
