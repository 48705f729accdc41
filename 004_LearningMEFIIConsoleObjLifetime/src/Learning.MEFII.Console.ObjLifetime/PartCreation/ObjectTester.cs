/*
 * Plain holder of a counter used to show whether instances are shared.
 */
using System;

namespace Learning.MEFII.Console.ObjLifetime.PartCreation
{
    public class ObjectTester
    {
        public int Counter { get; set; }
    }
}
