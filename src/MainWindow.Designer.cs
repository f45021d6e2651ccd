using System;
using System.Windows.Forms;

namespace PSTConverterWizard
{
    public partial class MainWindow
    {
        private void InitializeComponent()
        {
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabSource = new System.Windows.Forms.TabPage();
            this.c66761af79c2ef8f6dcc2e89986d5e010 = new System.Windows.Forms.TabPage();
            this.ced50dfdb763722f61c2ca7054337a052 = new System.Windows.Forms.TabPage();
            this.tabExchange = new System.Windows.Forms.TabPage();
            this.cmbSourceMode = new System.Windows.Forms.ComboBox();
            this.c45ed6da9aba69542078f15c7b8c55281 = new System.Windows.Forms.Label();
            this.c8d9de5d0506996a1e65b864ebc28a813 = new System.Windows.Forms.CheckBox();
            this.c413e8bbc18136524679154dc45eb2b0e = new System.Windows.Forms.TextBox();
            this.c812d6eda2bd677ac53fcda0f9ae054f7 = new System.Windows.Forms.TextBox();
            this.ca16a9f710f29c2a81e162c5762f9b2de = new System.Windows.Forms.TextBox();
            this.cc27c57d4744d9955940252fdaaa7d627 = new System.Windows.Forms.TextBox();
            this.c006c1f975cd85038d80dbecd679eb25d = new System.Windows.Forms.TextBox();
            this.cb7f8d0a0ab29fa8c759cb0610c642c62 = new System.Windows.Forms.TextBox();
            this.c235a140b4a160a40cf5584accc68bf6c = new System.Windows.Forms.TextBox();
            this.c905e235220557e59356991561caa9993 = new System.Windows.Forms.TextBox();
            this.cdf2fc1f3aea7c8f60dc70bc2f20cd42a = new System.Windows.Forms.TextBox();
            this.c6076e94aa913b4afb04710cd0816906c = new System.Windows.Forms.TextBox();
            this.c3f735a7c78d366de899b2d32df069367 = new System.Windows.Forms.TextBox();
            this.c2503aec0cd1121200426481f5d9b9f12 = new System.Windows.Forms.TextBox();
            this.c52079069c2cc0eff4433ec7689c79597 = new System.Windows.Forms.Button();
            this.c81b5d97b9e1e86e7b338c76a97ce6fb5 = new System.Windows.Forms.Button();
            this.lblEWSUrl = new System.Windows.Forms.Label();
            this.txtEWSUrl = new System.Windows.Forms.TextBox();
            this.lblAdminP = new System.Windows.Forms.Label();
            this.txt_AdminP = new System.Windows.Forms.TextBox();
            this.lblAdminpass = new System.Windows.Forms.Label();
            this.txt_Adminpass = new System.Windows.Forms.TextBox();
            this.lblTargetMailbox = new System.Windows.Forms.Label();
            this.txtTargetMailbox = new System.Windows.Forms.TextBox();
            this.lblTargetRootFolder = new System.Windows.Forms.Label();
            this.txtTargetRootFolder = new System.Windows.Forms.TextBox();
            this.lblSourceFolderPath = new System.Windows.Forms.Label();
            this.txtSourceFolderPath = new System.Windows.Forms.TextBox();
            this.lblPSTType = new System.Windows.Forms.Label();
            this.numPSTType = new System.Windows.Forms.NumericUpDown();
            this.lblFolderKind = new System.Windows.Forms.Label();
            this.cmbFolderKind = new System.Windows.Forms.ComboBox();
            this.chkImpersonation = new System.Windows.Forms.CheckBox();
            this.chkFnSIdentity = new System.Windows.Forms.CheckBox();
            this.chkWellKnownFolders = new System.Windows.Forms.CheckBox();
            this.chkMailboxRoot = new System.Windows.Forms.CheckBox();
            this.btnMove = new System.Windows.Forms.Button();
            this.lblMoveResult = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // tabControl
            //
            this.tabControl.Controls.Add(this.tabSource);
            this.tabControl.Controls.Add(this.c66761af79c2ef8f6dcc2e89986d5e010);
            this.tabControl.Controls.Add(this.ced50dfdb763722f61c2ca7054337a052);
            this.tabControl.Controls.Add(this.tabExchange);
            this.tabControl.Location = new System.Drawing.Point(12, 12);
            this.tabControl.Name = "tabControl";
            this.tabControl.Size = new System.Drawing.Size(616, 400);
            //
            // tabSource
            //
            this.tabSource.Controls.Add(this.cmbSourceMode);
            this.tabSource.Controls.Add(this.c45ed6da9aba69542078f15c7b8c55281);
            this.tabSource.Controls.Add(this.c8d9de5d0506996a1e65b864ebc28a813);
            this.tabSource.Controls.Add(this.c413e8bbc18136524679154dc45eb2b0e);
            this.tabSource.Controls.Add(this.c812d6eda2bd677ac53fcda0f9ae054f7);
            this.tabSource.Controls.Add(this.ca16a9f710f29c2a81e162c5762f9b2de);
            this.tabSource.Controls.Add(this.cc27c57d4744d9955940252fdaaa7d627);
            this.tabSource.Controls.Add(this.c006c1f975cd85038d80dbecd679eb25d);
            this.tabSource.Controls.Add(this.cb7f8d0a0ab29fa8c759cb0610c642c62);
            this.tabSource.Controls.Add(this.c235a140b4a160a40cf5584accc68bf6c);
            this.tabSource.Controls.Add(this.c905e235220557e59356991561caa9993);
            this.tabSource.Controls.Add(this.cdf2fc1f3aea7c8f60dc70bc2f20cd42a);
            this.tabSource.Controls.Add(this.c6076e94aa913b4afb04710cd0816906c);
            this.tabSource.Controls.Add(this.c3f735a7c78d366de899b2d32df069367);
            this.tabSource.Controls.Add(this.c2503aec0cd1121200426481f5d9b9f12);
            this.tabSource.Name = "tabSource";
            //
            // c66761af79c2ef8f6dcc2e89986d5e010
            //
            this.c66761af79c2ef8f6dcc2e89986d5e010.Name = "c66761af79c2ef8f6dcc2e89986d5e010";
            //
            // ced50dfdb763722f61c2ca7054337a052
            //
            this.ced50dfdb763722f61c2ca7054337a052.Name = "ced50dfdb763722f61c2ca7054337a052";
            //
            // tabExchange
            //
            this.tabExchange.Controls.Add(this.lblEWSUrl);
            this.tabExchange.Controls.Add(this.txtEWSUrl);
            this.tabExchange.Controls.Add(this.lblAdminP);
            this.tabExchange.Controls.Add(this.txt_AdminP);
            this.tabExchange.Controls.Add(this.lblAdminpass);
            this.tabExchange.Controls.Add(this.txt_Adminpass);
            this.tabExchange.Controls.Add(this.lblTargetMailbox);
            this.tabExchange.Controls.Add(this.txtTargetMailbox);
            this.tabExchange.Controls.Add(this.lblTargetRootFolder);
            this.tabExchange.Controls.Add(this.txtTargetRootFolder);
            this.tabExchange.Controls.Add(this.lblSourceFolderPath);
            this.tabExchange.Controls.Add(this.txtSourceFolderPath);
            this.tabExchange.Controls.Add(this.lblPSTType);
            this.tabExchange.Controls.Add(this.numPSTType);
            this.tabExchange.Controls.Add(this.lblFolderKind);
            this.tabExchange.Controls.Add(this.cmbFolderKind);
            this.tabExchange.Controls.Add(this.chkImpersonation);
            this.tabExchange.Controls.Add(this.chkFnSIdentity);
            this.tabExchange.Controls.Add(this.chkWellKnownFolders);
            this.tabExchange.Controls.Add(this.chkMailboxRoot);
            this.tabExchange.Controls.Add(this.btnMove);
            this.tabExchange.Controls.Add(this.lblMoveResult);
            this.tabExchange.Name = "tabExchange";
            this.tabExchange.Text = "Exchange";
            //
            // cmbSourceMode
            //
            this.cmbSourceMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSourceMode.Location = new System.Drawing.Point(12, 12);
            this.cmbSourceMode.Name = "cmbSourceMode";
            this.cmbSourceMode.Size = new System.Drawing.Size(300, 21);
            this.cmbSourceMode.SelectedIndexChanged += new System.EventHandler(this.cmbSourceMode_SelectedIndexChanged);
            //
            // c45ed6da9aba69542078f15c7b8c55281
            //
            this.c45ed6da9aba69542078f15c7b8c55281.AutoSize = true;
            this.c45ed6da9aba69542078f15c7b8c55281.Location = new System.Drawing.Point(12, 45);
            this.c45ed6da9aba69542078f15c7b8c55281.Name = "c45ed6da9aba69542078f15c7b8c55281";
            //
            // c8d9de5d0506996a1e65b864ebc28a813
            //
            this.c8d9de5d0506996a1e65b864ebc28a813.AutoSize = true;
            this.c8d9de5d0506996a1e65b864ebc28a813.Location = new System.Drawing.Point(12, 70);
            this.c8d9de5d0506996a1e65b864ebc28a813.Name = "c8d9de5d0506996a1e65b864ebc28a813";
            //
            // the twelve source controls, two columns of six
            //
            this.c413e8bbc18136524679154dc45eb2b0e.Location = new System.Drawing.Point(12, 100);
            this.c812d6eda2bd677ac53fcda0f9ae054f7.Location = new System.Drawing.Point(300, 100);
            this.ca16a9f710f29c2a81e162c5762f9b2de.Location = new System.Drawing.Point(12, 135);
            this.cc27c57d4744d9955940252fdaaa7d627.Location = new System.Drawing.Point(300, 135);
            this.c006c1f975cd85038d80dbecd679eb25d.Location = new System.Drawing.Point(12, 170);
            this.cb7f8d0a0ab29fa8c759cb0610c642c62.Location = new System.Drawing.Point(300, 170);
            this.c235a140b4a160a40cf5584accc68bf6c.Location = new System.Drawing.Point(12, 205);
            this.c905e235220557e59356991561caa9993.Location = new System.Drawing.Point(300, 205);
            this.cdf2fc1f3aea7c8f60dc70bc2f20cd42a.Location = new System.Drawing.Point(12, 240);
            this.c6076e94aa913b4afb04710cd0816906c.Location = new System.Drawing.Point(300, 240);
            this.c3f735a7c78d366de899b2d32df069367.Location = new System.Drawing.Point(12, 275);
            this.c2503aec0cd1121200426481f5d9b9f12.Location = new System.Drawing.Point(300, 275);
            foreach (System.Windows.Forms.Control sourceControl in this.tabSource.Controls)
            {
                if (sourceControl is System.Windows.Forms.TextBox) sourceControl.Width = 270;
            }
            //
            // c52079069c2cc0eff4433ec7689c79597, c81b5d97b9e1e86e7b338c76a97ce6fb5
            //
            this.c52079069c2cc0eff4433ec7689c79597.Location = new System.Drawing.Point(12, 425);
            this.c52079069c2cc0eff4433ec7689c79597.Name = "c52079069c2cc0eff4433ec7689c79597";
            this.c52079069c2cc0eff4433ec7689c79597.Size = new System.Drawing.Size(90, 30);
            this.c81b5d97b9e1e86e7b338c76a97ce6fb5.Location = new System.Drawing.Point(110, 425);
            this.c81b5d97b9e1e86e7b338c76a97ce6fb5.Name = "c81b5d97b9e1e86e7b338c76a97ce6fb5";
            this.c81b5d97b9e1e86e7b338c76a97ce6fb5.Size = new System.Drawing.Size(90, 30);
            //
            // the Exchange page: captions in the first column, their inputs beside them
            //
            this.lblEWSUrl.Text = "EWS URL";
            this.lblAdminP.Text = "Admin address";
            this.lblAdminpass.Text = "Password";
            this.lblTargetMailbox.Text = "Target mailbox";
            this.lblTargetRootFolder.Text = "Target root folder";
            this.lblSourceFolderPath.Text = "Source folder path";
            this.lblPSTType.Text = "Source type";
            this.lblFolderKind.Text = "Folder kind";
            this.txtEWSUrl.Text = "https://outlook.office365.com/EWS/Exchange.asmx";
            this.txt_AdminP.Name = "txt_AdminP";
            this.txt_Adminpass.Name = "txt_Adminpass";
            this.txt_Adminpass.UseSystemPasswordChar = true;
            this.cmbFolderKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFolderKind.Items.AddRange(new object[] { "Mail", "Contacts", "Calendar", "Tasks", "Notes" });
            System.Windows.Forms.Control[] exchangeRows = { this.txtEWSUrl, this.txt_AdminP, this.txt_Adminpass, this.txtTargetMailbox, this.txtTargetRootFolder, this.txtSourceFolderPath, this.numPSTType, this.cmbFolderKind };
            System.Windows.Forms.Control[] exchangeCaptions = { this.lblEWSUrl, this.lblAdminP, this.lblAdminpass, this.lblTargetMailbox, this.lblTargetRootFolder, this.lblSourceFolderPath, this.lblPSTType, this.lblFolderKind };
            for (int row = 0; row < exchangeRows.Length; row++)
            {
                exchangeCaptions[row].SetBounds(12, 15 + 30 * row, 120, 20);
                exchangeRows[row].SetBounds(140, 12 + 30 * row, 260, 21);
            }
            //
            // chkImpersonation, chkFnSIdentity, chkWellKnownFolders, chkMailboxRoot, btnMove
            //
            this.chkImpersonation.Text = "Impersonation";
            this.chkFnSIdentity.Text = "Folder and subfolder identity";
            this.chkWellKnownFolders.Text = "Well-known folder names";
            this.chkMailboxRoot.Text = "Search from mailbox root";
            System.Windows.Forms.CheckBox[] exchangeOptions = { this.chkImpersonation, this.chkFnSIdentity, this.chkWellKnownFolders, this.chkMailboxRoot };
            for (int row = 0; row < exchangeOptions.Length; row++)
            {
                exchangeOptions[row].SetBounds(410, 12 + 30 * row, 190, 21);
            }
            this.btnMove.Location = new System.Drawing.Point(410, 132);
            this.btnMove.Name = "btnMove";
            this.btnMove.Size = new System.Drawing.Size(90, 30);
            this.btnMove.Text = "Move";
            this.btnMove.Click += new System.EventHandler(this.btnMove_Click);
            //
            // lblMoveResult
            //
            this.lblMoveResult.Location = new System.Drawing.Point(12, 260);
            this.lblMoveResult.Name = "lblMoveResult";
            this.lblMoveResult.Size = new System.Drawing.Size(580, 100);
            //
            // MainWindow
            //
            this.ClientSize = new System.Drawing.Size(640, 470);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.c52079069c2cc0eff4433ec7689c79597);
            this.Controls.Add(this.c81b5d97b9e1e86e7b338c76a97ce6fb5);
            this.Name = "MainWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.MainWindow_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabSource;
        private System.Windows.Forms.TabPage c66761af79c2ef8f6dcc2e89986d5e010;
        private System.Windows.Forms.TabPage ced50dfdb763722f61c2ca7054337a052;
        private System.Windows.Forms.TabPage tabExchange;
        private System.Windows.Forms.ComboBox cmbSourceMode;
        private System.Windows.Forms.Label c45ed6da9aba69542078f15c7b8c55281;
        private System.Windows.Forms.CheckBox c8d9de5d0506996a1e65b864ebc28a813;
        private System.Windows.Forms.TextBox c413e8bbc18136524679154dc45eb2b0e;
        private System.Windows.Forms.TextBox c812d6eda2bd677ac53fcda0f9ae054f7;
        private System.Windows.Forms.TextBox ca16a9f710f29c2a81e162c5762f9b2de;
        private System.Windows.Forms.TextBox cc27c57d4744d9955940252fdaaa7d627;
        private System.Windows.Forms.TextBox c006c1f975cd85038d80dbecd679eb25d;
        private System.Windows.Forms.TextBox cb7f8d0a0ab29fa8c759cb0610c642c62;
        private System.Windows.Forms.TextBox c235a140b4a160a40cf5584accc68bf6c;
        private System.Windows.Forms.TextBox c905e235220557e59356991561caa9993;
        private System.Windows.Forms.TextBox cdf2fc1f3aea7c8f60dc70bc2f20cd42a;
        private System.Windows.Forms.TextBox c6076e94aa913b4afb04710cd0816906c;
        private System.Windows.Forms.TextBox c3f735a7c78d366de899b2d32df069367;
        private System.Windows.Forms.TextBox c2503aec0cd1121200426481f5d9b9f12;
        private System.Windows.Forms.Button c52079069c2cc0eff4433ec7689c79597;
        private System.Windows.Forms.Button c81b5d97b9e1e86e7b338c76a97ce6fb5;
        private System.Windows.Forms.Label lblEWSUrl;
        private System.Windows.Forms.TextBox txtEWSUrl;
        private System.Windows.Forms.Label lblAdminP;
        private System.Windows.Forms.TextBox txt_AdminP;
        private System.Windows.Forms.Label lblAdminpass;
        private System.Windows.Forms.TextBox txt_Adminpass;
        private System.Windows.Forms.Label lblTargetMailbox;
        private System.Windows.Forms.TextBox txtTargetMailbox;
        private System.Windows.Forms.Label lblTargetRootFolder;
        private System.Windows.Forms.TextBox txtTargetRootFolder;
        private System.Windows.Forms.Label lblSourceFolderPath;
        private System.Windows.Forms.TextBox txtSourceFolderPath;
        private System.Windows.Forms.Label lblPSTType;
        private System.Windows.Forms.NumericUpDown numPSTType;
        private System.Windows.Forms.Label lblFolderKind;
        private System.Windows.Forms.ComboBox cmbFolderKind;
        private System.Windows.Forms.CheckBox chkImpersonation;
        private System.Windows.Forms.CheckBox chkFnSIdentity;
        private System.Windows.Forms.CheckBox chkWellKnownFolders;
        private System.Windows.Forms.CheckBox chkMailboxRoot;
        private System.Windows.Forms.Button btnMove;
        private System.Windows.Forms.Label lblMoveResult;
    }
}
