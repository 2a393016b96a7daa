/*
 * Lets the user view and edit the recoverable-items settings of one mailbox, named by the DN
 * passed to the constructor, through Exchange PowerShell cmdlets. On load it runs
 * Set-AdServerSettings, then Get-Mailbox, and copies each returned property into the control whose
 * Name equals the property name. Each control's Tag keeps the loaded value as a baseline. Change
 * events then enable the übernehmen button. writeChanges sends only the controls that differ from
 * their baseline to Set-Mailbox, using the control names as parameter names, so control names must
 * match the cmdlet's property and parameter names.
 */
#region Using directives

using System;
using Gizmox.WebGUI.Forms;
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Common.Resources;
using System.Collections.Generic; // for IEnumerable
using System.DirectoryServices;
using System.Drawing;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.IO;
using System.Collections;
using System.Management;
using System.Security;

#endregion

namespace WindowsApplication3
{
	public class frmEditDumpster2 : Form
	{
		#region Designer

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WindowsApplication3.frmEditDumpster2));
			statusStrip1 = new Gizmox.WebGUI.Forms.StatusStrip();
			DNText = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
			toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
			OK = new Gizmox.WebGUI.Forms.ToolStripButton();
			toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
			übernehmen = new Gizmox.WebGUI.Forms.ToolStripButton();
			toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
			Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
			toolStripSeparator = new Gizmox.WebGUI.Forms.ToolStripSeparator();
			hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
			RetainDeletedItemsUntilBackup = new Gizmox.WebGUI.Forms.CheckBox();
			SingleItemRecoveryEnabled = new Gizmox.WebGUI.Forms.CheckBox();
			UseDatabaseRetentionDefaults = new Gizmox.WebGUI.Forms.CheckBox();
			RecoverableItemsQuota = new Gizmox.WebGUI.Forms.TextBox();
			RecoverableItemsWarningQuota = new Gizmox.WebGUI.Forms.TextBox();
			label1 = new Gizmox.WebGUI.Forms.Label();
			label2 = new Gizmox.WebGUI.Forms.Label();
			SuspendLayout();
			// 
			// statusStrip1
			// 
			resources.ApplyResources(statusStrip1, "statusStrip1");
			statusStrip1.BackgroundImage = (ResourceHandle)null;
			statusStrip1.Dock = Gizmox.WebGUI.Forms.DockStyle.Bottom;
			statusStrip1.DockPadding.Left = 1;
			statusStrip1.DockPadding.Right = 14;
			statusStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {DNText});
			statusStrip1.Name = "statusStrip1";
			// 
			// DNText
			// 
			resources.ApplyResources(DNText, "DNText");
			DNText.AutoToolTip = true;
			DNText.BackgroundImage = (ResourceHandle)null;
			DNText.Margin = new Padding(0, 1, 0, 2);
			DNText.Name = "DNText";
			// 
			// toolStrip1
			// 
			resources.ApplyResources(toolStrip1, "toolStrip1");
			toolStrip1.BackgroundImage = (ResourceHandle)null;
			toolStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {OK, toolStripSeparator2, übernehmen, toolStripSeparator1, Abbrechen, toolStripSeparator, hilfeToolStripButton});
			toolStrip1.Name = "toolStrip1";
			// 
			// OK
			// 
			resources.ApplyResources(OK, "OK");
			OK.BackgroundImage = (ResourceHandle)null;
			OK.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
			OK.Name = "OK";
			OK.Click += new System.EventHandler(this.OK_Click);
			// 
			// toolStripSeparator2
			// 
			resources.ApplyResources(toolStripSeparator2, "toolStripSeparator2");
			toolStripSeparator2.ForeColor = SystemColors.ControlDark;
			toolStripSeparator2.Name = "toolStripSeparator2";
			// 
			// übernehmen
			// 
			resources.ApplyResources(übernehmen, "übernehmen");
			übernehmen.BackgroundImage = (ResourceHandle)null;
			übernehmen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
			übernehmen.Name = "übernehmen";
			übernehmen.Click += new System.EventHandler(this.übernehmen_Click);
			// 
			// toolStripSeparator1
			// 
			resources.ApplyResources(toolStripSeparator1, "toolStripSeparator1");
			toolStripSeparator1.ForeColor = SystemColors.ControlDark;
			toolStripSeparator1.Name = "toolStripSeparator1";
			// 
			// Abbrechen
			// 
			resources.ApplyResources(Abbrechen, "Abbrechen");
			Abbrechen.BackgroundImage = (ResourceHandle)null;
			Abbrechen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
			Abbrechen.Name = "Abbrechen";
			Abbrechen.Click += new System.EventHandler(this.Abbrechen_Click);
			// 
			// toolStripSeparator
			// 
			resources.ApplyResources(toolStripSeparator, "toolStripSeparator");
			toolStripSeparator.ForeColor = SystemColors.ControlDark;
			toolStripSeparator.Name = "toolStripSeparator";
			// 
			// hilfeToolStripButton
			// 
			hilfeToolStripButton.Alignment = Gizmox.WebGUI.Forms.ToolStripItemAlignment.Right;
			resources.ApplyResources(hilfeToolStripButton, "hilfeToolStripButton");
			hilfeToolStripButton.BackgroundImage = (ResourceHandle)null;
			hilfeToolStripButton.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
			hilfeToolStripButton.Name = "hilfeToolStripButton";
			hilfeToolStripButton.Click += new System.EventHandler(this.hilfeToolStripButton_Click);
			// 
			// RetainDeletedItemsUntilBackup
			// 
			resources.ApplyResources(RetainDeletedItemsUntilBackup, "RetainDeletedItemsUntilBackup");
			RetainDeletedItemsUntilBackup.BackgroundImage = (ResourceHandle)null;
			RetainDeletedItemsUntilBackup.Name = "RetainDeletedItemsUntilBackup";
			RetainDeletedItemsUntilBackup.UseVisualStyleBackColor = true;
			// 
			// SingleItemRecoveryEnabled
			// 
			resources.ApplyResources(SingleItemRecoveryEnabled, "SingleItemRecoveryEnabled");
			SingleItemRecoveryEnabled.BackgroundImage = (ResourceHandle)null;
			SingleItemRecoveryEnabled.Name = "SingleItemRecoveryEnabled";
			SingleItemRecoveryEnabled.UseVisualStyleBackColor = true;
			// 
			// UseDatabaseRetentionDefaults
			// 
			resources.ApplyResources(UseDatabaseRetentionDefaults, "UseDatabaseRetentionDefaults");
			UseDatabaseRetentionDefaults.BackgroundImage = (ResourceHandle)null;
			UseDatabaseRetentionDefaults.Name = "UseDatabaseRetentionDefaults";
			UseDatabaseRetentionDefaults.UseVisualStyleBackColor = true;
			// 
			// RecoverableItemsQuota
			// 
			resources.ApplyResources(RecoverableItemsQuota, "RecoverableItemsQuota");
			RecoverableItemsQuota.BackgroundImage = (ResourceHandle)null;
			RecoverableItemsQuota.Name = "RecoverableItemsQuota";
			// 
			// RecoverableItemsWarningQuota
			// 
			resources.ApplyResources(RecoverableItemsWarningQuota, "RecoverableItemsWarningQuota");
			RecoverableItemsWarningQuota.BackgroundImage = (ResourceHandle)null;
			RecoverableItemsWarningQuota.Name = "RecoverableItemsWarningQuota";
			// 
			// label1
			// 
			resources.ApplyResources(label1, "label1");
			label1.Name = "label1";
			// 
			// label2
			// 
			resources.ApplyResources(label2, "label2");
			label2.Name = "label2";
			// 
			// frmEditDumpster2
			// 
			resources.ApplyResources(this, "$this");
			BackgroundImage = (ResourceHandle)null;
			Controls.Add(label2);
			Controls.Add(label1);
			Controls.Add(RecoverableItemsWarningQuota);
			Controls.Add(RecoverableItemsQuota);
			Controls.Add(RetainDeletedItemsUntilBackup);
			Controls.Add(SingleItemRecoveryEnabled);
			Controls.Add(UseDatabaseRetentionDefaults);
			Controls.Add(statusStrip1);
			Controls.Add(toolStrip1);
			Load += new System.EventHandler(this.frmEditDumpster2_Load);
			ResumeLayout(false);
		}

		private System.ComponentModel.IContainer components = null;
		private ToolStripStatusLabel DNText;
		private StatusStrip statusStrip1;
		private ToolStrip toolStrip1;
		/// <summary>
		/// Identity passed to both Get-Mailbox and Set-Mailbox, and shown in the status bar.
		/// </summary>
		public string DNRes;
		private ToolStripButton OK;
		private ToolStripSeparator toolStripSeparator2;
		/// <summary>
		/// Its Enabled state also acts as the pending-changes flag that OK_Click and
		/// Abbrechen_Click read.
		/// </summary>
		public ToolStripButton übernehmen;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton Abbrechen;
		private ToolStripSeparator toolStripSeparator;
		private ToolStripButton hilfeToolStripButton;
		private CheckBox RetainDeletedItemsUntilBackup;
		private CheckBox SingleItemRecoveryEnabled;
		private CheckBox UseDatabaseRetentionDefaults;
		private TextBox RecoverableItemsQuota;
		private TextBox RecoverableItemsWarningQuota;
		private Label label1;
		private Label label2;
		#endregion

		/// <summary>
		/// DNRes must be set here, before Load runs, because the Load handler queries the mailbox
		/// by it.
		/// </summary>
		public frmEditDumpster2(string DN)
		{
			InitializeComponent();
			DNRes = DN;
			DNText.Text = DNRes;
		}

		#region function
		private void frmEditDumpster2_Load(object sender, System.EventArgs e)
		{
			Runspace MyRSes = cyleZo.GetCRunspace();
			// The runspace is passed by ref so the check can hand back a different one. On false
			// the form stays open with its designer defaults.
			if (cyleZo.ExRunCheck(ref MyRSes) == false) {
				MessageBox.Show(Windowsapplication3.Resource.NoExchange, Windowsapplication3.Resource.ErrorCaption, MessageClose);
				return;
			}
			PowerShell PowerShellInst = PowerShell.Create();
			PSCommand psCommand = new PSCommand();
			psCommand.AddCommand("Get-MailBox");
			psCommand.AddParameter("Identity", DNRes);
			psCommand.AddParameter("DomainController", Basis.DC);
			PowerShellInst.Commands = psCommand;
			try {
				PowerShellInst.Runspace = MyRSes;

				// Runs on the same runspace as the Get-Mailbox call so that lookup covers objects
				// from the whole forest.
				Pipeline pipeline = MyRSes.CreatePipeline();
				Command serversettings = new Command("Set-AdServerSettings");
				CommandParameter viewentireforest = new CommandParameter("ViewEntireForest", true);
				serversettings.Parameters.Add(viewentireforest);
				pipeline.Commands.Add(serversettings);
				pipeline.Invoke();

				PowerShellInst.Invoke();

				// The loop returns on the first error record, so at most one message is shown
				// before the form closes.
				foreach (ErrorRecord MyError in PowerShellInst.Streams.Error) {
					MessageBox.Show(MyError.Exception.Message, Windowsapplication3.Resource.ErrorCaption, MessageClose);
					Close();
					return;
				}
				// Every property of each returned object is compared against every control.
				// Properties with no control of the same name are ignored.
				foreach (PSObject result in PowerShellInst.Invoke())
				{
					foreach (var member in result.Members) {

						string mname = member.Name;
						if (mname != null) {
							foreach (object ctl in cyleZo.GetControls(this))
							{
								object ctls = ctl;
								// The cast to bool throws if the property value is null or not a
								// bool. The catch below then shows the message and closes the
								// form.
								if (ctls is CheckBox) {
									if ((ctls as CheckBox).Name == mname) {
										(ctls as CheckBox).Checked = (bool)member.Value;
									}
								}
								if (ctls is ComboBox) {
									if ((ctls as ComboBox).Name == mname) {
										(ctls as ComboBox).Text = member.Value.ToString();
									}
								}
								if (ctls is TextBox) {
									if ((ctls as TextBox).Name == mname) {
										// A null property leaves the text box at its designer
										// text, which then becomes its baseline.
										if (member.Value != null) {
											(ctls as TextBox).Text = member.Value.ToString();
										}
									}
								}
							}
						}
					}
				}
				// Tag stores each control's loaded value as the baseline, which CheckChanges and
				// writeChanges compare against to detect edits.
				foreach (object ctl in cyleZo.GetControls(this))
				{
					object ctls = ctl;
					if (ctls is TextBox) {
						(ctls as TextBox).Tag = (ctls as TextBox).Text;
						(ctls as TextBox).TextChanged += displayName_Validated;
					}
					if (ctls is CheckBox) {
						(ctls as CheckBox).Tag = (ctls as CheckBox).Checked;
						(ctls as CheckBox).CheckedChanged += displayName_Validated;
					}
					if (ctls is ComboBox) {
						(ctls as ComboBox).Tag = (ctls as ComboBox).Text;
						(ctls as ComboBox).TextChanged += displayName_Validated;
					}
				}
			} catch (System.Exception ex) {
				// Any exception during loading ends the dialog after showing its message.
				MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption, MessageClose);
				Close();
				return;
			} finally {
				// Only the PowerShell instance is disposed here. The runspace obtained from
				// cyleZo.GetCRunspace is left as it is.
				PowerShellInst.Dispose();
				PowerShellInst = null;
			}

			// Reached only when the try block finished without returning, meaning the load
			// succeeded.
			foreach (object ctl in cyleZo.GetControls(this))
			{
				object c = ctl;
				if (c is TextBox) {
					((TextBox)c).Tag = ((TextBox)c).Text;
					((TextBox)c).TextChanged += displayName_Validated;
				}
				if (c is CheckBox) {
					((CheckBox)c).Tag = ((CheckBox)c).Checked;
					((CheckBox)c).CheckedChanged += displayName_Validated;
				}
				if (c is ComboBox) {
					((ComboBox)c).Tag = ((ComboBox)c).Text;
					((ComboBox)c).TextChanged += displayName_Validated;
				}
			}
		}

		private void displayName_Validated(object sender, System.EventArgs e)
		{
			CheckChanges();
		}

		/// <summary>
		/// Can only switch übernehmen on, never off. Example: a checkbox loaded true, cleared, then
		/// ticked again leaves the button enabled until a successful write.
		/// </summary>
		private void CheckChanges()
		{
			foreach (object ctl in cyleZo.GetControls(this))
			{
				object c = ctl;
				if (c is TextBox) {
					// The Tag holds a string because the Load handler stored the control's Text
					// there.
					if ((c as TextBox).Text != (string)((TextBox)c).Tag) {
						übernehmen.Enabled = true;
					}

				}
				if (c is CheckBox) {
					if ((c as CheckBox).Checked != (bool)(((CheckBox)c).Tag)) {
						übernehmen.Enabled = true;
					}
				}
				if (c is ComboBox) {
					if ((c as ComboBox).Text != (string)((ComboBox)c).Tag) {
						übernehmen.Enabled = true;
					}
				}
			}
		}

		/// <summary>
		/// Returns true when something failed and false on success. An unreachable Exchange also
		/// returns true, so callers keep the dialog open.
		/// </summary>
		private System.Boolean writeChanges()
		{
			bool retBool = false;
			Runspace MyRSes = cyleZo.GetCRunspace();
			if (cyleZo.ExRunCheck(ref MyRSes) == false) {
				MessageBox.Show(Windowsapplication3.Resource.NoExchange, Windowsapplication3.Resource.ErrorCaption, MessageClose);
				return true;
			}
			PowerShell PowerShellInst = PowerShell.Create();
			PSCommand psCommand = new PSCommand();
			psCommand.AddCommand("Set-Mailbox");
			psCommand.AddParameter("Identity", DNRes);
			psCommand.AddParameter("DomainController", Basis.DC);
			try {
				PowerShellInst.Runspace = MyRSes;

				Pipeline pipeline = MyRSes.CreatePipeline();
				Command serversettings = new Command("Set-AdServerSettings");
				CommandParameter viewentireforest = new CommandParameter("ViewEntireForest", true);
				serversettings.Parameters.Add(viewentireforest);
				pipeline.Commands.Add(serversettings);
				pipeline.Invoke();

				// Example: if RecoverableItemsQuota went from "30 GB" to "40 GB", the command
				// gains -RecoverableItemsQuota "40 GB". Text values are sent as strings and
				// checkbox states as bools. If nothing changed, Set-Mailbox runs with only
				// Identity and DomainController.
				foreach (object ctl in cyleZo.GetControls(this))
				{
					object c = ctl;
					if (c is CheckBox) {
						if ((bool)((CheckBox)c).Tag != (c as CheckBox).Checked) {
							psCommand.AddParameter(((CheckBox)c).Name, ((c as CheckBox).Checked));
						}
					}
					if (c is ComboBox) {
						if (((ComboBox)c).Tag.ToString() != (c as ComboBox).Text) {
							psCommand.AddParameter(((ComboBox)c).Name, ((c as ComboBox).Text));
						}
					}
					if (c is TextBox) {
						if ((c as TextBox).Text != ((TextBox)c).Tag.ToString()) {
							psCommand.AddParameter(((TextBox)c).Name, ((c as TextBox).Text));

						}
					}
				}

				PowerShellInst.Commands = psCommand;
				PowerShellInst.Invoke();

				// Every error record is shown with the NoRights text appended. A single record is
				// enough to mark the write as failed.
				foreach (ErrorRecord MyError in PowerShellInst.Streams.Error) {
					retBool = true;
					MessageBox.Show(MyError.Exception.Message + Windowsapplication3.Resource.NoRights, Windowsapplication3.Resource.ErrorCaption, MessageClose);
				}

				return retBool;
			} catch (System.Exception e) {
				retBool = true;
				MessageBox.Show(e.Message + Windowsapplication3.Resource.NoRights, Windowsapplication3.Resource.ErrorCaption, MessageClose);

				return retBool;
			} finally {
				// After a successful write, the current values become the new baseline, so later
				// comparisons measure against what was just submitted.
				if (retBool == false)
				foreach (object ctl in cyleZo.GetControls(this))
				{
					object c = ctl;
					if (c is TextBox) {
						((TextBox)c).Tag = ((TextBox)c).Text;
						((TextBox)c).TextChanged += displayName_Validated;
					}
					if (c is CheckBox) {
						((CheckBox)c).Tag = ((CheckBox)c).Checked;
						((CheckBox)c).CheckedChanged += displayName_Validated;
					}
					if (c is ComboBox) {
						((ComboBox)c).Tag = ((ComboBox)c).Text;
						((ComboBox)c).TextChanged += displayName_Validated;
					}
				}

				// Runs on success and failure alike. On failure the baselines stay untouched, so
				// the edits still count as pending.
				PowerShellInst.Dispose();
				PowerShellInst = null;
			}
		}
		#endregion

		#region Functions

		/// <summary>
		/// With pending edits, the dialog closes only when writeChanges reports success. After a
		/// failure it stays open so the values can be corrected.
		/// </summary>
		private void OK_Click(object sender, System.EventArgs e)
		{
			if (übernehmen.Enabled == true) {
				if (writeChanges() == true) {
					return;
				} else {
					Close();
					return;
				}
			} else {
				Close();
			}
		}

		/// <summary>
		/// Success clears the pending flag. After a failure the button stays enabled so the write
		/// can be retried.
		/// </summary>
		private void übernehmen_Click(object sender, System.EventArgs e)
		{
			if (writeChanges() == true) {
				return;
			} else {
				übernehmen.Enabled = false;
				return;
			}
		}

		/// <summary>
		/// The confirmation appears only when edits are pending. Answering No keeps the dialog
		/// open.
		/// </summary>
		private void Abbrechen_Click(object sender, System.EventArgs e)
		{
			DialogResult alert;

			if (übernehmen.Enabled == true) {
				alert = MessageBox.Show(Windowsapplication3.Resource.HintLooseChanges, Windowsapplication3.Resource.Information, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (alert == DialogResult.No) {
					return;
				}
			}
			Close();
			return;
		}

		private void hilfeToolStripButton_Click(object sender, System.EventArgs e)
		{
			// The help file is expected directly in the web application's physical root folder.
			string sHelpPath = System.Web.HttpContext.Current.Request.PhysicalApplicationPath;
			try {
				Help.ShowHelp(this, sHelpPath + "ADOplus.chm", HelpNavigator.TableOfContents);
			} catch (Exception exception) {
				// Shows the inner exception when there is one, otherwise the exception itself, as
				// full text.
				MessageBox.Show((exception.InnerException ?? exception).ToString());
			}
		}

		/// <summary>
		/// Passed as the close callback to the error message boxes. Its body takes no action
		/// whatever the dialog result.
		/// </summary>
		private void MessageClose(object sender, System.EventArgs e)
		{
			if ((sender as Form).DialogResult == DialogResult.OK) {
			}
		}
		#endregion
	}
}
