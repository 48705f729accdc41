/*
 * Contract for greeting someone by name, registered by convention in Program.
 */
using System.ComponentModel.Composition;


namespace Learning.MEFII.Console.Normal
{
    public interface IGreetings
    {
        void Greet(string name);
    }
}
