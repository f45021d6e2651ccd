namespace PSTConverterWizard
{
using System;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using Aspose.Email.Clients;
using Aspose.Email.Clients.Exchange;
using Aspose.Email.Clients.Exchange.WebService;
using Microsoft.Identity.Client;

public partial class MainWindow : Form
{
private IEWSClient Client;
private IPublicClientApplication clIAppe;
private System.Net.ICredentials credentials;
private string EWSUrl;
private ExchangeMailboxInfo mboxinfoVar;
private string targetRootFolder;

public MainWindow()
{
    InitializeComponent();
    cmbSourceMode.Items.AddRange(new object[] { A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(5713), A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(5728), A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(5757), A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(5801) });
    cmbSourceMode.SelectedIndex = 0;
    cmbFolderKind.SelectedIndex = 0;

    // App.config names the application's client id and, where the sign-in service is a stand-in,
    // the type of the HttpClient factory that MSAL uses; without it MSAL uses its own HttpClient.
    PublicClientApplicationBuilder builder = PublicClientApplicationBuilder.Create(ConfigurationManager.AppSettings["ClientId"]);
    string httpClientFactory = ConfigurationManager.AppSettings["HttpClientFactory"];
    if (!string.IsNullOrEmpty(httpClientFactory))
        builder = builder.WithHttpClientFactory((IMsalHttpClientFactory)Activator.CreateInstance(Type.GetType(httpClientFactory, true)));
    clIAppe = builder.Build();
}

/// <summary>
/// Signs in with the admin address and password, then resolves the target folder for the source
/// folder path on the Exchange page and shows its Uri.
/// </summary>
private void btnMove_Click(object sender, EventArgs e)
{
    try
    {
        clIAppe.AcquireTokenByUsernamePassword(new[] { "https://graph.microsoft.com/.default" }, txt_AdminP.Text, txt_Adminpass.Text).ExecuteAsync().Wait();
    }
    catch (Exception ex)
    {
        lblMoveResult.Text = ex.GetBaseException().Message;
        return;
    }

    EWSUrl = txtEWSUrl.Text;
    targetRootFolder = txtTargetRootFolder.Text;
    string path = txtSourceFolderPath.Text;
    string folderKind = cmbFolderKind.Text;
    ExchangeFolderInfo exchFolder = null;
    CreateExchFolderForMoveOperation((int)numPSTType.Value, txtTargetMailbox.Text, ref exchFolder, path, path.Substring(path.LastIndexOf('\\') + 1), true, folderKind == "Contacts", folderKind == "Calendar", folderKind == "Notes", folderKind == "Tasks", chkFnSIdentity.Checked);
    lblMoveResult.Text = exchFolder != null ? exchFolder.Uri : "No target folder found.";
}

/// <summary>Sets the standard folder names to Exchange's well-known folder names.</summary>
private void PrepareStaticFoldertoWK(ref string deletedItems, ref string inbox, ref string outbox, ref string drafts, ref string sentItems, ref string junkMail, ref string calendar)
{
    deletedItems = "DeletedItems";
    inbox = "Inbox";
    outbox = "Outbox";
    drafts = "Drafts";
    sentItems = "SentItems";
    junkMail = "JunkEmail";
    calendar = "Calendar";
}

/// <summary>
/// Resolves the target Exchange folder for one source folder path and writes it into exchFolder;
/// every failure is swallowed, so on error exchFolder keeps whatever value it had when the failing
/// call ran, possibly null or its incoming value.
/// </summary>
private void CreateExchFolderForMoveOperation(int PSTType, string servername, ref ExchangeFolderInfo exchFolder, string path, string FolderName, bool isSelected, bool isContactsFolder, bool isCalendarFolder, bool isNotesFolder, bool isTasksFolder, bool isIdentityFolder)
{
   try
   {
    try
    {
        // The client is rebuilt on every call so each folder operation runs with a freshly
        // refreshed token; any error while disposing the old client is ignored so a broken client
        // cannot block the new sign-in.
        Client?.Dispose();
        Client = null;
    }
    catch (Exception) { }

    try
    {
        string[] scopesnow = new[] { "https://graph.microsoft.com/.default" };

        // WithForceRefresh(true) skips the cached access token and always asks for a new one, so
        // long migrations do not fail mid-run on an expired token. .Result blocks the calling
        // thread until the token arrives.
        var toke = clIAppe.AcquireTokenSilent(scopesnow, clIAppe.GetAccountsAsync().Result.FirstOrDefault()).WithForceRefresh(true).ExecuteAsync().Result;

        var accessToken = toke.AccessToken;

        credentials = new OAuthNetworkCredential(accessToken);

        // credentials was just assigned a new object, so this branch is always taken and the user
        // name and password path below is never reached from here.
        if (credentials != null)
        {
            Client = EWSClient.GetEWSClient(EWSUrl, credentials);
        }
        else
        {
            Client = EWSClient.GetEWSClient(EWSUrl, txt_AdminP.Text, txt_Adminpass.Text);
        }
        // Slash is the separator for all path strings built below; sections that switch it off
        // must switch it back on.
        Client.UseSlashAsFolderSeparator = true;

        // Starts from the admin mailbox; impersonation below may replace it with the impersonated
        // user's mailbox so all later Uri lookups point at that user.
        mboxinfoVar = Client.GetMailboxInfo(txt_AdminP.Text); 

        if (chkImpersonation.Checked)
        {
            // Impersonation applies only to these two source types and only when a target address
            // is given in servername.
            if ((PSTType == 11) || (PSTType == 23))
            {
                if (servername != "")
                {
                    try
                    {
                        // A failed impersonation or mailbox lookup ends the call with exchFolder
                        // unchanged, so nothing lands in the admin mailbox in the user's place.
                        Client.ImpersonateUser(ItemChoice.SmtpAddress, servername);
                        ExchangeMailboxInfo mailboxinfo = Client.GetMailboxInfo(servername);
                        mboxinfoVar = mailboxinfo;

                    }
                    catch (Exception) { return; }
                }

            }
        }

        try
        {
            string pathvar = path;
            string currentpath = string.Empty;
            int indexvar = -1;
            // Folder and subfolder identity mode: standard folder names are mapped onto the
            // mailbox's own well-known folders instead of being created as new folders under a
            // target root.
            if (chkFnSIdentity.Checked == true)
            {
                string deletedItems = "Deleted Items", inbox = "Inbox", outbox = "Outbox", drafts = "Drafts", sentItems = "Sent Items", junkMail = "Junk E-Mail", calendar = "Calendar";
                // Replaces the default English names with the well-known names so the localized
                // checks further down match the source tree.
                if (chkWellKnownFolders.Checked == true)
                {
                    PrepareStaticFoldertoWK(ref deletedItems, ref inbox, ref outbox, ref drafts, ref sentItems, ref junkMail, ref calendar);
                }

                try
                {
                    // Order of these checks matters. Exact endings such as "inbox" map to the
                    // standard folder itself and must be tested before the "Inbox\" prefix checks,
                    // which handle subfolders beneath it.
                    if (pathvar.ToLower().EndsWith("notes"))
                        exchFolder = Client.GetFolderInfo(mboxinfoVar.NotesUri);
                    else if (isTasksFolder == true)
                    {
                        // The tasks, calendar and contacts branches share one algorithm. With no
                        // backslash the standard folder is used. Otherwise each leading segment is
                        // looked up or created under the folder of the one before, the first under
                        // RootUri.
                        indexvar = pathvar.IndexOf('\\');
                        if (indexvar == -1)
                        {
                            exchFolder = Client.GetFolderInfo(mboxinfoVar.TasksUri);
                        }
                        else
                        {
                            string parentUri = mboxinfoVar.RootUri;
                            while (indexvar != -1)
                            {
                                currentpath = pathvar.Substring(0, indexvar);
                                Client.FolderExists(parentUri, currentpath, out exchFolder);
                                if (exchFolder == null)
                                {
                                    exchFolder = Client.CreateFolder(parentUri, currentpath, ExchangeFolderType.TasksFolder);
                                }
                                parentUri = exchFolder.Uri;
                                // Drops the consumed segment and its separator, for example
                                // "A\B\C" becomes "B\C", then "C", which leaves the last segment
                                // for the step below.
                                pathvar = pathvar.Remove(0, indexvar + 1);
                                indexvar = pathvar.IndexOf('\\');
                            }
                            // A Uri on the last found segment means the final segment is created
                            // beneath it. Without a Uri it goes under the root.
                            if (exchFolder.Uri == null)
                            {
                                Client.FolderExists(mboxinfoVar.RootUri, pathvar, out exchFolder);
                                if (exchFolder == null)
                                {
                                    exchFolder = Client.CreateFolder(mboxinfoVar.RootUri, pathvar, ExchangeFolderType.TasksFolder);
                                }
                            }
                            else
                            {
                                string nuri = exchFolder.Uri;
                                Client.FolderExists(nuri, pathvar, out exchFolder);
                                if (exchFolder == null)
                                {
                                    exchFolder = Client.CreateFolder(nuri, pathvar, ExchangeFolderType.TasksFolder);
                                }
                            }
                        }
                    }
                    else if (pathvar.ToLower().EndsWith("inbox"))
                        exchFolder = Client.GetFolderInfo(mboxinfoVar.InboxUri);
                    else if (pathvar.ToLower().EndsWith("deleted items"))
                        exchFolder = Client.GetFolderInfo(mboxinfoVar.DeletedItemsUri);
                    else if (pathvar.ToLower().EndsWith("drafts"))
                        exchFolder = Client.GetFolderInfo(mboxinfoVar.DraftsUri);
                    else if (pathvar.ToLower().EndsWith("sent items") || pathvar.ToLower().EndsWith("sent"))
                        exchFolder = Client.GetFolderInfo(mboxinfoVar.SentItemsUri);
                    else if (pathvar.ToLower().EndsWith("outbox"))
                        exchFolder = Client.GetFolderInfo(mboxinfoVar.OutboxUri);
                    else if (pathvar.ToLower().EndsWith("journal"))
                        exchFolder = Client.GetFolderInfo(mboxinfoVar.JournalUri);
                    else if (isCalendarFolder == true)
                    {
                        indexvar = pathvar.IndexOf('\\');
                        if (indexvar == -1)
                        {
                            exchFolder = Client.GetFolderInfo(mboxinfoVar.CalendarUri);
                        }
                        else
                        {
                            string parentUri = mboxinfoVar.RootUri;
                            while (indexvar != -1)
                            {
                                currentpath = pathvar.Substring(0, indexvar);
                                Client.FolderExists(parentUri, currentpath, out exchFolder);
                                if (exchFolder == null)
                                {
                                    exchFolder = Client.CreateFolder(parentUri, currentpath, ExchangeFolderType.CalendarFolder);
                                }
                                parentUri = exchFolder.Uri;
                                pathvar = pathvar.Remove(0, indexvar + 1);
                                indexvar = pathvar.IndexOf('\\');
                            }
                            if (exchFolder.Uri == null)
                            {
                                Client.FolderExists(mboxinfoVar.RootUri, pathvar, out exchFolder);
                                if (exchFolder == null)
                                {
                                    exchFolder = Client.CreateFolder(mboxinfoVar.RootUri, pathvar, ExchangeFolderType.CalendarFolder);
                                }
                            }
                            else
                            {
                                string nuri = exchFolder.Uri;
                                Client.FolderExists(nuri, pathvar, out exchFolder);
                                if (exchFolder == null)
                                {
                                    exchFolder = Client.CreateFolder(nuri, pathvar, ExchangeFolderType.CalendarFolder);
                                }
                            }
                        }
                    }
                    else if (isContactsFolder == true)
                    {
                        indexvar = pathvar.IndexOf('\\');
                        if (indexvar == -1)
                        {
                            exchFolder = Client.GetFolderInfo(mboxinfoVar.ContactsUri);
                        }
                        else
                        {
                            string parentUri = mboxinfoVar.RootUri;
                            while (indexvar != -1)
                            {
                                currentpath = pathvar.Substring(0, indexvar);
                                Client.FolderExists(parentUri, currentpath, out exchFolder);
                                if (exchFolder == null)
                                {
                                    exchFolder = Client.CreateFolder(parentUri, currentpath, ExchangeFolderType.ContactsFolder);
                                }
                                parentUri = exchFolder.Uri;
                                pathvar = pathvar.Remove(0, indexvar + 1);
                                indexvar = pathvar.IndexOf('\\');
                            }
                            if (exchFolder.Uri == null)
                            {
                                Client.FolderExists(mboxinfoVar.RootUri, pathvar, out exchFolder);
                                if (exchFolder == null)
                                {
                                    exchFolder = Client.CreateFolder(mboxinfoVar.RootUri, pathvar, ExchangeFolderType.ContactsFolder);
                                }
                            }
                            else
                            {
                                string nuri = exchFolder.Uri;
                                Client.FolderExists(nuri, pathvar, out exchFolder);
                                if (exchFolder == null)
                                {
                                    exchFolder = Client.CreateFolder(nuri, pathvar, ExchangeFolderType.ContactsFolder);
                                }
                            }
                        }
                    }
                    else if (pathvar.IndexOf("Calendar", StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        // Removes the first "Calendar" match in any letter case, then any
                        // remaining exact-case copies. For example "Calendar\Work" becomes "\Work"
                        // and then "/Work" relative to msgfolderroot.
                        int uu = pathvar.IndexOf("Calendar", StringComparison.OrdinalIgnoreCase);
                        if (uu != -1)
                        {
                            // 8 is the length of "Calendar".
                            pathvar = pathvar.Remove(uu, 8);
                        }
                        pathvar = pathvar.Replace("Calendar", "");
                        string tar = pathvar.Replace(@"\", "/");
                        Client.FolderExists("msgfolderroot", tar, out exchFolder);
                        if (exchFolder == null)
                            exchFolder = Client.CreateFolder("msgfolderroot", tar);
                    }
                    else if (pathvar.IndexOf("Notes\\", StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        int xa = pathvar.IndexOf("Notes\\", StringComparison.OrdinalIgnoreCase);
                        if (xa != -1)
                        {
                            // 6 is the length of "Notes\"; the remainder is created under the
                            // notes folder.
                            pathvar = pathvar.Remove(xa, 6);
                        }
                        pathvar = pathvar.Replace("Notes\\", "");
                        string tar = pathvar.Replace(@"\", "/");
                        Client.FolderExists(mboxinfoVar.NotesUri, tar, out exchFolder);
                        if (exchFolder == null)
                            exchFolder = Client.CreateFolder(mboxinfoVar.NotesUri, tar);
                    }
                    else if (pathvar.IndexOf("Tasks\\", StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        int xa = pathvar.IndexOf("Tasks\\", StringComparison.OrdinalIgnoreCase);
                        if (xa != -1)
                        {
                            // 6 is the length of "Tasks\".
                            pathvar = pathvar.Remove(xa, 6);
                        }
                        pathvar = pathvar.Replace("Tasks\\", "");
                        string tar = pathvar.Replace(@"\", "/");
                        Client.FolderExists(mboxinfoVar.TasksUri, tar, out exchFolder);
                        if (exchFolder == null)
                            exchFolder = Client.CreateFolder(mboxinfoVar.TasksUri, tar);
                    }
                    else if (pathvar.IndexOf("Inbox\\", StringComparison.OrdinalIgnoreCase) != -1 || pathvar.IndexOf(inbox + @"\", StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        // The localized name is stripped first, then the English "Inbox\", so a
                        // path works whether the source uses either name.
                        int xa = pathvar.IndexOf(inbox + @"\", StringComparison.OrdinalIgnoreCase);
                        if (xa != -1)
                        {
                            pathvar = pathvar.Remove(xa, inbox.Length + 1);
                        }
                        xa = pathvar.IndexOf("Inbox\\", StringComparison.OrdinalIgnoreCase);
                        if (xa != -1)
                        {
                            // 6 is the length of "Inbox\".
                            pathvar = pathvar.Remove(xa, 6);
                        }
                        pathvar = pathvar.Replace("Inbox\\", "");
                        string tar = pathvar.Replace(@"\", "/");
                        Client.FolderExists(mboxinfoVar.InboxUri, tar, out exchFolder);
                        if (exchFolder == null)
                            exchFolder = Client.CreateFolder(mboxinfoVar.InboxUri, tar);
                    }
                    else if (pathvar.IndexOf("Deleted Items\\", StringComparison.OrdinalIgnoreCase) != -1 || pathvar.IndexOf(deletedItems + @"\", StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        int xa = pathvar.IndexOf(deletedItems + @"\", StringComparison.OrdinalIgnoreCase);
                        if (xa != -1)
                        {
                            pathvar = pathvar.Remove(xa, deletedItems.Length + 1);
                        }
                        xa = pathvar.IndexOf("Deleted Items\\", StringComparison.OrdinalIgnoreCase);
                        if (xa != -1)
                        {
                            // 14 is the length of "Deleted Items\".
                            pathvar = pathvar.Remove(xa, 14);
                        }
                        pathvar = pathvar.Replace("Deleted Items\\", "");
                        string tar = pathvar.Replace(@"\", "/");
                        Client.FolderExists(mboxinfoVar.DeletedItemsUri, tar, out exchFolder);
                        if (exchFolder == null)
                            exchFolder = Client.CreateFolder(mboxinfoVar.DeletedItemsUri, tar);
                    }
                    else if (pathvar.IndexOf("Drafts\\", StringComparison.OrdinalIgnoreCase) != -1 || pathvar.IndexOf(drafts + @"\", StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        int xa = pathvar.IndexOf(drafts + @"\", StringComparison.OrdinalIgnoreCase);
                        if (xa != -1)
                        {
                            pathvar = pathvar.Remove(xa, drafts.Length + 1);
                        }
                        xa = pathvar.IndexOf("Drafts\\", StringComparison.OrdinalIgnoreCase);
                        if (xa != -1)
                        {
                            // 7 is the length of "Drafts\".
                            pathvar = pathvar.Remove(xa, 7);
                        }
                        pathvar = pathvar.Replace("Drafts\\", "");
                        string tar = pathvar.Replace(@"\", "/");
                        Client.FolderExists(mboxinfoVar.DraftsUri, tar, out exchFolder);
                        if (exchFolder == null)
                            exchFolder = Client.CreateFolder(mboxinfoVar.DraftsUri, tar);
                    }
                    else if (pathvar.IndexOf("Sent Items\\", StringComparison.OrdinalIgnoreCase) != -1 || pathvar.IndexOf("Sent\\", StringComparison.OrdinalIgnoreCase) != -1 || pathvar.IndexOf(sentItems + @"\", StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        // Three spellings are stripped in turn: the localized name, "Sent Items\"
                        // (11 characters) and "Sent\" (5 characters).
                        int xa = pathvar.IndexOf(sentItems + @"\", StringComparison.OrdinalIgnoreCase);
                        if (xa != -1)
                        {
                            pathvar = pathvar.Remove(xa, sentItems.Length + 1);
                        }
                        xa = pathvar.IndexOf("Sent Items\\", StringComparison.OrdinalIgnoreCase);
                        if (xa != -1)
                        {
                            pathvar = pathvar.Remove(xa, 11);
                        }
                        xa = pathvar.IndexOf("Sent\\", StringComparison.OrdinalIgnoreCase);
                        if (xa != -1)
                        {
                            pathvar = pathvar.Remove(xa, 5);
                        }
                        pathvar = pathvar.Replace("Sent Items\\", "");
                        string tar = pathvar.Replace(@"\", "/");
                        Client.FolderExists(mboxinfoVar.SentItemsUri, tar, out exchFolder);
                        if (exchFolder == null)
                            exchFolder = Client.CreateFolder(mboxinfoVar.SentItemsUri, tar);
                    }
                    else if (pathvar.IndexOf("Outbox\\", StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        int xa = pathvar.IndexOf("Outbox\\", StringComparison.OrdinalIgnoreCase);
                        if (xa != -1)
                        {
                            // 7 is the length of "Outbox\".
                            pathvar = pathvar.Remove(xa, 7);
                        }
                        pathvar = pathvar.Replace("Outbox\\", "");
                        string tar = pathvar.Replace(@"\", "/");
                        Client.FolderExists(mboxinfoVar.OutboxUri, tar, out exchFolder);
                        if (exchFolder == null)
                            exchFolder = Client.CreateFolder(mboxinfoVar.OutboxUri, tar);
                    }
                    else if (pathvar.IndexOf("Journal\\", StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        int xa = pathvar.IndexOf("Journal\\", StringComparison.OrdinalIgnoreCase);
                        if (xa != -1)
                        {
                            // 8 is the length of "Journal\".
                            pathvar = pathvar.Remove(xa, 8);
                        }
                        pathvar = pathvar.Replace("Journal\\", "");
                        string tar = pathvar.Replace(@"\", "/");
                        Client.FolderExists(mboxinfoVar.JournalUri, tar, out exchFolder);
                        if (exchFolder == null)
                            exchFolder = Client.CreateFolder(mboxinfoVar.JournalUri, tar);
                    }
                    else if (pathvar.IndexOf("Junk E-Mail\\", StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        int xa = pathvar.IndexOf("Junk E-Mail\\", StringComparison.OrdinalIgnoreCase);
                        if (xa != -1)
                        {
                            // 12 is the length of "Junk E-Mail\".
                            pathvar = pathvar.Remove(xa, 12);
                        }
                        pathvar = pathvar.Replace("Junk E-Mail\\", "");
                        string tar = pathvar.Replace(@"\", "/");
                        Client.FolderExists(mboxinfoVar.JunkeMailsUri, tar, out exchFolder);
                        if (exchFolder == null)
                            exchFolder = Client.CreateFolder(mboxinfoVar.JunkeMailsUri, tar);
                    }
                    else
                    {
                        // A path with no standard folder prefix keeps its full structure under the
                        // mailbox root.
                        string path1 = pathvar.Replace(@"\", "/");
                        try
                        {

                            Client.FolderExists(mboxinfoVar.RootUri, path1, out exchFolder);
                            if (exchFolder == null)
                                exchFolder = Client.CreateFolder(mboxinfoVar.RootUri, path1);
                        }
                        catch (Exception)
                        {
                            // Fallback when the full path fails: only the folder name (FolderName) is
                            // used, creating a flat folder directly under the root.
                            Client.FolderExists(mboxinfoVar.RootUri, FolderName, out exchFolder);
                            if (exchFolder == null)
                                exchFolder = Client.CreateFolder(mboxinfoVar.RootUri, FolderName);
                        }

                    }
                }
                catch (Exception) { }

            }

            
            else if (isContactsFolder == true)
            {
                // Outside identity mode everything lives under targetRootFolder, for example
                // "Root\Sub\Leaf" here and "Root/Sub/Leaf" for mail. These branches only look up
                // the folder and never create it, so exchFolder stays null when the folder is missing.
                string path1 = targetRootFolder + @"\" + pathvar;

                // The slash separator is turned off just for this lookup, so the path splits on
                // backslashes, and restored right after.
                // If FolderExists throws, it is left off for the rest of this call, but the next
                // call builds a new client.
                Client.UseSlashAsFolderSeparator = false;
                Client.FolderExists(mboxinfoVar.ContactsUri, path1, out exchFolder);
                Client.UseSlashAsFolderSeparator = true;
            }
            else if (isCalendarFolder == true)
            {
                string path1 = targetRootFolder + @"\" + pathvar;

                Client.UseSlashAsFolderSeparator = false;
                Client.FolderExists(mboxinfoVar.CalendarUri, path1, out exchFolder);
                Client.UseSlashAsFolderSeparator = true;
            }
            else if (isTasksFolder == true)
            {
                string path1 = targetRootFolder + @"\" + pathvar;

                Client.UseSlashAsFolderSeparator = false;
                Client.FolderExists(mboxinfoVar.TasksUri, path1, out exchFolder);
                Client.UseSlashAsFolderSeparator = true;
            }
            else
            {
                string tar = pathvar.Replace(@"\", "/");
                string path1 = targetRootFolder + "/" + tar;
                string root = "";
                  
                // The mail tree is searched either from the mailbox root or from the top of the
                // message folder tree, depending on the checkbox.
                if (chkMailboxRoot.Checked == true)
                {
                    root = mboxinfoVar.RootUri;
                }
                else
                {
                    root = "msgfolderroot";
                }
                Client.FolderExists(root, path1, out exchFolder);
            }
        }

        catch (Exception) { }
    }
    catch (Exception) { }
   }
   catch (Exception) { }
}
    }
}
