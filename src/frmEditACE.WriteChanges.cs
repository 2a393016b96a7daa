/*
 * Applies the edits in dataGridView1 to the mailbox user `user` when übernehmen is enabled, and
 * returns true if any step failed. Hidden rows have their entries removed. Visible rows get
 * rewritten deny and allow masks, new entries, and Send-As or Receive-As extended-right rules in
 * SD2. SD2 is then committed as the user's ObjectSecurity, and AL is ordered into
 * SD.DiscretionaryAcl. AL then reaches Exchange by one of three routes, chosen by CheckCDOEXM,
 * CheckPowerShell and Method.Text: mailbox.MailboxRights, a shared runspace from GetCRunspace, or
 * one runspace per command built from a snap-in. In both PowerShell routes every usable ACLOLD row
 * is removed before the ALN entries are added. Failures show a message box and set the error flag,
 * but processing continues; only a run with no error disables übernehmen and flushes the cyleZo
 * log.
 */
using System;
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;
using System.DirectoryServices;
using ActiveDs;
using System.Collections.ObjectModel;
using System.Security.AccessControl;
using System.Management;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using Microsoft.Exchange.WebServices.Data;
using System.Security.Principal;
using System.Runtime.InteropServices;
using Microsoft.Exchange.WebServices;
using System.Security.Cryptography;
using System.IO;
using Windowsapplication3;
using Windowsapplication3.Properties;
using System.ComponentModel;

namespace WindowsApplication3
{
    /// <summary>
    /// aendern
    /// </summary>
    public partial class frmEditACE : Form
    {
    #region Private Methods
        private bool WriteChanges()		{

            // Once set, the flag is never cleared, so a failure in any row or stage keeps
            // übernehmen enabled and blocks the log flush in whichever Exchange route runs at the
            // end.
            var error = false;
            // The cyleZo log is cleared first, so the logchangea calls below start from an empty
            // log; getlogArray and clearlog read and empty it again only after a fully successful
            // run.
            cyleZo.clearlog();
            // The mailbox user's account domain (WindowsIdentity.User is not served under Mono).
            SecurityIdentifier sid = new SecurityIdentifier((byte[])user.Properties["objectSid"].Value, 0).AccountDomainSid;
            // Holds output text from the PowerShell calls and the NetBIOS name from GetNetbios.
            string msg = "";
            // Appended to DisplayName in every change log text; it is set to the empty string when
            // a row's New cell holds false, and nothing resets it afterwards, so later rows in the
            // same call are logged without it.
            string logstring = " new ace entry";
            // With übernehmen disabled nothing is read or written and the method returns false.
            if (übernehmen.Enabled)
            {
                // Hidden rows (Visible false) are handled as deletions; visible rows as edits or
                // new entries, checked in the else branch.
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    // A row is deleted by hiding it, so its Trustee cell is still readable here
                    // and its entries can still be matched by trustee name.
                    if (!dataGridView1.Rows[i].Visible)
                    {
                        // Removes from AL each entry with AceFlags 2 whose Trustee equals the
                        // row's Trustee text; AceType is not checked, so allow and deny entries of
                        // that trustee both go.
                        foreach (ActiveDs.AccessControlEntry AEC in AL)
                        {
                            // The single & evaluates both operands, so Trustee is read from every
                            // AL entry, not only from those with AceFlags 2.
                            if ((((ActiveDs.IADsAccessControlEntry)AEC).AceFlags == 2) & (((ActiveDs.IADsAccessControlEntry)AEC).Trustee == dataGridView1.Rows[i].Cells["Trustee"].Value.ToString()))
                                AL.RemoveAce(AEC);
                            //ACE delete necessary
                        }

                        // Built from the raw Trustee cell text; the same text is later compared as
                        // a string against ADAL trustees, so the SID lookup and the string match
                        // must both succeed for the rules to be found.
                        System.Security.Principal.NTAccount ntAccount = new System.Security.Principal.NTAccount(dataGridView1.Rows[i].Cells["Trustee"].Value.ToString());
                        // A trustee name that cannot be translated and matches none of the names
                        // below is reported, and its row is skipped.
                        SecurityIdentifier sidTo = null;

                        // The SID is needed to build ActiveDirectoryAccessRule objects for SD2,
                        // which identify the trustee by SecurityIdentifier rather than by name.
                        try
                        {
                            // When the name resolves normally, none of the fallbacks below run.
                            sidTo = (SecurityIdentifier)ntAccount.Translate(typeof(SecurityIdentifier));
                        }
                        catch (Exception e)
                        {
                            // Mono translates only well-known names: a domain account's SID is read from the directory.
                            try { sidTo = new SecurityIdentifier((byte[])cyleZo.DireGC(cyleZo.GetDNfromTrustee(ntAccount.Value)).Properties["objectSid"].Value, 0); } catch (Exception) { }
                            // A trustee stored as a SID string starting with "S-1" is parsed
                            // directly; because this check follows the directory lookup, it
                            // replaces whatever that lookup produced.
                            if (ntAccount.Value.StartsWith("S-1")) { sidTo = new SecurityIdentifier(ntAccount.Value); }
                            // English and German names of a few well-known principals map to
                            // WellKnownSidType values, with the account domain SID from above
                            // passed as the domain argument; the names differ, so at most one of
                            // these lines assigns, replacing any earlier result.
                            if (ntAccount.ToString() == "Everyone") { sidTo = new SecurityIdentifier(WellKnownSidType.WorldSid, sid); }
                            if (ntAccount.ToString() == "Jeder") { sidTo = new SecurityIdentifier(WellKnownSidType.WorldSid, sid); }
                            if (ntAccount.ToString() == "NT AUTHORITY\\ANONYMOUS LOGON") { sidTo = new SecurityIdentifier(WellKnownSidType.AnonymousSid, sid); }
                            if (ntAccount.ToString() == "NT-AUTORITÄT\\SELBST") { sidTo = new SecurityIdentifier(WellKnownSidType.SelfSid, sid); }
                            if (ntAccount.ToString() == "NT AUTHORITY\\SELF") { sidTo = new SecurityIdentifier(WellKnownSidType.SelfSid, sid); }
                            if (ntAccount.ToString() == "NT-AUTORITÄT\\ANONYMOUS ANMELDUNG") { sidTo = new SecurityIdentifier(WellKnownSidType.AnonymousSid, sid); }
                            if (ntAccount.ToString() == "BUILTIN\\Account Operators") { sidTo = new SecurityIdentifier(WellKnownSidType.BuiltinAccountOperatorsSid, sid); }
                            if (ntAccount.ToString() == "VORDEFINIERT\\Konten-Operatoren") { sidTo = new SecurityIdentifier(WellKnownSidType.BuiltinAccountOperatorsSid, sid); }
                            if (ntAccount.ToString() == "BUILTIN\\Administrators") { sidTo = new SecurityIdentifier(WellKnownSidType.BuiltinAdministratorsSid, sid); }
                            if (ntAccount.ToString() == "VORDEFINIERT\\Administratoren") { sidTo = new SecurityIdentifier(WellKnownSidType.BuiltinAdministratorsSid, sid); }
                            // The continue skips the ADAL loop and the deletion log entry for this
                            // row, but the AL removals above have already happened; the original
                            // Translate message is the one shown.
                            if (sidTo == null) { error = true; MessageBox.Show(e.Message, Resource.ErrorCaption, MessageClose); continue; }
                        }

                        // Walks ADAL for Send-As and Receive-As extended-right entries of this
                        // trustee and removes each one both from ADAL and, as a matching
                        // ActiveDirectoryAccessRule, from SD2, so SD2 no longer carries the
                        // trustee's rights when it is committed.
                        foreach (ActiveDs.AccessControlEntry AEC in ADAL)
                        {

                            //Send as
                            if ((((ActiveDs.IADsAccessControlEntry)AEC).ObjectType == "{AB721A54-1E2F-11D0-9819-00AA0040529B}") &
                                (((ActiveDs.IADsAccessControlEntry)AEC).Trustee == dataGridView1.Rows[i].Cells["Trustee"].Value.ToString()) &
                                (((ActiveDs.IADsAccessControlEntry)AEC).AceType == 5))
                            {
                                // AceType 5 is paired here with an Allow rule for GSEND_AS; the
                                // object type string is the same GUID that is parsed into guidSend
                                // for visible rows.
                                ADAL.RemoveAce(AEC);
                                // RemoveAccessRule on SD2 matches by SID, rights, type and object
                                // type, so the rule built here must use sidTo and GSEND_AS for the
                                // removal to find the entry.
                                ActiveDirectoryAccessRule sar = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Allow, GSEND_AS);
                                SD2.RemoveAccessRule(sar);
                            }
                            // AceType 6 with the same object type is paired with a Deny rule, so
                            // allow and deny Send-As entries are both removed for a deleted
                            // trustee.
                            if ((((ActiveDs.IADsAccessControlEntry)AEC).ObjectType == "{AB721A54-1E2F-11D0-9819-00AA0040529B}") &
                            (((ActiveDs.IADsAccessControlEntry)AEC).Trustee == dataGridView1.Rows[i].Cells["Trustee"].Value.ToString()) &
                            (((ActiveDs.IADsAccessControlEntry)AEC).AceType == 6))
                            {
                                // Removed from ADAL as well as from SD2, so ADAL matches the
                                // descriptor that is committed.
                                ADAL.RemoveAce(AEC);
                                ActiveDirectoryAccessRule sar = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Deny, GSEND_AS);
                                SD2.RemoveAccessRule(sar);
                            }

                            //receive as
                            if ((((ActiveDs.IADsAccessControlEntry)AEC).ObjectType == "{AB721A56-1E2F-11D0-9819-00AA0040529B}") &
                            (((ActiveDs.IADsAccessControlEntry)AEC).Trustee == dataGridView1.Rows[i].Cells["Trustee"].Value.ToString()) &
                            (((ActiveDs.IADsAccessControlEntry)AEC).AceType == 5))
                            {
                                // Allow entry: the GRECEIVE_AS Allow rule is removed from SD2
                                // next.
                                ADAL.RemoveAce(AEC);
                                ActiveDirectoryAccessRule sar = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Allow, GRECEIVE_AS);
                                SD2.RemoveAccessRule(sar);
                            }
                            if ((((ActiveDs.IADsAccessControlEntry)AEC).ObjectType == "{AB721A56-1E2F-11D0-9819-00AA0040529B}") &
                            (((ActiveDs.IADsAccessControlEntry)AEC).Trustee == dataGridView1.Rows[i].Cells["Trustee"].Value.ToString()) &
                            (((ActiveDs.IADsAccessControlEntry)AEC).AceType == 6))
                            {
                                // Deny entry: the GRECEIVE_AS Deny rule is removed from SD2 next.
                                ADAL.RemoveAce(AEC);
                                ActiveDirectoryAccessRule sar = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Deny, GRECEIVE_AS);
                                SD2.RemoveAccessRule(sar);
                            }

