/*
 * Gets private fields and calls private instance methods of MainWindow by name through reflection.
 * Test parallelization is turned off for the assembly, so only one test class builds windows at a
 * time.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PSTConverterWizard.Tests
{
    /// <summary>Reaches the private parts of a MainWindow, as the form's own code does.</summary>
    internal static class WindowTests
    {
        public static T Field<T>(MainWindow window, string name)
        {
            // A misspelled name makes GetField return null, and the test then fails with a
            // NullReferenceException instead of a clear message.
            return (T)typeof(MainWindow).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(window);
        }

        public static object Call(MainWindow window, string name, params object[] arguments)
        {
            // Invoke passes the array itself, so values the method leaves in by-ref parameters can
            // be read back from it by the caller.
            return typeof(MainWindow).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(window, arguments);
        }
    }
}
