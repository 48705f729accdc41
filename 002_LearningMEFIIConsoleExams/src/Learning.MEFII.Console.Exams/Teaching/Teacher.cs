/*
 * Concrete educator whose constructor presets both name fields to fixed values.
 */
using System;

namespace Learning.MEFII.Console.Exams.Teaching
{
    public class Teacher : Educator
    {
        public Teacher()
        {
            FirstName = "Clara";
            LastName = "Whitfield";
        }
    }
}
