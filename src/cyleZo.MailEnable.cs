/*
 * Mail-enables or mail-disables Active Directory contacts, users and groups for Exchange. Each
 * public method picks one of three routes from the string returned by getExchangeVersion and from
 * the PowerShell, CDOEXM and snap-in checks. The first route sends an Exchange cmdlet to a remote
 * runspace built from GetPSWaninfo, and the second runs the same cmdlet in a local runspace loaded
 * with an Exchange snap-in. The third route writes directory attributes or calls CDOEXM on the
 * entry's native object. Routes are tested in a fixed order, the first match returns "success" or
 * "failed" (or an empty string in the disable methods), and some inputs come from the shared
 * static Basis fields.
 */
using System;

using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;
using System.DirectoryServices;            //   <------------ System.DirectoryServices Reference hinzufügen
using System.Management.Automation;
using System.Management.Automation.Runspaces;

namespace WindowsApplication3
{
    internal static partial class cyleZo
    {
        /// <summary>
        /// Mail-enables a contact with the given alias and external target address; returns
        /// "success" or "failed" and shows caught errors in a message box.
        /// </summary>
        public static string mailEnableContactDoWork(DirectoryEntry user, string alias, string target)
        {
            // The version is read once here for the exact comparisons further down, while the
            // first branch calls getExchangeVersion again for its Contains tests.
            string exchangeVersion = getExchangeVersion();
            CheckCDOEXM();
            bool hasPowerShell = CheckPowerShell();
            // Basis.AdminGroup is reset before any branch runs; the attribute route below places
            // it in front of "/cn=" and the alias when looking up the legacyExchangeDN.
            Basis.AdminGroup = "";

            // Remote route: taken when the version text contains 2010 or 2013 and
            // CheckPowerShellVersion equals exactly 2, so a reported version of 3 skips it here,
            // whereas mailEnableUser accepts anything from 2 up. Unlike the user and disable
            // methods, this test does not require Check2010MMT to be false.
            if ((getExchangeVersion().Contains("2010") || getExchangeVersion().Contains("2013")) && CheckPowerShellVersion() == 2d)
            {
                // The distinguished name is read before the try, so an entry without that property
                // throws to the caller instead of returning "failed".
                string dn = user.Properties["distinguishedName"].Value.ToString();
                WSManConnectionInfo connectionInfo = GetPSWaninfo();
                // Kerberos is set on the connection info before the runspace is created from it,
                // so it is in effect when the runspace opens.
                connectionInfo.AuthenticationMechanism = AuthenticationMechanism.Kerberos;
                Runspace runspace = RunspaceFactory.CreateRunspace(connectionInfo);
                PowerShell shell = PowerShell.Create();
                PSCommand command = new PSCommand();
                // The cmdlet and its parameters are collected on a PSCommand attached to the
                // shell; nothing runs until Invoke. Confirm false keeps the cmdlet from prompting,
                // and DomainController directs the change to Basis.DC.
                command.AddCommand("Enable-MailContact");
                command.AddParameter("ExternalEmailAddress", target);
                command.AddParameter("Identity", dn);
                command.AddParameter("Alias", alias);
                command.AddParameter("Confirm", false);
                command.AddParameter("DomainController", Basis.DC);
                shell.Commands = command;
                try
                {
                    // The runspace opens inside the try, so connection failures are shown and
                    // reported as "failed"; the shell is bound to it only after it is open.
                    runspace.Open();
                    shell.Runspace = runspace;
                    shell.Invoke();
                    // Errors the cmdlet writes to its error stream do not throw; each is shown in
                    // its own message box, and the method still returns "success" because only a
                    // thrown exception leads to "failed".
                    foreach (ErrorRecord error in shell.Streams.Error)
                    {
                        MessageBox.Show(error.Exception.Message, Windowsapplication3.Resource.ErrorCaption);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption);
                    return "failed";
                }
                finally
                {
                    // Both objects are disposed whether Invoke succeeded or threw, including on
                    // the "failed" return.
                    runspace.Dispose();
                    shell.Dispose();
                }
                return "success";
            }

            // From here only version texts ending in 2007 continue, for example "2007" or
            // "2003/2007"; a text such as "2010" that did not take the remote route ends here with
            // "failed".
            if (!exchangeVersion.EndsWith("2007"))
            {
                return "failed";
            }

            // Of the versions that get this far, only exactly "2007" sets useShell to "ja", so
            // "2003/2007" always reaches the attribute route below, even when PowerShell is
            // present.
            string useShell = "nein";
            if (exchangeVersion == "2007" || exchangeVersion == "2010")
            {
                useShell = "ja";
            }

            // Local route: an in-process runspace with an Exchange management snap-in; given the
            // checks above, it runs only for "2007" with PowerShell available.
            if ((exchangeVersion == "2007" || exchangeVersion == "2003/2007" || exchangeVersion == "2010") && hasPowerShell && useShell == "ja")
            {
                string dn = user.Properties["distinguishedName"].Value.ToString();
                try
                {
                    RunspaceConfiguration config = RunspaceConfiguration.Create();
                    PSSnapInException warning = null;
                    // When Check2010MMT is true the E2010 snap-in is loaded, otherwise the Admin
                    // snap-in.
                    if (!Check2010MMT())
                    {
                        config.AddPSSnapIn("Microsoft.Exchange.Management.PowerShell.Admin", out warning);
                    }
                    else
                    {
                        config.AddPSSnapIn("Microsoft.Exchange.Management.PowerShell.E2010", out warning);
                    }
                    Runspace runspace = RunspaceFactory.CreateRunspace(config);
                    runspace.Open();
                    Pipeline pipeline = runspace.CreatePipeline();
                    Command command = new Command("Enable-MailContact");
                    command.Parameters.Add("Identity", dn);
                    command.Parameters.Add("ExternalEmailAddress", Basis.TargetAddress);
                    command.Parameters.Add("Alias", Basis.Alias);
                    command.Parameters.Add("Confirm", false);
                    pipeline.Commands.Add(command);
                    // Invoke runs synchronously; the pipeline's error stream is not read in this
                    // method, so only a thrown exception yields "failed".
                    pipeline.Invoke();
                    runspace.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption);
                    return "failed";
                }
                return "success";
            }

