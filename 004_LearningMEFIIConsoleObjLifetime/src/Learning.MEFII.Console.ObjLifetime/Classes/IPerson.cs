/*
 * Contract for a person record exposing a settable name and age.
 */
using System;

namespace Learning.MEFII.Console.ObjLifetime
{
    public interface IPerson
    {
        string Name { get; set; }
        int Age { get; set; }
    }
}
