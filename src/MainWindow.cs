/*
 * Signs an administrator in through MSAL and finds, and in one mode creates, the Exchange Web
 * Services folder that matches a backslash-separated source folder path. btnMove_Click runs a
 * user-name-and-password sign-in, copies the EWS URL and target root folder from the form into
 * fields, and passes the path and folder kind to CreateExchFolderForMoveOperation. That method
 * returns its result through a ref parameter. On each call it builds a new EWS client from a
 * silently refreshed token and can impersonate a target mailbox. It then maps the path onto the
 * mailbox's standard folders (identity mode) or looks it up beneath targetRootFolder. Client,
 * credentials, mailboxInfo, EWSUrl and targetRootFolder pass state between the two methods, so the
 * click handler must fill EWSUrl and targetRootFolder before the lookup. Exceptions during the
 * lookup are caught and dropped, so the caller sees exchFolder as it stood when the error
 * happened.
 */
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
/// <summary>
/// Rebuilt on every call to CreateExchFolderForMoveOperation, with the previous instance disposed
/// first, so each lookup runs on a client made from a freshly refreshed token.
/// </summary>
private IEWSClient Client;
/// <summary>
/// Built once in the constructor. Its token cache holds the account that AcquireTokenSilent later
/// picks, so a successful sign-in in btnMove_Click has to come before any lookup.
/// </summary>
private IPublicClientApplication clientApp;
/// <summary>
/// OAuth credential wrapping the latest access token; replaced on each lookup.
/// </summary>
private System.Net.ICredentials credentials;
/// <summary>
/// Copied from the form in btnMove_Click just before the lookup that reads it.
/// </summary>
private string EWSUrl;
/// <summary>
/// Starts as the admin mailbox and is replaced by the target mailbox when impersonation succeeds.
/// It supplies the Root, Inbox, Calendar and other standard folder URIs that the lookup branches
/// use as parents.
/// </summary>
private ExchangeMailboxInfo mailboxInfo;
/// <summary>
/// Prefix for the lookups outside identity mode. It is joined to the source path with a backslash
/// or a slash, depending on the folder kind.
/// </summary>
private string targetRootFolder;

public MainWindow()
{
    InitializeComponent();
    // Fills the source-mode list with the four values returned by these calls, and the next line
    // selects the first of them.
    cmbSourceMode.Items.AddRange(new object[] { A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(5713), A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(5728), A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(5757), A.c2878afbea1190a57922005d3f7c19e80.c08dc7c2c42f25674b1a802dccba9fe73(5801) });
    cmbSourceMode.SelectedIndex = 0;
    // Selects the first folder kind. The selected kind's text later decides which of the contacts,
    // calendar, notes or tasks flags is passed to the lookup.
    cmbFolderKind.SelectedIndex = 0;

    // App.config names the application's client id and, where the sign-in service is a stand-in,
    // the type of the HttpClient factory that MSAL uses; without it MSAL uses its own HttpClient.
    PublicClientApplicationBuilder builder = PublicClientApplicationBuilder.Create(ConfigurationManager.AppSettings["ClientId"]);
    // Type.GetType is called with throwOnError true, so a name that cannot be resolved throws here
    // and the window is never built. Activator.CreateInstance needs a public parameterless
    // constructor, and the cast throws if the type does not implement IMsalHttpClientFactory.
    string httpClientFactory = ConfigurationManager.AppSettings["HttpClientFactory"];
    if (!string.IsNullOrEmpty(httpClientFactory))
        builder = builder.WithHttpClientFactory((IMsalHttpClientFactory)Activator.CreateInstance(Type.GetType(httpClientFactory, true)));
    clientApp = builder.Build();
}

