/*
 * Copies Active Directory attributes from a DirectoryEntry onto the controls of an edit form,
 * turns AD large-integer values into strings, and reads and writes per-user settings in a SQL
 * Server Parameter table. LoadForm scans the form's controls twice. The first pass finds the
 * proxy-address grid, the apply button and the group-scope controls. The second fills each control
 * from the attribute its name selects. For forms with the grid, it then splits proxyAddresses into
 * the form's myArr table and grid rows and snapshots each text box's text. Readparam and
 * Writeparam both connect to catalog ADAD on Basis.sqlserver with integrated security.
 */
using System;
using System.Collections.Generic;
using Gizmox.WebGUI.Forms;
using System.DirectoryServices;

using System.Data.SqlClient;

namespace WindowsApplication3
{
    static partial class cyleZo
    {
        /// <summary>
        /// Fills the given form from the attributes of user. Most controls are matched by Name, and
        /// for many the name is also the LDAP attribute read. The method assumes the form is one of
        /// the frmEdit* types it casts to wherever it touches their named members. The
        /// proxy-address part at the end runs only when a DataGridView called dataGridView1 exists.
        /// Nothing is returned; all results are written into controls, into Basis.myArr and into
        /// the form's myArr.
        /// </summary>
        public static void LoadForm(DirectoryEntry user, Form formname)
        {
            string upnString;
            string[] upnDom;

            string[] upnSuffix=GetupnSuffix();
            string u="";
            object UPNSuff = "";
            // dgv and Toolstrip start as empty strings and are replaced by controls found in the
            // first pass; later "as" casts give null if no matching control was found.
            object dgv = "";
            object Toolstrip = "";

            // Set only when dataGridView1 is found; when false the method returns before the
            // proxy-address and Tag snapshot steps.
            bool backb = false;

          
            int i;
            String Cat="";
            // objectCategory holds a distinguished name, and its first RDN is tested below to
            // detect group objects.
            Cat = (string)user.Properties["objectCategory"].Value;
            string cat = "";

            string type;
            bool gb=false;
             // First pass only locates special controls; the index variable i is shared with later
             // loops and reset by each of them.
             System.Collections.ArrayList controls = GetControls(formname);

             for (i = 0; i < controls.Count; i++)
             {
                 if (controls[i] is Control)
                 {
                     // The non-short-circuit & evaluates both sides, which is harmless here
                     // because the "as Control" cast sits inside the "is Control" test.
                     if ((controls[i] is ComboBox) & ((controls[i] as Control).Name == "uPNSuffix")) UPNSuff = controls[i];
                     if (controls[i] is DataGridView & ((controls[i] as Control).Name == "dataGridView1"))
                     {
                         dgv = controls[i];
                         backb = true;
                     }
                     if ((controls[i] as Control).Name == "Global")
                     {
                         gb = true;
                     }
                 }

                 // This test sits outside the Control check, so the apply button is found by type
                 // and name on its own.
                 if (controls[i] is ToolStripButton) if ((controls[i] as ToolStripButton).Name == "übernehmen") Toolstrip = controls[i];

             }
            {
               // The & does not short-circuit, so Substring(0,8) runs for every entry even when gb
               // is false; objectCategory must therefore hold at least eight characters or
               // Substring throws.
               if((Cat.Substring(0,8)=="CN=Group")&(gb)) 
               {
                        Int32 values;
                        // groupType is a bit field; the tests below take the first scope bit
                        // found, in the order 0x1, 0x2, 0x4, 0x8.
                        values = (Int32)user.Properties["groupType"].Value;
                        
                        // Bit 0x1 sets cat to Built-in but checks the Local radio button, since
                        // the form has no separate built-in choice. Example: 0x80000002 has bit
                        // 0x1 clear and bit 0x2 set, so Global is checked, and its top bit set
                        // selects Security.
                        if( (values & 0x00000001) == 0x00000001)
                        {
                            cat = "Built-in";
                            (formname as frmEditGroup).Local.Checked = true;
                        }
	                    else if((values & 0x00000002) > 0)
                        {
                            cat = "Global";
                            (formname as frmEditGroup).Global.Checked = true;
                        }
                        else if((values & 0x00000004) > 0)
                        {
                            cat ="Local";
                            (formname as frmEditGroup).Local.Checked = true;
                        }
	                    else if((values & 0x00000008) > 0)
                        {
                            cat="Universal"; 
                            (formname as frmEditGroup).Universal.Checked = true;
                        }

                        // Any groupType with the top bit clear falls to Distribution, so exactly
                        // one of the two type radio buttons is checked per group.
                        if ((values & 0x80000000) > 0)
                        {
                            type = "Security"; 
                            (formname as frmEditGroup).Security.Checked = true;
                        }
                        else
                        {
                            type = "Distribution"; 
                            (formname as frmEditGroup).Distribution.Checked = true;
                        }
                }
            }

            // Second pass walks an else-if chain keyed on control type and Name. The first match
            // wins, so the named special cases must stay ahead of the generic CheckBox, TextBox
            // and ComboBox fallbacks at the end.
            foreach (Object o in GetControls(formname))
            {
                {
                    Object a = o;
                    if (a is Control)
                    {
                        if ((a is TextBox) & ((a as Control).Name == "UPN1"))
                        {
                            // Only the part before '@' goes into UPN1; for "name@suffix" the box
                            // shows "name", and the suffix is shown by the uPNSuffix combo box.
                            upnString = (string)user.Properties["userPrincipalName"].Value;
                            if (upnString != null)
                            {

                                upnDom = upnString.Split(new char[] { '@' });
                                (a as TextBox).Text = upnDom[0];
                            }

                        }
                        else if ((a is CheckBox) & ((a as Control).Name == "msExchHideFromAddressLists"))
                        {
                            // A missing attribute and false both leave the box unchecked; only a
                            // stored true checks it.
                            if (user.Properties["msExchHideFromAddressLists"].Value == null)
                            { (a as CheckBox).Checked = false; }
                            else if (((Boolean)user.Properties["msExchHideFromAddressLists"].Value) == false)
                            { (a as CheckBox).Checked = false; }
                            else if (((Boolean)user.Properties["msExchHideFromAddressLists"].Value) == true)
                            { (a as CheckBox).Checked = true; }
                        }
                        else if ((a is CheckBox) & ((a as Control).Name == "mDBUseDefaults"))
                        {
                            (a as CheckBox).Checked = true;
                            // Defaults to checked and is overwritten only when the attribute
                            // exists, so an absent value reads as true.
                            if (user.Properties["mDBUseDefaults"].Value != null)
                            { (a as CheckBox).Checked = (Boolean)user.Properties["mDBUseDefaults"].Value; }
                        }
                        else if ((a is CheckBox) & ((a as Control).Name == "oOFReplyToOriginator"))
                        {
                            (a as CheckBox).Checked = true;
                            if (user.Properties["oOFReplyToOriginator"].Value != null)
                            { (a as CheckBox).Checked = (Boolean)user.Properties["oOFReplyToOriginator"].Value; }
                        }
                        else if ((a is CheckBox) & ((a as Control).Name == "msExchPoliciesExcluded"))
                        {
                            // Unchecked only when the stored value, upper-cased for a
                            // case-insensitive match, equals the one GUID string below; an absent
                            // value or any other value checks the box.
                            if (user.Properties["msExchPoliciesExcluded"].Value == null)
                            {
                                (a as CheckBox).Checked = true;
                            }
                            else if (user.Properties["msExchPoliciesExcluded"].Value.ToString().ToUpper() == "{26491CFC-9E50-4857-861B-0CB8DF22B5D7}")
                            {
                                (a as CheckBox).Checked = false;
                            }
                            else { (a as CheckBox).Checked = true; }
                        }

                        else if ((a is CheckBox) & ((a as Control).Name == "deletedItemFlags"))
                        {
                            // Maps the numeric flag onto three controls of frmEditExchange; an
                            // absent attribute is treated the same as 0.
                            if (user.Properties["deletedItemFlags"].Value != null)
                            {
                                Int32 x = 0;
                                x = (Int32)user.Properties["deletedItemFlags"].Value;
                                // 0 means use defaults: useDelDef is checked and the
                                // garbage-collection period box is disabled.
                                if (x == 0)
                                {
                                    //Default
                                    (formname as frmEditExchange).deletedItemFlags.Checked = false;
                                    (formname as frmEditExchange).useDelDef.Checked = true;
                                    (formname as frmEditExchange).garbageCollPeriod.Enabled = false;
                                }
                                // Values other than 0, 5 and 3 match none of these tests and leave
                                // the three controls as they were.
                                if (x == 5)
                                {
                                    //Disable
                                    (formname as frmEditExchange).deletedItemFlags.Checked = false;
                                    (formname as frmEditExchange).useDelDef.Checked = false;
                                }
                                // 3 checks deletedItemFlags and clears useDelDef; unlike 0, it
                                // leaves garbageCollPeriod enabled.
                                if (x == 3)
                                {
                                    //Enable
                                    (formname as frmEditExchange).deletedItemFlags.Checked = true;
                                    (formname as frmEditExchange).useDelDef.Checked = false;
                                }


                            }
                            else { (formname as frmEditExchange).deletedItemFlags.Checked = false; (formname as frmEditExchange).useDelDef.Checked = true; (formname as frmEditExchange).garbageCollPeriod.Enabled = false; }
                        }
                        else if ((a is CheckBox) & (((a as Control).Name != "useDelDef") & ((a as Control).Name != "deletedItemFlags")))
                        {
                            
                               
                                 {
                                     // Generic checkbox: the control's name is the attribute read;
                                     // absent or false unchecks it. useDelDef is kept out of this
                                     // branch so the state set by the deletedItemFlags branch is
                                     // not overwritten.
                                     type = (a as CheckBox).Name;
                                     if (user.Properties[type].Value != null)
                                    {
                                        if ((Boolean)user.Properties[type].Value == false) { (a as CheckBox).Checked = false; }
                                        else { (a as CheckBox).Checked = true; }
                                    }
                                    else { (a as CheckBox).Checked = false; }
                                }
                            



                        }
                        else if ((a is TextBox) & ((a as Control).Name == "sam"))
                        {
                            (a as TextBox).Text = (user.Properties["samaccountname"].Value).ToString();
                        }
                        else if ((a is TextBox) & ((a as Control).Name == "garbageCollPeriod"))
                        {
                            if (user.Properties["garbageCollPeriod"].Value != null)
                            {
                                Int32 x = 0;
                                // The attribute holds seconds and the box shows whole days;
                                // integer division by 86400 truncates, e.g. 1209600 gives 14 and
                                // 100000 gives 1.
                                x = (Int32)user.Properties["garbageCollPeriod"].Value / (24 * 60 * 60);
                                (a as TextBox).Text = x.ToString();
                            }
                        }
                        else if ((a is TextBox) & ((a as Control).Name == "netBiosDomain"))
                        {
                            
                                (a as TextBox).Text = GetNetbios();
                                
                           
                        }
                        else if ((a is TextBox) & ((a as Control).Name == "DN"))
                        {
                            (a as TextBox).Text = (string)user.Properties["distinguishedName"].Value;
                        }
                        else if ((a is TextBox) & ((a as Control).Name == "mDBStorageQuota"))
                        {
                            // The quota and size boxes below show the stored number as text, and
                            // each leaves its box unchanged when the attribute is absent.
                            if (user.Properties["mDBStorageQuota"].Value != null)
                            {
                                (a as TextBox).Text = user.Properties["mDBStorageQuota"].Value.ToString();
                            }
                        }
                        else if ((a is TextBox) & ((a as Control).Name == "mDBOverQuotaLimit"))
                        {
                            if (user.Properties["mDBOverQuotaLimit"].Value != null)
                            {
                                (a as TextBox).Text = user.Properties["mDBOverQuotaLimit"].Value.ToString();
                            }
                        }
                        else if ((a is TextBox) & ((a as Control).Name == "mDBOverHardQuotaLimit"))
                        {
                            if (user.Properties["mDBOverHardQuotaLimit"].Value != null)
                            {
                                (a as TextBox).Text = user.Properties["mDBOverHardQuotaLimit"].Value.ToString();
                            }
                        }
                        else if ((a is TextBox) & ((a as Control).Name == "submissionContLength"))
                        {
                            if (user.Properties["submissionContLength"].Value != null)
                            {
                                (a as TextBox).Text = user.Properties["submissionContLength"].Value.ToString();
                            }
                        }
                        else if ((a is TextBox) & ((a as Control).Name == "delivContLength"))
                        {
                            if (user.Properties["delivContLength"].Value != null)
                            {
                                (a as TextBox).Text = user.Properties["delivContLength"].Value.ToString();
                            }
                        }
                        else if ((a is TextBox) & ((a as Control).Name == "msExchRecipLimit"))
                        {
                            if (user.Properties["msExchRecipLimit"].Value != null)
                            {
                                (a as TextBox).Text = user.Properties["msExchRecipLimit"].Value.ToString();
                            }
                        }

                        else if ((a is RadioButton) & ((a as Control).Name == "ReportToOwner"))
                        {
                            if (user.Properties["ReportToOwner"].Value != null)
                            {
                                (a as RadioButton).Checked = (Boolean)user.Properties["ReportToOwner"].Value;
                            }
                        }
                        else if ((a is RadioButton) & ((a as Control).Name == "ReportToOriginator"))
                        {
                            if (user.Properties["ReportToOriginator"].Value != null)
                            {
                                (a as RadioButton).Checked = (Boolean)user.Properties["ReportToOriginator"].Value;
                            }
                        }

                      else  if ((a is DataGridView) & ((a as Control).Name =="dGVAuth"))
                        {
                            // The accept lists (authOrig, dlMemSubmitPerms) take precedence: the
                            // reject lists are read only when both accept attributes are absent,
                            // so the grid never mixes the two.
                            if ((user.Properties["authOrig"].Value != null) | ((user.Properties["dlMemSubmitPerms"].Value != null)))
                            {

                                u = null;
                                // Each DN becomes a row of an empty first cell, the display name
                                // from GetName, the DN itself and its class from GetObjectClass.
                                Int32 count = user.Properties["authOrig"].Count;
                                for (i = 0; i < count; i++)
                                {
                                    u = user.Properties["authOrig"][i].ToString();
                                    (a as DataGridView).Rows.Add(new object[]{null
                                    ,GetName(u)
                                    ,u
                                    ,GetObjectClass(u)
                                    });
                                }

                                // The form type is found by searching formname.ToString();
                                // "frmEditExchangGroup" lacks the e of "frmEditExchange", so each
                                // test matches only its own form.
                                if (((formname).ToString()).Contains("frmEditExchange")) (formname as frmEditExchange).fromtrue.Checked = true;
                                if (((formname).ToString()).Contains("frmEditExchangGroup")) (formname as frmEditExchangGroup).fromtrue.Checked = true;

                                count = user.Properties["dlMemSubmitPerms"].Count;
                                for (i = 0; i < count; i++)
                                {
                                    u = user.Properties["dlMemSubmitPerms"][i].ToString();
                                    (a as DataGridView).Rows.Add(new object[]{null
                                    ,GetName(u)
                                    ,u 
                                    ,GetObjectClass(u)
                                    });
                                }
                                if (((formname).ToString()).Contains("frmEditExchange")) (formname as frmEditExchange).fromtrue.Checked = true;
                                if (((formname).ToString()).Contains("frmEditExchangGroup")) (formname as frmEditExchangGroup).fromtrue.Checked = true;
                                      
                            
                        
                            }
                            else if ((user.Properties["unauthOrig"].Value != null) | ((user.Properties["dlMemRejectPerms"].Value != null)))
                            {
                                u = null;
                                // Same row layout as the accept lists, but the fromfalse radio
                                // button is checked instead of fromtrue.
                                Int32 count = user.Properties["unauthOrig"].Count;
                                for (i = 0; i < count; i++)
                                {
                                    u = user.Properties["unauthOrig"][i].ToString();
                                    (a as DataGridView).Rows.Add(new object[]{null
                                    ,GetName(u)
                                    ,u
                                    ,GetObjectClass(u)
                                    });
                                }
                                if (((formname).ToString()).Contains("frmEditExchange")) (formname as frmEditExchange).fromfalse.Checked = true;
                                if (((formname).ToString()).Contains("frmEditExchangGroup")) (formname as frmEditExchangGroup).fromfalse.Checked = true;

                                count = user.Properties["dlMemRejectPerms"].Count;
                                for (i = 0; i < count; i++)
                                {
                                    u = user.Properties["dlMemRejectPerms"][i].ToString();
                                    (a as DataGridView).Rows.Add(new object[]{null
                                    ,GetName(u)
                                    ,u
                                    ,GetObjectClass(u)
                                    });
                                }
                                if (((formname).ToString()).Contains("frmEditExchange")) (formname as frmEditExchange).fromfalse.Checked = true;
                                if (((formname).ToString()).Contains("frmEditExchangGroup")) (formname as frmEditExchangGroup).fromfalse.Checked = true;
                            }
                            
                            
                            }

                        else if ((a is DataGridView) & ((a as Control).Name == "dGVSendOnBehalf"))
                        { 
                            // Send-on-behalf delegates use the same four-column row layout as the
                            // authorization grid.
                            if (user.Properties["publicDelegates"].Value != null)
                            {
                                u = null;
                                Int32 count = user.Properties["publicDelegates"].Count;
                                for (i = 0; i < count; i++)
                                {
                                    u = user.Properties["publicDelegates"][i].ToString();
                                    (a as DataGridView).Rows.Add(new object[]{null
                                    ,GetName(u)
                                    ,u
                                    ,GetObjectClass(u)
                                    });
                                }

                            
                            }
                        }
                          else if((a is CheckBox) & ((a as Control).Name =="msExchRequireAuthToSendTo"))
                        {
                            if (user.Properties["msExchRequireAuthToSendTo"].Value != null)
                            {
                                (a as CheckBox).Checked = (Boolean)user.Properties["msExchRequireAuthToSendTo"].Value;
                            }
                        }
                          else if ((a is CheckBox) & ((a as Control).Name == "hidedlmembership"))
                        {
                            if (user.Properties["hidedlmembership"].Value != null)
                            {
                                (a as CheckBox).Checked = (Boolean)user.Properties["hidedlmembership"].Value;
                            }
                        }
                        else if ((a is ComboBox) & ((a as Control).Name == "uPNSuffix"))
                         {
                             (a as ComboBox).Items.AddRange(GetupnSuffix());

                        // The combo box is first filled from GetupnSuffix, and its text is then
                        // set to the UPN domain part.
                        upnString = (string)user.Properties["userPrincipalName"].Value;
                        if (upnString != null)
                        {

                            upnDom = upnString.Split(new char[] { '@' });
                            // The domain is set only when the UPN has exactly one '@'; for
                            // "name@suffix" the combo box shows "suffix".
                            if (upnDom.Length == 2)
                            {
                                (a as ComboBox).Text = upnDom[1];
                            }

                            
                        }
                   
                        
                    }
                         
                        
                          else
                        {
                            // Fallback for all other text boxes: the name is the attribute, and an
                            // absent value clears the box. The string cast requires a
                            // string-valued attribute.
                            if ((a) is TextBox)
                            {
                               
                                type = (a as TextBox).Name;
                                // Casting to string and then to Object lets a null value be
                                // tested.
                                if ((Object)((string)user.Properties[type].Value) != null)
                                {
                                    (a as TextBox).Text = (user.Properties[type].Value).ToString();
                                }
                                else { (a as TextBox).Text = ""; }

                            }
                            if ((a) is ComboBox)
                            {

                                
                                // Other combo boxes take the attribute of the same name as their
                                // text, with null when the attribute is absent.
                                type = (a as ComboBox).Name;
                                (a as ComboBox).Text = (string)user.Properties[type].Value;




                            }

                        }
                    }


                }

            }
             // Forms without dataGridView1 stop here, so the apply button and the text-box Tag
             // snapshots are left untouched for them.
             if (backb == false) return;
             // Number of proxy addresses; this count drives both the parsing loop and the grid
             // fill loop below.
             int count2x = (Int32)user.Properties["proxyAddresses"].Count;

             // Clears 64 rows of the shared Basis.myArr, three columns each.
             for (i = 0; i < 64; i++)
             {
                 Basis.myArr[i, 0] = "";
                 Basis.myArr[i, 1] = "";
                 Basis.myArr[i, 2] = "";

             }

             string Oo = "";

             // Reduces the form's type name to one of four keys by its ending. Any other form
             // leaves Oo empty and skips every per-form block below.
             if (formname.GetType().ToString().EndsWith("frmEditUser")) Oo = "frmEditUser";
             else if (formname.GetType().ToString().EndsWith("frmEditGroup")) Oo = "frmEditGroup";
             else if (formname.GetType().ToString().EndsWith("frmEditDynDl")) Oo = "frmEditDynDl";
             else if (formname.GetType().ToString().EndsWith("frmeditContact")) Oo = "frmeditContact";

             if (Oo == "frmEditUser")
             {
                 // The form's own myArr has four columns and 64 rows. Clearing it first leaves no
                 // entry of a previously loaded object behind.
                 for (i = 0; i < 64; i++)
                 {
                     (formname as frmEditUser).myArr[i, 0] = "";
                     (formname as frmEditUser).myArr[i, 1] = "";
                     (formname as frmEditUser).myArr[i, 2] = "";
                     (formname as frmEditUser).myArr[i, 3] = "";
                 }
             }
             if (Oo == "frmEditGroup")
             {
                 for (i = 0; i < 64; i++)
                 {
                     (formname as frmEditGroup).myArr[i, 0] = "";
                     (formname as frmEditGroup).myArr[i, 1] = "";
                     (formname as frmEditGroup).myArr[i, 2] = "";
                     (formname as frmEditGroup).myArr[i, 3] = "";
                 }
             }

             if (Oo == "frmeditContact")
             {
                 for (i = 0; i < 64; i++)
                 {
                     (formname as frmeditContact).myArr[i, 0] = "";
                     (formname as frmeditContact).myArr[i, 1] = "";
                     (formname as frmeditContact).myArr[i, 2] = "";
                     (formname as frmeditContact).myArr[i, 3] = "";
                 }

             }
             if (Oo == "frmEditDynDl")
             {
                 for (i = 0; i < 64; i++)
                 {
                     (formname as frmEditDynDl).myArr[i, 0] = "";
                     (formname as frmEditDynDl).myArr[i, 1] = "";
                     (formname as frmEditDynDl).myArr[i, 2] = "";
                     (formname as frmEditDynDl).myArr[i, 3] = "";
                 }

             }

             // A failure while parsing any address ends the whole loop; entries already written
             // keep their values, and later ones stay as the empty strings set above.
             try
             {
                 for (i = 0; i < count2x; i++)
                 {
                     upnString = user.Properties["proxyAddresses"][i].ToString();



                     // "SMTP:name@suffix" splits into ["SMTP", "name@suffix"]. Column 0 gets the
                     // prefix, column 1 the second piece, and column 3 the original index as text.
                     // A value with no ':' makes index 1 fail and ends the loop.
                     string[] proxyaddresses = upnString.Split(new char[] { ':' });
                     //max 64 Proxys

                     if (Oo == "frmEditUser")
                     {
                         (formname as frmEditUser).myArr[i, 0] = proxyaddresses[0];
                         (formname as frmEditUser).myArr[i, 1] = proxyaddresses[1];
                         (formname as frmEditUser).myArr[i, 3] = i.ToString();

                         // Column 2 is "h" when the prefix is all upper case, e.g. "SMTP", and "W"
                         // otherwise, e.g. "smtp".
                         if (proxyaddresses[0] == (proxyaddresses[0].ToUpper()))
                         { (formname as frmEditUser).myArr[i, 2] = "h"; }
                         else { (formname as frmEditUser).myArr[i, 2] = "W"; }


                     }
                     if (Oo == "frmEditGroup")
                     {
                         (formname as frmEditGroup).myArr[i, 0] = proxyaddresses[0];
                         (formname as frmEditGroup).myArr[i, 1] = proxyaddresses[1];
                         (formname as frmEditGroup).myArr[i, 3] = i.ToString();

                         if (proxyaddresses[0] == (proxyaddresses[0].ToUpper()))
                         { (formname as frmEditGroup).myArr[i, 2] = "h"; }
                         else { (formname as frmEditGroup).myArr[i, 2] = "W"; }


                     }

                     if (Oo == "frmeditContact")
                     {
                         (formname as frmeditContact).myArr[i, 0] = proxyaddresses[0];
                         (formname as frmeditContact).myArr[i, 1] = proxyaddresses[1];
                         (formname as frmeditContact).myArr[i, 3] = i.ToString();

                         if (proxyaddresses[0] == (proxyaddresses[0].ToUpper()))
                         { (formname as frmeditContact).myArr[i, 2] = "h"; }
                         else { (formname as frmeditContact).myArr[i, 2] = "W"; }


                     }
                     if (Oo == "frmEditDynDl")
                     {
                         (formname as frmEditDynDl).myArr[i, 0] = proxyaddresses[0];
                         (formname as frmEditDynDl).myArr[i, 1] = proxyaddresses[1];
                         (formname as frmEditDynDl).myArr[i, 3] = i.ToString();

                         if (proxyaddresses[0] == (proxyaddresses[0].ToUpper()))
                         { (formname as frmEditDynDl).myArr[i, 2] = "h"; }
                         else { (formname as frmEditDynDl).myArr[i, 2] = "W"; }


                     }
                 }
             }
             catch (Exception w)
             {
                 Exception e =new Exception(Windowsapplication3.Resource.ErrorReadProxy + " " + w.Message);
             }

             // Adds one grid row per address with prefix, address and index. Rows come from myArr,
             // so an address whose parsing failed shows as empty strings.
             for (i = 0; i < count2x; i++)
             {

                 if (Oo == "frmEditUser")
                 {
                     (dgv as DataGridView).Rows.Add(new object[]{((formname as frmEditUser).myArr[i, 0])
                                    ,((formname as frmEditUser).myArr[i, 1])
                                    ,((formname as frmEditUser).myArr[i, 3])
                                    });

                 }
                 if (Oo == "frmEditGroup")
                 {
                     (dgv as DataGridView).Rows.Add(new object[]{((formname as frmEditGroup).myArr[i, 0])
                                    ,((formname as frmEditGroup).myArr[i, 1])
                                    ,((formname as frmEditGroup).myArr[i, 3])
                                    });

                 }

                 if (Oo == "frmeditContact")
                 {
                     (dgv as DataGridView).Rows.Add(new object[]{((formname as frmeditContact).myArr[i, 0])
                                    ,((formname as frmeditContact).myArr[i, 1])
                                    ,((formname as frmeditContact).myArr[i, 3])
                                    });

                 }
                 if (Oo == "frmEditDynDl")
                 {
                     (dgv as DataGridView).Rows.Add(new object[]{((formname as frmEditDynDl).myArr[i, 0])
                                    ,((formname as frmEditDynDl).myArr[i, 1])
                                    ,((formname as frmEditDynDl).myArr[i, 3])
                                    });

                 }
             }

             (dgv as DataGridView).Tag = false;

             // Runs after every field is loaded, so each TextBox's Tag holds the text as first
             // shown.
             foreach (Object o in GetControls(formname))
             {
                 {
                     Object a = o;
                     if (a is TextBox)
                     {

                         (a as TextBox).Tag = (a as Control).Text;
                     }
                 }
             }

             (Toolstrip as ToolStripButton).Enabled = false;
        }


