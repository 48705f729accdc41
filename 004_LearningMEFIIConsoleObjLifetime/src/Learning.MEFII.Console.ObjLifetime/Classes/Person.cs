/*
 * Concrete person record used as the seeded rows of the mock data context.
 */
using System;

namespace Learning.MEFII.Console.ObjLifetime
{
    public class Person: IPerson 
    {
        public string Name { get; set; }
        public int Age { get; set; }
    }
}
