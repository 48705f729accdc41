/*
 * A Person class with a settable name, and an interface exposing it.
 */
using System.ComponentModel.Composition;


namespace Learning.MEFII.Console.Normal
{
    public class Person : IPerson
    {
        public string Name { get; set; }
    }

    public interface IPerson
    {
        string Name { get; set; }
    }
}
