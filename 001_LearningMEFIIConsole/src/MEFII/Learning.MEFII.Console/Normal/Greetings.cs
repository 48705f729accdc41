/*
 * Writes a greeting that includes the given name to the console.
 */
using System;
using System.ComponentModel.Composition;

namespace Learning.MEFII.Console.Normal
{
    public class Greetings : IGreetings
    {
        public void Greet(string name)
        {
            System.Console.WriteLine("Good day {0}", name);
        }
    }

}