/// <summary>
/// Signs in with the admin address and password, then resolves the target folder for the source
/// folder path on the Exchange page and shows its Uri.
/// </summary>
private void btnMove_Click(object sender, EventArgs e)
{
    // Wait() blocks the UI thread until sign-in finishes. Failures arrive wrapped in an
    // AggregateException, which is why the catch unwraps them with GetBaseException to show the
    // inner message.
    try
    {
        // Uses the Graph default scope with the admin address and password. The account this puts
        // in the MSAL cache is the one the silent token call picks up later.
        clientApp.AcquireTokenByUsernamePassword(new[] { "https://graph.microsoft.com/.default" }, txt_AdminP.Text, txt_Adminpass.Text).ExecuteAsync().Wait();
    }
    catch (Exception ex)
    {
        // On a failed sign-in, shows the innermost error and stops before any EWS work.
        lblMoveResult.Text = ex.GetBaseException().Message;
        return;
    }

    // These fields must be set before the lookup runs, because CreateExchFolderForMoveOperation
    // reads them rather than taking them as arguments.
    EWSUrl = txtEWSUrl.Text;
    targetRootFolder = txtTargetRootFolder.Text;
    string path = txtSourceFolderPath.Text;
    string folderKind = cmbFolderKind.Text;
    ExchangeFolderInfo exchFolder = null;
    // FolderName is the text after the last backslash, so "Inbox\Projects\Alpha" gives "Alpha". A
    // path with no backslash gives LastIndexOf -1, and Substring(0) then returns the whole path.
    // Any folder kind other than the four named ones sets no flag and goes down the mail path.
    CreateExchFolderForMoveOperation((int)numPSTType.Value, txtTargetMailbox.Text, ref exchFolder, path, path.Substring(path.LastIndexOf('\\') + 1), true, folderKind == "Contacts", folderKind == "Calendar", folderKind == "Notes", folderKind == "Tasks", chkFnSIdentity.Checked);
    // A null exchFolder means the folder was not found, or an error was swallowed before it was
    // set.
    lblMoveResult.Text = exchFolder != null ? exchFolder.Uri : "No target folder found.";
}

/// <summary>Sets the standard folder names to Exchange's well-known folder names.</summary>
private void PrepareStaticFoldertoWK(ref string deletedItems, ref string inbox, ref string outbox, ref string drafts, ref string sentItems, ref string junkMail, ref string calendar)
{
    // With these well-known names, the prefix tests also match forms such as "DeletedItems\" and
    // "SentItems\", alongside the display names "Deleted Items\" and "Sent Items\" that are always
    // checked.
    deletedItems = "DeletedItems";
    inbox = "Inbox";
    outbox = "Outbox";
    drafts = "Drafts";
    sentItems = "SentItems";
    junkMail = "JunkEmail";
    calendar = "Calendar";
}

