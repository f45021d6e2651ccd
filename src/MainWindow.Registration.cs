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

        private bool c493c391a1756e09ff20fd44a74eef9b1;
        private bool c64eb7825d01f0b1b4e3fcbc0e7082764;
        private bool c0956016f9017c46c1c688f4c70b22d3c;
        private bool cdc54d7e33cfd7c51bcd125ff10a5c456 = true;
        private bool c690c3dd659f8365673ba3be5df2e5e13;
        private string c53fc755cec5a1ad31da17ca9c42d92fa;
        private string strInstallationPath = Application.StartupPath;
        private string c2572bcf3b7020522a8b846faf10b69c6;
        private string c1692e71c3bd27765a778f8081845f487;

        private void MainWindow_Load(object sender, EventArgs e)
        {
            CheckRegistration();
        }
    }
}
