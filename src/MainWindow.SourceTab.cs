using System;
using System.Windows.Forms;

namespace PSTConverterWizard
{
    public partial class MainWindow
    {
        private void ConfigureSourceTab(int pageMode)
        {
            try
            {

                if (tabControl.InvokeRequired != true)
                {
                    if (pageMode == 1)
                    {
                        tabControl.TabPages[0].Text = A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(5713);
                        tabControl.TabPages.Remove(c66761af79c2ef8f6dcc2e89986d5e010);
                        tabControl.TabPages.Remove(ced50dfdb763722f61c2ca7054337a052);
                        c413e8bbc18136524679154dc45eb2b0e.Visible = true;

                        c812d6eda2bd677ac53fcda0f9ae054f7.Visible = false;
                        ca16a9f710f29c2a81e162c5762f9b2de.Visible = false;
                        cc27c57d4744d9955940252fdaaa7d627.Visible = false;
                        c006c1f975cd85038d80dbecd679eb25d.Visible = false;
                        cb7f8d0a0ab29fa8c759cb0610c642c62.Visible = false;
                        c235a140b4a160a40cf5584accc68bf6c.Visible = false;
                        c905e235220557e59356991561caa9993.Visible = false;
                        cdf2fc1f3aea7c8f60dc70bc2f20cd42a.Visible = false;
                        c6076e94aa913b4afb04710cd0816906c.Visible = false;
                        c3f735a7c78d366de899b2d32df069367.Visible = false;
                        c2503aec0cd1121200426481f5d9b9f12.Visible = false;
                    }
                    else
                    {
                        if (pageMode == 2)
                        {
                            tabControl.TabPages[0].Text = A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(5728);
                            c812d6eda2bd677ac53fcda0f9ae054f7.Visible = true;
                            c905e235220557e59356991561caa9993.Visible = true;
                            cc27c57d4744d9955940252fdaaa7d627.Visible = true;

                            c006c1f975cd85038d80dbecd679eb25d.Visible = true;
                            cb7f8d0a0ab29fa8c759cb0610c642c62.Visible = true;
                            c235a140b4a160a40cf5584accc68bf6c.Visible = true;
                            ca16a9f710f29c2a81e162c5762f9b2de.Visible = true;
                            c413e8bbc18136524679154dc45eb2b0e.Visible = false;

                            cdf2fc1f3aea7c8f60dc70bc2f20cd42a.Visible = false;
                            c6076e94aa913b4afb04710cd0816906c.Visible = false;
                            c3f735a7c78d366de899b2d32df069367.Visible = false;
                            c2503aec0cd1121200426481f5d9b9f12.Visible = false;



                            tabControl.TabPages.Remove(c66761af79c2ef8f6dcc2e89986d5e010);
                            tabControl.TabPages.Remove(ced50dfdb763722f61c2ca7054337a052);
                        }
                        else
                        {
                            if (pageMode == 3)
                            {
                                tabControl.TabPages[0].Text = A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(5757);
                                cdf2fc1f3aea7c8f60dc70bc2f20cd42a.Visible = true;
                                c812d6eda2bd677ac53fcda0f9ae054f7.Visible = true;
                                c905e235220557e59356991561caa9993.Visible = true;
                                cc27c57d4744d9955940252fdaaa7d627.Visible = false;
                                c006c1f975cd85038d80dbecd679eb25d.Visible = false;
                                cb7f8d0a0ab29fa8c759cb0610c642c62.Visible = false;
                                c235a140b4a160a40cf5584accc68bf6c.Visible = false;
                                c413e8bbc18136524679154dc45eb2b0e.Visible = false;
                                ca16a9f710f29c2a81e162c5762f9b2de.Visible = false;
                                c6076e94aa913b4afb04710cd0816906c.Visible = false;
                                c45ed6da9aba69542078f15c7b8c55281.Text = A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(5786);
                                tabControl.TabPages.Remove(c66761af79c2ef8f6dcc2e89986d5e010);
                                tabControl.TabPages.Remove(ced50dfdb763722f61c2ca7054337a052);



                            }
                            else
                            {
                                if (pageMode == 4)
                                {
                                    tabControl.TabPages[0].Text = A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(5801);
                                    c6076e94aa913b4afb04710cd0816906c.Visible = true;
                                    cdf2fc1f3aea7c8f60dc70bc2f20cd42a.Visible = false;
                                    c45ed6da9aba69542078f15c7b8c55281.Text = A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(5830);

                                    if (c36ece9f73978aaadaf90d4b4ebee763e == A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(5847) || c36ece9f73978aaadaf90d4b4ebee763e == A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(5868) || c36ece9f73978aaadaf90d4b4ebee763e == A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(5899))
                                    {
                                        if (c8d9de5d0506996a1e65b864ebc28a813.Checked)
                                        {
                                            c45ed6da9aba69542078f15c7b8c55281.Text = A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(5944);
                                        }
                                    }

                                    tabControl.TabPages.Insert(1, c66761af79c2ef8f6dcc2e89986d5e010);
                                    RefreshInsertedPage();
                                }
                            }
                        }
                    }
                }
                else
                {
                    this.Invoke(new ConfigureSourceTabCallback(ConfigureSourceTab), pageMode);
                }

            }
            catch
            {
            }
        }

        public delegate void ConfigureSourceTabCallback(int pageMode);

        private string c36ece9f73978aaadaf90d4b4ebee763e;

        private void cmbSourceMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            ConfigureSourceTab(cmbSourceMode.SelectedIndex + 1);
        }

        private bool RefreshInsertedPage()
        {
            c66761af79c2ef8f6dcc2e89986d5e010.Refresh();
            return tabControl.TabPages.Contains(c66761af79c2ef8f6dcc2e89986d5e010);
        }
    }
}
