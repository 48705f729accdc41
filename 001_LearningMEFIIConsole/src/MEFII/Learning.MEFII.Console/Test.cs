/*
 * Greets a fixed name through an IGreetings that the container assigns to its property.
 */
using System;
using System.ComponentModel.Composition;
using Learning.MEFII.Console.Normal;
using Learning.MEFII.Console.Generics;

namespace Learning.MEFII.Console
{
    public class Test
    {
        private IPerson _person;

        public IGreetings Greetings { get; set; }

        public void Run()
        {
            // Greetings must be set by composition before Run is called.
            Greetings.Greet("Alex");
        }
    }
}
