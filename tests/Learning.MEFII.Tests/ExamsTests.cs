/*
 * Checks the Exams sample end to end through its printed output, and directly checks that teaching
 * a subject makes that teacher the subject's teacher.
 */
using Learning.MEFII.Console.Exams;
using Learning.MEFII.Console.Exams.Subjects;
using Learning.MEFII.Console.Exams.Teaching;
using Xunit;

namespace Learning.MEFII.Tests
{
    public class ExamsTests
    {
        [Fact]
        public void Main_ShowsBothLearnersWithTheirTeacherAndOnlyTheExamsWithSourceMaterial()
        {
            var lines = EntryPoint.Run(typeof(Program).Assembly);

            // The array comparison is ordered and exact in length, so any extra, missing or
            // reordered line fails the test.
            Assert.Equal(new[]
            {
                "Lazy learner's teacher: Clara Whitfield",
                "Injected learner: Jack Sparrow Teacher: Clara Whitfield",
                "Exam subject: Geography Maps",
                "Exam subject: African History"
            }, lines);
        }

        [Fact]
        public void Teach_MakesTheEducatorTheSubjectsTeacher()
        {
            var teacher = new Teacher();
            var subject = new Geography();

            teacher.Teach(subject);

            // Same checks reference identity, not value equality.
            Assert.Same(teacher, subject.Teacher);
        }
    }
}
