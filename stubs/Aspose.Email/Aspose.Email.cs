// Stand-in for Aspose.Email, which can't be had here (it needs a paid licence). It holds only the
// members that PSTConverterWizard calls. In place of the Exchange server it keeps, for the process,
// mailboxes by SMTP address, each made on first use with its root, the top of its information store
// (also reachable as the Uri "msgfolderroot") and the standard folders under that. A folder's Uri
// is its mailbox's address followed by its path.
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Aspose.Email.Clients;
using Aspose.Email.Clients.Exchange;

namespace Aspose.Email.Clients
{
    /// <summary>Credentials made of an OAuth access token.</summary>
    public class OAuthNetworkCredential : NetworkCredential
    {
        public OAuthNetworkCredential(string accessToken)
        {
            AccessToken = accessToken;
        }

        public string AccessToken { get; }
    }
}

namespace Aspose.Email.Clients.Exchange
{
    public enum ExchangeFolderType
    {
        CalendarFolder,
        ContactsFolder,
        TasksFolder,
    }

    public class ExchangeFolderInfo
    {
        internal ExchangeFolderInfo(string uri)
        {
            Uri = uri;
        }

        public string Uri { get; }
    }

    public class ExchangeMailboxInfo
    {
        public string RootUri { get; internal set; }
        public string InboxUri { get; internal set; }
        public string DraftsUri { get; internal set; }
        public string SentItemsUri { get; internal set; }
        public string DeletedItemsUri { get; internal set; }
        public string OutboxUri { get; internal set; }
        public string JunkeMailsUri { get; internal set; }
        public string CalendarUri { get; internal set; }
        public string ContactsUri { get; internal set; }
        public string TasksUri { get; internal set; }
        public string NotesUri { get; internal set; }
        public string JournalUri { get; internal set; }
    }
}

namespace Aspose.Email.Clients.Exchange.WebService
{
    public enum ItemChoice
    {
        SmtpAddress,
    }

    public interface IEWSClient : IDisposable
    {
        bool UseSlashAsFolderSeparator { get; set; }
        ExchangeMailboxInfo GetMailboxInfo(string mailboxAddress);
        void ImpersonateUser(ItemChoice itemChoice, string value);
        ExchangeFolderInfo GetFolderInfo(string folderUri);
        bool FolderExists(string parentFolderUri, string folderPath, out ExchangeFolderInfo folderInfo);
        ExchangeFolderInfo CreateFolder(string parentFolderUri, string folderPath);
        ExchangeFolderInfo CreateFolder(string parentFolderUri, string folderPath, ExchangeFolderType folderType);
    }

    public static class EWSClient
    {
        public static IEWSClient GetEWSClient(string mailboxUri, ICredentials credentials)
        {
            NetworkCredential credential = credentials.GetCredential(new Uri(mailboxUri), "Bearer");
            OAuthNetworkCredential oauth = credential as OAuthNetworkCredential;
            return new MailboxClient(oauth != null ? TokenUser(oauth.AccessToken) : credential.UserName);
        }

        public static IEWSClient GetEWSClient(string mailboxUri, string username, string password)
        {
            return GetEWSClient(mailboxUri, new NetworkCredential(username, password));
        }

        // The user an access token was issued to: the "upn" claim of its JWT payload.
        private static string TokenUser(string accessToken)
        {
            string[] parts = accessToken.Split('.');
            string payload = parts.Length > 1 ? parts[1].Replace('-', '+').Replace('_', '/') : string.Empty;
            payload = payload.PadRight(payload.Length + (4 - payload.Length % 4) % 4, '=');
            Match upn = Regex.Match(Encoding.UTF8.GetString(Convert.FromBase64String(payload)), "\"upn\"\\s*:\\s*\"([^\"]*)\"");
            if (!upn.Success) throw new UnauthorizedAccessException("The access token names no user.");
            return upn.Groups[1].Value;
        }
    }

    internal sealed class Folder
    {
        public Folder(string uri)
        {
            Uri = uri;
        }

        public string Uri { get; }
        public Dictionary<string, Folder> Children { get; } = new Dictionary<string, Folder>(StringComparer.OrdinalIgnoreCase);
    }

    /// <summary>The process's mailboxes, standing in for the Exchange server's store.</summary>
    internal static class MailboxStore
    {
        internal const string TopOfInformationStore = "Top of Information Store";
        private static readonly Dictionary<string, ExchangeMailboxInfo> Mailboxes = new Dictionary<string, ExchangeMailboxInfo>(StringComparer.OrdinalIgnoreCase);
        private static readonly Dictionary<string, Folder> Folders = new Dictionary<string, Folder>();

