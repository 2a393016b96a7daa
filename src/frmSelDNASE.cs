/*
 * Shows the directory below the session's LDAP search base as a tree of organizational units,
 * containers and domains, then returns the distinguished name of the chosen node. Load puts the
 * bound root entry in the tree and adds its direct children whose objectClass values match.
 * Selecting a node that has no children yet runs a one-level LDAP search and adds those results,
 * so the tree grows as the user clicks through it. Each node's Tag holds its DirectoryEntry. OK or
 * a double-click reads that entry's distinguishedName, stores it in Tag and, for some caller form
 * types, writes it into the caller's tags field and calls its SelObjDN before closing.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using Gizmox.WebGUI.Forms;
using Gizmox.WebGUI.Common;
using System.ComponentModel;
using Gizmox.WebGUI.Common.Resources;

namespace WindowsApplication3
{
    /// <summary>
    /// 	ADO Plus
    /// 	- WEB-Version einer Active Directory Object Management Application
    /// Frm_SelDNASE Class
    ///
    /// Layout      : TreeView
    /// Parameter   : Keine
    /// verwendet   : Active Directory
    ///             : TreeViews
    ///             : Multilevel
    /// </summary>
    public class frmSelDNASE : Gizmox.WebGUI.Forms.Form
    {
        // common
        object frmName;

        // Forms
        private TreeView treeView1;
        private ToolStrip Toolstrip;
        private ToolStripButton Ok;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton Abbrechen;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton hilfeToolStripButton;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel treeBase;
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// formName is kept in frmName so the OK and double-click handlers can push the chosen DN
        /// back into the calling form.
        /// </summary>
        public frmSelDNASE(Form formName)
        {
            //
            // Erforderlich für die Windows Form-Designerunterstützung
            //
            InitializeComponent();

            // An empty Tag means no DN has been chosen yet; a selection replaces it with the
            // distinguished name.
            this.Tag = "";
            frmName = formName;
        }

        /// <summary>
        /// Children are loaded only when the selected node has none. A node that is already filled
        /// is not searched again, and a search that returns no results leaves the node empty, so it
        /// is searched again the next time it is selected.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Überprüfen, ob das untergeordnete Element
            // für diesen Knoten aufgefüllt wurde.
            if (e.Node.Nodes.Count == 0)
            {
                // Domain=XY besitzt keinen Eintrag
                DirectoryEntry directoryNode = (DirectoryEntry)e.Node.Tag;

                // A node whose Tag holds no DirectoryEntry is skipped, so no search runs for it.
                if (directoryNode != null)
                {
                    if (directoryNode.Children != null)
                    {
                        // DirectorySearcher definiert eine
                        // Suchfunktion
                        using (DirectorySearcher mySearcher = new DirectorySearcher())
                        {

                        // Gibt den ersten zu suchenden AD-Knoten(Pfad) an
                        mySearcher.SearchRoot = directoryNode;

                        // Wait cursor during the search; it goes back to the default after the
                        // result loop ends.
                        treeView1.Cursor = Cursors.WaitCursor;

                        // Sucht nur einen angegebenen Knoten/nicht unter- od. übergeordnete Knoten (SearchScope enthält 3 Variable der Suche
                        // base gibt nur einen Knoten an
                        // subtree facht die Suche nach unter geordneten Knoten auf
                        // onelevel sucht nur 1 Ebene unter dem SearchRoot
                        mySearcher.SearchScope = System.DirectoryServices.SearchScope.OneLevel;

                        // hier wird von 1000 suchergebnissen gefiltert.
                        mySearcher.PageSize = 1000;

                        // Zwischenspeicher: false bedeute, dass bei jeder erneuter Abfrage, neue Daten von dem Active verzeichniss geladen werden.
                        mySearcher.CacheResults = false;

                        // The load list is cleared so that only Name and distinguishedName come
                        // back with each result.
                        mySearcher.PropertiesToLoad.Clear();

                        /* Ein Suchfilter ist Bedingung die im LDAP Format, die definiert welche Objekte in der suchfunktin eingeschlossen oder ausgeschlossen werden.
                         * objectClass  = OrganizationalUnit,  Domain oder container
                         */
                        mySearcher.Filter = "(|(objectClass=organizationalUnit)(objectClass=domain)(objectClass=container))";

                        // Property die in der Suche miteingeschlossen werder
                        mySearcher.PropertiesToLoad.Add("Name");
                        mySearcher.PropertiesToLoad.Add("distinguishedName");

                        // Sucht alle Ergebnisse
                        using (SearchResultCollection results = mySearcher.FindAll())
                        foreach (SearchResult resultChild in results)
                        {
                            // wenn keine Unter-Organisationseinheit mehr im Zweig vorhanden ist kommt auch nichts mehr zurück...

                            // hinzufügen der gefundenen Ergebnisse in den Baum                            
                            TreeNode yChild;
                            // The first value of the Name property becomes the node's key and
                            // text.
                            yChild = e.Node.Nodes.Add(resultChild.Properties["Name"][0].ToString());
                            yChild.Text = resultChild.Properties["Name"][0].ToString();
                            // Removes each backslash from the displayed name, so escaped
                            // characters show without their escape sign.
                            yChild.Text = yChild.Text.Replace("\\", "");
                            yChild.Text = yChild.Text.Replace("\\\\", "\\");

                            // Aktiviert den Pfad um die entsprechende Objektklasse im Detail anzeigen zu können
                            DirectoryEntry yChildEntry = new DirectoryEntry(resultChild.Path);

                            // Speicher den Suchergebnis im ChildNode.Tag
                            yChild.Tag = yChildEntry;

                            // Image 1 marks a container node and image 2 marks it while selected,
                            // the same as the nodes that Load adds.
                            yChild.ImageIndex = 1;
                            yChild.SelectedImageIndex = 2;

                        }
                        treeView1.Cursor = Cursors.Default;
                        }

                    }
                }
            }
        }

        /// <summary>
        /// The root entry comes from cyleZo.DireGC using the search base kept in the session. A
        /// null result leaves the tree empty, but the form stays open.
        /// </summary>
        private void frmSelDNASE_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // Connect
            DirectoryEntry dir = cyleZo.DireGC(Session["Basis_LDAPSearchBase"].ToString());
            // The status bar adds the search base after its resource text, so the user can see
            // where the tree starts.
            treeBase.Text = treeBase.Text + " " + Session["Basis_LDAPSearchBase"].ToString();

            if (dir != null)
            {
                treeView1.Nodes.Clear();
                treeView1.BeginUpdate();

                // prüfen ob Verbindung gelungen ist
                TreeNode rootNode;
                // Adding the root reads dir.Name. If that fails, the form shows the no-DC hint,
                // closes and returns before any child is read.
                try
                {
                    rootNode = treeView1.Nodes.Add(dir.Name);
                    rootNode.Tag = dir;
                }
                catch (Exception)
                {
                    MessageBox.Show(Windowsapplication3.Resource.HintNoDC, Windowsapplication3.Resource.ErrorCaption);
                    this.Close();
                    this.Cursor = Cursors.Default;
                    return;
                }

                try
                {
                    // Only direct children are read here. A child is added when its first
                    // objectClass value is organizationalUnit or its second value is
                    // organizationalUnit, container or domain.
                    foreach (DirectoryEntry child in dir.Children)
                    {
                        // Die Verzeichnistypen die angezeigt eingefügt werden dienen nur dem Verständnis und soll nur sys.OU anzeigen

                        if (
                            child.Properties["objectClass"][0].ToString() == "organizationalUnit"
                            | child.Properties["objectClass"][1].ToString() == "organizationalUnit"
                            | child.Properties["objectClass"][1].ToString() == "container"
                            | child.Properties["objectClass"][1].ToString() == "domain"
                            )
                        {
                            TreeNode yChild;
                            // The node key uses the name with doubled backslashes collapsed to
                            // one.
                            yChild = rootNode.Nodes.Add(child.Name.Replace("\\\\", "\\"));
                            yChild.Tag = child;
                            yChild.ImageIndex = 1;
                            yChild.SelectedImageIndex = 2;
                            yChild.Text = child.Name.Replace("\\\\", "\\");
                            // Drops the three-character RDN prefix, so "OU=Sales" is shown as
                            // "Sales".
                            yChild.Text = yChild.Text.Substring(3);

                        }
                    }
                }
                finally
                {
                    // den ersten Blattknoten aufklappen.
                    rootNode.Expand();
                    // Runs even if reading the children throws, so the root is expanded and tree
                    // updates start again.
                    treeView1.EndUpdate();
                }
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Closes the form and sets Tag to null, so the caller sees no DN.
        /// </summary>
        private void Abbrechen_Click(object sender, EventArgs e)
        {
            // Schliessen
            this.Close();
            this.Tag = null;
        }

        private void treeView1_DoubleClick(object sender, EventArgs e)
        {
            // In this handler only a frmSelObj caller is told about the DN; the other double-click
            // handler and OK also check for frmSelectGroup and frmEditDLFilter.
            DirectoryEntry yNode = (DirectoryEntry)treeView1.SelectedNode.Tag;

            string strDN = yNode.Properties["distinguishedName"].Value.ToString();

            // The caller can read the DN from Tag after the form closes, whether or not it is one
            // of the form types checked below.
            this.Tag = strDN;

            // Aufrufer-Formular Frm_SelObj?
            if (frmName.ToString().Contains("frmSelObj"))
            {
                ((frmSelObj)frmName).tags = strDN;
                ((frmSelObj)frmName).SelObjDN();
            }

            this.Close();


        }

        /// <summary>
        /// OK does nothing while no node is selected; otherwise it stores the DN and tells the
        /// caller.
        /// </summary>
        private void Ok_Click(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode == null)
            {
                return;
            }

            DirectoryEntry yNode = (DirectoryEntry)treeView1.SelectedNode.Tag;

            // Reads distinguishedName from the DirectoryEntry kept in the node's Tag; the root
            // entry and every child are stored there.
            string strDN = yNode.Properties["distinguishedName"].Value.ToString();

            this.Tag = strDN;

            // Aufrufer-Formular Frm_SelObj?
            if (frmName.ToString().Contains("frmSelObj"))
            {
                ((frmSelObj)frmName).tags = strDN;
                ((frmSelObj)frmName).SelObjDN();
            }

            // Aufrufer-Formular Frm_SelectGroup
            if (frmName.ToString().Contains("frmSelectGroup"))
            {
                ((frmSelectGroup)frmName).tags = strDN;
                ((frmSelectGroup)frmName).SelObjDN();
            }
            // Aufrufer-Formular Frm_Editfilter
            if (frmName.ToString().Contains("frmEditDLFilter"))
            {
                ((frmEditDLFilter)frmName).tags = strDN;
                ((frmEditDLFilter)frmName).SelObjDN();
            }

            this.Close();
        }

        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
            // Hilfe starten

            string strPath = System.Web.HttpContext.Current.Request.PhysicalApplicationPath;
            try
            {
                // The help file is looked up as ADOplus.chm in the application's physical root
                // folder on the web server.
                Help.ShowHelp(this, strPath + "ADOplus.chm", HelpNavigator.TableOfContents);

            }
            catch (Exception err)
            {
                // Shows the inner exception when there is one, so the real cause is shown instead
                // of a wrapper.
                MessageBox.Show((err.InnerException ?? err).ToString());
            }

        }

        /// <summary>
        /// This handler is attached to the tree's DoubleClick event. Like OK, it stops when no node
        /// is selected, and the caller types are checked by looking for the type name in frmName's
        /// string form.
        /// </summary>
        private void treeView1_DoubleClick_1(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode == null)
            {
                return;
            }

            DirectoryEntry yNode = (DirectoryEntry)treeView1.SelectedNode.Tag;

            string strDN = yNode.Properties["distinguishedName"].Value.ToString();

            this.Tag = strDN;

            // Aufrufer-Formular Frm_SelObj?
            if (frmName.ToString().Contains("frmSelObj"))
            {
                ((frmSelObj)frmName).tags = strDN;
                ((frmSelObj)frmName).SelObjDN();
            }

            // Aufrufer-Formular Frm_SelectGroup
            if (frmName.ToString().Contains("frmSelectGroup"))
            {
                ((frmSelectGroup)frmName).tags = strDN;
                ((frmSelectGroup)frmName).SelObjDN();
            }

            // Aufrufer-Formular frm_DelegEditFilter
            if (frmName.ToString().Contains("frmEditDLFilter"))
            {
                ((frmEditDLFilter)frmName).tags = strDN;
                ((frmEditDLFilter)frmName).SelObjDN();
            }
            this.Close();

        }
        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelDNASE));
            this.treeView1 = new Gizmox.WebGUI.Forms.TreeView();
            this.Toolstrip = new Gizmox.WebGUI.Forms.ToolStrip();
            this.Ok = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.statusStrip1 = new Gizmox.WebGUI.Forms.StatusStrip();
            this.treeBase = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.Dock = Gizmox.WebGUI.Forms.DockStyle.Fill;
            this.treeView1.Font = null;
            resources.ApplyResources(this.treeView1, "treeView1");
            this.treeView1.Location = new System.Drawing.Point(0, 25);
            this.treeView1.Name = "treeView1";
            this.treeView1.AfterSelect += new Gizmox.WebGUI.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            this.treeView1.DoubleClick += new System.EventHandler(this.treeView1_DoubleClick_1);
            // 
            // Toolstrip
            // 
            this.Toolstrip.Font = null;
            this.Toolstrip.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.Ok,
            this.toolStripSeparator2,
            this.Abbrechen,
            this.toolStripSeparator1,
            this.hilfeToolStripButton});
            this.Toolstrip.Location = new System.Drawing.Point(0, 0);
            this.Toolstrip.Name = "Toolstrip";
            resources.ApplyResources(this.Toolstrip, "Toolstrip");
            // 
            // Ok
            // 
            this.Ok.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            this.Ok.Name = "Ok";
            resources.ApplyResources(this.Ok, "Ok");
            this.Ok.Click += new System.EventHandler(this.Ok_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // Abbrechen
            // 
            this.Abbrechen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            this.Abbrechen.Name = "Abbrechen";
            resources.ApplyResources(this.Abbrechen, "Abbrechen");
            this.Abbrechen.Click += new System.EventHandler(this.Abbrechen_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // hilfeToolStripButton
            // 
            this.hilfeToolStripButton.Alignment = Gizmox.WebGUI.Forms.ToolStripItemAlignment.Right;
            this.hilfeToolStripButton.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.ImageAndText;
            resources.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
            this.hilfeToolStripButton.Name = "hilfeToolStripButton";
            this.hilfeToolStripButton.Click += new System.EventHandler(this.hilfeToolStripButton_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Dock = Gizmox.WebGUI.Forms.DockStyle.Bottom;
            this.statusStrip1.DockPadding.Left = 1;
            this.statusStrip1.DockPadding.Right = 14;
            this.statusStrip1.Font = null;
            this.statusStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.treeBase});
            this.statusStrip1.Location = new System.Drawing.Point(0, 394);
            this.statusStrip1.Name = "statusStrip1";
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            // 
            // treeBase
            // 
            this.treeBase.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.treeBase.Name = "treeBase";
            resources.ApplyResources(this.treeBase, "treeBase");
            // 
            // frmSelDNASE
            // 
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.Toolstrip);
            this.Font = null;
            this.Icon = new Gizmox.WebGUI.Common.Resources.IconResourceHandle(((string)(resources.GetObject("$this.Icon"))));
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.frmSelDNASE_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
