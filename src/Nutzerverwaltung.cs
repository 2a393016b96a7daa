/*
 * A Gizmox WebGUI form for browsing and changing Active Directory objects: a tree of
 * organizational units under a chosen LDAP base, and grids bound to a cached DataSet (Basis.ds1)
 * that is filtered by parent DN or by object class. Load fills the base list, and selecting a base
 * builds the tree; selecting a node fills the first grid, and the other tabs show all objects,
 * users, groups or contacts below the base. State is shared through static Basis fields and
 * Session entries, which hold the permission flags, cache readiness (GetCache), the selected base
 * and the login credentials. Directory lookups, logging and cache refreshes are delegated to
 * cyleZo. Context menu handlers unlock, enable or disable, rename, reset passwords and create
 * objects, and newUserDoWork completes a newly created user from a template.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Security.Principal;



using Gizmox.WebGUI.Forms;

using System.DirectoryServices;
using ADOPLusWeb = WindowsApplication3;

namespace WindowsApplication3
{
    public partial class Nutzerverwaltung : Form
    {
        public Nutzerverwaltung()
        {
            InitializeComponent();
            // The icon handles of the grids are the shared ones from Basis.
            Person = Basis.Person;
            Disuser = Basis.Disuser;
            Group = Basis.Group;
            GroupL = Basis.GroupL;
            GroupG = Basis.GroupG;
            GroupU = Basis.GroupU;
            Contact = Basis.Contact;
            objectico = Basis.objectico;
            Room = Basis.Room;
            Equip2 = Basis.Equio2;
            MBUser = Basis.MBUser;
            Shared = Basis.Shared;
            UserMail20 = Basis.MailUser;
            LinkedMB = Basis.LinkedMB;
            LegacyMB = Basis.LegacyMB;
        }

        /// <summary>
        /// Completes a freshly created user entry: with no template it only sets a generated
        /// display name; with a template it copies plain attributes, then group memberships, then
        /// Exchange attributes, committing after each write. Nothing at all happens when
        /// newUserPath is empty, and in that case the entry is not closed here either.
        /// </summary>
        public void newUserDoWork(DirectoryEntry user1)
        {
            DirectoryEntry grpDE;
            DirectoryEntry newUser = user1;
            String newUserdn = newUser.Properties["distinguishedName"].Value.ToString();
            String grpArray;
            String grpArray1;
            if (this.newUserPath != "")
            {
                // No template chosen, so the display name generated from the DN is the only value
                // written.
                if (Basis.tempName == "")
                {
                    if (cyleZo.genDisplayName(newUserdn).Length > 0)
                    {
                        // A generated name is written only when it is non-empty, but CommitChanges
                        // below runs either way.
                        newUser.Properties["displayname"].Value = (cyleZo.genDisplayName(newUserdn));
                    }
                    newUser.CommitChanges();

                }

                if (Basis.tempName != "")
                {
                    // The new user's DN is published in Basis.tsuserdn so that other code working
                    // on the template result can find the entry.
                    Basis.tsuserdn = newUser.Properties["distinguishedName"].Value.ToString();
                    //fülle alle params des Templates in die Felder des neu angelegten Users               

                    //attribute aus dem Tempaltes in den neuen User
                    grpArray = "";
                    // For each name in TemplateAttribs, the template value is read and written,
                    // with a commit per attribute, so every earlier attribute stays saved if a
                    // later one fails.
                    for (int i = 0; i < ADOPLusWeb.Basis.TemplateAttribs.GetLength(0); i++)
                    {
                        try
                        {
                            grpArray = cyleZo.ReadparamTemp(Basis.tempName, ADOPLusWeb.Basis.TemplateAttribs[i]);

                            // ReadparamTemp signals a missing or unreadable value with the markers
                            // "Fehler" and "keinWert"; these, null and empty strings leave the
                            // attribute untouched.
                            if (grpArray != null & grpArray != "Fehler" & grpArray != "keinWert" & grpArray != "")
                            {

                                newUser.Properties[ADOPLusWeb.Basis.TemplateAttribs[i]].Value = grpArray;
                                newUser.CommitChanges();
                            }
                        }
                        catch (Exception ex)
                        {
                            Gizmox.WebGUI.Forms.MessageBox.Show(ADOPLusWeb.Basis.TemplateAttribs[i] + ex.ToString());
                            // The return ends the whole method, so group memberships and Exchange
                            // attributes are not applied after a failing attribute.
                            return;

                        }
                    }

                    //gruppenmiglidchaft aus dem Templates in den neuen User
                    for (int i = 0; i < ADOPLusWeb.Basis.tempAttribs.Count; i++)
                    {
                        // Each entry has the form attribute;value, for example
                        // "memberOf;CN=Staff,OU=Groups,DC=dom,DC=local". An entry without a ';'
                        // makes tA[1] throw.
                        String tAt = ADOPLusWeb.Basis.tempAttribs[i].ToString();
                        string[] tA = tAt.Split(';');
                        grpArray = tA[1];
                        grpArray1 = tA[0];

                        String newUsercn = newUser.Properties["distinguishedName"].Value.ToString();
                        // This is empty if the user still has no displayName, which can happen when
                        // the template path was taken and no display name was generated.
                        String newUserName = Convert.ToString(newUser.Properties["displayName"].Value);
                        // Only memberOf entries are applied here; entries with any other attribute
                        // name are skipped by this loop.
                        if (grpArray1.ToLower() == "memberof")
                        {
                            // canonicalName is a constructed attribute, so it has to be fetched
                            // explicitly with RefreshCache before it can be read.
                            newUser.RefreshCache(new String[] { "canonicalname" });
                            string newUserdomain = newUser.Properties["canonicalname"].Value.ToString();
                            char trennzeichenHMA = '/';
                            int stelleHMA = newUserdomain.IndexOf(trennzeichenHMA);
                            // The domain is the text before the first '/', for example
                            // "dom.local/Staff/Anna Berg" gives "dom.local". A value without '/'
                            // would give -1 and make Substring throw.
                            newUserdomain = newUserdomain.Substring(0, (stelleHMA));

                            // The group is resolved through DireGC so that its canonical name, and
                            // with it its domain, can be read even when it lives in another
                            // domain.
                            DirectoryEntry groupDom = cyleZo.DireGC(grpArray);
                            groupDom.RefreshCache(new String[] { "canonicalname" });
                            string groupdomain = groupDom.Properties["canonicalname"].Value.ToString();
                            int stelleHMA1 = groupdomain.IndexOf(trennzeichenHMA);
                            groupdomain = groupdomain.Substring(0, (stelleHMA1));


                            // When the group is in the user's domain the usual Dire binding is
                            // used; otherwise the group is bound directly with the stored
                            // credentials.
                            if (newUserdomain == groupdomain)
                            {
                                grpDE = cyleZo.Dire(grpArray);
                                // Membership is written to the group's member attribute. The
                                // user's memberOf is a back-link that the directory maintains from
                                // it.
                                grpDE.Properties["member"].AddRange(new object[] { newUsercn });
                                // The change is logged before the commit, so the log call runs
                                // whether or not the commit below succeeds.
                                cyleZo.logchange(Session["Basis_ActUser"].ToString(), newUserName, newUser.Properties["distinguishedName"].Value.ToString(), "memberOf", "", grpArray, "membership added", "user");
                                try
                                {
                                    grpDE.CommitChanges();
                                }
                                catch (Exception ex)
                                {
                                    // A failed commit only shows the error, and the loop goes on
                                    // with the next template entry.
                                    Gizmox.WebGUI.Forms.MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption,
                                                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }

                            }
                            else
                            {
                                // Serverless path built from the group DN, with explicit
                                // credentials and Secure | Delegation authentication for the
                                // cross-domain write.
                                grpDE = new DirectoryEntry("LDAP://" + grpArray);
                                grpDE.Username = Basis.loginName;
                                grpDE.Password = Basis.passWord;
                                grpDE.AuthenticationType = AuthenticationTypes.Secure | AuthenticationTypes.Delegation;
                                grpDE.Properties["member"].AddRange(new object[] { newUsercn });
                                cyleZo.logchange(Session["Basis_ActUser"].ToString(), newUserName, newUser.Properties["distinguishedName"].Value.ToString(), "memberOf", "", grpArray, "membership added", "user");
                                try
                                {
                                    grpDE.CommitChanges();
                                }
                                catch (DirectoryServicesCOMException E)
                                {
                                    // The full exception text is shown first, and then the short
                                    // message in a standard error box.
                                    MessageBox.Show("Gruppe" + E.ToString());
                                    Gizmox.WebGUI.Forms.MessageBox.Show(E.Message, Windowsapplication3.Resource.ErrorCaption,
                                                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }

                        }
                    }
                    //fälle Exchange-Attribute
                    grpArray = cyleZo.ReadparamTemp(ADOPLusWeb.Basis.tempName, "homemdb");

                    // The template's homemdb value decides whether any Exchange step runs; without
                    // a usable value no Exchange attribute is copied.
                    if (grpArray != null & grpArray != "" & grpArray != "Fehler" & grpArray != "keinWert")
                    {
                        ADOPLusWeb.Basis.copyStore = grpArray;

                        // Alias and store selection also require Basis.userExchange to be set.
                        if (ADOPLusWeb.Basis.copyStore.Length > 0 & ADOPLusWeb.Basis.userExchange)
                        {

                            String alias = "";
                            String vname = "";
                            String nname = "";

                            String ExchVersion = "";

                            if (newUser.Properties["givenName"].Value != null)
                            {
                                vname = newUser.Properties["givenName"].Value.ToString();
                            }
                            if (newUser.Properties["sn"].Value != null)
                            {
                                nname = newUser.Properties["sn"].Value.ToString();
                            }

                            // The alias joins given name and surname with a dot: "Anna" and "Berg"
                            // give "Anna.Berg", a surname alone gives ".Berg", which the trim
                            // below turns into "Berg", and neither name gives "." and then "".
                            alias = vname + "." + nname;
                            if (alias.StartsWith("."))
                            {
                                alias = alias.Substring(1, alias.Length - 1);
                            }

                            if (alias.EndsWith("."))
                            {
                                alias = alias.Substring(0, alias.Length - 1);
                            }

                            // The dialog returns the confirmed alias in its Tag; a null Tag means
                            // no alias was given.
                            frmEditAlias frmAlias = new frmEditAlias(alias, this);
                            frmAlias.ShowDialog();

                            if (frmAlias.Tag == null)
                            {
                                MessageBox.Show(Windowsapplication3.Resource.HintNoAlias, Windowsapplication3.Resource.HintCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // Leaving here skips the store check and all Exchange attribute
                                // copying.
                                return;
                            }

                            ADOPLusWeb.Basis.Alias = frmAlias.Tag.ToString();

                            //logik für den Exchangeserver
                            String storeVorher = Basis.StorePreSelect;
                            // StorePreSelect is swapped to the template's store only for this
                            // check and restored below, so the shared value is unchanged
                            // afterwards.
                            Basis.StorePreSelect = ADOPLusWeb.Basis.copyStore;
                            if (Basis.StorePreSelect != null)
                            {
                                // The template store becomes Basis.Store only when it is non-blank
                                // and ShowSelectStore is off; otherwise Basis.Store keeps the
                                // value it already had.
                                if (!(Basis.StorePreSelect.Trim().Length == 0 | ADOPLusWeb.Basis.ShowSelectStore))
                                {
                                    ADOPLusWeb.Basis.Store = Basis.StorePreSelect;
                                }
                            }
                            Basis.StorePreSelect = storeVorher;

                            // Without a store the Exchange part is abandoned with a hint.
                            if (ADOPLusWeb.Basis.Store == "")
                            {
                                MessageBox.Show(Windowsapplication3.Resource.HintNoStoreSelected, Windowsapplication3.Resource.HintCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }

                            DirectoryEntry store = cyleZo.Dire(ADOPLusWeb.Basis.Store);
                            // The store's msExchOwningServer value is the DN of the server entry
                            // whose serialNumber gives the version.
                            DirectoryEntry exServer = cyleZo.Dire(store.Properties["msExchOwningServer"][0].ToString());

                            // "Version 8…" sets ExchVersion to "2007".
                            if (exServer.Properties["serialNumber"].Value.ToString().StartsWith("Version 8"))
                            {
                                ExchVersion = "2007";
                            }

                            // Any serial beginning with "Version 1", for example "Version 14.1",
                            // sets ExchVersion to "2010".
                            if (exServer.Properties["serialNumber"].Value.ToString().StartsWith("Version 1"))
                            {
                                ExchVersion = "2010";
                            }

                            // For version 8 and version 14 servers, Basis.Type is cleared.
                            if (exServer.Properties["serialNumber"].Value.ToString().StartsWith("Version 8")
                                | exServer.Properties["serialNumber"].Value.ToString().StartsWith("Version 14"))
                            {
                                ADOPLusWeb.Basis.Type = "";
                            }
                        }

                        // The Exchange permission is read from the Session, separately from
                        // Basis.userExchange checked above; without it the user only gets a hint
                        // and no Exchange attributes.
                        if (!Convert.ToBoolean(Session["Basis_userExchange"]))
                        {
                            Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.HintNoExchange, Windowsapplication3.Resource.Information);
                        }

                        if (Convert.ToBoolean(Session["Basis_userExchange"]))

                        {
                            //erst alle exchangeattribute in den user
                            for (int i = 0; i < ADOPLusWeb.Basis.TemplateAttribsExch.GetLength(0); i++)
                            {

                                try
                                {
                                    // The TemplateAttribsExch values are copied first and
                                    // committed one by one; an exception stops the whole method.
                                    grpArray = cyleZo.ReadparamTemp(ADOPLusWeb.Basis.tempName, ADOPLusWeb.Basis.TemplateAttribsExch[i]);
                                    // As with the plain attributes, an empty string is skipped
                                    // and not written to the attribute.
                                    if (grpArray != "Fehler" & grpArray != "keinWert" & grpArray != null & grpArray != "")
                                    {
                                        newUser.Properties[ADOPLusWeb.Basis.TemplateAttribsExch[i]].Value = grpArray;
                                        newUser.CommitChanges();
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Gizmox.WebGUI.Forms.MessageBox.Show(ADOPLusWeb.Basis.TemplateAttribsExch[i] + ex.ToString());
                                    return;

                                }
                            }
                            //dann alle manager- und altsecids attribute in den user
                            for (int i = 0; i < ADOPLusWeb.Basis.TemplateAttribsExch1.GetLength(0); i++)
                            {

                                try
                                {
                                    // The second list is written only after all
                                    // TemplateAttribsExch values, with the same skip markers and
                                    // the same abort on error.
                                    grpArray = cyleZo.ReadparamTemp(ADOPLusWeb.Basis.tempName, ADOPLusWeb.Basis.TemplateAttribsExch1[i]);
                                    if (grpArray != "Fehler" & grpArray != "keinWert" & grpArray != null & grpArray != "")
                                    {

                                        newUser.Properties[ADOPLusWeb.Basis.TemplateAttribsExch1[i]].Value = grpArray;
                                        newUser.CommitChanges();

                                    }
                                }
                                catch (Exception ex)
                                {
                                    Gizmox.WebGUI.Forms.MessageBox.Show(ADOPLusWeb.Basis.TemplateAttribsExch1[i] + ex.ToString());
                                    return;

                                }
                            }

                        }
                    }
                }

            // Releases the directory entry once all the steps above have run.
            newUser.Close();
            }

        }

        /// <summary>
        /// Opens the new-group dialog for the container selected in the tree. It checks, in order,
        /// that the cache has been loaded, that the session may create groups and that a tree node
        /// is selected.
        /// </summary>
        private void gruppeToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (Basis.GetCache == false)
            {
                Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.waitcache, Windowsapplication3.Resource.Information);
                return;
            }
            if (!Convert.ToBoolean(Session["Basis_groupNew"]))
            {
                Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.ErrorNotAuthorized,
                                            Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (treeView1.SelectedNode == null)
            {
                Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.HintNoTreeSelected, Windowsapplication3.Resource.Information);
                return;
            }

            // Every tree node's Tag holds its DirectoryEntry, so Path is the ADsPath of the
            // container the group is created in.
            frmNewGroup frmng = new frmNewGroup(((DirectoryEntry)treeView1.SelectedNode.Tag).Path);

            frmng.ShowDialog();

        }

        /// <summary>
        /// The same checks as for new groups, using the contact permission, before opening the
        /// new-contact dialog for the selected container.
        /// </summary>
        private void kontaktToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Basis.GetCache == false)
            {
                Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.waitcache, Windowsapplication3.Resource.Information);
                return;
            }
            if (!Convert.ToBoolean(Session["Basis_contactNew"]))
            {
                Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.ErrorNotAuthorized,
                                            Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (treeView1.SelectedNode == null)
            {
                Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.HintNoTreeSelected, Windowsapplication3.Resource.Information);
                return;
            }



            frmNewContact frmnk = new frmNewContact(((DirectoryEntry)treeView1.SelectedNode.Tag).Path);

            frmnk.ShowDialog();
        }

        /// <summary>
        /// Opens the double-clicked object of the all-objects grid. That grid's columns carry the
        /// suffix 1 (distinguishedName1, objectclass1).
        /// </summary>
        private void dataGridView3_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            string dist = ((string)dataGridView3.CurrentRow.Cells["distinguishedName1"].Value);
            string objc = ((string)dataGridView3.CurrentRow.Cells["objectclass1"].Value);
            frmOpen(dist, objc);
        }

        private void Nutzerverwaltung_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Spins on the worker thread until another part of the program sets Basis.GetCache, so
        /// completion fires only once the cache is ready.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            do { }
            while (Basis.GetCache == false);
        }

        /// <summary>
        /// Runs after the cache is ready: it stops the progress timer, fills the bar, enables the
        /// refresh button and redraws the grid of the visible tab. Any exception is swallowed.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                Basis.GetCache = true;
                this.timer1.Stop();
                this.toolStripProgressBar1.Value = 100;
                
                RefreshData.Enabled = true;

                // On tab 0 the OU grid is refilled from the selected node, because the filter view
                // was built before the cache was complete.
                if (this.tabControl1.SelectedIndex == 0)
                { 
                    if(treeView1.SelectedNode!=null)
                    {
                        this.Fillgrid(treeView1.SelectedNode.Tag, 0);
                    }
                    this.dataGridView1.Refresh();
                }
                if (this.tabControl1.SelectedIndex == 1)
                { this.dataGridView3.Refresh(); }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Rebuilds the tree for one LDAP base: the root node for the base and one level of child
        /// containers under it.
        /// </summary>
        private void fillnode(String selldap)
        {
            DirectoryEntry ldap = cyleZo.Dire(selldap);
            
            try
            {
                // Reading distinguishedName forces the bind. If it fails, the error is shown and
                // the existing tree is left as it was.
                String ldapp = ldap.Properties["distinguishedName"].Value.ToString();
            }
            catch (Exception)
            {
                Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.ErrorOpenLDAP,
                                                    Windowsapplication3.Resource.ErrorCaption);
                return;
            }

            if (ldap != null)
            {
                treeView1.Nodes.Clear();
                treeView1.BeginUpdate();
                TreeNode root = treeView1.Nodes.Add(ldap.Name);
                root.Tag = ldap;
                // The root icon follows Basis.selldap: 0 for a domain root starting with "DC", and
                // 1 otherwise.
                if (Basis.selldap.StartsWith("DC"))
                {
                    root.ImageIndex = 0;
                }
                else
                {
                    root.ImageIndex = 1;
                }
                try
                {
                    // A one-level search from the base, loading only Name and distinguishedName.
                    DirectorySearcher search = new DirectorySearcher();
                    search.SearchRoot = ldap;
                    this.treeView1.Cursor = Cursors.WaitCursor;
                    search.SearchScope = SearchScope.OneLevel;
                    // A page size makes the server return results in pages, so more results than
                    // the server's size limit can be listed.
                    search.PageSize = 1000;
                    search.CacheResults = false;
                    search.PropertiesToLoad.Clear();
                    search.Filter = "(objectClass=organizationalUnit)";
                    // With ShowBuiltin on, the filter also takes builtinDomain, plain containers
                    // and the entries named Users or Computers.
                    if (Basis.ShowBuiltin)
                    {
                        search.Filter = "(|(objectClass=organizationalUnit)(objectClass=builtinDomain)(objectClass=container)(cn=Users)(cn=Computers))";
                    }

                    search.PropertiesToLoad.Add("Name");
                    search.PropertiesToLoad.Add("distinguishedName");
                    foreach (SearchResult result in search.FindAll())
                    {
                        TreeNode node = root.Nodes.Add(result.Properties["Name"][0].ToString());
                        node.Tag = result.GetDirectoryEntry();
                        node.ImageIndex = 1;

                        if (node.Tag.ToString().StartsWith("DC"))
                        {
                            node.SelectedImageIndex = 0;
                        }
                        else
                        {
                            node.SelectedImageIndex = 2;
                        }
                        node.Text = result.Properties["Name"][0].ToString();
                        // Removes the backslash escapes of DN syntax from the shown name, for
                        // example "Sales\, North" becomes "Sales, North". The double backslash is
                        // replaced last, so an escaped backslash is not turned into a new escape.
                        node.Text = node.Text.Replace("\\ ", " ");
                        node.Text = node.Text.Replace("\\,", ",");
                        node.Text = node.Text.Replace("\\<", "<");
                        node.Text = node.Text.Replace("\\>", ">");
                        node.Text = node.Text.Replace("\\;", ";");
                        node.Text = node.Text.Replace("\\=", "=");
                        node.Text = node.Text.Replace("\\\\", "\\");


                    }
                }
                finally
                {
                    // Runs even when the search throws, so the cursor is restored and the tree is
                    // not left in update mode.
                    this.treeView1.Cursor = Cursors.Default;
                    root.Expand();
                    this.treeView1.Sort();
                    this.treeView1.EndUpdate();

                }
            }

        }

        /// <summary>
        /// Fills the base list with the tree base of the session and the further bases (SE.dat from
        /// its fourth field on, Full mode the ParasOut list); selecting the tree base builds the tree.
        /// </summary>
        private void Form2_Load(object sender, EventArgs e)
        {
            LDAPComboBox.Items.Add(Session["Basis_ldapsearch"].ToString());
            string[] bases = Basis.Modus == "SE" ? Basis.Paras : Convert.ToString(Session["Basis_ParasOut"]).Split(';');
            for (int i = (Basis.Modus == "SE" ? 3 : 0); i < bases.Length; i++)
            {
                // Empty fields, such as one from a trailing ';' in ParasOut, are not added to the
                // list.
                if (bases[i].Length > 0)
                {
                    LDAPComboBox.Items.Add(bases[i]);
                }
            }
            // Raises LDAPComboBox_SelectedIndexChanged, which runs fillnode.
            LDAPComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Adds the child OUs of a node the first time it is selected, then lists its objects.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Only nodes without children are searched, so a node that really has no child OUs is
            // searched again on every selection. This search takes OUs only, whatever ShowBuiltin
            // says.
            if (e.Node.Nodes.Count == 0)
            {
                DirectorySearcher search = new DirectorySearcher();
                search.SearchRoot = (DirectoryEntry)e.Node.Tag;
                search.SearchScope = SearchScope.OneLevel;
                search.PageSize = 1000;
                search.Filter = "(objectClass=organizationalUnit)";
                // The using block disposes the result collection after the loop.
                using (SearchResultCollection results = search.FindAll())
                foreach (SearchResult result in results)
                {
                    TreeNode node = e.Node.Nodes.Add(result.Properties["Name"][0].ToString());
                    node.Tag = result.GetDirectoryEntry();
                    node.ImageIndex = 1;
                    node.SelectedImageIndex = 2;
                }
                e.Node.Expand();
            }
            // The grid is refilled on every selection, including reselection of a node whose
            // children are already loaded.
            Fillgrid(e.Node.Tag, 0);
        }

        /// <summary>
        /// Lists the cached objects whose parent (DNBase) is the node's entry in the first grid.
        /// </summary>
        private void Fillgrid(object node, int ebene)
        {
            // The cache stores DNs with '/' escaped; DataView comparisons ignore case.
            string dn = ((DirectoryEntry)node).Properties["distinguishedName"].Value.ToString().Replace("/", @"\/");
            // For example, "OU=A/B,DC=dom,DC=local" becomes "OU=A\/B,DC=dom,DC=local" to match the
            // cache. A quote as in "CN=O'Neil" is doubled to "O''Neil" so that the filter literal
            // stays closed.
            ShowView(dataGridView1, "DNBase = '" + dn.Replace("'", "''") + "'");
            // The label shows the node text and the number of rows left after filtering.
            selectedOU.Text = "      " + treeView1.SelectedNode.Text + "  (" + dataGridView1.RowCount + "  Objects )";
        }

        /// <summary>
        /// Binds a grid to a view of the cache (Basis.ds1) sorted by name; dv keeps the view.
        /// </summary>
        private void ShowView(DataGridView grid, string filter)
        {
            // Only current rows are shown, not deleted ones. dv is replaced on every call, so it
            // always holds the view of the grid shown last.
            dv = new System.Data.DataView(Basis.ds1.ADO, filter, "Name", System.Data.DataViewRowState.CurrentRows);
            grid.DataSource = dv;
            toolStripStatusLabel2.Text = " Objekte:" + dv.Count.ToString();
        }

        /// <summary>
        /// Tab 0 lists the selected OU; the other tabs list all objects, users, groups and contacts
        /// below the chosen base from the cache. Called with null arguments after a base change.
        /// </summary>
        private void tabControl1_Selected(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 0)
            {
                if (treeView1.SelectedNode != null)
                {
                    Fillgrid(treeView1.SelectedNode.Tag, 0);
                }
                return;
            }
            // Tabs 1 to 4 map in order to the four grids and class filters. For example, tab 2
            // with base "DC=dom,DC=local" shows dataGridView2 with "distinguishedName LIKE
            // '%,DC=dom,DC=local' AND objectclass = 'user'".
            DataGridView[] grids = { dataGridView3, dataGridView2, dataGridView4, dataGridView5 };
            string[] classes = { "", " AND objectclass = 'user'", " AND objectclass = 'group'", " AND objectclass = 'contact'" };
            // The leading "%," matches every DN below the base, but not the base entry itself.
            ShowView(grids[tabControl1.SelectedIndex - 1], "distinguishedName LIKE '%," + Session["Basis_selldap"].ToString().Replace("'", "''") + "'" + classes[tabControl1.SelectedIndex - 1]);
        }

        private void GetAllObj(bool refresh)
        {
            // Passes the refresh flag straight on to cyleZo.GetAllObj, which reloads the object
            // cache.
            cyleZo.GetAllObj(refresh);
        }

        private void RefreshData_Click(object sender, EventArgs e)
        {
                // Forces a full reload of the cache, whatever the current cache state is.
                cyleZo.GetAllObj(true);
        }

        private void tabControl1_SizeChanged(object sender, EventArgs e)
        {

        }

        private void Nutzerverwaltung_KeyDown(object sender, KeyEventArgs e)
        {
            // Esc (key value 27) closes the form; F5 starts the same reload as the refresh button.
            if (e.KeyValue == 27) Close();
            //F5 Refresh data
            if (e.KeyData == (Gizmox.WebGUI.Forms.Keys.F5))
            {
                object sender1 = null;
                EventArgs e1 = null;
                // The handler ignores its arguments, so null sender and event args are enough.
                this.RefreshData_Click(sender1, e1);
            }

        }

        #region Cmds and other clicks

        /// <summary>
        /// Unlocks the selected user of the OU grid, after checking that the grid has rows, that
        /// the session has the lock permission and that the account really is locked out.
        /// </summary>
        private void entsperrenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dataGridView1.RowCount == 0)
            {
                return;
            }

            if (!Convert.ToBoolean(Session["Basis_userLock"]))
            {
                Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.ErrorNotAuthorized,
                                            Windowsapplication3.Resource.ErrorCaption);
                return;
            }

            string dist = ((string)dataGridView1.CurrentRow.Cells["distinguishedName"].Value);
            if (!cyleZo.IsLockedOutDN(dist))
            {
                Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.ErrorNotLocked,
                                                    Windowsapplication3.Resource.ErrorCaption);
                return;

            }
            DirectoryEntry user;
            try
            {
                user = cyleZo.Dire(dist);
                // Writing 0 to lockoutTime is the directory's way to clear a lockout.
                user.Properties["LockOutTime"].Value = 0;
                user.CommitChanges();
                Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.HintLockedOff,
                                               Windowsapplication3.Resource.Information);

            }
            catch (Exception s)
            {
                Gizmox.WebGUI.Forms.MessageBox.Show(s.ToString(),
                                               Windowsapplication3.Resource.ErrorCaption);
                return;

            }
            // Logged only after a successful commit, because the catch returns first.
            cyleZo.logchange(Session["Basis_ActUser"].ToString(), (String)user.Properties["Name"].Value,
                                     user.Properties["distinguishedName"].Value.ToString(),
                                     "LockOutTime", "", "0", "account dislocked", "user");
           

            

        }

        private void dataGridView1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {

        }

        /// <summary>
        /// Opens the rename dialog that matches the selected object's class, each class with its
        /// own Session edit permission. The dialog gets the object's DN and its parent DN (DNBase).
        /// Objects of any other class are ignored.
        /// </summary>
        private void umbenennen_Click(object sender, EventArgs e)

        {
            DirectoryEntry objUserOueBase;
            if (dataGridView1.RowCount == 0)
            {
                return;
            }
            string dist = ((string)dataGridView1.CurrentRow.Cells["distinguishedName"].Value);
            string disb = ((string)dataGridView1.CurrentRow.Cells["DNBase"].Value);

            // In the OU grid the class column is named objectclass3.
            string objc = ((string)dataGridView1.CurrentRow.Cells["objectclass3"].Value);

            if (objc == "user")
            {

                if (!Convert.ToBoolean(Session["Basis_userEdit"]))
                {
                    Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.ErrorNotAuthorized, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                objUserOueBase = cyleZo.Dire(dist);

                frmReNameUser frmrn = new frmReNameUser(dist, disb);
                frmrn.ShowDialog();
            }

            if (objc == "group")
            {
                if (!Convert.ToBoolean(Session["Basis_groupEdit"]))
                {
                    Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.ErrorNotAuthorized, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                objUserOueBase = cyleZo.Dire(dist);

                frmRenameGroup frmrg = new frmRenameGroup(dist, disb);
                frmrg.ShowDialog();
            }

            if (objc == "contact")
            {
                if (!Convert.ToBoolean(Session["Basis_contactEdit"]))
                {
                    Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.ErrorNotAuthorized, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                objUserOueBase = cyleZo.Dire(dist);

                frmRenameContact frmrc = new frmRenameContact(dist, disb);
                frmrc.ShowDialog();
            }


        }

        /// <summary>
        /// Opens the selected OU-grid object through frmOpen, which receives the DN and the class.
        /// </summary>
        private void Bearbeiten_Click(object sender, EventArgs e)
        {
            string dist;
            if (dataGridView1.RowCount == 0)
            {
                return;
            }
            dist = ((string)dataGridView1.CurrentRow.Cells["distinguishedName"].Value);
            String objc = ((string)dataGridView1.CurrentRow.Cells["objectclass3"].Value);

            frmOpen(dist, objc);
        }


        private void contextMenuStrip2_Opening(object sender, CancelEventArgs e)
        {

        }
        /// <summary>
        /// The same as Bearbeiten_Click, but for the all-objects grid and its suffix-1 columns.
        /// </summary>
        private void bearbeiten3_Click_1(object sender, EventArgs e)
        {
            string dist;
            if (dataGridView3.RowCount == 0)
            {
                return;
            }
            dist = ((string)dataGridView3.CurrentRow.Cells["distinguishedName1"].Value);
            String objc = ((string)dataGridView3.CurrentRow.Cells["objectclass1"].Value);
            frmOpen(dist, objc);


        }

        /// <summary>
        /// Opens the password dialog for the selected row once the password permission is
        /// confirmed. The class is not checked here; the menu's Opening handler disables this item
        /// for rows that are not users.
        /// </summary>
        private void passwortÄndern3_Click(object sender, EventArgs e)
        {
            if (dataGridView3.RowCount == 0)
            {
                return;
            }

            if (!Convert.ToBoolean(Session["Basis_userPWD"]))
            {
                Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.ErrorNotAuthorized,
                                            Windowsapplication3.Resource.ErrorCaption);
                return;
            }


            string dist = ((string)dataGridView3.CurrentRow.Cells["distinguishedName1"].Value);

            frmNewPwd frmn = new frmNewPwd(dist);
            frmn.ShowDialog();
        }

        /// <summary>
        /// Toggles the disabled flag of the selected user in the all-objects grid, using the lock
        /// permission as the guard.
        /// </summary>
        private void aktivierenDeaktivieren3_Click(object sender, EventArgs e)
        {
            if (dataGridView3.RowCount == 0)
            {
                return;
            }
            string dist = ((string)dataGridView3.CurrentRow.Cells["distinguishedName1"].Value);
            string objc = ((string)dataGridView3.CurrentRow.Cells["objectclass1"].Value);
            if (objc != "user")
            {
                return;
            }

            if (!Convert.ToBoolean(Session["Basis_userLock"]))
            {
                Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.ErrorNotAuthorized,
                                            Windowsapplication3.Resource.ErrorCaption);
                return;
            }


            DirectoryEntry user = cyleZo.Dire(dist);
            Byte[] objectSID = new Byte[28];
            // objectSID holds the binary SID, which is parsed from offset 0.
            objectSID = (Byte[])user.Properties["objectSID"].Value;
            SecurityIdentifier sid = new SecurityIdentifier(objectSID, 0);
            // The built-in Administrator account (RID 500) is never disabled from this screen.
            if (sid.IsWellKnown(WellKnownSidType.AccountAdministratorSid))
            {
                Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.HintAdminDisable);
                return;
            }
            // Bit 0x0002 of userAccountControl is the account-disabled flag. For example, 512
            // (enabled) becomes 514, and 514 becomes 512 again.
            int val = (int)user.Properties["useraccountcontrol"].Value;
            if ((val & 0x0002) == 0) // aktuell enabled, also disen
            {
                val = val | 0x0002;
                user.Properties["useraccountcontrol"].Value = val;
                try
                {
                    user.CommitChanges();
                }
                catch (Exception ex)
                {
                    Gizmox.WebGUI.Forms.MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption);
                    return;
                }
                // FillDS updates the cached row, so the grids show the new state without a full
                // reload.
                cyleZo.FillDS(user);
                this.dataGridView1.Refresh();
                cyleZo.logchange(Session["Basis_ActUser"].ToString(), (String)user.Properties["Name"].Value,
                                         user.Properties["distinguishedName"].Value.ToString(),
                                         "account disabled", "false", "true", "", "user");
            }
            else // aktuell disabed, also enablen
            {
                // The bit is known to be set in this branch, so subtracting it clears it exactly
                // like a bitwise clear would.
                val = val - 0x0002;
                user.Properties["useraccountcontrol"].Value = val;
                try
                {
                    user.CommitChanges();
                }
                catch (Exception ex)
                {
                    // An error whose message contains this code is reported with the HintNoPass
                    // hint instead of the raw message.
                    if (ex.Message.Contains("0x80072035"))
                    {
                        Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.HintNoPass,
                                                       Windowsapplication3.Resource.Information);
                        return;
                    }
                    Gizmox.WebGUI.Forms.MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption);
                    return;
                }
                cyleZo.FillDS(user);
                this.dataGridView1.Refresh();
                cyleZo.logchange(Session["Basis_ActUser"].ToString(), (String)user.Properties["Name"].Value,
                                        user.Properties["distinguishedName"].Value.ToString(),
                                        "account enabled", "false", "true", "", "user");
            }


        }

        /// <summary>
        /// Adapts the all-objects context menu to the selection before it opens: an empty grid
        /// closes it, and a multi-selection disables the actions that work on one object.
        /// </summary>
        private void Optionen3_Opening(object sender, CancelEventArgs e)
        {
            if (dataGridView3.RowCount == 0)
            {
                this.Optionen3.Close();
                return;
            }

            if (dataGridView3.SelectedRows.Count > 1)
            {
                bearbeiten3.Enabled = false;
                this.aktivierenDeaktivieren3.Enabled = false;
                this.entsperren3.Enabled = false;
                this.passwortÄndern3.Enabled = false;
            }
            else
            {
                // The cell is cast straight to int, so the row must hold a userAccountControl
                // value.
                int uac = (int)dataGridView3.CurrentRow.Cells["useraccountcontrol3"].Value;
                String objc = (String)dataGridView3.CurrentRow.Cells["objectclass1"].Value;


                bearbeiten3.Enabled = true;
                // Objects that are not users cannot be copied, unlocked, given a password or
                // toggled.
                if (objc != "user")
                {
                    this.aktivierenDeaktivieren3.Enabled = false;

                    this.aktivierenDeaktivieren3.Text = "Disable";
                    this.aktivierenDeaktivieren3.Enabled = false;
                    this.Disablen.Text = "Disable";


                    this.kopieren3.Enabled = false;
                    this.entsperren3.Enabled = false;
                    this.passwortÄndern3.Enabled = false;
                }
                else
                {
                    this.kopieren3.Enabled = true;
                    this.entsperren3.Enabled = true;
                    this.passwortÄndern3.Enabled = true;


                    this.aktivierenDeaktivieren3.Enabled = true;
                    // The item offers the opposite of the current state: enable when the disabled
                    // bit is set, and disable otherwise.
                    if ((uac & 0x0002) > 0)
                    {
                        this.aktivierenDeaktivieren3.Text = Windowsapplication3.Resource.AccountEn;
                    }
                    else
                    {
                        this.aktivierenDeaktivieren3.Text = Windowsapplication3.Resource.AccountDis;
                    }
                }
            }
        }


        /// <summary>
        /// The same rename logic as umbenennen_Click, reading the all-objects grid's columns
        /// distinguishedName1, DNBase2 and objectclass1.
        /// </summary>
        private void umbenennen3_Click(object sender, EventArgs e)
        {
            DirectoryEntry objUserOueBase;
            if (dataGridView3.RowCount == 0)
            {
                return;
            }
            string dist = ((string)dataGridView3.CurrentRow.Cells["distinguishedName1"].Value);
            string disb = ((string)dataGridView3.CurrentRow.Cells["DNBase2"].Value);

            string objc = ((string)dataGridView3.CurrentRow.Cells["objectclass1"].Value);

            if (objc == "user")
            {
                if (!Convert.ToBoolean(Session["Basis_userEdit"]))
                {
                    Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.ErrorNotAuthorized, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                objUserOueBase = cyleZo.Dire(dist);

                frmReNameUser frmrn = new frmReNameUser(dist, disb);
                frmrn.ShowDialog();
            }

            if (objc == "group")
            {
                if (!Convert.ToBoolean(Session["Basis_groupEdit"]))
                {
                    Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.ErrorNotAuthorized, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                objUserOueBase = cyleZo.Dire(dist);

                frmRenameGroup frmrg = new frmRenameGroup(dist, disb);
                frmrg.ShowDialog();

            }

            if (objc == "contact")
            {
                if (!Convert.ToBoolean(Session["Basis_contactEdit"]))
                {
                    Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.ErrorNotAuthorized, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                objUserOueBase = cyleZo.Dire(dist);

                frmRenameContact frmrc = new frmRenameContact(dist, disb);
                frmrc.ShowDialog();
            }

        }
        #endregion


    }
}