         /// <summary>
         /// Turns an AD 64-bit time into a local date-time string, or "" for null input or a zero
         /// value. The value is read as 100-nanosecond ticks from 1601, and DateTime ticks start at
         /// year 1, hence the 1600-year shift.
         /// </summary>
         public static string  IADSDatetoDTS(ActiveDs.IADsLargeInteger IADSdate)
        {
            System.DateTime newDate = new System.DateTime(1,1,1);

            if (IADSdate != null)

            {
                    // The (uint) cast keeps a negative LowPart from sign-extending over the high
                    // word. A combined value outside DateTime's tick range makes the constructor
                    // throw to the caller.
                    System.DateTime tmpdate = new System.DateTime((long)IADSdate.HighPart << 0x20 | (uint)IADSdate.LowPart);
                    if (tmpdate != newDate)
                    {
                        // Example: HighPart 1 and LowPart 0 give 4294967296 ticks, about 429.5
                        // seconds, which becomes 1601-01-01 00:07:09 before the local-time
                        // conversion.
                        tmpdate = tmpdate.AddYears(1600);
                        tmpdate = tmpdate.AddDays(0);
                        // The value has Kind Unspecified, which ToLocalTime treats as UTC before
                        // shifting to the machine's time zone.
                        tmpdate = tmpdate.ToLocalTime();
                        return tmpdate.ToString();
                    }
             }

            return "";
                
        }
        /// <summary>
        /// Same conversion as IADSDatetoDTS, but it returns only the long date form and no time of
        /// day; zero and null still give "".
        /// </summary>
        public static string  IADSDatetoDS(ActiveDs.IADsLargeInteger IADSdate)
        {
            System.DateTime newDate = new System.DateTime(1, 1, 1);

            if (IADSdate != null)

            {
                System.DateTime tmpdate = new System.DateTime((long)IADSdate.HighPart << 0x20 | (uint)IADSdate.LowPart);
                if (tmpdate != newDate)
                {
                    tmpdate = tmpdate.AddYears(1600);
                    tmpdate = tmpdate.AddDays(0);
                    tmpdate = tmpdate.ToLocalTime();
                    return tmpdate.ToLongDateString();
                }
            }

            return "";

        }
           /// <summary>
           /// Returns the combined 64-bit value as decimal text, or "" when the input is null.
           /// </summary>
           public static string  IADSInttoString(ActiveDs.IADsLargeInteger IADSdate)
        {
                     

            if (IADSdate != null)

            {

                // Example: HighPart 0 and LowPart -1 give 4294967295 because of the uint cast;
                // HighPart -1 and LowPart -1 give -1.
                return ((long)IADSdate.HighPart << 0x20 | (uint)IADSdate.LowPart).ToString(); 
            }

            return "";

        }

                          
          



