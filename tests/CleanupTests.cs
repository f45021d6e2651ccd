/*
 * Checks the form's private CleanupBase64Text on sample texts, run through reflection on a window
 * that is made only for the call and disposed at once. Some texts are rewritten, and two come back
 * exactly as given.
 */
using Xunit;

namespace PSTConverterWizard.Tests
{
    public class CleanupTests
    {
        private static string Cleanup(string text)
        {
            // The text goes in an array so that the value the method leaves in its by-ref
            // parameter can be read back from the same slot after Invoke.
            object[] arguments = { text };
            using (MainWindow window = new MainWindow())
            {
                WindowTests.Call(window, "CleanupBase64Text", arguments);
            }
            // After the call, arguments[0] holds the cleaned text, not the input.
            return (string)arguments[0];
        }

        [Fact]
        public void TheFirstMarkersRunTheFirstSequence()
        {
            Assert.Equal("40874 40906  40935 4770", Cleanup("40874 40906 40909 40922 8462"));
        }

        [Fact]
        public void ATextThatStartsWithTheSecondMarkerRunsTheSecondSequence()
        {
            Assert.Equal("36383 42477 ", Cleanup("36383 42480 42612"));
        }

        [Fact]
        public void ATextWithoutItsMarkersComesBackUnchanged()
        {
            Assert.Equal("42480 40909 40922", Cleanup("42480 40909 40922"));
            Assert.Equal("40895 40909 40922", Cleanup("40895 40909 40922"));
        }
    }
}
