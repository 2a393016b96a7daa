// Stand-in for the CDOEXM COM interop (Exchange 2003 management objects). The code casts a
// directory entry's NativeObject to these interfaces on its Exchange 2003 paths. Interfaces only:
// the directory stand-in's NativeObject offers none of them, so those casts fail.
namespace CDOEXM
{
    public interface IMailboxStore
    {
        void CreateMailbox(string homeMDBURL);
        void DeleteMailbox();
        void MoveMailbox(string homeMDBURL, bool option1, int option2);
    }

    public interface IMailRecipient
    {
        bool AutoGenerateEmailAddresses { get; set; }
        void MailEnable(string targetMailAddress);
        void MailDisable();
    }

    public interface MailGroup : IMailRecipient { }

    public interface IExchangeMailbox
    {
        // the mailbox's security descriptor (an ADSI security descriptor object)
        object MailboxRights { get; set; }
    }
}