         /// <summary>
         /// Looks up the Wert of one Parameter row selected by user (Nutzer) and key (Para). It
         /// returns the stored string, null when no row matches, or "Fehler" when any exception
         /// occurs.
         /// </summary>
         public static string Readparam(string Para, string Nutzer)
        {

            //Lese einen Wert aus der Datenbank

            SqlConnection conn = new SqlConnection();
            // Integrated security means the query runs under the process's Windows identity.
            conn.ConnectionString = ("Data Source="+Basis.sqlserver+";Initial Catalog=ADAD;Integrated Security=True");
            string queryString = "SELECT Wert from Parameter WHERE Nutzer=@Nutzer and Para=@Para";

            SqlCommand command = new SqlCommand(queryString, conn);
            // Null arguments are sent as empty strings, so a null key matches rows stored with an
            // empty key.
            command.Parameters.AddWithValue("@Nutzer", Nutzer ?? "");
            command.Parameters.AddWithValue("@Para", Para ?? "");
            try
            {
                conn.Open();

                // ExecuteScalar returns the first column of the first row, or null when no row
                // matches.
                object result = command.ExecuteScalar();

                // A null result casts to a null string, while a database NULL (DBNull) fails the
                // cast and ends in the "Fehler" return.
                string b = (string)result;
              
                return b  ; //gibt den gespeichert Wert zurück

            }

            catch (Exception ex)
            {

            }

            finally
            {
                // Runs after the return above as well, so the connection is closed on both success
                // and failure.
                conn.Close();
            }

            // Reached only after an exception; callers cannot tell this value apart from a stored
            // value equal to "Fehler".
            return "Fehler"; //bei Fehler
        }












