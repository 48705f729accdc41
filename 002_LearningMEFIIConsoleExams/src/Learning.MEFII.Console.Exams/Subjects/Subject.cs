/*
 * Plain data holder for a subject's name and its assigned educator; Educator.Teach fills Teacher
 * with the educator that calls it.
 */
using System;
using System.ComponentModel.Composition;

namespace Learning.MEFII.Console.Exams.Subjects
{
    public class Subject
    {
        private string name;
        private Educator teacher;

        public string Name {
            get { return name; }
            set { name = value; }
        }

        public Educator Teacher
        {
            get { return teacher; }
            set { teacher = value; }
        }
    }
}