                            //fullaccess
                            if (dataGridView1.Rows[i].Cells["AccessMaskAD"].Value != null)
                                if ((((int) dataGridView1.Rows[i].Cells["AccessMaskAD"].Value == 983551) & (dataGridView1.Rows[i].Cells["Trustee"].Value.ToString() == ((ActiveDs.IADsAccessControlEntry)AEC).Trustee)))
                                {
                                    // Runs when the row's AccessMaskAD is 983551 and this ADAL
                                    // entry belongs to the trustee: the 983551 allow rights are
                                    // replaced by a rule with mask 131135 plus three
                                    // extended-right allow rules; it repeats for each ADAL entry
                                    // of that trustee.
                                    try
                                    {
                                        // The rule is non-inherited with no inheritance or
                                        // propagation flags, so RemoveAccessRule only takes away
                                        // an explicit allow rule of this form for sidTo.
                                        ActiveDirectoryAccessRule sar1 = (ActiveDirectoryAccessRule)SD2.AccessRuleFactory(sidTo, 983551, false, InheritanceFlags.None, PropagationFlags.None, AccessControlType.Allow);
                                        SD2.RemoveAccessRule(sar1);
                                        // Added after the removal, so the trustee keeps an
                                        // explicit allow rule with mask 131135 in SD2.
                                        ActiveDirectoryAccessRule sar2 = (ActiveDirectoryAccessRule)SD2.AccessRuleFactory(sidTo, 131135, false, InheritanceFlags.None, PropagationFlags.None, AccessControlType.Allow);
                                        SD2.AddAccessRule(sar2);
                                        // The three extended rights GUSER_CHANGE_PASSWORD_AS,
                                        // GUSER_FORCE_CHANGE_PASSWORD and GALLOWED_TO_AUTHENTICATE
                                        // are granted as separate Allow rules, each built from one
                                        // GUID.
                                        ActiveDirectoryAccessRule sar3 = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Allow, GUSER_CHANGE_PASSWORD_AS);
                                        SD2.AddAccessRule(sar3);
                                        ActiveDirectoryAccessRule sar4 = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Allow, GUSER_FORCE_CHANGE_PASSWORD);
                                        SD2.AddAccessRule(sar4);
                                        ActiveDirectoryAccessRule sar5 = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Allow, GALLOWED_TO_AUTHENTICATE);
                                        SD2.AddAccessRule(sar5);

                                    }
                                    catch (Exception e)
                                    {
                                        // A failure here marks the whole run failed, but the loop
                                        // goes on with the next ADAL entry and the deletion is
                                        // still logged.
                                        error = true;
                                        MessageBox.Show(e.Message + Resource.NoRights, Resource.ErrorCaption,MessageClose);
                                    }
                                }
                        }
                        // One log entry per deleted row, with empty attribute and old and new
                        // value fields; rows skipped by the continue above are not logged.
                        cyleZo.logchangea(Session["Basis_ActUser"].ToString(),
                                                    userName,
                                                    user.Properties["distinguishedName"].Value.ToString(),
                                                    "",
                                                    "",
                                                    "",
                                                    dataGridView1.Rows[i].Cells["DisplayName"].Value.ToString() +
                                                    " entry deleted ","mailboxrights");
                    }
                    else
                    {
                        //aendern

                        if (dataGridView1.Rows[i].Cells["New"].Value != null)
                            if (!(Boolean)dataGridView1.Rows[i].Cells["New"].Value)
                            {
                                // A row whose New cell is false is an existing entry, so its log
                                // texts, and those of all later rows, drop the " new ace entry"
                                // suffix.
                                logstring = "";
                                dataGridView1.Rows[i].Cells["New"].Value = false;
                            }
                        //EX - Deny
                        if (!((int)dataGridView1.Rows[i].Cells["AccessMaskDeny"].Value == (int)dataGridView1.Rows[i].Cells["EXDenyChange"].Value))
                        {
                            // Deny mask changed: every inherit-only (AceFlags 2) deny (AceType 1)
                            // entry of the trustee is removed and one entry with the EXDenyChange
                            // mask replaces them, even when that mask is 0. For example,
                            // AccessMaskDeny 0 and EXDenyChange 5 leave a single deny entry with
                            // mask 5 and log 0 to 5.
                            foreach (ActiveDs.AccessControlEntry AEC in AL)
                            {
                                if ((((ActiveDs.IADsAccessControlEntry)AEC).AceFlags == 2) & (((ActiveDs.IADsAccessControlEntry)AEC).AceType == 1) & (((ActiveDs.IADsAccessControlEntry)AEC).Trustee == dataGridView1.Rows[i].Cells["Trustee"].Value.ToString()))
                                    AL.RemoveAce(AEC);
                            }
                            // The replacement entry takes the trustee text unchanged and sets
                            // ObjectType and InheritedObjectType to the string "0"; the entries
                            // built for new rows below use null instead.
                            ActiveDs.AccessControlEntry newAEC = new AccessControlEntryClass();
                            ((ActiveDs.IADsAccessControlEntry)newAEC).Trustee = dataGridView1.Rows[i].Cells["Trustee"].Value.ToString();
                            ((ActiveDs.IADsAccessControlEntry)newAEC).AccessMask = (int)dataGridView1.Rows[i].Cells["EXDenyChange"].Value;
                            ((ActiveDs.IADsAccessControlEntry)newAEC).AceFlags = 2; //InheritOnly
                            ((ActiveDs.IADsAccessControlEntry)newAEC).AceType = 1;
                            ((ActiveDs.IADsAccessControlEntry)newAEC).ObjectType = "0";
                            ((ActiveDs.IADsAccessControlEntry)newAEC).Flags = 0;
                            ((ActiveDs.IADsAccessControlEntry)newAEC).InheritedObjectType = "0";
                            // The entry is appended at the end; its position is fixed later by
                            // cyleZo.OrderAL, before AL becomes SD.DiscretionaryAcl.
                            AL.AddAce(newAEC);
                            // Logs the attribute name, the value before the edit (AccessMaskDeny)
                            // and the value written (EXDenyChange).
                            cyleZo.logchangea(Session["Basis_ActUser"].ToString(),
                                                        userName,
                                                        user.Properties["distinguishedName"].Value.ToString(),
                                                        "AccessMaskDeny",
                                                        dataGridView1.Rows[i].Cells["AccessMaskDeny"].Value.ToString(),
                                                        dataGridView1.Rows[i].Cells["EXDenyChange"].Value.ToString(),
                                                        dataGridView1.Rows[i].Cells["DisplayName"].Value.ToString() + logstring,
                                                        "mailboxrights");
                        }







                        // object.Equals compares the boxed cell values, so two nulls or two equal
                        // boxed ints count as unchanged; the deny check above instead unboxes with
                        // (int) and needs both cells to hold int values.
                        if (!object.Equals(dataGridView1.Rows[i].Cells["AccessMaskAllow"].Value, dataGridView1.Rows[i].Cells["EXAllowChange"].Value))
                        {
                            // Allow mask changed: inherit-only allow entries (AceType 0) of the
                            // trustee are removed, as deny entries are above.
                            foreach (ActiveDs.AccessControlEntry AEC in AL)
                            {
                                if ((((ActiveDs.IADsAccessControlEntry)AEC).AceFlags == 2) & (((ActiveDs.IADsAccessControlEntry)AEC).AceType == 0) & (((ActiveDs.IADsAccessControlEntry)AEC).Trustee == dataGridView1.Rows[i].Cells["Trustee"].Value.ToString()))
                                    AL.RemoveAce(AEC);
                            }
                            // Unlike the deny block, this code runs only when the masks differ,
                            // but it still adds the entry when EXAllowChange is 0.
                            ActiveDs.AccessControlEntry newAEC = new AccessControlEntryClass();
                            ((ActiveDs.IADsAccessControlEntry)newAEC).Trustee = dataGridView1.Rows[i].Cells["Trustee"].Value.ToString();
                            ((ActiveDs.IADsAccessControlEntry)newAEC).AccessMask = (int)dataGridView1.Rows[i].Cells["EXAllowChange"].Value;
                            ((ActiveDs.IADsAccessControlEntry)newAEC).AceFlags = 2;  //Inherit Only
                            ((ActiveDs.IADsAccessControlEntry)newAEC).AceType = 0;
                            ((ActiveDs.IADsAccessControlEntry)newAEC).ObjectType = "0";
                            ((ActiveDs.IADsAccessControlEntry)newAEC).Flags = 0;
                            ((ActiveDs.IADsAccessControlEntry)newAEC).InheritedObjectType = "0";
                            // Added at the end; OrderAL sorts AL later.
                            AL.AddAce(newAEC);
                            // Logs AccessMaskAllow with the mask before and after the edit.
                            cyleZo.logchangea(Session["Basis_ActUser"].ToString(),
                                                        userName,
                                                         user.Properties["distinguishedName"].Value.ToString(),
                                                         "AccessMaskAllow",
                                                         dataGridView1.Rows[i].Cells["AccessMaskAllow"].Value.ToString(),
                                                         dataGridView1.Rows[i].Cells["EXAllowChange"].Value.ToString(),
                                                         dataGridView1.Rows[i].Cells["DisplayName"].Value.ToString() + logstring,
                                                        "mailboxrights");
                        }


                        //new
                        if (dataGridView1.Rows[i].Cells["New"].Value != null)
                        {
                            // Runs whenever the New cell is non-null, whether it holds true or
                            // false. It builds one deny and one allow inherit-only entry from the
                            // EX masks and adds each only if its mask is nonzero. For example,
                            // EXDenyChange 0 and EXAllowChange 5 add just the allow entry.
                            ActiveDs.AccessControlEntry newDenyAEC = new AccessControlEntryClass();
                            ActiveDs.AccessControlEntry newAllowAEC = new AccessControlEntryClass();

                            ((ActiveDs.IADsAccessControlEntry)newDenyAEC).Trustee = dataGridView1.Rows[i].Cells["Trustee"].Value.ToString();
                            ((ActiveDs.IADsAccessControlEntry)newDenyAEC).AccessMask = (int)dataGridView1.Rows[i].Cells["EXDenyChange"].Value;
                            ((ActiveDs.IADsAccessControlEntry)newDenyAEC).AceFlags = 2;
                            ((ActiveDs.IADsAccessControlEntry)newDenyAEC).AceType = 1;
                            ((ActiveDs.IADsAccessControlEntry)newDenyAEC).ObjectType = null;
                            ((ActiveDs.IADsAccessControlEntry)newDenyAEC).Flags = 0;
                            ((ActiveDs.IADsAccessControlEntry)newDenyAEC).InheritedObjectType = null;
                            // A zero deny mask adds nothing.
                            if (((ActiveDs.IADsAccessControlEntry)newDenyAEC).AccessMask != 0)
                                AL.AddAce(newDenyAEC);

                            ((ActiveDs.IADsAccessControlEntry)newAllowAEC).Trustee = dataGridView1.Rows[i].Cells["Trustee"].Value.ToString();
                            ((ActiveDs.IADsAccessControlEntry)newAllowAEC).AccessMask = (int)dataGridView1.Rows[i].Cells["EXAllowChange"].Value;
                            ((ActiveDs.IADsAccessControlEntry)newAllowAEC).AceFlags = 2;
                            ((ActiveDs.IADsAccessControlEntry)newAllowAEC).AceType = 0;
                            ((ActiveDs.IADsAccessControlEntry)newAllowAEC).ObjectType = null;
                            ((ActiveDs.IADsAccessControlEntry)newAllowAEC).Flags = 0;
                            ((ActiveDs.IADsAccessControlEntry)newAllowAEC).InheritedObjectType = null;
                            // A zero allow mask adds nothing, so a new row with both masks 0
                            // leaves AL unchanged here.
                            if (((ActiveDs.IADsAccessControlEntry)newAllowAEC).AccessMask != 0)
                                AL.AddAce(newAllowAEC);
                        }
                        // These GUIDs are the same strings compared against ADAL object types in
                        // the deletion branch; they identify the Send-As and Receive-As rules
                        // added to or removed from SD2 below.
                        Guid guidSend = new Guid("{AB721A54-1E2F-11D0-9819-00AA0040529B}");
                        Guid guidReceive = new Guid("{AB721A56-1E2F-11D0-9819-00AA0040529B}");
                        // Visible rows resolve the trustee SID again, with the same fallback chain
                        // as deleted rows, because sidTo from the other branch is scoped to it.
                        NTAccount ntAccount = new NTAccount(dataGridView1.Rows[i].Cells["Trustee"].Value.ToString());
                        SecurityIdentifier sidTo = null;

                        try
                        {
                            // Success here means the fallbacks below are not tried.
                            sidTo = (SecurityIdentifier)ntAccount.Translate(typeof(SecurityIdentifier));
                        }
                        catch (Exception e)
                        {
                            // Directory lookup by trustee name; any failure is swallowed and
                            // leaves sidTo null for the checks below.
                            try { sidTo = new SecurityIdentifier((byte[])cyleZo.DireGC(cyleZo.GetDNfromTrustee(ntAccount.Value)).Properties["objectSid"].Value, 0); } catch (Exception) { }
                            // A SID string overrides the directory result.
                            if (ntAccount.Value.StartsWith("S-1")) { sidTo = new SecurityIdentifier(ntAccount.Value); }
                            if (ntAccount.ToString() == "Everyone") { sidTo = new SecurityIdentifier(WellKnownSidType.WorldSid, sid); }
                            if (ntAccount.ToString() == "Everyone") { sidTo = new SecurityIdentifier(WellKnownSidType.WorldSid, sid); }
                            if (ntAccount.ToString() == "Jeder") { sidTo = new SecurityIdentifier(WellKnownSidType.WorldSid, sid); }
                            if (ntAccount.ToString() == "NT AUTHORITY\\ANONYMOUS LOGON") { sidTo = new SecurityIdentifier(WellKnownSidType.AnonymousSid, sid); }
                            if (ntAccount.ToString() == "NT-AUTORITÄT\\SELBST") { sidTo = new SecurityIdentifier(WellKnownSidType.SelfSid, sid); }
                            if (ntAccount.ToString() == "NT AUTHORITY\\SELF") { sidTo = new SecurityIdentifier(WellKnownSidType.SelfSid, sid); }
                            if (ntAccount.ToString() == "NT-AUTORITÄT\\ANONYMOUS ANMELDUNG") { sidTo = new SecurityIdentifier(WellKnownSidType.AnonymousSid, sid); }
                            if (ntAccount.ToString() == "BUILTIN\\Account Operators") { sidTo = new SecurityIdentifier(WellKnownSidType.BuiltinAccountOperatorsSid, sid); }
                            if (ntAccount.ToString() == "VORDEFINIERT\\Konten-Operatoren") { sidTo = new SecurityIdentifier(WellKnownSidType.BuiltinAccountOperatorsSid, sid); }
                            if (ntAccount.ToString() == "BUILTIN\\Administrators") { sidTo = new SecurityIdentifier(WellKnownSidType.BuiltinAdministratorsSid, sid); }
                            if (ntAccount.ToString() == "VORDEFINIERT\\Administratoren") { sidTo = new SecurityIdentifier(WellKnownSidType.BuiltinAdministratorsSid, sid); }
                            // An unresolved trustee skips its Send-As and Receive-As handling, but
                            // the AL changes made above for the same row stay in AL and are
                            // written later.
                            if (sidTo == null) { error = true; MessageBox.Show(e.Message, Resource.ErrorCaption, MessageClose); continue; }
                        }

                        //Send As
                        if (dataGridView1.Rows[i].Cells["GSendAsAllow"].Value == null | dataGridView1.Rows[i].Cells["GSendAsAllow"].Value == "")
                        {
                            // Blank Send-As and Receive-As cells are set to 0 so the (int) casts
                            // below do not fail on null; the normalized values stay in the grid.
                            dataGridView1.Rows[i].Cells["GSendAsAllow"].Value = 0;
                        }
                        if (dataGridView1.Rows[i].Cells["GSendAsDeny"].Value == null | dataGridView1.Rows[i].Cells["GSendAsDeny"].Value == "")
                        {
                            dataGridView1.Rows[i].Cells["GSendAsDeny"].Value = 0;
                        }
                        if (dataGridView1.Rows[i].Cells["GReceiveAsAllow"].Value == null | dataGridView1.Rows[i].Cells["GReceiveAsAllow"].Value == "")
                        {
                            dataGridView1.Rows[i].Cells["GReceiveAsAllow"].Value = 0;
                        }
                        if (dataGridView1.Rows[i].Cells["GReceiveAsDeny"].Value == null | dataGridView1.Rows[i].Cells["GReceiveAsDeny"].Value == "")
                        {
                            dataGridView1.Rows[i].Cells["GReceiveAsDeny"].Value = 0;
                        }

                        // SendAsOrg and ReceiveAsOrg get the same normalization, as they are
                        // compared with the states computed next.
                        if (dataGridView1.Rows[i].Cells["SendAsOrg"].Value == null | dataGridView1.Rows[i].Cells["SendAsOrg"].Value == "")
                        {
                            dataGridView1.Rows[i].Cells["SendAsOrg"].Value = 0;
                        }
                        if (dataGridView1.Rows[i].Cells["ReceiveAsOrg"].Value == null | dataGridView1.Rows[i].Cells["ReceiveAsOrg"].Value == "")
                        {
                            dataGridView1.Rows[i].Cells["ReceiveAsOrg"].Value = 0;
                        }
                        
                        // s and r encode the requested state: 3 for allow, -3 for deny, 0 for
                        // neither. The deny test runs after the allow test, so a row with both
                        // cells at 3 ends up at -3.
                        int s = 0;
                        // Records the prior Send-As state ("Allow", "Deny" or empty) for the log
                        // entry.
                        string sav = "";
                        int r = 0;
                        if ((int)dataGridView1.Rows[i].Cells["GSendAsAllow"].Value == 3) { s = 3; }
                        if ((int)dataGridView1.Rows[i].Cells["GSendAsDeny"].Value == 3) { s = -3; }
                        if ((int)dataGridView1.Rows[i].Cells["GReceiveAsAllow"].Value == 3) { r = 3; }
                        if ((int)dataGridView1.Rows[i].Cells["GReceiveAsDeny"].Value == 3) { r = -3; }
                        // These fields compare the stored SendAsOrg and ReceiveAsOrg states with
                        // the requested ones. For example, SendAsOrg 0 and GSendAsAllow 3 give s =
                        // 3 and SendAsChanged true; they decide below whether the full-access
                        // handling adds the other right back.
                        if (!((int)dataGridView1.Rows[i].Cells["ReceiveAsOrg"].Value == r)) { ReceiveAsChanged = true; } else { ReceiveAsChanged = false; }
                        if (!((int)dataGridView1.Rows[i].Cells["SendAsOrg"].Value == s)) { SendAsChanged = true; } else { SendAsChanged = false; }


                        // Nothing is done for Send-As when the requested state equals SendAsOrg.
                        if (!((int)dataGridView1.Rows[i].Cells["SendAsOrg"].Value == s))
                        {
                            SendAsChanged = true;
                            //fullaccess
                            if (dataGridView1.Rows[i].Cells["AccessMaskAD"].Value != null)

                                if ((int)dataGridView1.Rows[i].Cells["AccessMaskAD"].Value == 983551)
                                {
                                    // The full-access swap runs on every changed Send-As row with
                                    // AccessMaskAD 983551. It also adds the Receive-As allow rule
                                    // when Receive-As itself is unchanged, and within one row it
                                    // can run again in the state blocks below.
                                    try
                                    {
                                        ActiveDirectoryAccessRule sar1 = (ActiveDirectoryAccessRule)SD2.AccessRuleFactory(sidTo, 983551, false, InheritanceFlags.None, PropagationFlags.None, AccessControlType.Allow);
                                        SD2.RemoveAccessRule(sar1);
                                        ActiveDirectoryAccessRule sar2 = (ActiveDirectoryAccessRule)SD2.AccessRuleFactory(sidTo, 131135, false, InheritanceFlags.None, PropagationFlags.None, AccessControlType.Allow);
                                        SD2.AddAccessRule(sar2);
                                        //receive if body changed
                                        if (!ReceiveAsChanged)
                                        {
                                            ActiveDirectoryAccessRule arr = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Allow, GRECEIVE_AS);
                                            SD2.AddAccessRule(arr);
                                        }
                                        ActiveDirectoryAccessRule sar3 = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Allow, GUSER_CHANGE_PASSWORD_AS);
                                        SD2.AddAccessRule(sar3);
                                        ActiveDirectoryAccessRule sar4 = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Allow, GUSER_FORCE_CHANGE_PASSWORD);
                                        SD2.AddAccessRule(sar4);
                                        ActiveDirectoryAccessRule sar5 = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Allow, GALLOWED_TO_AUTHENTICATE);
                                        SD2.AddAccessRule(sar5);

                                    }
                                    catch (Exception e)
                                    {
                                        error = true;
                                        MessageBox.Show(e.Message + Resource.NoRights, Resource.ErrorCaption,MessageClose);
                                    }
                                }
                            // Prior state allow: the swap runs again, then both allow Send-As
                            // rules are removed, the one without inheritance and the one inherited
                            // by descendents, and "Allow" is kept for the log.
                            if ((int)dataGridView1.Rows[i].Cells["SendAsOrg"].Value == 3)

                            {
                                //fullaccess
                                if (dataGridView1.Rows[i].Cells["AccessMaskAD"].Value != null)
                                    if ((int)dataGridView1.Rows[i].Cells["AccessMaskAD"].Value == 983551)
                                    {
                                        try
                                        {
                                            ActiveDirectoryAccessRule sar1 = (ActiveDirectoryAccessRule)SD2.AccessRuleFactory(sidTo, 983551, false, InheritanceFlags.None, PropagationFlags.None, AccessControlType.Allow);
                                            SD2.RemoveAccessRule(sar1);
                                            ActiveDirectoryAccessRule sar2 = (ActiveDirectoryAccessRule)SD2.AccessRuleFactory(sidTo, 131135, false, InheritanceFlags.None, PropagationFlags.None, AccessControlType.Allow);
                                            SD2.AddAccessRule(sar2);
                                            //receive if body changed
                                            if (!ReceiveAsChanged)
                                            {
                                                ActiveDirectoryAccessRule arr = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Allow, GRECEIVE_AS);
                                                SD2.AddAccessRule(arr);
                                            }
                                            ActiveDirectoryAccessRule sar3 = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Allow, GUSER_CHANGE_PASSWORD_AS);
                                            SD2.AddAccessRule(sar3);
                                            ActiveDirectoryAccessRule sar4 = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Allow, GUSER_FORCE_CHANGE_PASSWORD);
                                            SD2.AddAccessRule(sar4);
                                            ActiveDirectoryAccessRule sar5 = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Allow, GALLOWED_TO_AUTHENTICATE);
                                            SD2.AddAccessRule(sar5);

                                        }
                                        catch (Exception e)
                                        {
                                            error = true;
                                            MessageBox.Show(e.Message + Resource.NoRights, Resource.ErrorCaption,MessageClose);
                                        }
                                    }



                                // Removing a rule built with guidSend and no inheritance takes
                                // away the explicit Send-As allow for sidTo.
                                ActiveDirectoryAccessRule ar1 = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Allow, guidSend);
                                SD2.RemoveAccessRule(ar1);

                                // The Descendents variant is removed as well, so an allow rule set
                                // with that inheritance goes too.
                                ActiveDirectoryAccessRule ar2 = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Allow, guidSend, ActiveDirectorySecurityInheritance.Descendents);
                                SD2.RemoveAccessRule(ar2);

                                sav = "Allow";
                            }

                            // Prior state deny: the same swap, then the deny Send-As rules without
                            // inheritance and with Descendents inheritance are removed, and "Deny"
                            // is kept for the log.
                            if ((int)dataGridView1.Rows[i].Cells["SendAsOrg"].Value == -3)
                            //sic denied
                            {
                                //fullaccess
                                if (dataGridView1.Rows[i].Cells["AccessMaskAD"].Value != null)
                                    if ((int)dataGridView1.Rows[i].Cells["AccessMaskAD"].Value == 983551)
                                    {
                                        try
                                        {
                                            ActiveDirectoryAccessRule sar1 = (ActiveDirectoryAccessRule)SD2.AccessRuleFactory(sidTo, 983551, false, InheritanceFlags.None, PropagationFlags.None, AccessControlType.Allow);
                                            SD2.RemoveAccessRule(sar1);
                                            ActiveDirectoryAccessRule sar2 = (ActiveDirectoryAccessRule)SD2.AccessRuleFactory(sidTo, 131135, false, InheritanceFlags.None, PropagationFlags.None, AccessControlType.Allow);
                                            SD2.AddAccessRule(sar2);
                                            //receive if body changed
                                            if (!ReceiveAsChanged)
                                            {
                                                ActiveDirectoryAccessRule arr = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Allow, GRECEIVE_AS);
                                                SD2.AddAccessRule(arr);
                                            }
                                            ActiveDirectoryAccessRule sar3 = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Allow, GUSER_CHANGE_PASSWORD_AS);
                                            SD2.AddAccessRule(sar3);
                                            ActiveDirectoryAccessRule sar4 = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Allow, GUSER_FORCE_CHANGE_PASSWORD);
                                            SD2.AddAccessRule(sar4);
                                            ActiveDirectoryAccessRule sar5 = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Allow, GALLOWED_TO_AUTHENTICATE);
                                            SD2.AddAccessRule(sar5);

                                        }
                                        catch (Exception e)
                                        {
                                            error = true;
                                            MessageBox.Show(e.Message + Resource.NoRights, Resource.ErrorCaption,MessageClose);
                                        }
                                    }


                                // Removes the explicit Send-As deny for sidTo.
                                ActiveDirectoryAccessRule ar1 = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Deny, guidSend);
                                SD2.RemoveAccessRule(ar1);
                                // Removes the descendents-inherited Send-As deny.
                                ActiveDirectoryAccessRule ar2 = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Deny, guidSend, ActiveDirectorySecurityInheritance.Descendents);
                                SD2.RemoveAccessRule(ar2);

                                sav = "Deny";
                            }

                            // Requested deny. For example, SendAsOrg 3 and GSendAsDeny 3 give s =
                            // -3: the allow rules were removed above, this adds the deny rule, and
                            // the log records "Allow" to "Deny". When s is 0 only the removal
                            // happens and nothing is logged.
                            if (s == -3)
                            //deny sendas
                            {

                                //fullaccess
                                if (dataGridView1.Rows[i].Cells["AccessMaskAD"].Value != null)
                                    if ((int)dataGridView1.Rows[i].Cells["AccessMaskAD"].Value == 983551)
                                    {
                                        try
                                        {
                                            ActiveDirectoryAccessRule sar1 = (ActiveDirectoryAccessRule)SD2.AccessRuleFactory(sidTo, 983551, false, InheritanceFlags.None, PropagationFlags.None, AccessControlType.Allow);
                                            SD2.RemoveAccessRule(sar1);
                                            ActiveDirectoryAccessRule sar2 = (ActiveDirectoryAccessRule)SD2.AccessRuleFactory(sidTo, 131135, false, InheritanceFlags.None, PropagationFlags.None, AccessControlType.Allow);
                                            SD2.AddAccessRule(sar2);
                                            //receive if body changed
                                            if (!ReceiveAsChanged)
                                            {
                                                ActiveDirectoryAccessRule arr = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Allow, GRECEIVE_AS);
                                                SD2.AddAccessRule(arr);
                                            }
                                            ActiveDirectoryAccessRule sar3 = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Allow, GUSER_CHANGE_PASSWORD_AS);
                                            SD2.AddAccessRule(sar3);
                                            ActiveDirectoryAccessRule sar4 = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Allow, GUSER_FORCE_CHANGE_PASSWORD);
                                            SD2.AddAccessRule(sar4);
                                            ActiveDirectoryAccessRule sar5 = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Allow, GALLOWED_TO_AUTHENTICATE);
                                            SD2.AddAccessRule(sar5);

                                        }
                                        catch (Exception e)
                                        {
                                            error = true;
                                            MessageBox.Show(e.Message + Resource.NoRights, Resource.ErrorCaption,MessageClose);
                                        }
                                    }

                                // The deny rule is added without inheritance.
                                ActiveDirectoryAccessRule ar1 = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Deny, guidSend);
                                SD2.AddAccessRule(ar1);
                                cyleZo.logchangea(Session["Basis_ActUser"].ToString(),userName, user.Properties["distinguishedName"].Value.ToString(),
                                                           "SendAs", sav, "Deny", dataGridView1.Rows[i].Cells["DisplayName"].Value.ToString() + logstring, "mailboxrights");
                            }
                            // Requested allow: after any removal above, one non-inherited allow
                            // Send-As rule is added and the change is logged from sav to "Allow".
                            if (s == 3)
                            //allow sendas
                            {
                                //fullaccess
                                if (dataGridView1.Rows[i].Cells["AccessMaskAD"].Value != null)
                                    if ((int)dataGridView1.Rows[i].Cells["AccessMaskAD"].Value == 983551)
                                    {
                                        try
                                        {
                                            ActiveDirectoryAccessRule sar1 = (ActiveDirectoryAccessRule)SD2.AccessRuleFactory(sidTo, 983551, false, InheritanceFlags.None, PropagationFlags.None, AccessControlType.Allow);
                                            SD2.RemoveAccessRule(sar1);
                                            ActiveDirectoryAccessRule sar2 = (ActiveDirectoryAccessRule)SD2.AccessRuleFactory(sidTo, 131135, false, InheritanceFlags.None, PropagationFlags.None, AccessControlType.Allow);
                                            SD2.AddAccessRule(sar2);
                                            //receive if body changed
                                            if (!ReceiveAsChanged)
                                            {
                                                ActiveDirectoryAccessRule arr = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Allow, GRECEIVE_AS);
                                                SD2.AddAccessRule(arr);
                                            }
                                            ActiveDirectoryAccessRule sar3 = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Allow, GUSER_CHANGE_PASSWORD_AS);
                                            SD2.AddAccessRule(sar3);
                                            ActiveDirectoryAccessRule sar4 = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Allow, GUSER_FORCE_CHANGE_PASSWORD);
                                            SD2.AddAccessRule(sar4);
                                            ActiveDirectoryAccessRule sar5 = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Allow, GALLOWED_TO_AUTHENTICATE);
                                            SD2.AddAccessRule(sar5);

                                        }
                                        catch (Exception e)
                                        {
                                            error = true;
                                            MessageBox.Show(e.Message + Resource.NoRights, Resource.ErrorCaption,MessageClose);
                                        }
                                    }

                                // The allow rule has no inheritance, like the deny rule above.
                                ActiveDirectoryAccessRule ar1 = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Allow, guidSend);
                                SD2.AddAccessRule(ar1);
                                cyleZo.logchangea(Session["Basis_ActUser"].ToString(),
                                                            userName,
                                                            user.Properties["distinguishedName"].Value.ToString(),
                                                            "SendAs", sav, "Allow", dataGridView1.Rows[i].Cells["DisplayName"].Value.ToString() + logstring, "mailboxrights");
                            }
                        }


                        //Receive as
                        int rr = 0;
                        // rr repeats the calculation of r, with deny taking precedence; rav
                        // carries the prior Receive-As state into the log.
                        string rav = "";
                        if ((int)dataGridView1.Rows[i].Cells["GReceiveAsAllow"].Value == 3) { rr = 3; }
                        if ((int)dataGridView1.Rows[i].Cells["GReceiveAsDeny"].Value == 3) { rr = -3; }
                        // Receive-As follows the Send-As pattern, except that its full-access swap
                        // adds the Send-As allow rule back when SendAsChanged for this row is
                        // false.
                        if (!((int)dataGridView1.Rows[i].Cells["ReceiveAsOrg"].Value == rr))
                        {
                            // Prior state allow: both Receive-As allow rules, without inheritance
                            // and with Descendents inheritance, are removed after the swap.
                            if ((int)dataGridView1.Rows[i].Cells["ReceiveAsOrg"].Value == 3)
                            //allow the right in the gui but dont show the other aces in the ace viewer
                            {
                                //fullaccess
                                if (dataGridView1.Rows[i].Cells["AccessMaskAD"].Value != null)
                                    if ((int)dataGridView1.Rows[i].Cells["AccessMaskAD"].Value == 983551)
                                    {
                                        // Same full-access swap as in the Send-As blocks, with the
                                        // GSEND_AS rule added back only when Send-As was left
                                        // unchanged for this row.
                                        try
                                        {
                                            ActiveDirectoryAccessRule sar1 = (ActiveDirectoryAccessRule)SD2.AccessRuleFactory(sidTo, 983551, false, InheritanceFlags.None, PropagationFlags.None, AccessControlType.Allow);
                                            SD2.RemoveAccessRule(sar1);
                                            ActiveDirectoryAccessRule sar2 = (ActiveDirectoryAccessRule)SD2.AccessRuleFactory(sidTo, 131135, false, InheritanceFlags.None, PropagationFlags.None, AccessControlType.Allow);
                                            SD2.AddAccessRule(sar2);
                                            //sendas if body changed
                                            if (!SendAsChanged)
                                            {
                                                ActiveDirectoryAccessRule arr = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Allow, GSEND_AS);
                                                SD2.AddAccessRule(arr);
                                            }
                                            ActiveDirectoryAccessRule sar3 = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Allow, GUSER_CHANGE_PASSWORD_AS);
                                            SD2.AddAccessRule(sar3);
                                            ActiveDirectoryAccessRule sar4 = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Allow, GUSER_FORCE_CHANGE_PASSWORD);
                                            SD2.AddAccessRule(sar4);
                                            ActiveDirectoryAccessRule sar5 = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Allow, GALLOWED_TO_AUTHENTICATE);
                                            SD2.AddAccessRule(sar5);

                                        }
                                        catch (Exception e)
                                        {
                                            error = true;
                                            MessageBox.Show(e.Message + Resource.NoRights, Resource.ErrorCaption,MessageClose);
                                        }
                                    }


                                // Explicit Receive-As allow removed from SD2.
                                ActiveDirectoryAccessRule arr1 = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Allow, guidReceive);
                                SD2.RemoveAccessRule(arr1);

                                // Descendents-inherited Receive-As allow removed from SD2.
                                ActiveDirectoryAccessRule arr2 = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Allow, guidReceive, ActiveDirectorySecurityInheritance.Descendents);
                                SD2.RemoveAccessRule(arr2);

                                rav = "Allow";
                            }

                            // Prior state deny: unlike Send-As, only the deny rule without
                            // inheritance is removed here.
                            if ((int)dataGridView1.Rows[i].Cells["ReceiveAsOrg"].Value == -3)
                            //sic denied
                            {
                                //fullaccess
                                if (dataGridView1.Rows[i].Cells["AccessMaskAD"].Value != null)
                                    if ((int)dataGridView1.Rows[i].Cells["AccessMaskAD"].Value == 983551)
                                    {
                                        try
                                        {
                                            ActiveDirectoryAccessRule sar1 = (ActiveDirectoryAccessRule)SD2.AccessRuleFactory(sidTo, 983551, false, InheritanceFlags.None, PropagationFlags.None, AccessControlType.Allow);
                                            SD2.RemoveAccessRule(sar1);
                                            ActiveDirectoryAccessRule sar2 = (ActiveDirectoryAccessRule)SD2.AccessRuleFactory(sidTo, 131135, false, InheritanceFlags.None, PropagationFlags.None, AccessControlType.Allow);
                                            SD2.AddAccessRule(sar2);
                                            //sendas if body changed
                                            if (!SendAsChanged)
                                            {
                                                ActiveDirectoryAccessRule arr = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Allow, GSEND_AS);
                                                SD2.AddAccessRule(arr);
                                            }
                                            ActiveDirectoryAccessRule sar3 = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Allow, GUSER_CHANGE_PASSWORD_AS);
                                            SD2.AddAccessRule(sar3);
                                            ActiveDirectoryAccessRule sar4 = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Allow, GUSER_FORCE_CHANGE_PASSWORD);
                                            SD2.AddAccessRule(sar4);
                                            ActiveDirectoryAccessRule sar5 = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Allow, GALLOWED_TO_AUTHENTICATE);
                                            SD2.AddAccessRule(sar5);

                                        }
                                        catch (Exception e)
                                        {
                                            error = true;
                                            MessageBox.Show(e.Message + Resource.NoRights, Resource.ErrorCaption,MessageClose);
                                        }
                                    }


                                // Removes the explicit Receive-As deny for sidTo.
                                ActiveDirectoryAccessRule arr1 = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Deny, guidReceive);
                                SD2.RemoveAccessRule(arr1);

                                rav = "Deny";
                            }

                            // Requested deny: a non-inherited Receive-As deny rule is added and
                            // the change is logged from rav to "Deny".
                            if (rr == -3)
                            {

                                //fullaccess
                                if (dataGridView1.Rows[i].Cells["AccessMaskAD"].Value != null)
                                    if ((int)dataGridView1.Rows[i].Cells["AccessMaskAD"].Value == 983551)
                                    {
                                        try
                                        {
                                            ActiveDirectoryAccessRule sar1 = (ActiveDirectoryAccessRule)SD2.AccessRuleFactory(sidTo, 983551, false, InheritanceFlags.None, PropagationFlags.None, AccessControlType.Allow);
                                            SD2.RemoveAccessRule(sar1);
                                            ActiveDirectoryAccessRule sar2 = (ActiveDirectoryAccessRule)SD2.AccessRuleFactory(sidTo, 131135, false, InheritanceFlags.None, PropagationFlags.None, AccessControlType.Allow);
                                            SD2.AddAccessRule(sar2);
                                            //sendas if body changed
                                            if (!SendAsChanged)
                                            {
                                                ActiveDirectoryAccessRule arr = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Allow, GSEND_AS);
                                                SD2.AddAccessRule(arr);
                                            }
                                            ActiveDirectoryAccessRule sar3 = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Allow, GUSER_CHANGE_PASSWORD_AS);
                                            SD2.AddAccessRule(sar3);
                                            ActiveDirectoryAccessRule sar4 = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Allow, GUSER_FORCE_CHANGE_PASSWORD);
                                            SD2.AddAccessRule(sar4);
                                            ActiveDirectoryAccessRule sar5 = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Allow, GALLOWED_TO_AUTHENTICATE);
                                            SD2.AddAccessRule(sar5);

                                        }
                                        catch (Exception e)
                                        {
                                            error = true;
                                            MessageBox.Show(e.Message + Resource.NoRights, Resource.ErrorCaption,MessageClose);
                                        }
                                    }

                                // Added after any removal above, so a switch from allow to deny
                                // leaves only the deny rule.
                                ActiveDirectoryAccessRule arr1 = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Deny, guidReceive);
                                SD2.AddAccessRule(arr1);
                                cyleZo.logchangea(Session["Basis_ActUser"].ToString(), userName, user.Properties["distinguishedName"].Value.ToString(),
                                                            "ReceiveAs", rav, "Deny", dataGridView1.Rows[i].Cells["DisplayName"].Value.ToString() + logstring, "mailboxrights");
                            }
                            // Requested allow: a non-inherited Receive-As allow rule is added and
                            // logged from rav to "Allow".
                            if (rr == 3)
                            //allow receiveas
                            {
                                //fullaccess
                                if (dataGridView1.Rows[i].Cells["AccessMaskAD"].Value != null)
                                    if ((int)dataGridView1.Rows[i].Cells["AccessMaskAD"].Value == 983551)
                                    {
                                        try
                                        {
                                            ActiveDirectoryAccessRule sar1 = (ActiveDirectoryAccessRule)SD2.AccessRuleFactory(sidTo, 983551, false, InheritanceFlags.None, PropagationFlags.None, AccessControlType.Allow);
                                            SD2.RemoveAccessRule(sar1);
                                            ActiveDirectoryAccessRule sar2 = (ActiveDirectoryAccessRule)SD2.AccessRuleFactory(sidTo, 131135, false, InheritanceFlags.None, PropagationFlags.None, AccessControlType.Allow);
                                            SD2.AddAccessRule(sar2);
                                            //sendas if body changed
                                            if (!SendAsChanged)
                                            {
                                                ActiveDirectoryAccessRule arr = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Allow, GSEND_AS);
                                                SD2.AddAccessRule(arr);
                                            }
                                            ActiveDirectoryAccessRule sar3 = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Allow, GUSER_CHANGE_PASSWORD_AS);
                                            SD2.AddAccessRule(sar3);
                                            ActiveDirectoryAccessRule sar4 = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Allow, GUSER_FORCE_CHANGE_PASSWORD);
                                            SD2.AddAccessRule(sar4);
                                            ActiveDirectoryAccessRule sar5 = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Allow, GALLOWED_TO_AUTHENTICATE);
                                            SD2.AddAccessRule(sar5);

                                        }
                                        catch (Exception e)
                                        {
                                            error = true;
                                            MessageBox.Show(e.Message + Resource.NoRights, Resource.ErrorCaption,MessageClose);
                                        }
                                    }

                                // Added after the prior rules were removed, so one explicit allow
                                // remains.
                                ActiveDirectoryAccessRule arr1 = new ActiveDirectoryAccessRule(sidTo, ActiveDirectoryRights.ExtendedRight, AccessControlType.Allow, guidReceive);
                                SD2.AddAccessRule(arr1);
                                cyleZo.logchangea(Session["Basis_ActUser"].ToString(),
                                                            userName,
                                                            user.Properties["distinguishedName"].Value.ToString(),
                                                            "ReceiveAs", rav, "Allow", dataGridView1.Rows[i].Cells["DisplayName"].Value.ToString() + logstring, "mailboxrights");
                            }
                        }
                    }
                }

                // Set to true when the directory commit below fails.
                bool nofail = false;
                try
                {
                    // SD2 carries all row changes made by the loop; assigning it and committing
                    // writes them to the directory in one step. A failure is reported, but the
                    // Exchange steps below still run.
                    user.ObjectSecurity = SD2;
                    user.CommitChanges();
                }
                catch (Exception e)
                {
                    error = true;
                    MessageBox.Show(e.Message+ Resource.NoRights, Resource.ErrorCaption,MessageClose);
                    nofail = true;
                    
                }


                // AL is ordered by cyleZo.OrderAL and stored in SD before any route runs, and both
                // PowerShell routes derive ALN from this ordered AL.
                AL = cyleZo.OrderAL(AL);
                SD.DiscretionaryAcl = AL;

                // CDOEXM route: taken when CheckCDOEXM returns a non-empty result, CheckPowerShell
                // is false and Method.Text is not "PowerShell2010". The snap-in route further down
                // can also run afterwards when Method.Text is "PowerShell2007".
                if ((cyleZo.CheckCDOEXM().Length > 0) & !cyleZo.CheckPowerShell() & (Method.Text != "PowerShell2010"))
                {
                    try
                    {
                        // Option 3 is set to ADS_SECURITY_INFO_DACL on the native object before
                        // the commit that follows the MailboxRights assignment.
                        ActiveDs.IADsObjectOptions iOption = (ActiveDs.IADsObjectOptions)user.NativeObject;
                        iOption.SetOption(3, (int)ADS_SECURITY_INFO_ENUM.ADS_SECURITY_INFO_DACL);
                        mailbox.MailboxRights = SD;
                        user.CommitChanges();

                    }
                    catch (Exception e)
                    {
                        // Any exception here shows the ExchangeOff message rather than the
                        // exception text.
                        MessageBox.Show(Resource.ExchangeOff, Resource.ErrorCaption,MessageClose);
                        error = true;
                    }
                    // The reset requires no error anywhere in the method, including the row loop
                    // and the SD2 commit; the log is read by getlogArray before clearlog empties
                    // it.
                    if (!error)
                    {
                        übernehmen.Enabled = false;
                        pendingUncomparedEdit = false;
                        cyleZo.getlogArray();
                        cyleZo.clearlog();
                    }

                }

                // PowerShell2010 route: it uses one runspace from GetCRunspace, removes every
                // usable ACLOLD row and then adds each ALN entry.
                if ((Method.Text == "PowerShell2010"))
                {
                    // ALN is the ordered AL passed through cyleZo.removeInhAL, and it is the list
                    // sent to Add-Mailboxpermission below.
                    ALN = cyleZo.removeInhAL(AL);
                    Runspace crunspace = cyleZo.GetCRunspace();
                    // ExRunCheck receives the runspace by reference. When it fails the method
                    // returns true at once, after the directory commit above but before any
                    // mailbox permission is removed or added and without flushing the log.
                    if (!cyleZo.ExRunCheck(ref crunspace))
                    {
                        MessageBox.Show(Resource.NoExchange, Resource.ErrorCaption);
                        return true;
                    }


                    try
                    {
                        
                        // One PowerShell instance bound to crunspace serves all removal commands;
                        // its Commands are replaced for each ACLOLD row.
                        PowerShell powerShellInstance = PowerShell.Create();
                        powerShellInstance.Runspace = crunspace;
                        Pipeline pipelineServerSetting = crunspace.CreatePipeline();

                        // Set-AdServerSettings with ViewEntireForest true runs first on the same
                        // runspace through its own pipeline, before any permission command.
                        Command setadservercommand = new Command("Set-AdServerSettings");
                        CommandParameter setadvserver = new CommandParameter("ViewEntireForest", true);
                        setadservercommand.Parameters.Add(setadvserver);
                        pipelineServerSetting.Commands.Add(setadservercommand);
                        pipelineServerSetting.Invoke();
                        // ACLOLD rows hold the user in column 0 and the access rights text in
                        // column 1; column 2 set to 1 marks a deny and column 3 set to 18 marks a
                        // row that is not removed.
                        for (var i = 0; i < ACLOLD.GetLength(0); i++)
                        {
                            // if trustee has external account, remove the link to it
                            if (ACLOLD[i, 1].Contains("ExternalAccount"))
                                {
                                
                                // For a row whose rights contain "ExternalAccount", Set-User
                                // clears LinkedMasterAccount on sUserName against Basis.DC before
                                // that permission is removed.
                                Pipeline pipelinelinka = crunspace.CreatePipeline();
                                Command setusercommandd1 = new Command("Set-User");
                                CommandParameter setlinked = new CommandParameter("identity", sUserName);
                                setusercommandd1.Parameters.Add(setlinked);
                                CommandParameter setlinked1 = new CommandParameter("LinkedMasterAccount", null);
                                setusercommandd1.Parameters.Add(setlinked1);
                                CommandParameter setlinked2 = new CommandParameter("DomainController", Basis.DC);
                                setusercommandd1.Parameters.Add(setlinked2);
                                 pipelinelinka.Commands.Add(setusercommandd1);
                                 pipelinelinka.Copy().Invoke();
                                
                            }
                            
                            //remove old entrys
                            
                            PSCommand clpsCommand = new PSCommand();

                            // Remove-Mailboxpermission targets DN on Basis.DC, with confirm false
                            // so no prompt blocks the runspace.
                            clpsCommand.AddCommand("Remove-Mailboxpermission");
                            clpsCommand.AddParameter("Domaincontroller", Basis.DC);
                            clpsCommand.AddParameter("Identity", DN);
                            clpsCommand.AddParameter("user", ACLOLD[i, 0]);
                            clpsCommand.AddParameter("Accessrights", ACLOLD[i, 1]);
                            clpsCommand.AddParameter("confirm", false);
                            powerShellInstance.Commands = clpsCommand;

                            // Deny rows need the Deny switch, which is added to the same PSCommand
                            // object that was assigned to Commands.
                            if (Convert.ToInt32(ACLOLD[i,2]) == 1) { clpsCommand.AddParameter("Deny", true); }
                           //catch allow systemattendants or the commmand will break
                            if (Convert.ToInt32(ACLOLD[i,3]) == 18) { }
                            else
                            {
                                // Rows with an empty or null user or empty rights text are not
                                // sent to the cmdlet.
                                if (ACLOLD[i, 0] == "" | ACLOLD[i, 0] == null) {}
                                else if (ACLOLD[i, 1] == "") { }
                                else
                                {

                                    // Output objects are collected, but only an empty result
                                    // changes msg.
                                    Collection<PSObject> psOutput20 = powerShellInstance.Invoke();

                                    foreach (PSObject pso in psOutput20)
                                    { PSObject pso0 = pso; }

                                    if (psOutput20.Count > 0)
                                    {
                                    }
                                    else
                                    {
                                        msg = psOutput20.ToString();
                                    }
                                }
                            }

                        }

                        
                        
                        // Errors from the server-setting pipeline are shown but do not set the
                        // error flag.
                        if (pipelineServerSetting.Error.Count > 0)
                        {

                            Collection<object> arErrObjs = pipelineServerSetting.Error.ReadToEnd();
                            if (arErrObjs != null)
                            {
                                foreach (object pserror in arErrObjs)
                                { MessageBox.Show(pserror.ToString() + Resource.NoRights, Resource.ErrorCaption, MessageClose); }
                            }
                        }

                        // The instance's error stream gathers errors from all removal commands;
                        // each one is shown and sets the error flag.
                        foreach (ErrorRecord ers in powerShellInstance.Streams.Error)
                        {

                            error = true;
                            MessageBox.Show(ers.Exception.Message + Resource.NoRights, Resource.ErrorCaption, MessageClose);


                        }
                        // The shared instance is disposed only here, after the removal loop, so an
                        // exception in the loop skips the disposal.
                        powerShellInstance.Dispose();
                        powerShellInstance = null;

                    }
                    catch (Exception e)
                    {
                        error = true;
                        MessageBox.Show(e.Message + Resource.NoRights, Resource.ErrorCaption, MessageClose);
                    }

                    try
                    {
                        
                        foreach (ActiveDs.AccessControlEntry AEC1 in ALN)
                        { ActiveDs.AccessControlEntry ADl = AEC1; }

                        // msg takes the NetBIOS name from cyleZo.GetNetbios.
                        msg = cyleZo.GetNetbios();
                        // Each ALN entry gets its own PowerShell instance on crunspace, running
                        // Add-Mailboxpermission for DN on Basis.DC with the rights text produced
                        // by intToAccess from the entry's mask.
                        foreach (ActiveDs.AccessControlEntry AEC1 in ALN)
                        {

                            PowerShell powerShellInstance1 = PowerShell.Create();
                            PSCommand clpsCommand = new PSCommand();

                            clpsCommand.AddCommand("Add-Mailboxpermission");
                            clpsCommand.AddParameter("Identity", DN);
                            clpsCommand.AddParameter("Domaincontroller", Basis.DC);
                            clpsCommand.AddParameter("user", ((ActiveDs.IADsAccessControlEntry)AEC1).Trustee);
                            clpsCommand.AddParameter("Accessrights", cyleZo.intToAccess(((ActiveDs.IADsAccessControlEntry)AEC1).AccessMask));

                            clpsCommand.AddParameter("confirm", false);
                            powerShellInstance1.Commands = clpsCommand;
                            powerShellInstance1.Runspace = crunspace;
                            // AceType 1 entries are added as denies, matching how deny entries
                            // were built in AL above.
                            if (((ActiveDs.IADsAccessControlEntry)AEC1).AceType == 1) { clpsCommand.AddParameter("Deny", true); }
                            // A mask for which intToAccess returns the empty string has nothing to
                            // grant, so the instance is disposed without invoking.
                            if (cyleZo.intToAccess(((ActiveDs.IADsAccessControlEntry)AEC1).AccessMask) == "") { powerShellInstance1.Dispose(); } //nothing to set
                            else
                            {


                                // Runs the add for this single trustee; an exception leaves the
                                // loop for the outer catch, which sets the error flag without a
                                // message.
                                Collection<PSObject> psOutput20 = powerShellInstance1.Invoke();

                                foreach (PSObject pso in psOutput20)
                                { PSObject pso0 = pso; }

                                if (psOutput20.Count > 0)
                                {
                                }
                                else
                                {
                                    msg = psOutput20.ToString();
                                }


                                powerShellInstance1.Dispose();

                                foreach (ErrorRecord ers1 in powerShellInstance1.Streams.Error)
                                {
                                    error = true;
                                    MessageBox.Show(ers1.Exception.Message + Resource.NoRights, Resource.ErrorCaption, MessageClose);

                                }


                                //set external account
                                if (cyleZo.intToAccess(((ActiveDs.IADsAccessControlEntry) AEC1).AccessMask).ToUpper().Contains("EXTERNAL"))
                                {
                                    // When the rights text contains "EXTERNAL" in any letter case,
                                    // msExchMasterAccountSid is cleared and then set to the
                                    // trustee's binary SID, and the user is committed again.
                                    try
                                    {
                                        NTAccount ntAccount = new NTAccount(((ActiveDs.IADsAccessControlEntry)AEC1).Trustee);
                                        bool Is_T1 = false;



                                        // The self SID is built with a null domain SID argument.
                                        SecurityIdentifier sidFrom = new SecurityIdentifier(WellKnownSidType.SelfSid, null);
                                        if (ntAccount.ToString() == "NT AUTHORITY\\SELF") { Is_T1 = true; }
                                        if (ntAccount.ToString() == "NT-AUTORITÄT\\SELBST") { Is_T1 = true; }

                                        // The attribute is cleared before being written, so it
                                        // ends up with one value.
                                        user.Properties["msExchMasterAccountSid"].Clear();

                                        if (Is_T1)
                                        {
                                           

                                            // The self SID has one sub-authority, so its binary
                                            // form is 1 + 1 + 6 + 4 = 12 bytes, which fills this
                                            // buffer exactly.
                                            byte[] ba = new byte[12];
                                            sidFrom.GetBinaryForm(ba, 0);
                                            user.Properties["msExchMasterAccountSid"].Value = ba;

                                        }
                                        else
                                        {
                                            
                                            // Only IdentityNotMappedException falls back to the
                                            // directory lookup; any other failure goes to the
                                            // catch below, which reports it and sets the error
                                            // flag.
                                            try { SID = (SecurityIdentifier)ntAccount.Translate(typeof(SecurityIdentifier)); }
                                            // Mono translates only well-known names: a domain account's SID is read from the directory.
                                            catch (IdentityNotMappedException) { SID = new SecurityIdentifier((byte[])cyleZo.DireGC(cyleZo.GetDNfromTrustee(ntAccount.Value)).Properties["objectSid"].Value, 0); }
                                            SID.GetBinaryForm(sidb, 0);
                                            user.Properties["msExchMasterAccountSid"].Value = sidb;

                                        }

                                        // Each external-account entry commits the user separately.
                                        user.CommitChanges();

                                    }
                                    catch (Exception e)
                                    {
                                        error = true;
                                        MessageBox.Show(e.Message + Resource.NoRights, Resource.ErrorCaption,MessageClose);
                                    }



                                }
                            }

                        }
                    }
                    catch (Exception e)
                    {
                        // Failures in the add loop set the error flag without showing a message.
                        error = true;
                    }

                    // Same success reset as in the other routes.
                    if (!error)
                    {
                        übernehmen.Enabled = false;
                        pendingUncomparedEdit = false;
                        cyleZo.getlogArray();
                        cyleZo.clearlog();
                    }
                }
                else if ((cyleZo.CheckCDOEXM().Length == 0) | cyleZo.CheckPowerShell() | (Method.Text == "PowerShell2007"))
                {
                    // Snap-in route: the ordered AL again becomes ALN, and each command runs in
                    // its own runspace built from rsConfig.
                    ALN = cyleZo.removeInhAL(AL);

                    // The configuration is created once and shared by every runspace below, so the
                    // snap-in is added a single time.
                    RunspaceConfiguration rsConfig = RunspaceConfiguration.Create();
                    PSSnapInException snapInException = null;
                    // The server's serialNumber prefix picks the snap-in: "Version 8" or "Version
                    // 6" load the Admin snap-in, anything else the E2010 one.
                    if (Server.Properties["serialNumber"].Value.ToString().StartsWith("Version 8") | Server.Properties["serialNumber"].Value.ToString().StartsWith("Version 6"))
                    {
                        PSSnapInInfo info = rsConfig.AddPSSnapIn("Microsoft.Exchange.Management.PowerShell.Admin", out snapInException);
                    }
                    else
                    {
                        PSSnapInInfo info = rsConfig.AddPSSnapIn("Microsoft.Exchange.Management.PowerShell.E2010", out snapInException);
                    }
                    
                    try
                    {
                        // A runspace is created and opened for each ACLOLD row; the skip rules
                        // match the 2010 route, except that no DomainController is passed and
                        // LinkedMasterAccount is left alone.
                        for (var i = 0; i < ACLOLD.GetLength(0); i++)
                        {
                            Runspace runspace1 = RunspaceFactory.CreateRunspace(rsConfig);


                            runspace1.Open();
                            Pipeline pipelinenm = runspace1.CreatePipeline();
                            Command clnm = new Command("Remove-Mailboxpermission");
                            clnm.Parameters.Add("Identity", DN);
                            clnm.Parameters.Add("user", ACLOLD[i, 0]);
                            clnm.Parameters.Add("Accessrights", ACLOLD[i, 1]);
                            clnm.Parameters.Add("confirm", false);
                            if (Convert.ToInt32(ACLOLD[i,2]) == 1) {clnm.Parameters.Add("Deny", true);}
                            // Skipped rows stop the unused pipeline and close their runspace
                            // without invoking anything.
                            if (Convert.ToInt32(ACLOLD[i, 3]) == 18) { pipelinenm.Stop(); runspace1.Close(); } //systenattendants can not be removed
                            else if (ACLOLD[i,0] == "" | ACLOLD[i, 0] == null) { pipelinenm.Stop(); runspace1.Close(); }
                            else if (ACLOLD[i, 1] == "") { pipelinenm.Stop(); runspace1.Close(); }
                             else
                            {

                                
                                

                                // The command is added to the pipeline only for rows that pass the
                                // skip tests above.
                                pipelinenm.Commands.Add(clnm);
                                Collection<PSObject> psOutput1 = pipelinenm.Invoke();
                                foreach (PSObject pso in psOutput1)
                                { PSObject pso0 = pso; }
                                if (psOutput1.Count > 0)
                                {
                                }
                                else
                                {
                                    msg = psOutput1.ToString();
                                }
                                
                                
                                // The runspace is closed after each row, so no state carries over
                                // to the next removal.
                                pipelinenm.Stop();
                                runspace1.Close();
                            }
                        }
                    }

                    catch (Exception e)
                    {
                        error = true;
                        // Any failure during removal shows the full exception text with a suffix
                        // and ends the removal loop.
                        MessageBox.Show(e.ToString() + "löschen=0", Resource.ErrorCaption, MessageClose);
                    }

                    try
                    {
                        foreach (ActiveDs.AccessControlEntry AEC1 in ALN)
                        { ActiveDs.AccessControlEntry ADl = AEC1; }
                        msg = cyleZo.GetNetbios();
                        foreach (ActiveDs.AccessControlEntry AEC1 in ALN)
                        {
                            // One runspace per ALN entry; the add uses alias as Identity, while
                            // the removal above used DN.
                            Runspace runspace = RunspaceFactory.CreateRunspace(rsConfig);


                            runspace.Open();
                            Pipeline pipelinenm = runspace.CreatePipeline();

                            Command clnm = new Command("Add-Mailboxpermission");
                            clnm.Parameters.Add("Identity", alias);
                            clnm.Parameters.Add("user", ((ActiveDs.IADsAccessControlEntry)AEC1).Trustee);
                            clnm.Parameters.Add("Accessrights", cyleZo.intToAccess(((ActiveDs.IADsAccessControlEntry)AEC1).AccessMask));
                            
                            clnm.Parameters.Add("confirm", false);
                            // AceType 1 entries get the Deny switch.
                            if (((ActiveDs.IADsAccessControlEntry)AEC1).AceType == 1) { clnm.Parameters.Add("Deny", true); }
                            // Entries with no rights text only stop and close their runspace.
                            if (cyleZo.intToAccess(((ActiveDs.IADsAccessControlEntry)AEC1).AccessMask) == "") { pipelinenm.Stop(); runspace.Close(); } //nothing to set
                            else
                            {


                                pipelinenm.Commands.Add(clnm);
                                // Runs the add for this entry, then stops the pipeline and closes
                                // the runspace.
                                Collection<PSObject> psOutput1 = pipelinenm.Invoke();
                                foreach (PSObject pso in psOutput1)
                                { PSObject pso0 = pso; }
                                if (psOutput1.Count > 0)
                                {
                                }
                                else
                                {
                                    msg = psOutput1.ToString();
                                }
                                
                                pipelinenm.Stop();
                                runspace.Close();
                                
                            }

                           
                        }

                        
                        }
                    catch (Exception e)
                    {
                        error = true;
                    }



                    try
                    {
                        // Commits the user once more; a failure shows the full exception text and
                        // sets the error flag.
                        user.CommitChanges();
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.ToString());
                        error = true;
                    }

                    // Same success reset: übernehmen is disabled, the pending-edit flag is cleared
                    // and the log is read and emptied.
                    if (!error)
                    {
                        übernehmen.Enabled = false;
                        pendingUncomparedEdit = false;
                        cyleZo.getlogArray();
                        cyleZo.clearlog();
                    }
                }
            }
              // Returns true if any step failed and false if all succeeded or übernehmen was
              // disabled on entry.
              return (error);
        }
    #endregion
    }
}