       /// <summary>
       /// Stores Wert for user Nutzer and key Para as an update-or-insert. It does nothing in mode
       /// "SE". On any error it shows a message box and sets Basis.Fehler instead of throwing.
       /// </summary>
       public static void Writeparam(string Para,string Wert,string Nutzer)
       {
           // In mode "SE" no database write happens, so Basis.Fehler stays unchanged.
           if (Basis.Modus=="SE") return;
           else
           {
          

               //Schreibe einen Wert
                    SqlConnection conn=new SqlConnection();
            
                    conn.ConnectionString = "SERVER = "+Basis.sqlserver+"; DATABASE = Parameter;";
            // This assignment replaces the previous one, so the connection goes to catalog ADAD
            // with integrated security, matching Readparam.
            conn.ConnectionString = ("Data Source="+Basis.sqlserver+";Initial Catalog=ADAD;Integrated Security=True");                
                    string queryString =" Update Parameter set Wert=@Wert WHERE Nutzer=@Nutzer and Para=@Para";

                    SqlCommand command = new SqlCommand(queryString, conn);
                    command.Parameters.AddWithValue("@Wert", Wert ?? "");
                    command.Parameters.AddWithValue("@Nutzer", Nutzer ?? "");
                    command.Parameters.AddWithValue("@Para", Para ?? "");

                    
                    
                    try
                    {
                        conn.Open();
 
                        // ExecuteNonQuery returns the number of rows the update changed; zero
                        // means no row exists yet for this user and key.
                        int result = command.ExecuteNonQuery();
                        // The insert runs only when the update matched nothing, so repeated calls
                        // keep a single row per user and key unless two callers race between
                        // update and insert.
                        if (result == 0)
                        {
                            queryString = ("INSERT INTO Parameter(Nutzer, Para, Wert) VALUES (@Nutzer, @Para, @Wert);");
                            SqlCommand command2 = new SqlCommand(queryString, conn);
                            command2.Parameters.AddWithValue("@Nutzer", Nutzer ?? "");
                            command2.Parameters.AddWithValue("@Para", Para ?? "");
                            command2.Parameters.AddWithValue("@Wert", Wert ?? "");
                            result = command2.ExecuteNonQuery();
                        }

                    }

                    catch (Exception e)
                    {
                        // Shows the database error text beside the resource message; setting
                        // Basis.Fehler then lets other code see that the write failed.
                        MessageBox.Show(Windowsapplication3.Resource.ErrorMessage + "\r\n" + e.Message, Windowsapplication3.Resource.ErrorCaption);
                        Basis.Fehler = true;
                    }

                    finally
                    {
                        conn.Close();
                    }

                    return ;   //und nichts zurück is auch O. B. D. A.
                }
       }  

    }


     
     


}
