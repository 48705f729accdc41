/*
 * Asks the container for an ObjectTester four times and prints its counter after bumping it.
 */
using System;
using System.ComponentModel.Composition.Hosting;

namespace Learning.MEFII.Console.ObjLifetime.PartCreation
{
    public class LifeTimeManager
    {
        public void ShowObjLifetime(CompositionContainer container)
        {
            // Runs for i from 1 to 4; with ObjectTester registered as non-shared, each pass gets a
            // new instance, so every line shows 1.
            for (int i= 1; i < 5; i++)
            {
                ObjectTester tester = container.GetExportedValue<ObjectTester>();
                tester.Counter = tester.Counter + 1;
                System.Console.WriteLine("execution {0} Counter Value is {1}", i, tester.Counter);
            }
            System.Console.ReadKey();
        }
    }
}
