/*
 * Checks how choosing a source mode reshapes the window: the first tab's title, which of twelve
 * controls are visible, a label's text, and whether one page sits in the tab control. Choose
 * selects cmbSourceMode by index, and the change drives the reshaping. The worker-thread test
 * calls ConfigureSourceTab(4) directly and expects the same state as choosing mode 4 in the
 * theory, so both paths end in the same setup.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PSTConverterWizard.Tests
{
    public class SourceTabTests : IDisposable
    {
        // The twelve controls whose Visible ConfigureSourceTab sets, in the order of the patterns below.
        private static readonly string[] SourceControls =
        {
            "c413e8bbc18136524679154dc45eb2b0e", "c812d6eda2bd677ac53fcda0f9ae054f7", "ca16a9f710f29c2a81e162c5762f9b2de",
            "cc27c57d4744d9955940252fdaaa7d627", "c006c1f975cd85038d80dbecd679eb25d", "cb7f8d0a0ab29fa8c759cb0610c642c62",
            "c235a140b4a160a40cf5584accc68bf6c", "c905e235220557e59356991561caa9993", "cdf2fc1f3aea7c8f60dc70bc2f20cd42a",
            "c6076e94aa913b4afb04710cd0816906c", "c3f735a7c78d366de899b2d32df069367", "c2503aec0cd1121200426481f5d9b9f12",
        };

        private readonly MainWindow window = new MainWindow();

        public SourceTabTests()
        {
            window.Show();
        }

        public void Dispose()
        {
            window.Dispose();
        }

        private TabControl Tabs
        {
            get { return WindowTests.Field<TabControl>(window, "tabControl"); }
        }

        private TabPage InsertedPage
        {
            get { return WindowTests.Field<TabPage>(window, "c66761af79c2ef8f6dcc2e89986d5e010"); }
        }

        private void Choose(int mode)
        {
            // Modes count from 1 and indexes from 0, so mode 1 is the first item.
            WindowTests.Field<ComboBox>(window, "cmbSourceMode").SelectedIndex = mode - 1;
        }

        // '1' shown, '0' hidden, '.' left as it was.
        private void AssertSourceControls(string pattern)
        {
            // Each pattern must have at least twelve characters, or pattern[i] throws.
            for (int i = 0; i < SourceControls.Length; i++)
            {
                if (pattern[i] != '.')
                    Assert.True((pattern[i] == '1') == WindowTests.Field<Control>(window, SourceControls[i]).Visible, SourceControls[i] + " in " + pattern);
            }
        }

        /// <summary>
        /// Modes are chosen in order, and only the final state is checked. In the row {2, 3}, the
        /// two '.' controls keep what mode 2 gave them. A null label means the label is not
        /// checked.
        /// </summary>
        [Theory]
        [InlineData(new[] { 2 }, "5728", "011111110000", null)]
        [InlineData(new[] { 2, 3 }, "5757", "0100000110..", "5786")]
        [InlineData(new[] { 3, 4 }, "5801", "........01..", "5830")]
        [InlineData(new[] { 4, 1 }, "5713", "100000000000", null)]
        public void EachModeSetsTheTabTitleAndTheControlsShown(int[] modes, string title, string shown, string label)
        {
            foreach (int mode in modes)
                Choose(mode);

            Assert.Equal(title, Tabs.TabPages[0].Text);
            AssertSourceControls(shown);
            if (label != null)
                Assert.Equal(label, WindowTests.Field<Label>(window, "c45ed6da9aba69542078f15c7b8c55281").Text);
        }

        [Fact]
        public void ModeFourInsertsItsPageOnceAtIndexOneAndTheOtherModesRemoveIt()
        {
            Choose(4);
            Choose(1);
            // Leaving mode 4 removes the page it inserted.
            Assert.DoesNotContain(InsertedPage, Tabs.TabPages.Cast<TabPage>());

            Choose(4);
            Assert.Same(InsertedPage, Tabs.TabPages[1]);
            // Choosing mode 4 twice over the test leaves just one copy of the page, at index 1,
            // right after the source tab.
            Assert.Single(Tabs.TabPages.Cast<TabPage>(), page => page == InsertedPage);
            // While mode 4's page is in, this other page is absent.
            Assert.DoesNotContain(WindowTests.Field<TabPage>(window, "ced50dfdb763722f61c2ca7054337a052"), Tabs.TabPages.Cast<TabPage>());
        }

        [Fact]
        public void FromAWorkerThreadTheSourceTabIsSetThroughInvoke()
        {
            // Calls from a thread that does not own the window, so the form must marshal the work
            // onto the UI thread.
            Thread worker = new Thread(() => WindowTests.Call(window, "ConfigureSourceTab", 4));
            worker.Start();
            // Control.Invoke waits for the UI thread, so this thread pumps messages until the
            // worker ends. Blocking here on Join would deadlock.
            while (worker.IsAlive)
                Application.DoEvents();

            Assert.Equal("5801", Tabs.TabPages[0].Text);
            Assert.Same(InsertedPage, Tabs.TabPages[1]);
            AssertSourceControls("........01..");
        }
    }
}
