/*
 * Runs the generics sample's Main and expects exactly two lines, in this order.
 */
using Learning.MEFII.Console;
using Xunit;

namespace Learning.MEFII.Tests
{
    public class GenericsTests
    {
        [Fact]
        public void Main_RunsTheGenericTest2ThenGreetsAlexThroughTheImportedProperty()
        {
            var lines = EntryPoint.Run(typeof(Program).Assembly);

            Assert.Equal(new[] { "Hello", "Good day Alex" }, lines);
        }
    }
}
