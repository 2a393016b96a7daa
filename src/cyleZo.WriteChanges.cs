/*
 * Writes the edits made on an editing form back to a directory object and records each change
 * through logchangea or logchange. WriteChanges walks the form's controls twice. The first pass
 * finds the UPN prefix and suffix fields, the address grid and the apply button. The second
 * compares each control with the original value kept in its Tag, writes differing values (mostly
 * to the attribute named like the control) and commits. Exchange message-restriction windows then
 * rebuild their sender lists from grids, and forms with an address grid rebuild proxyAddresses
 * from the form's myArr rows. Basis.Fehler is reset at the start and set whenever a commit fails,
 * so callers can read it afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.DirectoryServices;
using Gizmox.WebGUI.Forms;

namespace WindowsApplication3
{
  static partial class cyleZo
  {


      #region changeuser

      /// <summary>
      /// Expects each tracked control's Tag to hold the value shown when the form was loaded: a
      /// string for text and combo boxes, a Boolean for check boxes and radio buttons. Unboxing a
      /// null or differently typed Tag throws. Returns early, with Basis.Fehler set, when a commit
      /// inside the control loop or the address-grid commit fails.
      /// </summary>
      public static void WriteChanges(DirectoryEntry user, Form formname)
      {
          // clearlog is called here and again between the stages below, while getlogArray is only
          // reached after a commit that succeeded.
          clearlog();

          // Reset so that Basis.Fehler reflects only failures from this call; every failed
          // CommitChanges below sets it to true.
          Basis.Fehler = false;

       

          var ctrl = new ArrayList();
          // The ArrayList created on the line above is replaced by the result of GetControls; the
          // scan below also tests its items for ToolStripButton, which does not derive from
          // Control.
          ctrl = GetControls(formname);

          // These start as empty strings and are replaced by the matching controls in the scan
          // below; a later cast with as yields null for any of them that was not found.
          Object UPNSuffix = "";
          Object dataGridView1 = "";
          Object toolStripButton6 = "";
          Object UPN1 = "";
          Object comboUPN = "";

          string chgvalold = "";
          string chgvalnew = "";
          // Records whether the form has a grid named dataGridView1, which decides at the end
          // between rebuilding proxyAddresses and only calling updateRecipient.
          Boolean dgvFelder = false;
          string instType = "";
          string textstring = "";
          
          if (formname.ToString() == "frmEditUser")
          {
              instType = "User";
          }
          if (formname.ToString() == "frmeditContact")
          {
              instType = "contact";
          }
          if (formname.ToString() == "frmEditGroup")
          {
              instType = "group";
          }
          if (formname.ToString() == "frmEditDynDl")
          {
              instType = "msExchDynamicDistributionList";
          }
          if (formname.ToString() == "frmEditOU")
          {
              instType = "organizationalUnit";
          }
          int max = user.Properties["objectclass"].Count;
          // The value logged as instType in every entry is the last entry of objectclass; an empty
          // objectclass makes the index -1 and the indexer throws.
          instType = (string)user.Properties["objectclass"][max - 1];

          // textstring is the object's Name and is logged as the object name in every entry; the
          // cast expects a single string value.
          textstring =  (string)user.Properties["Name"].Value;
          

          // This pass only locates controls that later branches need by reference; if two controls
          // share a searched name, the later one in the list wins.
          for (int i1 = 0; i1 < ctrl.Count; i1++)
          {
              if (ctrl[i1] is Control)
              {

                  
                  if ((ctrl[i1] is ComboBox) && ((ctrl[i1] as Control).Name == "uPNSuffix"))
                  {
                      // Both variables point to the same suffix combo; comboUPN is the one read by
                      // the UPN1 branch in the second pass.
                      UPNSuffix = ctrl[i1];
                      comboUPN = ctrl[i1];

                  }
                 
                  if (((ctrl[i1] is TextBox)) && ((ctrl[i1] as Control).Name == "UPN1"))
                  {
                      UPN1 = ctrl[i1];
                  }

                  if ((ctrl[i1] is DataGridView) && ((ctrl[i1] as Control).Name == "dataGridView1") )
                  {
                      dataGridView1 = ctrl[i1];
                      dgvFelder = true;
                  }
              }

              // Tool strip items are checked outside the Control test because they are not Control
              // instances.
              if (ctrl[i1] is ToolStripButton)
              {
                  if (((ctrl[i1] as ToolStripButton).Name == "übernehmen"))
                  {
                      toolStripButton6 = ctrl[i1];
                  }
              }

          }

          // TextBoxen und Combo

          foreach (var c in GetControls(formname))
          {
              // Nearly every branch below follows one pattern: compare the current value with Tag,
              // write only on a difference, log old and new values, then copy the current value
              // into Tag so a second call writes nothing for that control.
              if (c is Control)
              {
                  // These names are left out here because they are either handled by their own
                  // branches below (UPN1, sam, garbageCollPeriod) or not written from this loop.
                  if (
                  (c is TextBox) &&
                  ((c as Control).Name != "distinguishedName") &&
                  ((c as Control).Name != "name") &&
                  ((c as Control).Name != "UPN1") &&
                  ((c as Control).Name != "sam") &&
                  ((c as Control).Name != "garbageCollPeriod")
                  )

                  {
                      // Both operands are typed string, so this compares content; a null Tag
                      // counts as changed against any text, including an empty one.
                      if ((String)((TextBox)(c as TextBox)).Tag != ((TextBox)(c as TextBox)).Text)
                      {
                          // A blank or whitespace-only entry clears the attribute instead of
                          // storing an empty value; this branch neither logs nor updates Tag.
                          if (((c as TextBox)).Text.Trim() == ("") || ((c as TextBox)).Text.Trim() == (""))
                          {
                              user.Properties[((Control)(c as TextBox)).Name].Clear();

                          }
                          else
                          {
                              // The attribute gets the trimmed text, while the log call records
                              // the untrimmed Text as the new value and Tag as the old one.
                              user.Properties[((Control)(c as TextBox)).Name].Value = ((TextBox)(c as TextBox)).Text.Trim();

                              logchangea(Get_BasisActUser(), textstring, user.Properties["distinguishedName"].Value.ToString(), ((Control)(c as TextBox)).Name, (String)((TextBox)(c as TextBox)).Tag, ((TextBox)(c as TextBox)).Text, "", instType);

                              ((TextBox)(c as TextBox)).Tag = ((TextBox)(c as TextBox)).Text;
                          }
                      }
                  }

                  // The sam box writes to sAMAccountName rather than an attribute named after the
                  // control; the casts expect that control to be a TextBox.
                  if (
                      (c as Control).Name == "sam")
                  {
                      if ((String)((TextBox)(c as TextBox)).Tag != ((TextBox)(c as TextBox)).Text)
                      {
                          user.Properties["sAMAccountName"].Value = ((TextBox)(c as Control)).Text.Trim();

                          logchangea(Get_BasisActUser(), textstring, user.Properties["distinguishedName"].Value.ToString(), "sAMAccountName", (String)((TextBox)(c as TextBox)).Tag, ((TextBox)(c as TextBox)).Text, "", instType);

                          ((TextBox)c).Tag = ((TextBox)(c as TextBox)).Text;
                      }
                  }

                  if((c as Control).Name == "garbageCollPeriod" )
                      {
                      if ((String)((TextBox)(c as TextBox)).Tag != ((TextBox)(c as TextBox)).Text)
                      {
                          // Blank text clears the attribute; unlike the general text-box branch,
                          // this one still logs and updates Tag afterwards.
                          if (String.IsNullOrWhiteSpace(((TextBox)(c as TextBox)).Text))
                          {
                              user.Properties[((Control)c as TextBox).Name].Clear();
                          }
                          else
                          {
 
                          // The box holds days and the attribute is written in seconds: 14 days
                          // gives 14 × 86,400 = 1,209,600. Non-numeric text makes Convert.ToInt32
                          // throw FormatException, which is not caught here; above 24,855 days the
                          // product passes int.MaxValue and wraps in an unchecked context.
                          user.Properties[((Control)c as TextBox).Name].Value = Convert.ToInt32(((Control)c as TextBox).Text) * 24 * 60 * 60;
                          }
                          logchangea(Get_BasisActUser(), textstring, user.Properties["distinguishedName"].Value.ToString(), ((Control)(c as TextBox)).Name, (String)((TextBox)(c as TextBox)).Tag, ((TextBox)(c as TextBox)).Text, "", instType);
                          ((TextBox)(c as TextBox)).Tag = ((TextBox)(c as TextBox)).Text;

                      }
                  }
                  // speziell 

                  if ((c is TextBox) && ((c as Control).Name == "UPN1"))
                  {
                      if ((String)((TextBox)(c as TextBox)).Tag != ((TextBox)(c as TextBox)).Text)
                      {
                          chgvalnew = ((TextBox)(c as TextBox)).Text.Trim() + "@" + (comboUPN as ComboBox).SelectedItem;
                          chgvalold = ((string)((TextBox)(c as TextBox)).Tag).ToString() + "@" + ((string)((ComboBox)(comboUPN as ComboBox)).Tag).ToString();
                          user.Properties["userPrincipalName"].Value = chgvalnew;

                          logchangea(Get_BasisActUser(), textstring, user.Properties["distinguishedName"].Value.ToString(), "userPrincipalName", chgvalold, chgvalnew, "", instType);

                          ((TextBox)(c as TextBox)).Tag = ((TextBox)(c as TextBox)).Text;
                      }

                  }
                  // A suffix change writes the same combined value, with change detection on Text
                  // but the new value from SelectedItem. If prefix and suffix both changed, both
                  // branches write and log userPrincipalName, and whichever runs second sees the
                  // other's Tag already updated.
                  if ((c is ComboBox) && ((c as Control).Name == "uPNSuffix"))
                  {
                      if ((String)((ComboBox)(c as ComboBox)).Tag != ((ComboBox)(c as ComboBox)).Text)
                      {

                          chgvalnew = ((TextBox)(UPN1 as TextBox)).Text.Trim() + "@" + (c as ComboBox).SelectedItem;
                          chgvalold = ((string)((TextBox)(UPN1 as TextBox)).Tag).ToString() + "@" + ((string)((ComboBox)(c as ComboBox)).Tag).ToString();
                          user.Properties["userPrincipalName"].Value = chgvalnew;

                          logchangea(Get_BasisActUser(), textstring, user.Properties["distinguishedName"].Value.ToString(), "userPrincipalName", chgvalold, chgvalnew, "", instType);

                          ((ComboBox)(c as ComboBox)).Tag = ((ComboBox)(c as ComboBox)).Text;
                      }

                  }


                 // CheckBoxen

                  if ((((c as Control).Name == "msExchHideFromAddressLists")) || ((c as Control).Name == "deliverandredirect"))
                  {


                      // These two attributes take the Boolean state directly. The log strings are
                      // derived from Tag, so a Tag of true logs "true" as old and "false" as new.
                      string checkboname = (c as Control).Name;
                      if (((Boolean)((CheckBox)(c as CheckBox)).Tag != (c as CheckBox).Checked))
                      {

                          if ((c as CheckBox).Checked == false)
                          {

                              user.Properties[checkboname].Value = false;
                          }
                          else
                          {
                              user.Properties[checkboname].Value = true;
                          }
                          if ((Boolean)((CheckBox)(c as CheckBox)).Tag == true)
                          {
                              chgvalold = "true";
                              chgvalnew = "false";
                          }
                          else
                          {
                              chgvalold = "false";
                              chgvalnew = "true";
                          }
                          logchangea(Get_BasisActUser(), textstring, user.Properties["distinguishedName"].Value.ToString(), ((Control)(c as CheckBox)).Name, chgvalold, chgvalnew, "", instType);

                          ((CheckBox)(c as CheckBox)).Tag = (c as CheckBox).Checked;
                      }
                  }

                  // Same handling as the pair above, for mDBUseDefaults alone.
                  if ((c as Control).Name ==("mDBUseDefaults"))
                  {
                      if (((Boolean)((CheckBox)(c as CheckBox)).Tag != (c as CheckBox).Checked))
                      {
                          if ((c as CheckBox).Checked == false)
                          {

                              user.Properties["mDBUseDefaults"].Value = false;
                          }
                          else
                          {
                              user.Properties["mDBUseDefaults"].Value = true;
                          }
                          if ((Boolean)((CheckBox)(c as CheckBox)).Tag == true)
                          {
                              chgvalold = "true";
                              chgvalnew = "false";
                          }
                          else
                          {
                              chgvalold = "false";
                              chgvalnew = "true";
                          }
                          logchangea(Get_BasisActUser(), textstring, user.Properties["distinguishedName"].Value.ToString(), ((Control)(c as CheckBox)).Name, chgvalold, chgvalnew, "", instType);

                          ((CheckBox)(c as CheckBox)).Tag = (c as CheckBox).Checked;

                      }

                  }


                  if (((c as Control).Name == ("msExchPoliciesExcluded")))
                  {
                      if (((Boolean)((CheckBox)(c as CheckBox)).Tag != (c as CheckBox).Checked))
                      {
                          // This checkbox is inverted: unchecked writes the fixed GUID string into
                          // msExchPoliciesExcluded, checked clears the attribute. The logged
                          // values still follow the checkbox, not the attribute content.
                          if ((c as CheckBox).Checked == false)
                          {

                              user.Properties["msExchPoliciesExcluded"].Value = "{26491CFC-9E50-4857-861B-0CB8DF22B5D7}";
                          }
                          else
                          {

                              user.Properties["msExchPoliciesExcluded"].Clear();
                          }
                          if ((Boolean)((CheckBox)(c as CheckBox)).Tag == true)
                          {
                              chgvalold = "true";
                              chgvalnew = "false";
                          }
                          else
                          {
                              chgvalold = "false";
                              chgvalnew = "true";
                          }
                          logchangea(Get_BasisActUser(), textstring, user.Properties["distinguishedName"].Value.ToString(), ((Control)(c as CheckBox)).Name, chgvalold, chgvalnew, "", instType);

                          ((CheckBox)(c as CheckBox)).Tag = (c as CheckBox).Checked;

                      }

                  }



                  // comboBoxen
                  
                  if ((c is ComboBox) && ((c as Control).Name != "uPNSuffix"))
                  {
                      // Any other combo box writes its Text to the attribute named like the
                      // control; an empty Text clears it without logging or updating Tag.
                      if ((String)((ComboBox)(c as ComboBox)).Tag != ((ComboBox)(c as ComboBox)).Text)
                      {

                          if (((ComboBox)(c as ComboBox)).Text == ("")){
                          user.Properties[((Control)c).Name].Clear();
                      
                          }
                          else
 
                          {
                          user.Properties[((Control)c).Name].Value = ((Control)c).Text;
 
                          logchangea(Get_BasisActUser(), textstring, user.Properties["distinguishedName"].Value.ToString(), ((Control)(c as ComboBox)).Name, (String)((ComboBox)(c as ComboBox)).Tag, ((ComboBox)(c as ComboBox)).Text, "", instType);
 
                          ((ComboBox)(c as ComboBox)).Tag = ((ComboBox)(c as ComboBox)).Text;
                          }

                      }
                  }

                  // checkboxen spezialfälle

                  // msExchRequireAuthToSendTo

                  if ((c is CheckBox) && ((c as CheckBox).Name == ("msExchRequireAuthToSendTo")))
                  {
                      // These three checkboxes store the Boolean and log Tag.ToString() and
                      // Checked.ToString(), so entries read "True" or "False" with capitals,
                      // unlike the lowercase strings logged above.
                      if (!(((CheckBox)(c as CheckBox)).Checked == (Boolean)((CheckBox)(c as CheckBox)).Tag))
                      {
                          user.Properties["msExchRequireAuthToSendTo"].Value = (c as CheckBox).Checked;
                          logchangea(Get_BasisActUser(), textstring, user.Properties["distinguishedName"].Value.ToString(), ((Control)(c as CheckBox)).Name, ((CheckBox)(c as CheckBox)).Tag.ToString(), (c as CheckBox).Checked.ToString(), "", instType);

                          ((CheckBox)(c as CheckBox)).Tag = (c as CheckBox).Checked;
                      }
                  }

                  // hidedlmembership

                  if ((c is CheckBox) && ((c as CheckBox).Name == ("hidedlmembership")))
                  {
                      if (!(((CheckBox)(c as CheckBox)).Checked == (Boolean)((CheckBox)(c as CheckBox)).Tag))
                      {
                          user.Properties["hidedlmembership"].Value = (c as CheckBox).Checked;
                          logchangea(Get_BasisActUser(), textstring, user.Properties["distinguishedName"].Value.ToString(), ((Control)(c as CheckBox)).Name, ((CheckBox)(c as CheckBox)).Tag.ToString(), (c as CheckBox).Checked.ToString(), "", instType);

                          ((CheckBox)(c as CheckBox)).Tag = (c as CheckBox).Checked;
                      }
                  }

                  // oOFReplyToOriginator

                  if ((c is CheckBox) && ((c as CheckBox).Name == ("oOFReplyToOriginator")))
                  {
                      if (!(((CheckBox)(c as CheckBox)).Checked == (Boolean)((CheckBox)(c as CheckBox)).Tag))
                      {
                          user.Properties["oOFReplyToOriginator"].Value = (c as CheckBox).Checked;
                          logchangea(Get_BasisActUser(), textstring, user.Properties["distinguishedName"].Value.ToString(), ((Control)(c as CheckBox)).Name, ((CheckBox)(c as CheckBox)).Tag.ToString(), (c as CheckBox).Checked.ToString(), "", instType);

                          ((CheckBox)(c as CheckBox)).Tag = (c as CheckBox).Checked;
                      }
                  }
                  // groupType

                  if ((c is RadioButton) && ((c as Control).Name == ("Local")))
                  {
                      // Runs once, when the radio button named Local is reached, but compares all
                      // five group buttons with their Tags. It casts formname to frmEditGroup, so
                      // a control named Local on another form type ends in a null reference.
                      if (!(((RadioButton)(c as RadioButton)).Checked == (Boolean)((RadioButton)(c as RadioButton)).Tag) ||
                      !(((RadioButton)((formname as frmEditGroup).Global)).Checked == (Boolean)((RadioButton)((formname as frmEditGroup).Global)).Tag) ||
                      !(((RadioButton)((formname as frmEditGroup).Universal)).Checked == (Boolean)((RadioButton)((formname as frmEditGroup).Universal)).Tag) ||
                      !((formname as frmEditGroup).Security.Checked == (Boolean)(formname as frmEditGroup).Security.Tag) ||
                      !((formname as frmEditGroup).Distribution.Checked == (Boolean)(formname as frmEditGroup).Distribution.Tag))
                      {
                          // chgvalnew ends as the last changed scope in the order Global,
                          // Universal, Local, or stays empty if only the security choice changed;
                          // it is passed as the old value in the scope log entries below.
                          chgvalnew = "";
                          if (!(((RadioButton)((formname as frmEditGroup).Global)).Checked == (Boolean)((RadioButton)((formname as frmEditGroup).Global)).Tag))
                          {
                              chgvalnew = "Global";
                          }
                          if (!(((RadioButton)((formname as frmEditGroup).Universal)).Checked == (Boolean)((RadioButton)((formname as frmEditGroup).Universal)).Tag))
                          {
                              chgvalnew = "Universal";
                          }
                          if (!(((RadioButton)((formname as frmEditGroup).Local)).Checked == (Boolean)((RadioButton)((formname as frmEditGroup).Local)).Tag))
                          {
                              chgvalnew = "Local";
                          }

                          // groupType is read twice: gt will carry the scope bits and
                          // groupSecurity2 the security bit, and the two are merged before
                          // writing.
                          int gt = (int)user.Properties["groupType"].Value;
                          int groupSecurity2 = (int)user.Properties["groupType"].Value;

                          // Changed The Group Type to Global
                          if ((formname as frmEditGroup).Global.Checked)
                          {
                              // -15 is 0xFFFFFFF1, which clears the scope bits 2, 4 and 8, and
                              // 0x7FFFFFFF clears the sign bit that marks a security group; then 2
                              // marks Global. Each scope block clears before adding, so if several
                              // were checked the last one wins.
                              gt = gt & -15;
                              gt = gt & 0x7FFFFFFF;
                              gt = gt + 2;
                              logchangea(Get_BasisActUser(), textstring, user.Properties["distinguishedName"].Value.ToString(), "groupType", chgvalnew, "Global", "", instType);

                          }

                          // Changed The Group Type to Local
                          if ((formname as frmEditGroup).Local.Checked)
                          {
                              // Same masking as for Global, then 4 marks a domain-local group.
                              gt = gt & -15;
                              gt = gt & 0x7FFFFFFF;
                              gt = gt + 4;
                              logchangea(Get_BasisActUser(), textstring, user.Properties["distinguishedName"].Value.ToString(), "groupType", chgvalnew, "Local", "", instType);

                          }

                          // Changed The Group Type to Universal
                          if ((formname as frmEditGroup).Universal.Checked)
                          {
                              // Same masking, then 8 marks a universal group; for example
                              // 0x80000008 becomes 0x00000008.
                              gt = gt & -15;
                              gt = gt & 0x7FFFFFFF;
                              gt = gt + 8;
                              logchangea(Get_BasisActUser(), textstring, user.Properties["distinguishedName"].Value.ToString(), "groupType", chgvalnew, "Universal", "", instType);

                          }

                          // Changed The Group Security to Security
                          if ((formname as frmEditGroup).Security.Checked)
                          {
                              // 0x7FFFFFF0 clears the sign bit and the four lowest bits, and ORing
                              // int.MinValue (0x80000000) then sets the security flag.
                              groupSecurity2 = groupSecurity2 & 0x7FFFFFF0;
                              groupSecurity2 = groupSecurity2 | int.MinValue;
                              logchangea(Get_BasisActUser(), textstring, user.Properties["distinguishedName"].Value.ToString(), "groupType", "Security", "Distribution", "", instType);

                          }

                          // Changed The Group Security to Distribution
                          if ((formname as frmEditGroup).Distribution.Checked)
                          {
                              // For distribution groups the sign bit stays cleared after the same
                              // mask.
                              groupSecurity2 = groupSecurity2 & 0x7FFFFFF0;
                              logchangea(Get_BasisActUser(), textstring, user.Properties["distinguishedName"].Value.ToString(), "groupType", "Distribution", "Security", "", instType);

                          }

                          // Example: a universal security group (0x80000008) switched to Global
                          // with Security gives gt = 2 and groupSecurity2 = 0x80000000, so the
                          // written value is 0x80000002, which is -2147483646 as an int.
                          gt = gt | groupSecurity2;

                          user.Properties["groupType"].Value = gt;
                      }
                  }

                  // The radio button's Checked state is stored as a Boolean and logged with
                  // "True"/"False" text, then copied into Tag.
                  if ((c is RadioButton) && ((c as Control).Name == ("ReportToOwner")))
                  {
                      if (!(((RadioButton)(c as RadioButton)).Checked == (Boolean)((RadioButton)(c as RadioButton)).Tag))
                      {
                          user.Properties["ReportToOwner"].Value = (c as RadioButton).Checked;
                          logchangea(Get_BasisActUser(), textstring, user.Properties["distinguishedName"].Value.ToString(), "ReportToOwner", ((RadioButton)(c as RadioButton)).Tag.ToString(), (c as RadioButton).Checked.ToString(), "", instType);

                          ((RadioButton)(c as RadioButton)).Tag = (c as RadioButton).Checked;
                      }
                  }

                  // Same handling as ReportToOwner, for the ReportToOriginator attribute.
                  if ((c is RadioButton) && ((c as Control).Name == ("ReportToOriginator")))
                  {
                      if (!(((RadioButton)(c as RadioButton)).Checked == (Boolean)((RadioButton)(c as RadioButton)).Tag))
                      {
                          user.Properties["ReportToOriginator"].Value = (c as RadioButton).Checked;
                          logchangea(Get_BasisActUser(), textstring, user.Properties["distinguishedName"].Value.ToString(), "ReportToOriginator", ((RadioButton)(c as RadioButton)).Tag.ToString(), (c as RadioButton).Checked.ToString(), "", instType);

                          ((RadioButton)(c as RadioButton)).Tag = (c as RadioButton).Checked;
                      }
                  }
               
                  // CommitChanges runs for each control the loop visits, so every edit is sent as
                  // soon as its control is processed. On failure the message is shown,
                  // Basis.Fehler is set and the method returns: controls already processed stay
                  // committed, while later controls and all later stages are skipped.
                  try
                  {
                      user.CommitChanges();
                  }
                  catch (Exception exa)
                  {
                      MessageBox.Show(exa.Message, Windowsapplication3.Resource.ErrorCaption, MessageBoxButtons.OK);
                      Basis.Fehler = true;
                      return;
                  }
                  // Reached only after a commit succeeded; clearlog follows it once per control.
                  getlogArray();
                  clearlog();

              }
          }
          clearlog();

              int i;


       

             // For the Exchange-settings window, the delegate and sender-restriction lists are
             // rebuilt from its grids and deletedItemFlags is set, all sent by a single commit.
             // The name frmEditExchangGroup lacks the final "e", so this substring test does not
             // match that window by its name.
             if (formname.ToString().Contains("frmEditExchange"))
 
             {

                 // The grid's Tag serves as a changed flag, and a missing or non-bool Tag counts
                 // as false. publicDelegates is emptied and refilled from every row's
                 // distinguishedName1 cell, and the flag is reset before the commit; a null cell
                 // makes ToString throw.
                 if (((formname as frmEditExchange).dGVSendOnBehalf.Tag as bool? ?? default(bool)))
                 {

                     i = 0;
                     user.Properties["publicDelegates"].Clear();
                     for (int i2 = 0; i2 < (formname as frmEditExchange).dGVSendOnBehalf.RowCount; i2++)
                     {
                         chgvalnew = ((formname as frmEditExchange).dGVSendOnBehalf.Rows[i2].Cells["distinguishedName1"].Value).ToString();
                         user.Properties["publicDelegates"].AddRange(new object[] { chgvalnew });
                         i = i + 1;
                     }
                     (formname as frmEditExchange).dGVSendOnBehalf.Tag = false;
                     logchangea(Get_BasisActUser(), textstring, user.Properties["distinguishedName"].Value.ToString(), "publicDelegates", "", "changed", "", instType);
                 }

                 //** msExchRequireAuthToSendTo
                 if (((formname as frmEditExchange).fromtrue.Checked) && (((Control)((formname as frmEditExchange).fromtrue)).Enabled))
                 {
                     // Allow list: rows whose objectClass cell is not "group" go to authOrig,
                     // group rows go to dlMemSubmitPerms, and both reject attributes are cleared.
                     // Each row needs non-null objectClass and distinguishedName cells.
                     i = 0;
                     user.Properties["authOrig"].Clear();
                     user.Properties["unauthOrig"].Clear();
                     for (int i2 = 0; i2 < (formname as frmEditExchange).dGVAuth.RowCount; i2++)
                     {
                         if (((formname as frmEditExchange).dGVAuth.Rows[i2].Cells["objectClass"].Value).ToString() != "group")
                         {
                             chgvalnew = ((formname as frmEditExchange).dGVAuth.Rows[i2].Cells["distinguishedName"].Value).ToString();
                             user.Properties["authOrig"].AddRange(new object[] { chgvalnew });
                             i = i + 1;
                         }

                     }
                     i = 0;
                     user.Properties["dlMemSubmitPerms"].Clear();
                     user.Properties["dlMemRejectPerms"].Clear();
                     for (int i2 = 0; i2 < (formname as frmEditExchange).dGVAuth.RowCount; i2++)
                     {
                         if (((formname as frmEditExchange).dGVAuth.Rows[i2].Cells["objectClass"].Value).ToString() == "group")
                         {
                             chgvalnew = ((formname as frmEditExchange).dGVAuth.Rows[i2].Cells["distinguishedName"].Value).ToString();
                             user.Properties["dlMemSubmitPerms"].AddRange(new object[] { chgvalnew });
                             i = i + 1;
                         }
                     }




                 }
                 else if (((formname as frmEditExchange).fromfalse.Checked) && (((Control)((formname as frmEditExchange).fromfalse)).Enabled))
                 {
                     // Reject list mirrors the allow list: non-group rows go to unauthOrig, group
                     // rows to dlMemRejectPerms, and the allow attributes are cleared.
                     i = 0;
                     user.Properties["authOrig"].Clear();
                     user.Properties["unauthOrig"].Clear();
                     for (int i2 = 0; i2 < (formname as frmEditExchange).dGVAuth.RowCount; i2++)
                     {
                         if (((formname as frmEditExchange).dGVAuth.Rows[i2].Cells["objectClass"].Value).ToString() != "group")
                         {
                             chgvalnew = ((formname as frmEditExchange).dGVAuth.Rows[i2].Cells["distinguishedName"].Value).ToString();
                             user.Properties["unauthOrig"].AddRange(new object[] { chgvalnew });
                             i = i + 1;
                         }
                     }
                     i = 0;
                     user.Properties["dlMemSubmitPerms"].Clear();
                     user.Properties["dlMemRejectPerms"].Clear();
                     for (int i2 = 0; i2 < (formname as frmEditExchange).dGVAuth.RowCount; i2++)
                     {
                         if (((formname as frmEditExchange).dGVAuth.Rows[i2].Cells["objectClass"].Value).ToString() == "group")
                         {
                             chgvalnew = ((formname as frmEditExchange).dGVAuth.Rows[i2].Cells["distinguishedName"].Value).ToString();
                             user.Properties["dlMemRejectPerms"].AddRange(new object[] { chgvalnew });
                             i = i + 1;
                         }
                      }



                 }
                 else if ((formname as frmEditExchange).FromAll.Checked)
                 {
                     // Accepting from everyone clears all four restriction attributes; unlike the
                     // two branches above, this one does not test Enabled.
                     user.Properties["authOrig"].Clear();
                     user.Properties["unauthOrig"].Clear();
                     user.Properties["dlMemSubmitPerms"].Clear();
                     user.Properties["dlMemRejectPerms"].Clear();

                 }
                 //** deletedItemFlags

                 if ((formname as frmEditExchange).useDelDef.Checked)
                 {
                     //useDelDef 
                     user.Properties["deletedItemFlags"].Value = 0;

                 }

                 // Exactly one value is written per call: 0 when useDelDef is checked, otherwise 3
                 // if deletedItemFlags is checked and 5 if it is not.
                 if (!((formname as frmEditExchange).deletedItemFlags.Checked) && !((formname as frmEditExchange).useDelDef.Checked))
                 {
                     user.Properties["deletedItemFlags"].Value = 5;

                 }

                 if (((formname as frmEditExchange).deletedItemFlags.Checked) && !((formname as frmEditExchange).useDelDef.Checked))
                 {
                     user.Properties["deletedItemFlags"].Value = 3;

                 }
                 

                 // A failure here shows the resource error text and sets Basis.Fehler but does not
                 // return, so the group-window and address stages still run.
                 try
                 {

                     user.CommitChanges();
                 }
                 catch (Exception exa)
                 {
                     MessageBox.Show(Windowsapplication3.Resource.ErrorMessage + "\n" + exa.Message, Windowsapplication3.Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                     Basis.Fehler = true;
                 }
                 // The restriction log entries compare each mode button with its Tag, which holds
                 // the state at load, and are written only if the commit succeeded.
                 if (Basis.Fehler != true)
                 {
                 if (((formname as frmEditExchange).fromtrue.Checked) && ((formname as frmEditExchange).fromtrue.Tag as bool? ?? default(bool)) != true)
                     {
                         logchangea(Get_BasisActUser(), textstring, user.Properties["distinguishedName"].Value.ToString(), "message restrictions", "", "allowlist set", "", instType);

                        }
                 if (((formname as frmEditExchange).fromfalse.Checked) && ((formname as frmEditExchange).fromfalse.Tag as bool? ?? default(bool)) != true)
                      {
                         logchangea(Get_BasisActUser(), textstring, user.Properties["distinguishedName"].Value.ToString(), "message restrictions", "", "restrictonlist set", "", instType);

                     }
                 if (((formname as frmEditExchange).FromAll.Checked) && ((formname as frmEditExchange).FromAll.Tag as bool? ?? default(bool)) != true)
                     {
                     logchangea(Get_BasisActUser(), textstring, user.Properties["distinguishedName"].Value.ToString(), "message restrictions", "restrictonlist set", "from all allowed", "", instType);
                     

                     }
                 
                 // Leaving accept-from-all is logged on its own: the Tag says it was on and the
                 // button is now off.
                 if (!((formname as frmEditExchange).FromAll.Checked) && ((formname as frmEditExchange).FromAll.Tag as bool? ?? default(bool))== true)
                 {
                     logchangea(Get_BasisActUser(), textstring, user.Properties["distinguishedName"].Value.ToString(), "message restrictions", "from all allowed", "restrictonlist set", "", instType);
                     

                 }

                

                     // dGVAuth.Tag is that grid's changed flag; a changed list is logged through
                     // the note argument instead of old and new values.
                     if (((formname as frmEditExchange).dGVAuth.Tag as bool? ?? default(bool)) == true) 
                     {
                         logchangea(Get_BasisActUser(), textstring, user.Properties["distinguishedName"].Value.ToString(), "message restrictions", "", "", "objectlist changed", instType);

                     }
                     getlogArray();

                 }

             }
             
             clearlog();

// msexchgroup fenster

             if (formname.ToString().Contains("frmEditExchangGroup"))
             {
                 //** msExchRequireAuthToSendTo
                 if (((formname as frmEditExchangGroup).fromtrue.Checked) && (((Control)((formname as frmEditExchangGroup).fromtrue)).Enabled))
                 {
                     // The group window uses the same allow, reject and accept-all logic as the
                     // Exchange window, without delegates or deletedItemFlags.
                     i = 0;
                     user.Properties["authOrig"].Clear();
                     user.Properties["unauthOrig"].Clear();
                     for (int i2 = 0; i2 < (formname as frmEditExchangGroup).dGVAuth.RowCount; i2++)
                     {
                         if (((formname as frmEditExchangGroup).dGVAuth.Rows[i2].Cells["objectClass"].Value).ToString() != "group")
                         {
                             chgvalnew = ((formname as frmEditExchangGroup).dGVAuth.Rows[i2].Cells["distinguishedName"].Value).ToString();
                             user.Properties["authOrig"].AddRange(new object[] { chgvalnew });
                             i = i + 1;
                         }

                     }
                     i = 0;
                     user.Properties["dlMemSubmitPerms"].Clear();
                     user.Properties["dlMemRejectPerms"].Clear();
                     for (int i2 = 0; i2 < (formname as frmEditExchangGroup).dGVAuth.RowCount; i2++)
                     {
                         if (((formname as frmEditExchangGroup).dGVAuth.Rows[i2].Cells["objectClass"].Value).ToString() == "group")
                         {
                             chgvalnew = ((formname as frmEditExchangGroup).dGVAuth.Rows[i2].Cells["distinguishedName"].Value).ToString();
                             user.Properties["dlMemSubmitPerms"].AddRange(new object[] { chgvalnew });
                             i = i + 1;
                         }
                     }




                 }
                 else if (((formname as frmEditExchangGroup).fromfalse.Checked) && (((Control)((formname as frmEditExchangGroup).fromfalse)).Enabled))
                 {
                     i = 0;
                     user.Properties["authOrig"].Clear();
                     user.Properties["unauthOrig"].Clear();
                     for (int i2 = 0; i2 < (formname as frmEditExchangGroup).dGVAuth.RowCount; i2++)
                     {
                         if (((formname as frmEditExchangGroup).dGVAuth.Rows[i2].Cells["objectClass"].Value).ToString() != "group")
                         {
                             chgvalnew = ((formname as frmEditExchangGroup).dGVAuth.Rows[i2].Cells["distinguishedName"].Value).ToString();
                             user.Properties["unauthOrig"].AddRange(new object[] { chgvalnew });
                             i = i + 1;
                         }
                     }
                     i = 0;
                     user.Properties["dlMemSubmitPerms"].Clear();
                     user.Properties["dlMemRejectPerms"].Clear();
                     for (int i2 = 0; i2 < (formname as frmEditExchangGroup).dGVAuth.RowCount; i2++)
                     {
                         if (((formname as frmEditExchangGroup).dGVAuth.Rows[i2].Cells["objectClass"].Value).ToString() == "group")
                         {
                             chgvalnew = ((formname as frmEditExchangGroup).dGVAuth.Rows[i2].Cells["distinguishedName"].Value).ToString();
                             user.Properties["dlMemRejectPerms"].AddRange(new object[] { chgvalnew });
                             i = i + 1;
                         }
                     }



                 }
                 else if ((formname as frmEditExchangGroup).FromAll.Checked)
                 {
                     user.Properties["authOrig"].Clear();
                     user.Properties["unauthOrig"].Clear();
                     user.Properties["dlMemSubmitPerms"].Clear();
                     user.Properties["dlMemRejectPerms"].Clear();

                 }
                
                 // A failure sets Basis.Fehler without returning; on success this block logs
                 // through logchange instead of logchangea and does not call getlogArray
                 // afterwards.
                 try
                 {

                     user.CommitChanges();
                 }
                 catch (Exception exa)
                 {
                     MessageBox.Show(exa.Message, Windowsapplication3.Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                     Basis.Fehler = true;
                 }
                 if (Basis.Fehler != true)
                 {
                     if (((formname as frmEditExchangGroup).fromtrue.Checked) && (((formname as frmEditExchangGroup).fromtrue.Tag as bool? ?? default(bool)) != true))
 
                     {
                         logchange(Get_BasisActUser(), textstring, user.Properties["distinguishedName"].Value.ToString(), "message restrictions", "", "allowlist set", "", instType);
 

                     }
                     if (((formname as frmEditExchangGroup).fromfalse.Checked) && (((formname as frmEditExchangGroup).fromfalse.Tag as bool? ?? default(bool)) != true))
 
                     {
                         logchange(Get_BasisActUser(), textstring, user.Properties["distinguishedName"].Value.ToString(), "message restrictions", "", "restrictonlist set", "", instType);
                     

                     }
                     if (((formname as frmEditExchangGroup).FromAll.Checked) && (((formname as frmEditExchangGroup).FromAll.Tag as bool? ?? default(bool)) != true))

                     {
                         logchange(Get_BasisActUser(), textstring, user.Properties["distinguishedName"].Value.ToString(), "message restrictions", "restrictonlist set", "from all allowed", "", instType);


                     }

                     if (!((formname as frmEditExchangGroup).FromAll.Checked) && (((formname as frmEditExchangGroup).FromAll.Tag as bool? ?? default(bool)) == true))
                     {
                         logchange(Get_BasisActUser(), textstring, user.Properties["distinguishedName"].Value.ToString(), "message restrictions", "from all allowed", "restrictonlist set", "", instType);


                     }


                     if (((formname as frmEditExchangGroup).dGVAuth.Tag as bool? ?? default(bool)) == true)

                     {
                         logchange(Get_BasisActUser(), textstring, user.Properties["distinguishedName"].Value.ToString(), "message restrictions", "", "", "objectlist changed", instType);

                     }
                 }
                  
             }


             // dataGridView1


             clearlog();
             // Without an address grid, updateRecipient runs only for objects that have
             // msexchRecipientDisplayType; any exception from the lookup or the call is ignored
             // and leaves Basis.Fehler unchanged.
             if (dgvFelder != true)
             {
                 // Falls nichts in DGV dann nur namen updaten
                 try
                 {
                     if (user.Properties["msexchRecipientDisplayType"].Value != null)
                     {

                         updateRecipient(user.Properties["distinguishedName"].Value.ToString(), "silent");
                     }
                 }
                 catch (Exception)
                 {
                 }
             }


             // dataGridView1
             // sonst zusätzlich proxy updaten
             else
             {
                    // proxyAddresses is emptied first and rebuilt from the form's rows, so any row
                    // not added back below is gone from the object after the commit.
                    user.Properties["proxyAddresses"].Clear();
                string proxiaddre = "";
                string actformh1 = "";

                // The concrete form is chosen by the end of its type name; if none of the four
                // matches, proxiaddre and form1 stay empty and no row adds an address.
                if (formname.GetType().ToString().EndsWith("frmEditUser"))
                {
                    actformh1 = "frmEditUser";
                }
                else if (formname.GetType().ToString().EndsWith("frmEditGroup"))
                {
                    actformh1 = "frmEditGroup";
                }
                else if (formname.GetType().ToString().EndsWith("frmeditContact"))
                {
                    actformh1 = "frmeditContact";
                }
                else if (formname.GetType().ToString().EndsWith("frmEditDynDl"))
                {
                    actformh1 = "frmEditDynDl";
                }

                for (int i2 = 0; i2 < Basis.myArr.GetLength(0); i2++)

                 {
                     string form1 = "";
 
                     if (actformh1 == "frmEditUser")
                     {
                        proxiaddre = ((frmEditUser)formname).myArr[i2, 0] + ":" + ((frmEditUser)formname).myArr[i2, 1];

                        form1 = ((frmEditUser)formname).myArr[i2, 2];
                     }
                     if (actformh1 == "frmEditGroup")
                     {
                        proxiaddre = ((frmEditGroup)formname).myArr[i2, 0] + ":" + ((frmEditGroup)formname).myArr[i2, 1];

                        form1 = ((frmEditGroup)formname).myArr[i2, 2];
                     }
                     if (actformh1 == "frmeditContact")
                     {
                        proxiaddre = ((frmeditContact)formname).myArr[i2, 0] + ":" + ((frmeditContact)formname).myArr[i2, 1];

                        form1 = ((frmeditContact)formname).myArr[i2, 2];
                     }
                     if (actformh1 == "frmEditDynDl")
                     {
                        proxiaddre = ((frmEditDynDl)formname).myArr[i2, 0] + ":" + ((frmEditDynDl)formname).myArr[i2, 1];

                        form1 = ((frmEditDynDl)formname).myArr[i2, 2];
                     }
                     // The status letter decides the outcome: L leaves the address out, while c,
                     // N, H and C add it back. All five log with a note and continue, which skips
                     // the generic add at the end. The match is case-sensitive, so c and C are
                     // separate cases.
                     switch (form1)
                     {


                         case "c":
 
                            chgvalnew = "address changed";
                             user.Properties["proxyAddresses"].AddRange(new object[] { proxiaddre });
                             logchangea(Get_BasisActUser(), textstring, user.Properties["distinguishedName"].Value.ToString(), "proxyAddressses", "", proxiaddre, chgvalnew, instType);
 
                            continue;


                         case "L":
 
                            chgvalnew = "address deleted";
                             // L is the only status that drops the address, and the joined text is
                             // logged as the old value.
                             logchangea(Get_BasisActUser(), textstring, user.Properties["distinguishedName"].Value.ToString(), "proxyAddressses", proxiaddre, "", chgvalnew, instType);
 
                            continue;
                         case "N":
                            user.Properties["proxyAddresses"].AddRange(new object[] { proxiaddre });
                            chgvalnew = "new address";
                             logchangea(Get_BasisActUser(), textstring, user.Properties["distinguishedName"].Value.ToString(), "proxyAddressses", "", proxiaddre, chgvalnew, instType);

                            continue;
                         case "H":
                            chgvalnew = "new mainaddress set";
                            user.Properties["proxyAddresses"].AddRange(new object[] { proxiaddre });
                            logchangea(Get_BasisActUser(), textstring, user.Properties["distinguishedName"].Value.ToString(), "proxyAddressses", proxiaddre, "", chgvalnew, instType);

                            continue;
                            case "C":
                            chgvalnew = "mainaddress removed";
                            user.Properties["proxyAddresses"].AddRange(new object[] { proxiaddre });
                            logchangea(Get_BasisActUser(), textstring, user.Properties["distinguishedName"].Value.ToString(), "proxyAddressses", proxiaddre, "", chgvalnew, instType);

                            continue;
  
                             

                     }
                     // Rows with any other status, including an empty one, are kept if the joined
                     // text is longer than one character; an empty prefix and address join to ":"
                     // alone and are skipped.
                     if (proxiaddre.Length > 1)
                     {
                         user.Properties["proxyAddresses"].AddRange(new object[] { proxiaddre });
                     }
                 }

                 ((dataGridView1 as DataGridView)).Tag = false;
                 (toolStripButton6 as ToolStripButton).Enabled = false;

                 // Before this commit the grid flag and the apply button were reset, which needs
                 // toolStripButton6 to have been found in the first scan. On failure the method
                 // returns before getlogArray and updateRecipient.
                 try
                 {

                     user.CommitChanges();
                 }
                 catch (Exception exa)
                 {
                     MessageBox.Show(exa.Message, Windowsapplication3.Resource.ErrorCaption, MessageBoxButtons.OK);
                     Basis.Fehler = true;
                     return;
                 }
                 getlogArray();

                // After a successful commit, objects with msexchRecipientDisplayType are passed to
                // updateRecipient by distinguished name; exceptions are ignored here, so they do
                // not set Basis.Fehler.
                try
                {
                    if (user.Properties["msexchRecipientDisplayType"].Value != null)
                    {

                        updateRecipient(user.Properties["distinguishedName"].Value.ToString(), "silent");
                    }
                }
                catch (Exception)
                {
                }

            }


        }
      


      #endregion
     
  
  // end
  }
      

}
