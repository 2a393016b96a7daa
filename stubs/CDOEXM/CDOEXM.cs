// Stand-in for the CDOEXM COM interop (Exchange 2003 management objects). The code casts a
// directory entry's NativeObject to these interfaces on its Exchange 2003 paths. Plain: the
// methods only record the values they are given; nothing reaches a server.
namespace CDOEXM
{
    public interface IMailboxStore
    {
        string HomeMDB { get; }
        void CreateMailbox(string homeMDBURL);
        void DeleteMailbox();
        void MoveMailbox(string homeMDBURL, bool option1, int option2);
    }

    public interface IMailRecipient
    {
        bool AutoGenerateEmailAddresses { get; set; }
        void MailDisable();
    }

    public interface MailGroup : IMailRecipient { }

    public interface IExchangeMailbox
    {
        // the mailbox's security descriptor (an ADSI security descriptor object)
        object MailboxRights { get; set; }
    }

    // A plain object offering these interfaces, for a directory stand-in to hand out as NativeObject.
    public class MailRecipientObject : IMailboxStore, MailGroup, IExchangeMailbox
    {
        public string HomeMDB { get; private set; }
        public bool AutoGenerateEmailAddresses { get; set; }
        public bool MailDisabled { get; private set; }
        public object MailboxRights { get; set; }

        public void CreateMailbox(string homeMDBURL) { HomeMDB = homeMDBURL; }
        public void DeleteMailbox() { HomeMDB = null; }
        public void MoveMailbox(string homeMDBURL, bool option1, int option2) { HomeMDB = homeMDBURL; }
        public void MailDisable() { MailDisabled = true; }
    }
}
