/*
 * Drives the form's move button on a shown window and checks the path it reports in lblMoveResult.
 * Each test starts on the Exchange tab with admin credentials filled in and chkFnSIdentity on, and
 * then changes single options. Moves within a test depend on their order: later lookups find
 * folders that earlier moves created, so reordering the calls changes the results.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace PSTConverterWizard.Tests
{
    public class MoveTests : IDisposable
    {
        private readonly MainWindow window = new MainWindow();
        /// <summary>
        /// xUnit makes a new instance for each test, so each test moves under its own admin mailbox
        /// name and never sees folders from another test.
        /// </summary>
        private readonly string admin = "admin." + Guid.NewGuid().ToString("N") + "@contoso.com";

        public MoveTests()
        {
            window.Show();
            Get<TabControl>("tabControl").SelectedTab = Get<TabPage>("tabExchange");
            Get<TextBox>("txt_AdminP").Text = admin;
            Get<TextBox>("txt_Adminpass").Text = "secret";
            Get<CheckBox>("chkFnSIdentity").Checked = true;
        }

        private string Top
        {
            get { return admin + "/Top of Information Store"; }
        }

        public void Dispose()
        {
            window.Dispose();
        }

        private T Get<T>(string name)
        {
            return WindowTests.Field<T>(window, name);
        }

        /// <summary>
        /// The path uses backslashes between segments, while results use slashes. folderKind must
        /// be one of the combo box's items, or SelectedItem stays unchanged.
        /// </summary>
        private string Move(string path, string folderKind = "Mail")
        {
            Get<TextBox>("txtSourceFolderPath").Text = path;
            Get<ComboBox>("cmbFolderKind").SelectedItem = folderKind;
            // PerformClick raises Click at once on this thread, and the label is read right after,
            // so the result must be set inside the handler.
            Get<Button>("btnMove").PerformClick();
            return Get<Label>("lblMoveResult").Text;
        }

        [Fact]
        public void InIdentityModeInboxMapsOntoTheMailboxInboxAndItsSubfolderIsCreatedUnderIt()
        {
            Assert.Equal(Top + "/Inbox", Move("Inbox"));
            Assert.Equal(Top + "/Inbox/Projects", Move("Inbox\\Projects"));
            // Moving the same path again gives the same folder, so an existing subfolder is reused
            // rather than made twice.
            Assert.Equal(Top + "/Inbox/Projects", Move("Inbox\\Projects"));
        }

        [Theory]
        [InlineData("Contacts")]
        [InlineData("Calendar")]
        [InlineData("Tasks")]
        public void EachSegmentOfAPathIsMadeUnderTheOneBefore(string folderKind)
        {
            Assert.Equal(admin + "/" + folderKind + "/Family/Cousins", Move(folderKind + "\\Family\\Cousins", folderKind));
            // The second move reuses Family/Cousins from the first and adds only Baby under it.
            Assert.Equal(admin + "/" + folderKind + "/Family/Cousins/Baby", Move(folderKind + "\\Family\\Cousins\\Baby", folderKind));
        }

        [Fact]
        public void WithWellKnownNamesSentItemsMapsOntoTheMailboxSentItems()
        {
            // Only with this option does "SentItems" without a space map onto the mailbox's "Sent
            // Items" folder.
            Get<CheckBox>("chkWellKnownFolders").Checked = true;

            Assert.Equal(Top + "/Sent Items/Reports", Move("SentItems\\Reports"));
        }

        [Fact]
        public void APathWithNoStandardFolderLandsUnderTheMailboxRoot()
        {
            // Without a standard first segment, the result has no "Top of Information Store" part
            // and sits right under the admin address.
            Assert.Equal(admin + "/Archive", Move("Archive"));
            Assert.Equal(admin + "/Archive/2019", Move("Archive\\2019"));
            // A path whose parent is missing falls back to the folder's own name.
            Assert.Equal(admin + "/Leaf", Move("Missing\\Leaf"));
        }

        [Fact]
        public void OutsideIdentityModeAFolderIsOnlyLookedUpUnderTheTargetRoot()
        {
            // These moves run in identity mode to create Inbox/Projects and Tasks/Work/Team, which
            // the lookups below must find.
            Move("Inbox\\Projects");
            Move("Tasks\\Work");
            Move("Tasks\\Work\\Team");
            Get<CheckBox>("chkFnSIdentity").Checked = false;
            Get<TextBox>("txtTargetRootFolder").Text = "Inbox";

            Assert.Equal(Top + "/Inbox/Projects", Move("Projects"));
            // "Plans" was never created, so the lookup fails and reports this message instead of a
            // path.
            Assert.Equal("No target folder found.", Move("Plans"));
            Get<CheckBox>("chkMailboxRoot").Checked = true;
            // With chkMailboxRoot checked, the same "Projects" that was found a moment ago is no
            // longer found under "Inbox".
            Assert.Equal("No target folder found.", Move("Projects"));
            Get<TextBox>("txtTargetRootFolder").Text = "Work";
            // With root "Work" and kind Tasks, Team is found two levels below the Tasks folder.
            Assert.Equal(Top + "/Tasks/Work/Team", Move("Team", "Tasks"));
        }

        [Fact]
        public void ImpersonationMovesIntoTheTargetMailboxForSourceTypes11And23Only()
        {
            // A fresh user address, so the user's mailbox holds nothing from other tests.
            string user = "user." + Guid.NewGuid().ToString("N") + "@contoso.com";
            Get<CheckBox>("chkImpersonation").Checked = true;
            Get<TextBox>("txtTargetMailbox").Text = user;
            Get<NumericUpDown>("numPSTType").Value = 11;

            Assert.Equal(user + "/Top of Information Store/Inbox/Projects", Move("Inbox\\Projects"));
            Get<NumericUpDown>("numPSTType").Value = 5;
            // Source type 5 ignores impersonation, so the move goes into the admin's own mailbox.
            Assert.Equal(Top + "/Inbox/Projects", Move("Inbox\\Projects"));
            Get<NumericUpDown>("numPSTType").Value = 23;
            Get<TextBox>("txtTargetMailbox").Text = "";
            // Type 23 with an empty target mailbox also falls back to the admin's mailbox.
            Assert.Equal(Top + "/Inbox/Plans", Move("Inbox\\Plans"));
            // A target mailbox that can't be impersonated moves nothing, not even into the admin's.
            Get<TextBox>("txtTargetMailbox").Text = "nobody";
            Assert.Equal("No target folder found.", Move("Inbox\\Ideas"));
        }

        [Fact]
        public void AnEmptyPasswordFailsTheSignInAndMovesNothing()
        {
            // The sign-in fails, and the result text contains "not valid" instead of a path.
            Get<TextBox>("txt_Adminpass").Text = "";

            Assert.Contains("not valid", Move("Inbox\\Projects"));
            Get<TextBox>("txt_Adminpass").Text = "secret";
            Get<CheckBox>("chkFnSIdentity").Checked = false;
            Get<TextBox>("txtTargetRootFolder").Text = "Inbox";
            // A lookup after a working sign-in finds no Projects, which shows that the failed move
            // created nothing.
            Assert.Equal("No target folder found.", Move("Projects"));
        }
    }
}
