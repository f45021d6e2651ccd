/*
 * Opens a window with no registration key and checks that it shows the trial state.
 */
using System.Windows.Forms;
using Xunit;

namespace PSTConverterWizard.Tests
{
    public class RegistrationTests
    {
        [Fact]
        public void WithoutARegistrationKeyTheWindowStaysATrial()
        {
            using (MainWindow window = new MainWindow())
            {
                window.Show();

                // The expected title is the string table's entry 5370.
                Assert.Equal("5370", window.Text);
                // These two controls must be visible in the trial state.
                Assert.True(WindowTests.Field<Control>(window, "c52079069c2cc0eff4433ec7689c79597").Visible);
                Assert.True(WindowTests.Field<Control>(window, "c81b5d97b9e1e86e7b338c76a97ce6fb5").Visible);
            }
        }
    }
}