/// <summary>
/// Resolves the Exchange folder for path and hands it back through exchFolder. It disposes and
/// rebuilds the client, refreshes the token, reads mailbox info and optionally impersonates
/// targetMailbox before it branches on identity mode and folder kind. Every step sits inside
/// catch-all handlers, so the method never throws, and any failure leaves exchFolder at whatever
/// value it had reached.
/// </summary>
private void CreateExchFolderForMoveOperation(int PSTType, string targetMailbox, ref ExchangeFolderInfo exchFolder, string path, string FolderName, bool isSelected, bool isContactsFolder, bool isCalendarFolder, bool isNotesFolder, bool isTasksFolder, bool isIdentityFolder)
{
   try
   {
    try
    {
        // A failure while disposing the old client is ignored, so it cannot stop a new one from
        // being built.
        Client?.Dispose();
        Client = null;
    }
    catch (Exception) { }

    try
    {
        string[] scopes = new[] { "https://graph.microsoft.com/.default" };

        // Takes the first cached account. WithForceRefresh(true) skips the cached token, so each
        // lookup gets a new one. Result blocks the thread. If no account is cached or the refresh
        // fails, the exception ends the call with exchFolder unchanged.
        string accessToken = clientApp.AcquireTokenSilent(scopes, clientApp.GetAccountsAsync().Result.FirstOrDefault()).WithForceRefresh(true).ExecuteAsync().Result.AccessToken;

        credentials = new OAuthNetworkCredential(accessToken);

        if (credentials != null)
        {
            Client = EWSClient.GetEWSClient(EWSUrl, credentials);
        }
        else
        {
            Client = EWSClient.GetEWSClient(EWSUrl, txt_AdminP.Text, txt_Adminpass.Text);
        }
        // Slash-separated relative paths built below rely on this setting being on.
        Client.UseSlashAsFolderSeparator = true;

        // Reads the admin mailbox first, so the standard folder URIs point at it unless
        // impersonation replaces them.
        mailboxInfo = Client.GetMailboxInfo(txt_AdminP.Text); 

        // PSTType comes from the numeric box on the form.
        if (chkImpersonation.Checked)
        {
            // Impersonation applies only to these two source types and only when a target address
            // is given in targetMailbox.
            if ((PSTType == 11) || (PSTType == 23))
            {
                // An empty target address skips impersonation, and the lookup stays in the admin
                // mailbox.
                if (targetMailbox != "")
                {
                    try
                    {
                        // A failed impersonation or mailbox lookup ends the call with exchFolder
                        // unchanged, so nothing lands in the admin mailbox in the user's place.
                        Client.ImpersonateUser(ItemChoice.SmtpAddress, targetMailbox);
                        mailboxInfo = Client.GetMailboxInfo(targetMailbox);

                    }
                    catch (Exception) { return; }
                }

            }
        }

        try
        {
            // pathvar is cut down by the segment loops and the prefix stripping below, while path
            // itself stays unchanged.
            string pathvar = path;
            string currentpath = string.Empty;
            int separatorIndex = -1;
            // Identity mode maps the source path onto the mailbox's own standard folders, creating
            // subfolders where they are missing.
            if (chkFnSIdentity.Checked == true)
            {
                // Outlook display names are the default. They are swapped for the well-known names
                // only when that box is checked.
                string deletedItems = "Deleted Items", inbox = "Inbox", outbox = "Outbox", drafts = "Drafts", sentItems = "Sent Items", junkMail = "Junk E-Mail", calendar = "Calendar";
                if (chkWellKnownFolders.Checked == true)
                {
                    PrepareStaticFoldertoWK(ref deletedItems, ref inbox, ref outbox, ref drafts, ref sentItems, ref junkMail, ref calendar);
                }

                try
                {
                    // The order of the tests decides the target. A path ending in "notes" goes to
                    // Notes before the tasks flag is checked. The tasks flag is checked before the
                    // Inbox test, but a calendar or contacts path ending in "Inbox" or "Sent" goes
                    // to that mail folder, because those tests come before the calendar and
                    // contacts flags.
                    if (pathvar.ToLower().EndsWith("notes"))
                        exchFolder = Client.GetFolderInfo(mailboxInfo.NotesUri);
                    else if (isTasksFolder == true)
                    {
                        // The tasks, calendar and contacts branches share one algorithm. With no
                        // backslash the standard folder is used. Otherwise each leading segment is
                        // looked up or created under the folder of the one before, the first under
                        // RootUri.
                        separatorIndex = pathvar.IndexOf('\\');
                        // Worked example: "Work\Sub\Leaf" finds or creates "Work" under RootUri,
                        // then "Sub" under Work, and leaves pathvar as "Leaf".
                        if (separatorIndex == -1)
                        {
                            exchFolder = Client.GetFolderInfo(mailboxInfo.TasksUri);
                        }
                        else
                        {
                            string parentUri = mailboxInfo.RootUri;
                            while (separatorIndex != -1)
                            {
                                currentpath = pathvar.Substring(0, separatorIndex);
                                // FolderExists sets the out value to null when the folder is
                                // missing, which triggers creation. Every level it creates is
                                // typed as a tasks folder.
                                Client.FolderExists(parentUri, currentpath, out exchFolder);
                                if (exchFolder == null)
                                {
                                    exchFolder = Client.CreateFolder(parentUri, currentpath, ExchangeFolderType.TasksFolder);
                                }
                                parentUri = exchFolder.Uri;
                                // Drops the segment just handled along with its backslash, so the
                                // next IndexOf finds the following separator.
                                pathvar = pathvar.Remove(0, separatorIndex + 1);
                                separatorIndex = pathvar.IndexOf('\\');
                            }
                            // If the last folder from the loop has no Uri, the leaf is placed
                            // directly under RootUri. Otherwise it goes under the last parent
                            // found.
                            if (exchFolder.Uri == null)
                            {
                                Client.FolderExists(mailboxInfo.RootUri, pathvar, out exchFolder);
                                if (exchFolder == null)
                                {
                                    exchFolder = Client.CreateFolder(mailboxInfo.RootUri, pathvar, ExchangeFolderType.TasksFolder);
                                }
                            }
                            else
                            {
                                Client.FolderExists(parentUri, pathvar, out exchFolder);
                                if (exchFolder == null)
                                {
                                    exchFolder = Client.CreateFolder(parentUri, pathvar, ExchangeFolderType.TasksFolder);
                                }
                            }
                        }
                    }
                    else if (pathvar.ToLower().EndsWith("inbox"))
                        exchFolder = Client.GetFolderInfo(mailboxInfo.InboxUri);
                    else if (pathvar.ToLower().EndsWith("deleted items"))
                        exchFolder = Client.GetFolderInfo(mailboxInfo.DeletedItemsUri);
                    else if (pathvar.ToLower().EndsWith("drafts"))
                        exchFolder = Client.GetFolderInfo(mailboxInfo.DraftsUri);
                    else if (pathvar.ToLower().EndsWith("sent items") || pathvar.ToLower().EndsWith("sent"))
                        exchFolder = Client.GetFolderInfo(mailboxInfo.SentItemsUri);
                    else if (pathvar.ToLower().EndsWith("outbox"))
                        exchFolder = Client.GetFolderInfo(mailboxInfo.OutboxUri);
                    else if (pathvar.ToLower().EndsWith("journal"))
                        exchFolder = Client.GetFolderInfo(mailboxInfo.JournalUri);
                    else if (isCalendarFolder == true)
                    {
                        // Same segment walk as the tasks branch, creating calendar-typed folders.
                        separatorIndex = pathvar.IndexOf('\\');
                        if (separatorIndex == -1)
                        {
                            exchFolder = Client.GetFolderInfo(mailboxInfo.CalendarUri);
                        }
                        else
                        {
                            string parentUri = mailboxInfo.RootUri;
                            while (separatorIndex != -1)
                            {
                                currentpath = pathvar.Substring(0, separatorIndex);
                                Client.FolderExists(parentUri, currentpath, out exchFolder);
                                if (exchFolder == null)
                                {
                                    exchFolder = Client.CreateFolder(parentUri, currentpath, ExchangeFolderType.CalendarFolder);
                                }
                                parentUri = exchFolder.Uri;
                                pathvar = pathvar.Remove(0, separatorIndex + 1);
                                separatorIndex = pathvar.IndexOf('\\');
                            }
                            if (exchFolder.Uri == null)
                            {
                                Client.FolderExists(mailboxInfo.RootUri, pathvar, out exchFolder);
                                if (exchFolder == null)
                                {
                                    exchFolder = Client.CreateFolder(mailboxInfo.RootUri, pathvar, ExchangeFolderType.CalendarFolder);
                                }
                            }
                            else
                            {
                                Client.FolderExists(parentUri, pathvar, out exchFolder);
                                if (exchFolder == null)
                                {
                                    exchFolder = Client.CreateFolder(parentUri, pathvar, ExchangeFolderType.CalendarFolder);
                                }
                            }
                        }
                    }
                    else if (isContactsFolder == true)
                    {
                        // Same segment walk again, creating contacts-typed folders.
                        separatorIndex = pathvar.IndexOf('\\');
                        if (separatorIndex == -1)
                        {
                            exchFolder = Client.GetFolderInfo(mailboxInfo.ContactsUri);
                        }
                        else
                        {
                            string parentUri = mailboxInfo.RootUri;
                            while (separatorIndex != -1)
                            {
                                currentpath = pathvar.Substring(0, separatorIndex);
                                Client.FolderExists(parentUri, currentpath, out exchFolder);
                                if (exchFolder == null)
                                {
                                    exchFolder = Client.CreateFolder(parentUri, currentpath, ExchangeFolderType.ContactsFolder);
                                }
                                parentUri = exchFolder.Uri;
                                pathvar = pathvar.Remove(0, separatorIndex + 1);
                                separatorIndex = pathvar.IndexOf('\\');
                            }
                            if (exchFolder.Uri == null)
                            {
                                Client.FolderExists(mailboxInfo.RootUri, pathvar, out exchFolder);
                                if (exchFolder == null)
                                {
                                    exchFolder = Client.CreateFolder(mailboxInfo.RootUri, pathvar, ExchangeFolderType.ContactsFolder);
                                }
                            }
                            else
                            {
                                Client.FolderExists(parentUri, pathvar, out exchFolder);
                                if (exchFolder == null)
                                {
                                    exchFolder = Client.CreateFolder(parentUri, pathvar, ExchangeFolderType.ContactsFolder);
                                }
                            }
                        }
                    }
                    else if (pathvar.IndexOf("Calendar", StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        // Reached only when the kind is not calendar. Worked example:
                        // "Calendar\Team" loses its first "Calendar" to become "\Team". Replace
                        // then drops any further exact-case "Calendar", and "/Team" is resolved
                        // under "msgfolderroot".
                        int prefixIndex = pathvar.IndexOf("Calendar", StringComparison.OrdinalIgnoreCase);
                        if (prefixIndex != -1)
                        {
                            // 8 is the length of "Calendar".
                            pathvar = pathvar.Remove(prefixIndex, 8);
                        }
                        pathvar = pathvar.Replace("Calendar", "");
                        string relativePath = pathvar.Replace(@"\", "/");
                        Client.FolderExists("msgfolderroot", relativePath, out exchFolder);
                        if (exchFolder == null)
                            exchFolder = Client.CreateFolder("msgfolderroot", relativePath);
                    }
                    else if (pathvar.IndexOf("Notes\\", StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        // A path ending in "Notes" was already taken by the EndsWith test, so this
                        // branch only sees "Notes\" somewhere inside the path. 6 is the length of
                        // "Notes\".
                        int prefixIndex = pathvar.IndexOf("Notes\\", StringComparison.OrdinalIgnoreCase);
                        if (prefixIndex != -1)
                        {
                            pathvar = pathvar.Remove(prefixIndex, 6);
                        }
                        pathvar = pathvar.Replace("Notes\\", "");
                        string relativePath = pathvar.Replace(@"\", "/");
                        Client.FolderExists(mailboxInfo.NotesUri, relativePath, out exchFolder);
                        if (exchFolder == null)
                            exchFolder = Client.CreateFolder(mailboxInfo.NotesUri, relativePath);
                    }
                    else if (pathvar.IndexOf("Tasks\\", StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        // 6 is the length of "Tasks\". The rest of the path is resolved under the
                        // Tasks folder.
                        int prefixIndex = pathvar.IndexOf("Tasks\\", StringComparison.OrdinalIgnoreCase);
                        if (prefixIndex != -1)
                        {
                            pathvar = pathvar.Remove(prefixIndex, 6);
                        }
                        pathvar = pathvar.Replace("Tasks\\", "");
                        string relativePath = pathvar.Replace(@"\", "/");
                        Client.FolderExists(mailboxInfo.TasksUri, relativePath, out exchFolder);
                        if (exchFolder == null)
                            exchFolder = Client.CreateFolder(mailboxInfo.TasksUri, relativePath);
                    }
                    else if (pathvar.IndexOf("Inbox\\", StringComparison.OrdinalIgnoreCase) != -1 || pathvar.IndexOf(inbox + @"\", StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        // The configured inbox prefix is removed first, then any "Inbox\" that
                        // remains. For example, "Inbox\Clients\North" becomes "Clients/North"
                        // under InboxUri.
                        int prefixIndex = pathvar.IndexOf(inbox + @"\", StringComparison.OrdinalIgnoreCase);
                        if (prefixIndex != -1)
                        {
                            pathvar = pathvar.Remove(prefixIndex, inbox.Length + 1);
                        }
                        prefixIndex = pathvar.IndexOf("Inbox\\", StringComparison.OrdinalIgnoreCase);
                        if (prefixIndex != -1)
                        {
                            pathvar = pathvar.Remove(prefixIndex, 6);
                        }
                        pathvar = pathvar.Replace("Inbox\\", "");
                        string relativePath = pathvar.Replace(@"\", "/");
                        Client.FolderExists(mailboxInfo.InboxUri, relativePath, out exchFolder);
                        if (exchFolder == null)
                            exchFolder = Client.CreateFolder(mailboxInfo.InboxUri, relativePath);
                    }
                    else if (pathvar.IndexOf("Deleted Items\\", StringComparison.OrdinalIgnoreCase) != -1 || pathvar.IndexOf(deletedItems + @"\", StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        // 14 is the length of "Deleted Items\". In well-known mode,
                        // "DeletedItems\Old" is also caught by the first removal.
                        int prefixIndex = pathvar.IndexOf(deletedItems + @"\", StringComparison.OrdinalIgnoreCase);
                        if (prefixIndex != -1)
                        {
                            pathvar = pathvar.Remove(prefixIndex, deletedItems.Length + 1);
                        }
                        prefixIndex = pathvar.IndexOf("Deleted Items\\", StringComparison.OrdinalIgnoreCase);
                        if (prefixIndex != -1)
                        {
                            pathvar = pathvar.Remove(prefixIndex, 14);
                        }
                        pathvar = pathvar.Replace("Deleted Items\\", "");
                        string relativePath = pathvar.Replace(@"\", "/");
                        Client.FolderExists(mailboxInfo.DeletedItemsUri, relativePath, out exchFolder);
                        if (exchFolder == null)
                            exchFolder = Client.CreateFolder(mailboxInfo.DeletedItemsUri, relativePath);
                    }
                    else if (pathvar.IndexOf("Drafts\\", StringComparison.OrdinalIgnoreCase) != -1 || pathvar.IndexOf(drafts + @"\", StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        // 7 is the length of "Drafts\".
                        int prefixIndex = pathvar.IndexOf(drafts + @"\", StringComparison.OrdinalIgnoreCase);
                        if (prefixIndex != -1)
                        {
                            pathvar = pathvar.Remove(prefixIndex, drafts.Length + 1);
                        }
                        prefixIndex = pathvar.IndexOf("Drafts\\", StringComparison.OrdinalIgnoreCase);
                        if (prefixIndex != -1)
                        {
                            pathvar = pathvar.Remove(prefixIndex, 7);
                        }
                        pathvar = pathvar.Replace("Drafts\\", "");
                        string relativePath = pathvar.Replace(@"\", "/");
                        Client.FolderExists(mailboxInfo.DraftsUri, relativePath, out exchFolder);
                        if (exchFolder == null)
                            exchFolder = Client.CreateFolder(mailboxInfo.DraftsUri, relativePath);
                    }
                    else if (pathvar.IndexOf("Sent Items\\", StringComparison.OrdinalIgnoreCase) != -1 || pathvar.IndexOf("Sent\\", StringComparison.OrdinalIgnoreCase) != -1 || pathvar.IndexOf(sentItems + @"\", StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        // Three prefixes can lead here. 11 is the length of "Sent Items\" and 5 is
                        // the length of "Sent\", so "Sent\Archive" resolves as "Archive" under
                        // SentItemsUri.
                        int prefixIndex = pathvar.IndexOf(sentItems + @"\", StringComparison.OrdinalIgnoreCase);
                        if (prefixIndex != -1)
                        {
                            pathvar = pathvar.Remove(prefixIndex, sentItems.Length + 1);
                        }
                        prefixIndex = pathvar.IndexOf("Sent Items\\", StringComparison.OrdinalIgnoreCase);
                        if (prefixIndex != -1)
                        {
                            pathvar = pathvar.Remove(prefixIndex, 11);
                        }
                        prefixIndex = pathvar.IndexOf("Sent\\", StringComparison.OrdinalIgnoreCase);
                        if (prefixIndex != -1)
                        {
                            pathvar = pathvar.Remove(prefixIndex, 5);
                        }
                        pathvar = pathvar.Replace("Sent Items\\", "");
                        string relativePath = pathvar.Replace(@"\", "/");
                        Client.FolderExists(mailboxInfo.SentItemsUri, relativePath, out exchFolder);
                        if (exchFolder == null)
                            exchFolder = Client.CreateFolder(mailboxInfo.SentItemsUri, relativePath);
                    }
                    else if (pathvar.IndexOf("Outbox\\", StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        // 7 is the length of "Outbox\".
                        int prefixIndex = pathvar.IndexOf("Outbox\\", StringComparison.OrdinalIgnoreCase);
                        if (prefixIndex != -1)
                        {
                            pathvar = pathvar.Remove(prefixIndex, 7);
                        }
                        pathvar = pathvar.Replace("Outbox\\", "");
                        string relativePath = pathvar.Replace(@"\", "/");
                        Client.FolderExists(mailboxInfo.OutboxUri, relativePath, out exchFolder);
                        if (exchFolder == null)
                            exchFolder = Client.CreateFolder(mailboxInfo.OutboxUri, relativePath);
                    }
                    else if (pathvar.IndexOf("Journal\\", StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        // 8 is the length of "Journal\".
                        int prefixIndex = pathvar.IndexOf("Journal\\", StringComparison.OrdinalIgnoreCase);
                        if (prefixIndex != -1)
                        {
                            pathvar = pathvar.Remove(prefixIndex, 8);
                        }
                        pathvar = pathvar.Replace("Journal\\", "");
                        string relativePath = pathvar.Replace(@"\", "/");
                        Client.FolderExists(mailboxInfo.JournalUri, relativePath, out exchFolder);
                        if (exchFolder == null)
                            exchFolder = Client.CreateFolder(mailboxInfo.JournalUri, relativePath);
                    }
                    else if (pathvar.IndexOf("Junk E-Mail\\", StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        // 12 is the length of "Junk E-Mail\". The remainder goes under the junk
                        // mail folder URI.
                        int prefixIndex = pathvar.IndexOf("Junk E-Mail\\", StringComparison.OrdinalIgnoreCase);
                        if (prefixIndex != -1)
                        {
                            pathvar = pathvar.Remove(prefixIndex, 12);
                        }
                        pathvar = pathvar.Replace("Junk E-Mail\\", "");
                        string relativePath = pathvar.Replace(@"\", "/");
                        Client.FolderExists(mailboxInfo.JunkeMailsUri, relativePath, out exchFolder);
                        if (exchFolder == null)
                            exchFolder = Client.CreateFolder(mailboxInfo.JunkeMailsUri, relativePath);
                    }
                    else
                    {
                        // Any other path keeps all its segments under the mailbox root, so
                        // "Projects\Alpha" becomes "Projects/Alpha".
                        string relativePath = pathvar.Replace(@"\", "/");
                        try
                        {

                            Client.FolderExists(mailboxInfo.RootUri, relativePath, out exchFolder);
                            if (exchFolder == null)
                                exchFolder = Client.CreateFolder(mailboxInfo.RootUri, relativePath);
                        }
                        catch (Exception)
                        {
                            // Fallback when the full path fails: only the folder name (FolderName) is
                            // used, creating a flat folder directly under the root.
                            Client.FolderExists(mailboxInfo.RootUri, FolderName, out exchFolder);
                            if (exchFolder == null)
                                exchFolder = Client.CreateFolder(mailboxInfo.RootUri, FolderName);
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
                string targetPath = targetRootFolder + @"\" + pathvar;

                // The slash separator is turned off just for this lookup, so the path splits on
                // backslashes, and restored right after.
                // If FolderExists throws, it is left off for the rest of this call, but the next
                // call builds a new client.
                Client.UseSlashAsFolderSeparator = false;
                Client.FolderExists(mailboxInfo.ContactsUri, targetPath, out exchFolder);
                Client.UseSlashAsFolderSeparator = true;
            }
            else if (isCalendarFolder == true)
            {
                // Calendar lookup under the target root, with the same separator switch as the
                // contacts branch.
                string targetPath = targetRootFolder + @"\" + pathvar;

                Client.UseSlashAsFolderSeparator = false;
                Client.FolderExists(mailboxInfo.CalendarUri, targetPath, out exchFolder);
                Client.UseSlashAsFolderSeparator = true;
            }
            else if (isTasksFolder == true)
            {
                // Tasks lookup under the target root, with the same separator switch.
                string targetPath = targetRootFolder + @"\" + pathvar;

                Client.UseSlashAsFolderSeparator = false;
                Client.FolderExists(mailboxInfo.TasksUri, targetPath, out exchFolder);
                Client.UseSlashAsFolderSeparator = true;
            }
            else
            {
                // Mail paths are joined with slashes, so target root "Root" and path "Inbox\Sub"
                // give "Root/Inbox/Sub".
                string targetPath = targetRootFolder + "/" + pathvar.Replace(@"\", "/");
                string root = "";
                  
                // The checkbox picks the mailbox's root URI. Otherwise the distinguished
                // "msgfolderroot" folder is the base.
                if (chkMailboxRoot.Checked == true)
                {
                    root = mailboxInfo.RootUri;
                }
                else
                {
                    root = "msgfolderroot";
                }
                // Lookup only; a missing folder leaves exchFolder null.
                Client.FolderExists(root, targetPath, out exchFolder);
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
