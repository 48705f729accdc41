/*
 * Runs an assembly's entry point with an empty argument array while capturing console output, then
 * returns the printed lines. The original console writer comes back even if Main throws, so a
 * failing test leaves the console usable for the tests after it.
 */
using System.IO;
using System.Reflection;
using Xunit;

// The entry point tests swap System.Console.Out, so no two tests may run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Learning.MEFII.Tests
{
    static class EntryPoint
    {
        public static string[] Run(Assembly program)
        {
            var original = System.Console.Out;
            var output = new StringWriter();
            System.Console.SetOut(output);
            try
            {
                program.EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                System.Console.SetOut(original);
            }
            // Empty entries are removed, so blank output lines never appear in the expected
            // arrays.
            return output.ToString().Split(System.Environment.NewLine, System.StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
