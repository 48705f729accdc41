/*
 * Contract for runnable parts that Program resolves from a container and runs.
 */
using System.ComponentModel.Composition;

namespace Learning.MEFII.Console.Generics
{
    public interface ITest
    {
        void Run();
    }
}
