/*
 * Holds a learner's name, an educator and a set of lazily created exams, with a constructor for
 * each way those values can be supplied. Constructors that take IEnumerable<Educator> pick the
 * first Teacher in it and throw if there is none.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Learning.MEFII.Console.Exams.Subjects;
using Learning.MEFII.Console.Exams.Teaching;

namespace Learning.MEFII.Console.Exams
{
    public class Learner
    {
        private Teacher teacher;
        private string name;
        private string lastName;
        private IEnumerable<Lazy<Exam>> exams;
        private Educator educator;

        public string Name { 
            get{ return name; }
            set{ name = value; } 
        }
        public string LastName {
            get { return lastName; }
            set { lastName = value; }
        }
        public IEnumerable<Lazy<Exam>> Exams {
            get { return exams; }
            set { exams = value; }
        }
        public Educator Teacher
        {
            get { return educator; }
            set { educator = value; }
        }

        public Learner(IEnumerable<Lazy<Exam>> exams){
            Exams = exams;
            Name = "Jack";
            LastName = "Sparrow";
        }

        public Learner(IEnumerable<Educator> teacher)
        {
            Teacher = teacher.OfType<Teacher>().First();
        }
        /// <summary>
        /// Runs the exams constructor first, so Name, LastName and Exams are set, and then picks
        /// the Teacher; Main reads all four from the learner the container creates.
        /// </summary>
        public Learner(IEnumerable<Educator> teacher, IEnumerable<Lazy<Exam>> exams)
            : this(exams)
        {
            Teacher = teacher.OfType<Teacher>().First();
        }

        /// <summary>
        /// Stores the teacher both in the private field and in the Educator-typed property.
        /// </summary>
        public Learner(Teacher teacher)
        {
            this.teacher = teacher;
            this.Teacher = teacher;
        }
    }
}
