using System;
using System.Windows.Forms;

namespace PSTConverterWizard
{
    public partial class MainWindow
    {
        private bool CheckRegistration()
        {
            c493c391a1756e09ff20fd44a74eef9b1 = true;
            c64eb7825d01f0b1b4e3fcbc0e7082764 = true;
            c0956016f9017c46c1c688f4c70b22d3c = true;

            string firstArgument = string.Empty;
            string secondArgument = string.Empty;

            string encodedKeyName = A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(4627);
            byte[] encodedBytes = System.Text.Encoding.UTF8.GetBytes(encodedKeyName);
            byte[] decodedBytes = GetBytes(encodedBytes, 10);

            c53fc755cec5a1ad31da17ca9c42d92fa = System.Text.Encoding.UTF8.GetString(decodedBytes);


            try
            {
                Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(c53fc755cec5a1ad31da17ca9c42d92fa);
                if (registryKey != null)
                {
                    try
                    {
                        object value = registryKey.GetValue(A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(4652));
                        if (value != null && value.ToString() != string.Empty)
                        {
                            strInstallationPath = value.ToString();
                        }
                    }
                    catch { }

                    try
                    {
                        object value = registryKey.GetValue(A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(4669));
                        if (value != null && value.ToString() != string.Empty)
                        {
                            firstArgument = value.ToString();
                        }
                    }
                    catch { }


                    try
                    {
                        object value = registryKey.GetValue(A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(4686));
                        if (value != null && value.ToString() != string.Empty)
                        {
                            secondArgument = value.ToString();
                        }
                    }
                    catch { }


                    object checkValue = registryKey.GetValue(A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(4686));
                    if (checkValue != null && checkValue.ToString() != string.Empty)
                    {
                        c493c391a1756e09ff20fd44a74eef9b1 = false;
                        c64eb7825d01f0b1b4e3fcbc0e7082764 = false;
                        c0956016f9017c46c1c688f4c70b22d3c = false;

                        object modeValue = registryKey.GetValue(A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(4713));

                        if (modeValue != null && modeValue.ToString() != string.Empty)
                        {
                            string mode = string.Empty;
                            mode = modeValue.ToString();

                            if (mode == A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(4722)) c64eb7825d01f0b1b4e3fcbc0e7082764 = false;
                            else
                            {
                                if (mode == A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(4725))
                                    c64eb7825d01f0b1b4e3fcbc0e7082764 = true;
                                else
                                {
                                    if (mode == A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(4728))
                                    {
                                        c64eb7825d01f0b1b4e3fcbc0e7082764 = true;
                                        c0956016f9017c46c1c688f4c70b22d3c = true;
                                    }
                                }
                            }


                            if (cdc54d7e33cfd7c51bcd125ff10a5c456)
                            {
                                try
                                {
                                    string helperPath = strInstallationPath + A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(4731) + A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(4734);

                                    System.Diagnostics.Process helperProcess = new System.Diagnostics.Process();

                                    helperProcess.StartInfo.FileName = helperPath;
                                    if (c690c3dd659f8365673ba3be5df2e5e13)
                                    {
                                        helperProcess.StartInfo.Arguments =
                                    A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(4767) +
                                        A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(4770) +
                                    QuoteArgument(firstArgument) +
                                    A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(4770) +
                                    QuoteArgument(secondArgument) +
                                    A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(4770) + A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(4773);
                                    }
                                    else
                                    {
                                        helperProcess.StartInfo.Arguments =
                                  A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(4776) +
                                      A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(4770) +
                                  QuoteArgument(firstArgument) +
                                  A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(4770) +
                                  QuoteArgument(secondArgument) +
                                  A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(4770) + A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(4773);
                                    }

                                    bool started = helperProcess.Start();

                                    helperProcess.WaitForExit();

                                    int exitCode = helperProcess.ExitCode;

                                    if (c690c3dd659f8365673ba3be5df2e5e13)
                                    {
                                        if (exitCode != 0 && exitCode != 6)
                                        {

                                            c493c391a1756e09ff20fd44a74eef9b1 = true;
                                            c64eb7825d01f0b1b4e3fcbc0e7082764 = true;
                                            c0956016f9017c46c1c688f4c70b22d3c = true;

                                            if (exitCode == 1)
                                            {
                                                System.Windows.Forms.MessageBox.Show(this, A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(4779), c2572bcf3b7020522a8b846faf10b69c6, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                                            }
                                            else
                                            {
                                                if (exitCode == 2)
                                                {
                                                    DialogResult answer = System.Windows.Forms.MessageBox.Show(this, A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(4864), c2572bcf3b7020522a8b846faf10b69c6, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                                                }
                                                else
                                                {
                                                    if (exitCode == 3)
                                                    {
                                                        DialogResult answer = System.Windows.Forms.MessageBox.Show(this, A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(4965), c2572bcf3b7020522a8b846faf10b69c6, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                                                    }
                                                    else
                                                    {
                                                        if (exitCode == 4)
                                                        {
                                                            DialogResult answer = System.Windows.Forms.MessageBox.Show(this, A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(5066), c2572bcf3b7020522a8b846faf10b69c6, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                                                        }
                                                    }
                                                }
                                            }

                                        }
                                        else
                                        {
                                            System.Windows.Forms.MessageBox.Show(this, A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(5189), c2572bcf3b7020522a8b846faf10b69c6, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                                        }
                                    }
                                    else
                                    {
                                        if (exitCode != 0)
                                        {
                                            c493c391a1756e09ff20fd44a74eef9b1 = true;
                                            c64eb7825d01f0b1b4e3fcbc0e7082764 = true;
                                            c0956016f9017c46c1c688f4c70b22d3c = true;
                                        }
                                    }
                                }
                                catch (System.Exception)
                                {
                                    c493c391a1756e09ff20fd44a74eef9b1 = true;
                                    c64eb7825d01f0b1b4e3fcbc0e7082764 = true;
                                    c0956016f9017c46c1c688f4c70b22d3c = true;

                                    DialogResult answer = System.Windows.Forms.MessageBox.Show(this, A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(5252), c2572bcf3b7020522a8b846faf10b69c6, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                                }
                            }

                        }
                    }
                }
            }
            catch (System.Exception)
            {
            }

            if (c493c391a1756e09ff20fd44a74eef9b1)
            {
                c2572bcf3b7020522a8b846faf10b69c6 = A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(5335);
                c1692e71c3bd27765a778f8081845f487 = A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(5370);
            }
            else
            {
                c2572bcf3b7020522a8b846faf10b69c6 = A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(5335);
                if (c64eb7825d01f0b1b4e3fcbc0e7082764 & c0956016f9017c46c1c688f4c70b22d3c)
                    c1692e71c3bd27765a778f8081845f487 = A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(5433);
                else
                {
                    if (c64eb7825d01f0b1b4e3fcbc0e7082764)
                        c1692e71c3bd27765a778f8081845f487 = A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(5520);
                    else
                        c1692e71c3bd27765a778f8081845f487 = A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(5595);
                }
                c52079069c2cc0eff4433ec7689c79597.Visible = false;
                c81b5d97b9e1e86e7b338c76a97ce6fb5.Visible = false;
            }

            try
            {
                string logPath = strInstallationPath + A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(5684);
                long logSize = new System.IO.FileInfo(logPath).Length;
                if (logSize >= 10485760) System.IO.File.Delete(logPath);

            }
            catch { }


            this.Text = c1692e71c3bd27765a778f8081845f487;
            return true;
        }

        private static string QuoteArgument(string value)
        {
            if (string.IsNullOrEmpty(value)) return value;
            string escaped = System.Text.RegularExpressions.Regex.Replace(value, @"(\\*)""", @"$1$1\""");
            escaped = System.Text.RegularExpressions.Regex.Replace(escaped, @"(\\+)$", @"$1$1");
            return "\"" + escaped + "\"";
        }

        public byte[] GetBytes(byte[] szData, int iValue)
        { 
            byte[] r = new byte[szData.Length];
            for (int i = 0; i < szData.Length; i++) 
            {
                r[i] = System.Convert.ToByte(szData[i] ^ iValue);
            }
            return r;
        }

        private void ConfigureSourceTab(int pageMode)
        {
            try
            {

                if (cb0bfb1496acec8b3ef864fc6e070a564.InvokeRequired != true)
                {
                    if (pageMode == 1)
                    {
                        cb0bfb1496acec8b3ef864fc6e070a564.TabPages[0].Text = A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(5713);
                        cb0bfb1496acec8b3ef864fc6e070a564.TabPages.Remove(c66761af79c2ef8f6dcc2e89986d5e010);
                        cb0bfb1496acec8b3ef864fc6e070a564.TabPages.Remove(ced50dfdb763722f61c2ca7054337a052);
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
                            cb0bfb1496acec8b3ef864fc6e070a564.TabPages[0].Text = A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(5728);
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



                            cb0bfb1496acec8b3ef864fc6e070a564.TabPages.Remove(c66761af79c2ef8f6dcc2e89986d5e010);
                            cb0bfb1496acec8b3ef864fc6e070a564.TabPages.Remove(ced50dfdb763722f61c2ca7054337a052);
                        }
                        else
                        {
                            if (pageMode == 3)
                            {
                                cb0bfb1496acec8b3ef864fc6e070a564.TabPages[0].Text = A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(5757);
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
                                cb0bfb1496acec8b3ef864fc6e070a564.TabPages.Remove(c66761af79c2ef8f6dcc2e89986d5e010);
                                cb0bfb1496acec8b3ef864fc6e070a564.TabPages.Remove(ced50dfdb763722f61c2ca7054337a052);



                            }
                            else
                            {
                                if (pageMode == 4)
                                {
                                    cb0bfb1496acec8b3ef864fc6e070a564.TabPages[0].Text = A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(5801);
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

                                    cb0bfb1496acec8b3ef864fc6e070a564.TabPages.Insert(1, c66761af79c2ef8f6dcc2e89986d5e010);
                                    bool refreshed = ccc28fb630397599f0e580324f4e5581c();
                                }
                            }
                        }
                    }
                }
                else
                {
                    MainWindow.c89b6fa2c999a9f012e29ec72ab911fb8 callback = new MainWindow.c89b6fa2c999a9f012e29ec72ab911fb8(ConfigureSourceTab);
                    object[] arrayParam = new object[1];
                    arrayParam[0] = pageMode;
                    object invokeResult = this.Invoke(callback, arrayParam);
                }

            }
            catch
            {
            }
        }
    }
}
