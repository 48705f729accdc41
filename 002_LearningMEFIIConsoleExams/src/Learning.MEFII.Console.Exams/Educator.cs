/*
 * Abstract base for anyone who teaches, holding a first and last name; Teach links a subject back
 * to this educator by setting the subject's Teacher.
 */
using System;
using Learning.MEFII.Console.Exams.Subjects;

namespace Learning.MEFII.Console.Exams
{
    public abstract class Educator
    {
        private string firstName;
        private string lastName;

        public string FirstName {
            get { return firstName; }
            set { firstName = value; }
        }
        public string LastName {
            get { return lastName; }
            set { lastName = value; }
        }
        public void Teach(Subject subject) 
        { 
            subject.Teacher = this;
        }
    }
}