        public static ExchangeMailboxInfo Mailbox(string address)
        {
            if (string.IsNullOrEmpty(address) || address.IndexOf('@') < 0) throw new ArgumentException("No mailbox has the address " + address + ".");
            ExchangeMailboxInfo info;
            if (!Mailboxes.TryGetValue(address, out info))
            {
                Folder root = new Folder(address);
                Folders.Add(root.Uri, root);
                Folder top = Add(root, TopOfInformationStore);
                info = new ExchangeMailboxInfo
                {
                    RootUri = root.Uri,
                    InboxUri = Add(top, "Inbox").Uri,
                    DraftsUri = Add(top, "Drafts").Uri,
                    SentItemsUri = Add(top, "Sent Items").Uri,
                    DeletedItemsUri = Add(top, "Deleted Items").Uri,
                    OutboxUri = Add(top, "Outbox").Uri,
                    JunkeMailsUri = Add(top, "Junk E-Mail").Uri,
                    CalendarUri = Add(top, "Calendar").Uri,
                    ContactsUri = Add(top, "Contacts").Uri,
                    TasksUri = Add(top, "Tasks").Uri,
                    NotesUri = Add(top, "Notes").Uri,
                    JournalUri = Add(top, "Journal").Uri,
                };
                Mailboxes.Add(address, info);
            }
            return info;
        }

        public static Folder Find(string uri)
        {
            Folder folder;
            if (uri == null || !Folders.TryGetValue(uri, out folder)) throw new ArgumentException("No folder has the Uri " + uri + ".");
            return folder;
        }

        public static Folder Add(Folder parent, string name)
        {
            if (parent.Children.ContainsKey(name)) throw new InvalidOperationException("The folder " + name + " exists already.");
            Folder folder = new Folder(parent.Uri + "/" + name);
            parent.Children.Add(name, folder);
            Folders.Add(folder.Uri, folder);
            return folder;
        }
    }

    /// <summary>A client that acts for one mailbox of the store, or for the one it impersonates.</summary>
    internal sealed class MailboxClient : IEWSClient
    {
        private string actingMailbox;

        public MailboxClient(string mailbox)
        {
            actingMailbox = mailbox;
        }

        public bool UseSlashAsFolderSeparator { get; set; }

        public void Dispose()
        {
        }

        public ExchangeMailboxInfo GetMailboxInfo(string mailboxAddress)
        {
            return MailboxStore.Mailbox(mailboxAddress);
        }

        public void ImpersonateUser(ItemChoice itemChoice, string value)
        {
            MailboxStore.Mailbox(value);
            actingMailbox = value;
        }

        public ExchangeFolderInfo GetFolderInfo(string folderUri)
        {
            return new ExchangeFolderInfo(Resolve(folderUri).Uri);
        }

        public bool FolderExists(string parentFolderUri, string folderPath, out ExchangeFolderInfo folderInfo)
        {
            string[] names = Segments(folderPath);
            Folder folder = Walk(parentFolderUri, names, names.Length);
            folderInfo = folder != null ? new ExchangeFolderInfo(folder.Uri) : null;
            return folder != null;
        }

        public ExchangeFolderInfo CreateFolder(string parentFolderUri, string folderPath)
        {
            string[] names = Segments(folderPath);
            if (names.Length == 0) throw new ArgumentException("No folder name given.");
            Folder parent = Walk(parentFolderUri, names, names.Length - 1);
            if (parent == null) throw new InvalidOperationException("The parent of " + folderPath + " does not exist.");
            return new ExchangeFolderInfo(MailboxStore.Add(parent, names[names.Length - 1]).Uri);
        }

        public ExchangeFolderInfo CreateFolder(string parentFolderUri, string folderPath, ExchangeFolderType folderType)
        {
            return CreateFolder(parentFolderUri, folderPath);
        }

        private Folder Resolve(string folderUri)
        {
            if (string.Equals(folderUri, "msgfolderroot", StringComparison.OrdinalIgnoreCase))
                return MailboxStore.Find(MailboxStore.Mailbox(actingMailbox).RootUri + "/" + MailboxStore.TopOfInformationStore);
            return MailboxStore.Find(folderUri);
        }

        // The folder that the first count names lead to from the parent, or null where one is missing.
        private Folder Walk(string parentFolderUri, string[] names, int count)
        {
            Folder folder = Resolve(parentFolderUri);
            for (int i = 0; i < count && folder != null; i++)
                folder.Children.TryGetValue(names[i], out folder);
            return folder;
        }

        private string[] Segments(string folderPath)
        {
            return folderPath.Split(new[] { UseSlashAsFolderSeparator ? '/' : '\\' }, StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
