/*
 * Changes the Exchange recipient type of an Active Directory user, choosing a path from the
 * serialNumber of the server that owns the user's mailbox store. For "Version 1" servers, and for
 * "Version 8" servers when the extra checks pass, it works through a remote Kerberos PowerShell
 * session. Alongside that session it writes msexchRecipientTypeDetails, useraccountcontrol and
 * msExchMasterAccountSid directly through the DirectoryEntry. Other "Version 8" or "Version 1"
 * cases load an Exchange snap-in into a local runspace instead. Basis carries the shared DC,
 * LinkedSid and Master values. A successful change is logged through logchange, the entry's cache
 * is refreshed, and the form is reloaded through FillDSnew or FillDS.
 */
using System;


using System.IO;
using System.Xml.XPath;

using System.DirectoryServices;
using System.Threading;
using System.Management;
using Microsoft.Win32;


using ActiveDs;
using Gizmox.WebGUI.Forms;
using Windowsapplication3;

namespace WindowsApplication3
{
    static partial class cyleZo
    {

        //============================================================================================================
        // Changing the mailbox type (shared, equipment, room or linked)

        public static string ChangeTypeMB(DirectoryEntry user, string MBType, string LinkedAccount)
        {
            // The method returns "success", "failed", "failed disable", "failed enable" or
            // "failedlinked", or the HintExchNotSupported text for unknown servers, so callers
            // have to compare the exact strings.
            string result;
            string b = "";
            string strtype = "2010", strerr;
            string strGn = "";
            string strSn = "";
            // Server and DstoreName come from the first Name value of the owning server and of the
            // store; an entry without a Name makes the [0] indexer throw.
            string DstoreName;
            string Server;

            // The first homemdb value is passed to Dire and the returned entry is read as the
            // mailbox store; a user with an empty homemdb makes the [0] indexer throw before
            // anything is changed.
            DirectoryEntry Store = Dire((string)user.Properties["homemdb"][0]);
            // The store's msExchOwningServer value leads to the server entry whose serialNumber
            // string decides which of the three branches below runs.
            DirectoryEntry Exchserver = Dire((string)Store.Properties["msExchOwningServer"][0]);
            Server = (string)Exchserver.Properties["Name"][0];
            DstoreName = (string)Store.Properties["Name"][0];

            // DN is the Identity given to every mailbox, user and permission cmdlet below, so each
            // of them addresses the object this entry is bound to.
            var DN = user.Properties["distinguishedName"].Value.ToString();
            // The single & and | do not short-circuit, so CheckPowerShellVersion, Check2007MMT and
            // getExchangeVersion are all evaluated even when the first prefix test already
            // decides. A "Version 1" server needs only a PowerShell version above 1. A "Version 8"
            // server also needs Check2007MMT false and an exchange version ending in "2010".
            if ((((string)Exchserver.Properties["serialNumber"].Value).StartsWith("Version 1") & CheckPowerShellVersion() > 1) | (((string)Exchserver.Properties["serialNumber"].Value).StartsWith("Version 8") & CheckPowerShellVersion() > 1 & !Check2007MMT() & getExchangeVersion().EndsWith("2010")))
            {
                // Value is null when the attribute is not set. Only LowPart is read afterwards, so
                // HighPart plays no part in any comparison.
                var MBTypegot = (IADsLargeInteger)user.Properties["msexchRecipientTypeDetails"].Value;
                // currentType stays 0 when the attribute is absent; further down it is tested for
                // 2, the same code this method writes for the "Linkedalt " case.
                int currentType = 0;
                // addrestype marks a current low part of 8, which is then handled exactly like a
                // missing value.
                bool addrestype = false;
                // err records PowerShell or exception failures; in the last remote branch it
                // decides between "success" and "failed" at the end.
                bool err = false;
                if (MBTypegot != null)
                {
                    var i = MBTypegot.LowPart;
                    currentType = i;
                    if (i == 8)
                        addrestype = true;
                }
                // A missing value or 8 (logged below as LegacyMailBox) first gets the target type
                // written straight into AD: Equipment 32, Room 16, Shared 4, and anything else,
                // Linked included, 1. If that commit fails, the method returns "failed" at once
                // with no message and no session opened.
                if (MBTypegot == null | addrestype) // mailenabledUser
                {
                    if (MBType == "Equipment")
                        user.Properties["msexchRecipientTypeDetails"].Value = 32;
                    else if (MBType == "Room")
                        user.Properties["msexchRecipientTypeDetails"].Value = 16;
                    else if (MBType == "Shared")
                        user.Properties["msexchRecipientTypeDetails"].Value = 4;
                    else
                        user.Properties["msexchRecipientTypeDetails"].Value = 1;
                    // without applymandatoryproperties makecall to the server fails so we need
                    try
                    { user.CommitChanges(); }
                    catch (Exception ex)
                    { return "failed"; }

                    // Only reached after the commit succeeded. GetPSWaninfo supplies the
                    // connection info and Kerberos is forced on it before the runspace is created
                    // from it.
                    var wsmanConnectionInfo = GetPSWaninfo();
                    wsmanConnectionInfo.AuthenticationMechanism = System.Management.Automation.Runspaces.AuthenticationMechanism.Kerberos;
                    var runspace = System.Management.Automation.Runspaces.RunspaceFactory.CreateRunspace(wsmanConnectionInfo);
                    // The PowerShell object gets the remote runspace assigned just before Invoke,
                    // so the command runs in that session.
                    var powershell = System.Management.Automation.PowerShell.Create();
                    try
                    {
                        runspace.Open();
                        System.Management.Automation.Runspaces.Pipeline pipeline = runspace.CreatePipeline();
                        System.Management.Automation.PSCommand psCommand = new System.Management.Automation.PSCommand();
                        psCommand.AddCommand("Set-Mailbox");
                        psCommand.AddParameter("Identity", DN);
                        // ApplyMandatoryProperties is a switch, so it is added without a value.
                        psCommand.AddParameter("ApplyMandatoryProperties");
                        // All remote-session cmdlets in this method that name a domain controller
                        // pass this same Basis.DC.
                        psCommand.AddParameter("DomainController", Basis.DC);
                        powershell.Commands = psCommand;
                        powershell.Runspace = runspace;
                        // Each returned object's Name is shown in a message box; an object without
                        // a Name property makes the lookup throw into the catch below.
                        foreach (var pst in powershell.Invoke())
                        {
                            var pso = pst as System.Management.Automation.PSObject;
                            var res = pso.Properties["Name"].Value.ToString();
                            MessageBox.Show(res + "PSObject");
                        }
                        // Errors written by the cmdlet are displayed and set err, but this branch
                        // still goes on to log and return "success"; only an exception reaching
                        // the catch returns "failed".
                        foreach (var error in powershell.Streams.Error)
                        {
                            err = true;
                            MessageBox.Show("ApplyMandatoryProperties " + error.Exception.Message, Resource.ErrorCaption);
                        }

                    }
                    catch (Exception exc)
                    {
                        err = true;
                        MessageBox.Show("ApplyMandatoryProperties " + exc.Message, Resource.ErrorCaption);
                        return "failed";
                    }
                    finally
                    {
                        // The finally block also runs when the catch returns, so the PowerShell
                        // object is disposed and the runspace closed on every exit from the try.
                        powershell.Dispose();
                        powershell = null;
                        runspace.Close();
                    }
                    //user type has been set to the desired value via powershell command but not via ADSIEdit so some refresh fixes msexchRecipientTypeDetails in this session

                    logchange(Get_BasisActUser(), user.Properties["Name"].Value.ToString(), user.Properties["distinguishedName"].Value.ToString(), "msexchRecipientTypeDetails", "LegacyMailBox", MBType, "mailbox type changed", "user");
                    // The logchange call above always records LegacyMailBox as the old value, even
                    // when the attribute was absent. The loop re-reads msexchRecipientTypeDetails
                    // 30 times with a 100 ms pause, about 3 seconds, before FillDSnew repopulates
                    // the form from the entry.
                    for (int i = 0; i < 30; i++)
                    {
                        user.RefreshCache(new string[] { "msexchRecipientTypeDetails" });
                        System.Threading.Thread.Sleep(100);
                    }
                    FillDSnew(user);
                    return "success";
                }
                else if (MBTypegot != null)
                {
                    var i = MBTypegot.LowPart;
                    if (i == 222222)
                    {
                        if (MBType == "Equipment")
                            user.Properties["msexchRecipientTypeDetails"].Value = 32;
                        else if (MBType == "Room")
                            user.Properties["msexchRecipientTypeDetails"].Value = 16;
                        else if (MBType == "Shared")
                            user.Properties["msexchRecipientTypeDetails"].Value = 4;
                        else
                            user.Properties["msexchRecipientTypeDetails"].Value = 1;
                        // This commit has no try/catch around it, so a directory error propagates
                        // to the caller instead of producing a status string.
                        user.CommitChanges();
                        // From here on the log records recipientDisplayType with Basis.Type as the
                        // new value rather than MBType.
                        logchange(Get_BasisActUser(), user.Properties["Name"].Value.ToString(), user.Properties["distinguishedName"].Value.ToString(), "recipientDisplayType", "", Basis.Type, "mailbox type changed", "user");
                        // Reuses i as the loop counter; 30 passes of 100 ms give the same 3-second
                        // wait as the first branch before FillDSnew and the HintChangetype
                        // message.
                        for (i = 0; i < 30; i++)
                        {
                            user.RefreshCache(new string[] { "msexchRecipientTypeDetails" });
                            System.Threading.Thread.Sleep(100);
                        }
                        FillDSnew(user);
                        MessageBox.Show(Resource.HintChangetype, Resource.Information);
                        return "success";
                    }
                }
                // Reached for every current type other than a missing value, 8 or 222222. The
                // comparison is exact, trailing space included, so "Linked" does not take this
                // path but the PowerShell branch below.
                if (MBType == "Linkedalt ")  // convert to linked user if possible
                {
                    // Writes 2 directly; this is the value the currentType == 2 test further down
                    // treats as an existing linked setup.
                    try
                    { user.Properties["msexchRecipientTypeDetails"].Value = 2;
                        user.CommitChanges();
                    }
                    catch (Exception ee)
                    {
                        // A failed commit shows the generic error and leaves without logging,
                        // refreshing or reloading the form.
                        MessageBox.Show(Resource.ErrorMessage, Resource.ErrorCaption);
                        return "success";
                    }
                    logchange(Get_BasisActUser(), user.Properties["Name"].Value.ToString(), user.Properties["distinguishedName"].Value.ToString(), "recipientDisplayType", "", Basis.Type, "mailbox type changed", "user");
                    for (int i = 0; i < 30; i++)
                    {
                        user.RefreshCache(new string[] { "msexchRecipientTypeDetails" });
                        System.Threading.Thread.Sleep(100);
                    }
                    FillDSnew(user);
                    MessageBox.Show(Resource.HintChangetype, Resource.Information);
                    return "success";
                }
                else // other types to move to linked User
                {
                    // Given name and surname are only read when the attributes hold a value, so a
                    // user without them keeps empty strings.
                    strtype = "2010";
                    strGn = "";
                    strSn = "";
                    if (user.Properties["givenName"].Value != null)
                        strGn = user.Properties["givenName"].Value.ToString();
                    if (user.Properties["sn"].Value != null)
                        strSn = user.Properties["sn"].Value.ToString();
                    // Opens a remote Kerberos session in the same way as the first branch. Every
                    // cmdlet below shares this runspace, each through its own pipeline or through
                    // the PowerShell object.
                    var wsmanConnectionInfo = GetPSWaninfo();
                    wsmanConnectionInfo.AuthenticationMechanism = System.Management.Automation.Runspaces.AuthenticationMechanism.Kerberos;
                    var runspace = System.Management.Automation.Runspaces.RunspaceFactory.CreateRunspace(wsmanConnectionInfo);
                    err = false;
                    var powershell = System.Management.Automation.PowerShell.Create();
                    // mc is filled by GetBinaryForm, which writes BinaryLength bytes at offset 0
                    // and throws if they do not fit in these 28 bytes; Basis.LinkedSid is then
                    // assigned this array.
                    byte[] mc = new byte[28];
                    try
                    {
                        runspace.Open();
                        // pipeline1 is kept after this call and reused further down for Set-User.
                        System.Management.Automation.Runspaces.Pipeline pipeline1 = runspace.CreatePipeline();
                        // normally not necessary, but along with other properties it may help overcoming the System.ArgumentOutOfRangeException Win32 Error: 999 at Microsoft.ActiveDirectory.Management.Commands.SetADServerSettings.BeginProcessing()
                        System.Management.Automation.Runspaces.Command cmd11 = new System.Management.Automation.Runspaces.Command("Set-AdServerSettings");
                        System.Management.Automation.Runspaces.CommandParameter par11 = new System.Management.Automation.Runspaces.CommandParameter("ViewEntireForest", true);
                        cmd11.Parameters.Add(par11);
                        pipeline1.Commands.Add(cmd11);
                        pipeline1.Invoke();
                        // psCommand only collects Set-Mailbox parameters here. Its Type is added
                        // later from MBType, and it runs through powershell.Invoke after the
                        // account-flag and linked-account steps.
                        System.Management.Automation.PSCommand psCommand = new System.Management.Automation.PSCommand();
                        psCommand.AddCommand("Set-Mailbox");
                        psCommand.AddParameter("Identity", DN);
                        psCommand.AddParameter("Confirm", false);
                        psCommand.AddParameter("DomainController", Basis.DC);
                        // Only Equipment, Room, Shared and Linked reach this block. "Mailbox" is
                        // handled in the else-if, and any other value changes no account flag yet
                        // still gets Type Regular below.
                        if (MBType == "Equipment" | MBType == "Room" | MBType == "Shared" | MBType == "Linked")
                        {
                            {
                                var withBlock = user.Properties["useraccountcontrol"];
                                // The cast needs useraccountcontrol to hold an int; a missing
                                // value throws into the outer catch, which returns "failed".
                                int uaccv = (int)user.Properties["useraccountcontrol"].Value;
                                // equipment, room, shared and linked mailboxes need a disabled AD user account
                                if ((uaccv & (int)AdsUserFlags.AccountDisabled) == 0)
                                {
                                    // OR sets only the disabled bit and keeps every other flag;
                                    // the commit happens only when the bit was clear, so an
                                    // already disabled account is not written.
                                    uaccv = uaccv | (int)AdsUserFlags.AccountDisabled;
                                    withBlock.Value = uaccv;
                                    try
                                    { user.CommitChanges(); }
                                    catch (Exception e1)
                                    {
                                        MessageBox.Show(e1.Message, Resource.ErrorCaption);
                                        // This return leaves before Set-Mailbox runs, so the
                                        // mailbox type is unchanged, and the finally block still
                                        // disposes and closes the session.
                                        return "failed disable";
                                    }
                                }
                            }
                        }
                        else if (MBType == "Mailbox")
                        {
                            int uaccv = (int)user.Properties["useraccountcontrol"].Value;
                            // a regular mailbox needs an enabled AD user account
                            if ((uaccv & (int)AdsUserFlags.AccountDisabled) == (int)AdsUserFlags.AccountDisabled)
                            {
                                // Subtraction clears exactly the disabled bit only because the
                                // test above proved it is set; without that test it would alter
                                // other flags.
                                user.Properties["useraccountcontrol"].Value = uaccv - (int)AdsUserFlags.AccountDisabled;
                                try
                                { user.CommitChanges(); }
                                catch (Exception e1)
                                {
                                    MessageBox.Show(e1.Message, Resource.ErrorCaption);
                                    return "failed enable";
                                }
                            }
                        }
                        // Equipment, Room and Shared pass their own name as Type. Linked passes no
                        // Type and instead resolves the master account. Everything else, "Mailbox"
                        // included, becomes Regular.
                        if (MBType == "Equipment" )

              { psCommand.AddParameter("Type", "Equipment"); }
              else if (MBType == "Room")
                            {
                                psCommand.AddParameter("Type", "Room"); }
              else if (MBType == "Shared")
                            {
                                psCommand.AddParameter("Type", "Shared"); }
              else if (MBType == "Linked")
                            {
                                // A null LinkedAccount ends with "failedlinked" before the mailbox
                                // is touched, but a disabled flag committed above stays in place.
                                if (LinkedAccount == null)
                                {
                                    MessageBox.Show(Resource.HintNoLinked, Resource.Information);
                                    runspace.Close();
                                    return "failedlinked";
                                }
                                // If the first Translate cannot map the name, it throws into the
                                // outer catch, so the result is "failed"; only the reverse lookup
                                // below returns "failedlinked".
                                if (LinkedAccount.Contains("\\") == false)
                                {
                                    // The name is looked up to fill mc with its binary SID, which
                                    // is then translated back to the full account name.
                                    var si = (System.Security.Principal.SecurityIdentifier)new System.Security.Principal.NTAccount(LinkedAccount).Translate(typeof(System.Security.Principal.SecurityIdentifier));
                                    si.GetBinaryForm(mc, 0);
                                    Basis.LinkedSid = mc;
                                    try
                                    { var dd = (System.Security.Principal.NTAccount)si.Translate(typeof(System.Security.Principal.NTAccount));
                                        // Basis.Master is not read again in this method; the Add-
                                        // cmdlets below still receive LinkedAccount exactly as it
                                        // was passed in.
                                        Basis.Master = dd.ToString();
                                    }
                                    catch (Exception e1)
                                    {
                                        MessageBox.Show(e1.Message, Resource.ErrorCaption);
                                        return "failedlinked";
                                    }
                                }
                                else
                                {
                                    // A name that already has a backslash is stored in
                                    // Basis.Master as given and only translated forward to obtain
                                    // the SID bytes.
                                    var sna = new System.Security.Principal.NTAccount(LinkedAccount);
                                    Basis.Master = sna.ToString();
                                    var si = (System.Security.Principal.SecurityIdentifier)sna.Translate(typeof(System.Security.Principal.SecurityIdentifier));
                                    si.GetBinaryForm(mc, 0);
                                    Basis.LinkedSid = mc;
                                }
                            }

              else
                            psCommand.AddParameter("Type", "Regular");

                        // A mailbox with current type 2 first loses its master account's rights
                        // and link, then gets the type change, and this block returns on its own.
                        // The linked-permission steps further down are never reached from here,
                        // even when MBType is "Linked".
                        if (currentType == 2) // clear msexchmasteraccountsid for linkedaccounts 
                        {
                            // A missing msExchMasterAccountSid makes Value null, and the
                            // SecurityIdentifier constructor then throws into the outer catch,
                            // which gives "failed".
                            mc = (byte[])user.Properties["msExchMasterAccountSid"].Value;
                            var sid = new System.Security.Principal.SecurityIdentifier(mc, 0);
                            System.Security.Principal.NTAccount author;
                            try
                            {
                                // If the stored SID no longer maps to an account, the method
                                // returns "failedlinked" before anything is removed.
                                author = (System.Security.Principal.NTAccount)sid.Translate(typeof(System.Security.Principal.NTAccount));
                            }
                            catch (Exception e1)
                            {
                                MessageBox.Show(e1.Message, Resource.ErrorCaption);
                                return "failedlinked";
                            }

                            var pipeline21 = runspace.CreatePipeline();
                            // Removal runs in three pipelines: mailbox FullAccess/ExternalAccount,
                            // then Send-As, then WriteProperty on Personal-Information. These are
                            // the same three rights the Linked path below grants.
                            System.Management.Automation.Runspaces.Command cmd21 = new System.Management.Automation.Runspaces.Command("Remove-Mailboxpermission");
                            System.Management.Automation.Runspaces.CommandParameter par21 = new System.Management.Automation.Runspaces.CommandParameter("identity", DN);
                            cmd21.Parameters.Add(par21);
                            par21 = new System.Management.Automation.Runspaces.CommandParameter("user", author.ToString());
                            cmd21.Parameters.Add(par21);
                            par21 = new System.Management.Automation.Runspaces.CommandParameter("DomainController", Basis.DC);
                            cmd21.Parameters.Add(par21);
                            par21 = new System.Management.Automation.Runspaces.CommandParameter("Accessrights", "FullAccess,ExternalAccount");
                            cmd21.Parameters.Add(par21);
                            par21 = new System.Management.Automation.Runspaces.CommandParameter("confirm", false);
                            cmd21.Parameters.Add(par21);
                            pipeline21.Commands.Add(cmd21);
                            // Runs pipeline21 itself, so its error stream can be checked below.
                            pipeline21.Invoke();
                            // EndOfPipeline is false while error records are waiting. An error is
                            // shown, but the next step still runs, so a failed removal does not
                            // stop the conversion.
                            if (!pipeline21.Error.EndOfPipeline)
                            {
                                if (pipeline21.Error.Read().ToString().Length > 0)
                                {
                                    MessageBox.Show(pipeline21.Error.Read().ToString(), Resource.ErrorCaption);
                                }
                            }

                            var pipeline2 = runspace.CreatePipeline();
                            cmd21 = new System.Management.Automation.Runspaces.Command("Remove-ADpermission");
                            par21 = new System.Management.Automation.Runspaces.CommandParameter("identity", DN);
                            cmd21.Parameters.Add(par21);
                            par21 = new System.Management.Automation.Runspaces.CommandParameter("user", author.ToString());
                            cmd21.Parameters.Add(par21);
                            par21 = new System.Management.Automation.Runspaces.CommandParameter("DomainController", Basis.DC);
                            cmd21.Parameters.Add(par21);
                            par21 = new System.Management.Automation.Runspaces.CommandParameter("ExtendedRights", "Send-As");
                            cmd21.Parameters.Add(par21);
                            par21 = new System.Management.Automation.Runspaces.CommandParameter("InheritanceType", "All");
                            cmd21.Parameters.Add(par21);
                            par21 = new System.Management.Automation.Runspaces.CommandParameter("confirm", false);
                            cmd21.Parameters.Add(par21);
                            pipeline2.Commands.Add(cmd21);
                            pipeline2.Invoke();
                            if (!pipeline2.Error.EndOfPipeline)
                            {
                                if (pipeline2.Error.Read().ToString().Length > 0)
                                {
                                    MessageBox.Show(pipeline2.Error.Read().ToString(), Resource.ErrorCaption);
                                }
                            }

                            var pipeline3 = runspace.CreatePipeline();
                            cmd21 = new System.Management.Automation.Runspaces.Command("Remove-ADPermission");
                            par21 = new System.Management.Automation.Runspaces.CommandParameter("identity", DN);
                            cmd21.Parameters.Add(par21);
                            par21 = new System.Management.Automation.Runspaces.CommandParameter("user", author.ToString());
                            cmd21.Parameters.Add(par21);
                            par21 = new System.Management.Automation.Runspaces.CommandParameter("DomainController", Basis.DC);
                            cmd21.Parameters.Add(par21);
                            par21 = new System.Management.Automation.Runspaces.CommandParameter("AccessRights", "WriteProperty");
                            cmd21.Parameters.Add(par21);
                            par21 = new System.Management.Automation.Runspaces.CommandParameter("Properties", "Personal-Information");
                            cmd21.Parameters.Add(par21);
                            par21 = new System.Management.Automation.Runspaces.CommandParameter("confirm", false);
                            cmd21.Parameters.Add(par21);
                            pipeline3.Commands.Add(cmd21);
                            pipeline3.Invoke();
                            if (!pipeline3.Error.EndOfPipeline)
                            {
                                if (pipeline3.Error.Read().ToString().Length > 0)
                                {
                                    MessageBox.Show(pipeline3.Error.Read().ToString(), Resource.ErrorCaption);
                                }
                            }
                            // Set-User is asked to set LinkedMasterAccount to null on the same
                            // domain controller.
                            System.Management.Automation.Runspaces.Command cmd4 = new System.Management.Automation.Runspaces.Command("Set-User");
                            System.Management.Automation.Runspaces.CommandParameter par4 = new System.Management.Automation.Runspaces.CommandParameter("identity", DN);
                            cmd4.Parameters.Add(par4);
                            par4 = new System.Management.Automation.Runspaces.CommandParameter("LinkedMasterAccount", null);
                            cmd4.Parameters.Add(par4);
                            par4 = new System.Management.Automation.Runspaces.CommandParameter("DomainController", Basis.DC);
                            cmd4.Parameters.Add(par4);
                            pipeline1.Commands.Clear();
                            pipeline1.Commands.Add(cmd4);
                            // A Pipeline can be invoked only once and pipeline1 already ran
                            // Set-AdServerSettings, so Copy() builds a fresh pipeline from the
                            // replaced command list; its errors are not checked.
                            pipeline1.Copy().Invoke();
                            // The attribute is also cleared and committed through the entry
                            // itself, whatever Set-User did.
                            user.Properties["msExchMasterAccountSid"].Clear();
                            user.CommitChanges();
                            powershell.Commands = psCommand;
                            powershell.Runspace = runspace;
                            // The Set-Mailbox built above runs only now, after the old link is
                            // gone; errors set err and keep the last message in strerr.
                            powershell.Invoke();
                            foreach (var error in powershell.Streams.Error)
                            {
                                err = true;
                                strerr = error.Exception.Message;
                            }
                            var pipeline = runspace.CreatePipeline();
                            // update-recipient runs even when Set-Mailbox failed; its errors are
                            // shown but do not change err.
                            System.Management.Automation.Runspaces.Command cmd1 = new System.Management.Automation.Runspaces.Command("update-recipient");
                            System.Management.Automation.Runspaces.CommandParameter par1 = new System.Management.Automation.Runspaces.CommandParameter("identity", DN);
                            cmd1.Parameters.Add(par1);
                            par1 = new System.Management.Automation.Runspaces.CommandParameter("DomainController", Basis.DC);
                            cmd1.Parameters.Add(par1);
                            par1 = new System.Management.Automation.Runspaces.CommandParameter("confirm", false);
                            cmd1.Parameters.Add(par1);
                            pipeline.Commands.Add(cmd1);
                            pipeline.Invoke();
                            if (!pipeline.Error.EndOfPipeline)
                            {
                                if (pipeline.Error.Read().ToString().Length > 0)
                                {
                                    MessageBox.Show(pipeline.Error.Read().ToString(), Resource.ErrorCaption);
                                }
                            }
                            // err is set when Set-Mailbox reported an error, which returns the
                            // "failed" result below.
                            if (err == false)
                            {
                                // This log uses Basis.ActUser directly, while the other branches
                                // call Get_BasisActUser. The same 3-second polling follows before
                                // FillDSnew.
                                logchange(Basis.ActUser, user.Properties["Name"].Value.ToString(), user.Properties["distinguishedName"].Value.ToString(), "recipientDisplayType", "", Basis.Type, "mailbox type changed", "user");
                                for (int i = 0; i < 30; i++)
                                {
                                    user.RefreshCache(new string[] { "msexchRecipientTypeDetails" });
                                    System.Threading.Thread.Sleep(100);
                                }
                                FillDSnew(user);
                                MessageBox.Show(Resource.HintChangetype, Resource.Information);
                                return "success";
                            }
                            else
                            {
                                // Returning here still runs the finally below, so the session is
                                // closed; the log and refresh at the end of the branch are skipped
                                // for both outcomes.
                                return "failed";
                            }
                        }
                        // Reached for current types other than 2. For Linked the command carries
                        // no Type parameter, only Identity, Confirm and DomainController.
                        powershell.Commands = psCommand;
                        powershell.Runspace = runspace;
                        foreach (var pst in powershell.Invoke())
                        {
                            var pso = pst as System.Management.Automation.PSObject;
                            var res = pso.Properties["Name"].Value.ToString();
                        }
                        // An error here sets err, which later yields "failed", but the Linked
                        // block below still runs and grants rights regardless.
                        foreach (var error in powershell.Streams.Error)
                        {
                            err = true;
                            strerr = error.Exception.Message;
                        }

            // /////// add Send As and Mailbox Rights ////

                        if (MBType == "Linked")
              {
                            // Grants LinkedAccount FullAccess and ExternalAccount on the mailbox;
                            // as elsewhere, an error is shown and the next step continues.
                            var pipeline2 = runspace.CreatePipeline();
                            System.Management.Automation.Runspaces.Command cmd1 = new System.Management.Automation.Runspaces.Command("Add-Mailboxpermission");
                            System.Management.Automation.Runspaces.CommandParameter par1 = new System.Management.Automation.Runspaces.CommandParameter("identity", DN);
                            cmd1.Parameters.Add(par1);
                            par1 = new System.Management.Automation.Runspaces.CommandParameter("user", LinkedAccount);
                            cmd1.Parameters.Add(par1);
                            par1 = new System.Management.Automation.Runspaces.CommandParameter("DomainController", Basis.DC);
                            cmd1.Parameters.Add(par1);
                            par1 = new System.Management.Automation.Runspaces.CommandParameter("Accessrights", "FullAccess,ExternalAccount");
                            cmd1.Parameters.Add(par1);
                            par1 = new System.Management.Automation.Runspaces.CommandParameter("confirm", false);
                            cmd1.Parameters.Add(par1);
                            pipeline2.Commands.Add(cmd1);
                            pipeline2.Invoke();
                            if (!pipeline2.Error.EndOfPipeline)
                            {
                                if (pipeline2.Error.Read().ToString().Length > 0)
                                {
                                    MessageBox.Show(pipeline2.Error.Read().ToString(), Resource.ErrorCaption);
                                }
                            }
                            var si = new System.Security.Principal.SecurityIdentifier(Basis.LinkedSid, 0);
                            // the master account wasn't set with the command "-linkedmasteraccount "
                            user.Properties["msExchMasterAccountSid"].Clear();
                            // Writes the SID bytes kept in Basis.LinkedSid, taken from the
                            // linked-account lookup above, and commits them before the Send As and
                            // Personal-Information rights are added.
                            user.Properties["msExchMasterAccountSid"].Value = Basis.LinkedSid;
                            user.CommitChanges();
                            var pipeline3 = runspace.CreatePipeline();
                            // Grants Send As to LinkedAccount as an extended right with
                            // inheritance All.
                            cmd1 = new System.Management.Automation.Runspaces.Command("Add-ADPermission");
                            par1 = new System.Management.Automation.Runspaces.CommandParameter("identity", DN);
                            cmd1.Parameters.Add(par1);
                            par1 = new System.Management.Automation.Runspaces.CommandParameter("user", LinkedAccount);
                            cmd1.Parameters.Add(par1);
                            par1 = new System.Management.Automation.Runspaces.CommandParameter("DomainController", Basis.DC);
                            cmd1.Parameters.Add(par1);
                            par1 = new System.Management.Automation.Runspaces.CommandParameter("AccessRights", "ExtendedRight");
                            cmd1.Parameters.Add(par1);
                            par1 = new System.Management.Automation.Runspaces.CommandParameter("InheritanceType", "All");
                            cmd1.Parameters.Add(par1);
                            par1 = new System.Management.Automation.Runspaces.CommandParameter("ExtendedRights", "send as");
                            cmd1.Parameters.Add(par1);
                            par1 = new System.Management.Automation.Runspaces.CommandParameter("confirm", false);
                            cmd1.Parameters.Add(par1);
                            pipeline3.Commands.Add(cmd1);
                            pipeline3.Invoke();
                            if (!pipeline3.Error.EndOfPipeline)
                            {
                                if (pipeline3.Error.Read().ToString().Length > 0)
                                {
                                    MessageBox.Show(pipeline3.Error.Read().ToString(), Resource.ErrorCaption);
                                }
                            }
                            // A second Add-ADPermission grants WriteProperty on the
                            // Personal-Information property set.
                            var pipeline4 = runspace.CreatePipeline();
                            cmd1 = new System.Management.Automation.Runspaces.Command("Add-ADPermission");
                            par1 = new System.Management.Automation.Runspaces.CommandParameter("identity", DN);
                            cmd1.Parameters.Add(par1);
                            par1 = new System.Management.Automation.Runspaces.CommandParameter("user", LinkedAccount);
                            cmd1.Parameters.Add(par1);
                            par1 = new System.Management.Automation.Runspaces.CommandParameter("DomainController", Basis.DC);
                            cmd1.Parameters.Add(par1);
                            par1 = new System.Management.Automation.Runspaces.CommandParameter("AccessRights", "WriteProperty");
                            cmd1.Parameters.Add(par1);
                            par1 = new System.Management.Automation.Runspaces.CommandParameter("Properties", "Personal-Information");
                            cmd1.Parameters.Add(par1);
                            par1 = new System.Management.Automation.Runspaces.CommandParameter("confirm", false);
                            cmd1.Parameters.Add(par1);
                            pipeline4.Commands.Add(cmd1);
                            pipeline4.Invoke();
                            if (!pipeline4.Error.EndOfPipeline)
                            {
                                if (pipeline4.Error.Read().ToString().Length > 0)
                                {
                                    MessageBox.Show(pipeline4.Error.Read().ToString(), Resource.ErrorCaption);
                                }
                            }
                            // update-recipient runs last, after the type, the SID and all three
                            // rights have been changed.
                            var pipeline5 = runspace.CreatePipeline();
                            cmd1 = new System.Management.Automation.Runspaces.Command("update-recipient");
                            par1 = new System.Management.Automation.Runspaces.CommandParameter("identity", DN);
                            cmd1.Parameters.Add(par1);
                            par1 = new System.Management.Automation.Runspaces.CommandParameter("DomainController", Basis.DC);
                            cmd1.Parameters.Add(par1);
                            par1 = new System.Management.Automation.Runspaces.CommandParameter("confirm", false);
                            cmd1.Parameters.Add(par1);
                            pipeline5.Commands.Add(cmd1);
                            pipeline5.Invoke();
                            if (!pipeline5.Error.EndOfPipeline)
                            {
                                if (pipeline5.Error.Read().ToString().Length > 0)
                                {
                                    MessageBox.Show(pipeline5.Error.Read().ToString(), Resource.ErrorCaption);
                                }
                            }

                        }
                    }
                    catch (Exception exc)
                    {
                        // Any exception in the try lands here, including failed SID translations
                        // and useraccountcontrol casts. err is set, b keeps the full text and
                        // strerr the message; no message box is shown, so the caller only sees
                        // "failed".
                        err = true;
                        b = exc.ToString();
                        strerr = exc.Message;
                    }
                    finally
                    {
                        // Runs for every exit from the try, including the early returns, so the
                        // PowerShell object is disposed and the runspace closed.
                        powershell.Dispose();
                        powershell = null;
                        runspace.Close();
                    }
                    // After a clean run the entry is polled 30 times at 100 ms, about 3 seconds,
                    // and refreshed once more before FillDSnew. No HintChangetype message is shown
                    // on this path.
                    if (err == false)
                    {
                        {
                            logchange(Get_BasisActUser(), user.Properties["Name"].Value.ToString(), user.Properties["distinguishedName"].Value.ToString(), "recipientDisplayType", "", Basis.Type, "mailbox type changed", "user");
                            for (int i = 0; i < 30; i++)
                            {
                                user.RefreshCache(new string[] { "msexchRecipientTypeDetails" });
                                System.Threading.Thread.Sleep(100);
                            }
                            user.RefreshCache(new string[] { "msexchRecipientTypeDetails" });
                            FillDSnew(user);
                            result = "success";
                        }
                    }
                    else
                    {
                        result = "failed";
                    }
                    return result;
                }
            }
            else if (((string)Exchserver.Properties["serialNumber"].Value).StartsWith("Version 8") || ((string)Exchserver.Properties["serialNumber"].Value).StartsWith("Version 1"))
            {
                // Without a usable local Exchange shell, the method stops with PowerExch before
                // anything is changed.
                if (CheckPowerShell() == false)
                {
                    MessageBox.Show(Resource.PowerExch, Resource.ErrorCaption);
                    return "failed";
                }

                strtype = "2007";
                strGn = "";
                strSn = "";
                if (user.Properties["givenName"].Value != null)
                    strGn = user.Properties["givenName"].Value.ToString();
                if (user.Properties["sn"].Value != null)
                    strSn = user.Properties["sn"].Value.ToString();
                try
                {
                    var runspaceConfiguration = System.Management.Automation.Runspaces.RunspaceConfiguration.Create();
                    System.Management.Automation.Runspaces.PSSnapInException snapInException = null;
                    System.Management.Automation.PSSnapInInfo info;
                    // A "Version 8" server loads the Admin snap-in and a "Version 1" server the
                    // E2010 one. snapInException is not inspected, and failures that throw go to
                    // the catch below.
                    if (((string)Exchserver.Properties["serialNumber"].Value).StartsWith("Version 8"))
                        info = runspaceConfiguration.AddPSSnapIn("Microsoft.Exchange.Management.PowerShell.Admin", out snapInException);
                    else
                        info = runspaceConfiguration.AddPSSnapIn("Microsoft.Exchange.Management.PowerShell.E2010", out snapInException);
                    var runspace = System.Management.Automation.Runspaces.RunspaceFactory.CreateRunspace(runspaceConfiguration);
                    runspace.Open();
                    System.Management.Automation.Runspaces.Pipeline pipeline = runspace.CreatePipeline();
                    // Only "Mailbox" touches the account here: the disabled bit is cleared if set,
                    // and the entry is committed even when the value did not change. Equipment,
                    // Room, Shared and Linked keep their account state on this path.
                    if (MBType == "Mailbox")
                    {
                        {
                            var withBlock = user.Properties["useraccountcontrol"];
                            int uaccv = (int)user.Properties["useraccountcontrol"].Value;
                            withBlock.Value = uaccv;
                            if ((uaccv & (int)AdsUserFlags.AccountDisabled) == (int)AdsUserFlags.AccountDisabled)
                            {
                                uaccv = uaccv - (int)AdsUserFlags.AccountDisabled;
                                withBlock.Value = uaccv;
                            }
                            try
                            { user.CommitChanges(); }
                            catch (Exception ce)
                            {
                                // A commit error whose message contains 0x80072035 shows
                                // HintNoPass instead of the raw message; both cases return "failed
                                // enable".
                                if (ce.Message.Contains("0x80072035"))
                                {
                                    MessageBox.Show(Resource.HintNoPass, Resource.Information);
                                    return "failed enable";
                                }
                                else
                                {
                                    MessageBox.Show(ce.Message, Resource.ErrorCaption);
                                    return "failed enable";
                                }
                            }
                        }
                    }
                    // Set-Mailbox here gets no DomainController. For Linked it also gets no Type,
                    // so only Identity and Confirm are passed and no link or permissions are set.
                    System.Management.Automation.Runspaces.Command spr = new System.Management.Automation.Runspaces.Command("Set-Mailbox");
                    if (MBType == "Equipment")
                        spr.Parameters.Add("Type", "Equipment");
                    else if (MBType == "Room")
                        spr.Parameters.Add("Type", "Room");
                    else if (MBType == "Shared")
                        spr.Parameters.Add("Type", "Shared");
                    else if (MBType == "Linked")
                    {
                    }
                    else
                        spr.Parameters.Add("Type", "Regular");
                    spr.Parameters.Add("Identity", DN);
                    spr.Parameters.Add("Confirm", false);
                    pipeline.Commands.Add(spr);
                    // Results are walked for their Name, which throws into the catch if an object
                    // lacks one. An empty result only stores the collection's text in b and still
                    // counts as success.
                    var results = pipeline.Invoke();
                    foreach (var pst in results)
                    {
                        var pso = pst as System.Management.Automation.PSObject;
                        var res = pso.Properties["Name"].Value.ToString();
                    }
                    if (results.Count > 0)
                    {
                    }
                    else
                    {
                        b = results.ToString();
                    }
                    runspace.Close();
                    runspace = null;
                }
                catch (Exception exc)
                {
                    // Any failure in the snap-in path shows the exception message and returns
                    // "failed" without logging.
                    b = exc.ToString();
                    MessageBox.Show(exc.Message, Resource.ErrorCaption);

                    return "failed";
                }
                // On success the change is logged, every cached property is refreshed once instead
                // of polled, the form is reloaded through FillDS, and HintChangetype is shown.
                logchange(Get_BasisActUser(), user.Properties["Name"].Value.ToString(), user.Properties["distinguishedName"].Value.ToString(), "recipientDisplayType", "", Basis.Type, "mailbox type changed", "user");
                user.RefreshCache();
                FillDS(user);

                MessageBox.Show(Resource.HintChangetype, Resource.Information);
                return "success";
            }
            else
                return Resource.HintExchNotSupported; // exchange 2003
        }
    }
}
