/*
 * Bit flags for mailbox rights that combine by bitwise OR. ExternalAccount and SendAs are hidden
 * from property browsers by Browsable(false).
 */
namespace WindowsApplication3
{
    using System;
    using System.ComponentModel;

    [FlagsAttribute]
    public enum MailboxRights
    {
        FullAccess = 1,
        DeleteItem = 65536,
        ReadPermission = 131072,
        ChangePermission = 262144,
        ChangeOwner = 524288,
        [Browsable(false)]
        ExternalAccount = 4,
        [Browsable(false)]
        SendAs = 8
    }
}