            // Attribute route: sets legacyExchangeDN, mailNickname and targetaddress directly on
            // the entry and writes them with one commit.
            if (exchangeVersion == "2003" || useShell == "nein")
            {
                // existLDN receives Basis.AdminGroup, then "/cn=", then Basis.Alias, e.g.
                // "/cn=jdoe" for an empty admin group and alias jdoe; its result becomes
                // legacyExchangeDN.
                string legacyDN = existLDN(Basis.AdminGroup + "/cn=" + Basis.Alias);
                user.Properties["legacyExchangeDN"].Value = legacyDN;
                user.Properties["mailNickname"].Value = Basis.Alias;
                user.Properties["targetaddress"].Value = Basis.TargetAddress;
                try
                {
                    // The property assignments above are only cached on the DirectoryEntry;
                    // CommitChanges is the single call that writes them, and its exceptions are
                    // shown and reported as "failed".
                    user.CommitChanges();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption);
                    return "failed";
                }
                return "success";
            }

            // Reached for version "2007" when CheckPowerShell is false, since useShell is then
            // "ja" and the version is not "2003".
            return "failed";
        }

        /// <summary>
        /// Mail-enables a user with the given nickname and external target address, trying routes
        /// in the same order as mailEnableContactDoWork; returns "success" or "failed".
        /// </summary>
        public static string mailEnableUser(DirectoryEntry user, string mailNick, string Target)
        {
            string exchangeVersion = getExchangeVersion();
            CheckCDOEXM();
            bool hasPowerShell = CheckPowerShell();
            Basis.AdminGroup = "";

            // The remote route here needs Check2010MMT to be false and accepts any PowerShell
            // version of 2 or more, e.g. 3 passes here though it fails the exact test in
            // mailEnableContactDoWork.
            if ((getExchangeVersion().Contains("2010") || getExchangeVersion().Contains("2013")) && !Check2010MMT() && CheckPowerShellVersion() >= 2)
            {
                string dn = user.Properties["distinguishedName"].Value.ToString();
                WSManConnectionInfo connectionInfo = GetPSWaninfo();
                connectionInfo.AuthenticationMechanism = AuthenticationMechanism.Kerberos;
                Runspace runspace = RunspaceFactory.CreateRunspace(connectionInfo);
                PowerShell shell = PowerShell.Create();
                PSCommand command = new PSCommand();
                command.AddCommand("Enable-MailUser");
                command.AddParameter("ExternalEmailAddress", Target);
                command.AddParameter("Identity", dn);
                command.AddParameter("Alias", mailNick);
                command.AddParameter("Confirm", false);
                command.AddParameter("DomainController", Basis.DC);
                shell.Commands = command;
                try
                {
                    runspace.Open();
                    shell.Runspace = runspace;
                    // The shell's error stream is not inspected after Invoke, so non-terminating
                    // cmdlet errors still give "success".
                    shell.Invoke();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption);
                    return "failed";
                }
                finally
                {
                    runspace.Dispose();
                    shell.Dispose();
                }
                return "success";
            }

            // Same gate as in the contact method: only version texts ending in 2007 go on, and
            // only "2007" sets useShell.
            if (!exchangeVersion.EndsWith("2007"))
            {
                return "failed";
            }

            string useShell = "nein";
            if (exchangeVersion == "2007" || exchangeVersion == "2010")
            {
                useShell = "ja";
            }

            if ((exchangeVersion == "2007" || exchangeVersion == "2003/2007" || exchangeVersion == "2010") && hasPowerShell && useShell == "ja")
            {
                string dn = user.Properties["distinguishedName"].Value.ToString();
                // hasErrors records whether the cmdlet wrote anything to the pipeline's error
                // stream, which does not throw by itself.
                bool hasErrors = false;
                try
                {
                    RunspaceConfiguration config = RunspaceConfiguration.Create();
                    PSSnapInException warning = null;
                    if (!Check2010MMT())
                    {
                        config.AddPSSnapIn("Microsoft.Exchange.Management.PowerShell.Admin", out warning);
                    }
                    else
                    {
                        config.AddPSSnapIn("Microsoft.Exchange.Management.PowerShell.E2010", out warning);
                    }
                    Runspace runspace = RunspaceFactory.CreateRunspace(config);
                    runspace.Open();
                    Pipeline pipeline = runspace.CreatePipeline();
                    Command command = new Command("Enable-MailUser");
                    command.Parameters.Add("Identity", dn);
                    command.Parameters.Add("ExternalEmailAddress", Target);
                    command.Parameters.Add("Alias", mailNick);
                    command.Parameters.Add("Confirm", false);
                    pipeline.Commands.Add(command);
                    pipeline.Invoke();

                    // Drains the error reader after Invoke: each item is read as a PSObject, its
                    // BaseObject taken as an ErrorRecord and its message shown; one or more errors
                    // turn the result into "failed" once the runspace is closed.
                    while (!pipeline.Error.EndOfPipeline)
                    {
                        hasErrors = true;
                        PSObject errorObject = pipeline.Error.Read() as PSObject;
                        ErrorRecord error = errorObject.BaseObject as ErrorRecord;
                        MessageBox.Show(error.Exception.Message, Windowsapplication3.Resource.ErrorCaption);
                    }

                    runspace.Close();
                    if (hasErrors)
                    {
                        return "failed";
                    }
                }
                catch (Exception)
                {
                    // This catch shows no message, so failures in snap-in loading, Invoke or
                    // reading the error stream return "failed" silently.
                    return "failed";
                }
                return "success";
            }

            // Attribute route as in the contact method; nickname and target address come from the
            // parameters, while the legacyExchangeDN lookup path is still built from
            // Basis.AdminGroup and Basis.Alias.
            if (exchangeVersion == "2003" || useShell == "nein")
            {
                string legacyDN = existLDN(Basis.AdminGroup + "/cn=" + Basis.Alias);
                user.Properties["legacyExchangeDN"].Value = legacyDN;
                user.Properties["mailNickname"].Value = mailNick;
                user.Properties["targetaddress"].Value = Target;
                try
                {
                    user.CommitChanges();
                }
                catch (Exception)
                {
                    // Commit failures here become "failed" without a message.
                    return "failed";
                }
                return "success";
            }

            return "failed";
        }

        /// <summary>
        /// Removes mail settings from a user; returns "success", "failed", or an empty string when
        /// no route fits the detected environment.
        /// </summary>
        public static string mailDisableUserDoWork(DirectoryEntry user)
        {
            string exchangeVersion = getExchangeVersion();
            // CheckCDOEXM's result is kept here because the attribute route below runs only when
            // it is non-empty.
            string cdoexm = CheckCDOEXM();
            bool hasPowerShell = CheckPowerShell();

            // Remote route with the same gate as mailEnableUser, except that the PowerShell
            // version must equal 2 exactly.
            if ((getExchangeVersion().Contains("2010") || getExchangeVersion().Contains("2013")) && !Check2010MMT() && CheckPowerShellVersion() == 2d)
            {
                string dn = user.Properties["distinguishedName"].Value.ToString();
                WSManConnectionInfo connectionInfo = GetPSWaninfo();
                connectionInfo.AuthenticationMechanism = AuthenticationMechanism.Kerberos;
                Runspace runspace = RunspaceFactory.CreateRunspace(connectionInfo);
                PowerShell shell = PowerShell.Create();
                PSCommand command = new PSCommand();
                command.AddCommand("Disable-MailUser");
                command.AddParameter("Identity", dn);
                command.AddParameter("DomainController", Basis.DC);
                command.AddParameter("Confirm", false);
                shell.Commands = command;
                try
                {
                    runspace.Open();
                    shell.Runspace = runspace;
                    shell.Invoke();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption);
                    return "failed";
                }
                finally
                {
                    runspace.Dispose();
                    shell.Dispose();
                }
                return "success";
            }

            // Local route for "2007" and "2003/2007" with PowerShell available; it always loads
            // the Admin snap-in, without the Check2010MMT choice the other methods make.
            // "2003/2007" with PowerShell therefore never reaches the attribute route.
            if ((exchangeVersion == "2007" || exchangeVersion == "2003/2007") && hasPowerShell)
            {
                string dn = user.Properties["distinguishedName"].Value.ToString();
                try
                {
                    RunspaceConfiguration config = RunspaceConfiguration.Create();
                    PSSnapInException warning = null;
                    config.AddPSSnapIn("Microsoft.Exchange.Management.PowerShell.Admin", out warning);
                    Runspace runspace = RunspaceFactory.CreateRunspace(config);
                    runspace.Open();
                    Pipeline pipeline = runspace.CreatePipeline();
                    Command command = new Command("Disable-MailUser");
                    command.Parameters.Add("Identity", dn);
                    command.Parameters.Add("Confirm", false);
                    pipeline.Commands.Add(command);
                    pipeline.Invoke();
                    runspace.Close();
                }
                catch (Exception)
                {
                    return "failed";
                }
                return "success";
            }

            // Attribute route for "2003", or for "2003/2007" without PowerShell, and only with a
            // non-empty CheckCDOEXM result; it clears the target address, nickname, proxy
            // addresses, legacyExchangeDN and mail values, then commits once.
            if ((exchangeVersion == "2003" || exchangeVersion == "2003/2007") && cdoexm.Length > 0)
            {
                user.Properties["Targetaddress"].Clear();
                user.Properties["mailNickname"].Clear();
                user.Properties["Proxyaddresses"].Clear();
                user.Properties["legacyExchangeDN"].Clear();
                user.Properties["mail"].Clear();
                try
                {
                    user.CommitChanges();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return "failed";
                }
                return "success";
            }

            // An empty string, not "failed", means no route applied, e.g. version "2013" while
            // Check2010MMT is true.
            return "";
        }

        /// <summary>
        /// Mail-disables a distribution group whose entry is passed in user; results follow
        /// mailDisableUserDoWork, including the empty string when no route applies.
        /// </summary>
        public static string mailDisableGroupDoWork(DirectoryEntry user)
        {
            string exchangeVersion = getExchangeVersion();
            string cdoexm = CheckCDOEXM();
            bool hasPowerShell = CheckPowerShell();

            // Same remote gate as mailDisableUserDoWork: 2010 or 2013, Check2010MMT false and
            // PowerShell version exactly 2.
            if ((getExchangeVersion().Contains("2010") || getExchangeVersion().Contains("2013")) && !Check2010MMT() && CheckPowerShellVersion() == 2d)
            {
                string dn = user.Properties["distinguishedName"].Value.ToString();
                WSManConnectionInfo connectionInfo = GetPSWaninfo();
                connectionInfo.AuthenticationMechanism = AuthenticationMechanism.Kerberos;
                Runspace runspace = RunspaceFactory.CreateRunspace(connectionInfo);
                PowerShell shell = PowerShell.Create();
                PSCommand command = new PSCommand();
                command.AddCommand("Disable-DistributionGroup");
                command.AddParameter("Identity", dn);
                command.AddParameter("Confirm", false);
                command.AddParameter("DomainController", Basis.DC);
                shell.Commands = command;
                try
                {
                    runspace.Open();
                    shell.Runspace = runspace;
                    shell.Invoke();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption);
                    return "failed";
                }
                finally
                {
                    runspace.Dispose();
                    shell.Dispose();
                }
                return "success";
            }

            // Local route; unlike mailDisableUserDoWork, this one chooses the E2010 or Admin
            // snap-in through Check2010MMT.
            if ((exchangeVersion == "2007" || exchangeVersion == "2003/2007") && hasPowerShell)
            {
                string dn = user.Properties["distinguishedName"].Value.ToString();
                try
                {
                    RunspaceConfiguration config = RunspaceConfiguration.Create();
                    PSSnapInException warning = null;
                    if (!Check2010MMT())
                    {
                        config.AddPSSnapIn("Microsoft.Exchange.Management.PowerShell.Admin", out warning);
                    }
                    else
                    {
                        config.AddPSSnapIn("Microsoft.Exchange.Management.PowerShell.E2010", out warning);
                    }
                    Runspace runspace = RunspaceFactory.CreateRunspace(config);
                    runspace.Open();
                    Pipeline pipeline = runspace.CreatePipeline();
                    Command command = new Command("Disable-DistributionGroup");
                    command.Parameters.Add("Identity", dn);
                    command.Parameters.Add("Confirm", false);
                    pipeline.Commands.Add(command);
                    pipeline.Invoke();
                    runspace.Close();
                }
                catch (Exception)
                {
                    return "failed";
                }
                return "success";
            }

            if ((exchangeVersion == "2003" || exchangeVersion == "2003/2007") && cdoexm.Length > 0)
            {
                // The entry's native ADSI object is cast to CDOEXM.MailGroup outside the try, so
                // an object of another kind throws to the caller rather than returning "failed".
                CDOEXM.MailGroup group = (CDOEXM.MailGroup)user.NativeObject;
                try
                {
                    ((CDOEXM.IMailRecipient)group).MailDisable();
                    // After the CDOEXM MailDisable call, displayname is cleared on the entry and
                    // CommitChanges writes the entry; any exception in this sequence returns
                    // "failed".
                    user.Properties["displayname"].Clear();
                    user.CommitChanges();
                }
                catch (Exception)
                {
                    return "failed";
                }
                return "success";
            }

            // Same empty-string result as the user method when no route applies.
            return "";
        }

        /// <summary>
        /// Mail-enables a distribution group, taking its alias from Basis.Alias; returns "success"
        /// or "failed".
        /// </summary>
        public static string mailEnableGroup(DirectoryEntry user)
        {
            string exchangeVersion = getExchangeVersion();
            string cdoexm = CheckCDOEXM();
            bool hasPowerShell = CheckPowerShell();

            // Remote route: version text with 2010 or 2013 and PowerShell version 2 or more, with
            // no Check2010MMT condition. No authentication mechanism is set here, so the
            // connection uses whatever GetPSWaninfo configured.
            if ((getExchangeVersion().Contains("2010") || getExchangeVersion().Contains("2013")) && CheckPowerShellVersion() >= 2)
            {
                string dn = user.Properties["distinguishedName"].Value.ToString();
                WSManConnectionInfo connectionInfo = GetPSWaninfo();
                Runspace runspace = RunspaceFactory.CreateRunspace(connectionInfo);
                PowerShell shell = PowerShell.Create();
                PSCommand command = new PSCommand();
                command.AddCommand("Enable-DistributionGroup");
                command.AddParameter("Identity", dn);
                command.AddParameter("Alias", Basis.Alias);
                command.AddParameter("Confirm", false);
                command.AddParameter("DomainController", Basis.DC);
                shell.Commands = command;
                // The catch only sets failed and shows the message, so the finally block has run
                // before the result is chosen below.
                bool failed = false;
                try
                {
                    runspace.Open();
                    shell.Runspace = runspace;
                    shell.Invoke();
                }
                catch (Exception ex)
                {
                    failed = true;
                    MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption);
                }
                finally
                {
                    // Here the runspace is closed rather than disposed, while the shell is
                    // disposed.
                    runspace.Close();
                    shell.Dispose();
                }
                if (failed)
                {
                    return "failed";
                }
                return "success";
            }

            // Local route for "2007" and "2003/2007" with PowerShell, choosing the snap-in through
            // Check2010MMT as in the group disable method.
            if ((exchangeVersion == "2007" || exchangeVersion == "2003/2007") && hasPowerShell)
            {
                string dn = user.Properties["distinguishedName"].Value.ToString();
                try
                {
                    RunspaceConfiguration config = RunspaceConfiguration.Create();
                    PSSnapInException warning = null;
                    if (!Check2010MMT())
                    {
                        config.AddPSSnapIn("Microsoft.Exchange.Management.PowerShell.Admin", out warning);
                    }
                    else
                    {
                        config.AddPSSnapIn("Microsoft.Exchange.Management.PowerShell.E2010", out warning);
                    }
                    Runspace runspace = RunspaceFactory.CreateRunspace(config);
                    runspace.Open();
                    Pipeline pipeline = runspace.CreatePipeline();
                    Command command = new Command("Enable-DistributionGroup");
                    command.Parameters.Add("Identity", dn);
                    command.Parameters.Add("Alias", Basis.Alias);
                    command.Parameters.Add("Confirm", false);
                    pipeline.Commands.Add(command);
                    pipeline.Invoke();
                    runspace.Close();
                }
                catch (Exception)
                {
                    return "failed";
                }
                return "success";
            }

            if ((exchangeVersion == "2003" || exchangeVersion == "2003/2007") && cdoexm.Length > 0)
            {
                // As in mailDisableGroupDoWork, the cast to CDOEXM.MailGroup happens outside the
                // try, so a mismatched native object throws to the caller.
                CDOEXM.MailGroup group = (CDOEXM.MailGroup)user.NativeObject;
                try
                {
                    ((CDOEXM.IMailRecipient)group).MailEnable("");
                    ((CDOEXM.IMailRecipient)group).AutoGenerateEmailAddresses = true;
                    // MailEnable is called with an empty string and automatic address generation
                    // is switched on through the native object before the entry is committed; an
                    // exception anywhere in this sequence returns "failed".
                    user.CommitChanges();
                }
                catch (Exception)
                {
                    return "failed";
                }
                // A second CommitChanges runs after the try and outside any handler, so an
                // exception from it reaches the caller instead of becoming "failed".
                user.CommitChanges();
                return "success";
            }

            // Any version or environment not covered above ends with "failed", unlike the disable
            // methods, which return an empty string.
            return "failed";
        }
    }
}
