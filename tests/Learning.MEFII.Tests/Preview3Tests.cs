/*
 * Runs the Preview3 sample's Main and expects exactly one printed line, Hello.
 */
using Learning.MEFII.Console.Preview3;
using Xunit;

namespace Learning.MEFII.Tests
{
    public class Preview3Tests
    {
        [Fact]
        public void Main_RunsTheTestComposedWithThePersonRepository()
        {
            var lines = EntryPoint.Run(typeof(Program).Assembly);

            Assert.Equal(new[] { "Hello" }, lines);
        }
    }
}
