/*
 * Defines the exam data model: an abstract Exam of settable fields, and concrete exams that differ
 * by one extra text property and by constructor defaults. GeographyExam and HistoryExam preset
 * pages, sections, subject, time limit and marks, while WoodWorkExam keeps the base defaults.
 * Program exports as Exam only the types that have a SourceMaterial property, so GeographyExam and
 * HistoryExam are exported and WoodWorkExam is not. A Geography subject and a Tutor educator are
 * also declared here.
 */
using System;

namespace Learning.MEFII.Console.Exams
{
    public abstract class Exam
    {
        private string name;
        private bool isPractical;
        private int totalMarks;
        private int noOfSections;
        private int noOfPages;
        private string subject;
        private TimeSpan timeLimit;

        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }
        public bool IsPractical
        {
            get { return isPractical; }
            set { isPractical = value; }
        }
        public int TotalMarks
        {
            get { return totalMarks; }
            set { totalMarks = value; }
        }
        public int NoOfSections
        {
            get{ return noOfSections; }
            set{ noOfSections=value; }
        }
        public int NoOfPages
        {
            get{ return noOfPages;}
            set{ noOfPages=value; }
        }
        /// <summary>
        /// i.e math, geography, physics etc…
        /// </summary>
        public string Subject
        {
            get { return subject; }
            set { subject=value; }
        }
        /// <summary>
        /// Timespan TimeLimit
        /// Duration of the examination
        /// </summary>
        public TimeSpan TimeLimit
        {
           get { return timeLimit; }
           set { timeLimit = value; }
        }
    }

    namespace Subjects
    {
        public class Geography : Subject { }
    }

    /// <summary>
    /// Derives from Educator, so Program's registration exports it as Educator too, but the
    /// OfType&lt;Teacher&gt; filter in Main skips it.
    /// </summary>
    public class Tutor : Educator { }

    public class GeographyExam : Exam
    {
        private string sourceMaterial;
        public string SourceMaterial
        {
            get { return sourceMaterial; }
            set { sourceMaterial = value; }
        }

        public GeographyExam()
        {
            NoOfPages = 15;
            NoOfSections = 5;
            Subject = "Geography Maps";
            // TimeSpan(hours, minutes, seconds), so this is two hours.
            TimeLimit = new TimeSpan(2,0,0);
            TotalMarks=150;
        }
    }

    public class WoodWorkExam : Exam
    {
        private string drawings;

        public string Drawings
        {
            get { return drawings; }
            set { drawings=value; }
        }
    }

    public class HistoryExam : Exam
    {
        private string sourceMaterial;
        public string SourceMaterial
        {
            get { return sourceMaterial; }
            set { sourceMaterial = value; }
        }
        public HistoryExam()
        {
            NoOfPages = 5;
            NoOfSections = 3;
            Subject = "African History";
            // Two hours thirty minutes, which is 150 minutes.
            TimeLimit = new TimeSpan(2, 30, 0);
            TotalMarks = 200;
        }
    }
}
