using System;
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;
using System.Security.Principal;
using System.Text;
using System.Security;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using Gizmox.WebGUI.Forms;

namespace WindowsApplication3
{
    public partial class frmNewUser : Form
    {

        public frmNewUser(String dnbase)
        {
            InitializeComponent();
            int i = dnbase.IndexOf("//"); //DC finden
            int y = dnbase.IndexOf("/", i + 2); //Ende des DC finden
            dnb = dnbase.Substring(y + 1); // ab dem Ende des Domaincontroller alles raus kopieren
            active.Checked = true;
            angelegt = false;
            RDN.Text = " DN-Base: " + dnbase;  // DNbase auch im unteren StatusBalken darstellen
        }
        public bool angelegt;
        // DNB ist DistinguishedBasisName also "DC=Domain;DC=Dosto"
        public String dnb;
        private object Nutzform;
        private String culture;
        private void frmNewUser_Load(object sender, EventArgs e)
        {

            // These toggles leave active checked. Each change fires the CheckedChanged handlers,
            // so the Password field ends up enabled to match.
            disabled.Checked = true;      // Initialisierung Objekte im Formular in Windows
            active.Checked = true;        // und bissl Zeitverzögerung
            active.Checked = false;
            active.Checked = true;



            Nutzform = this.Owner;
            // Systemsprache bestimmen
            if (Application.CurrentCulture.EnglishName.StartsWith("German"))
            {
                culture = "de";
            }
            else
            {
                culture = "en";
            }

            // When a copied object is pending, the template button is turned off.
            if (Basis.ObjectCopy.Count > 0)
            {
                this.template.Enabled = false;
            }


            // Clears the shared temporary attribute data, so nothing from a previous object
            // carries over into this new one.
            Basis.tempAttribs.Clear();
            Basis.tempName = "";
            // UPN-Suffixe für gewünschte Konfigurationspartition geladen
            String[] suffs = cyleZo.GetupnSuffix();
            netBiosDomain.Text = cyleZo.GetNetbios();
            uPNSuffix.Items.AddRange(cyleZo.GetupnSuffix());
            // Preselects the last UPN suffix in the list. The list must not be empty.
            uPNSuffix.SelectedItem = suffs[suffs.GetLength(0) - 1];
            // Checks the session permission for creating users. Without it the form shows a
            // message and closes right after loading.
            if (!System.Convert.ToBoolean(Session["Basis_userNew"]))
            {
                MessageBox.Show(Windowsapplication3.Resource.Deny, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.Close();
            }
        }

        private void abbrechen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Escapes the characters that would change the meaning of an LDAP search filter, as RFC
        /// 4515 does. For example, "a*b" becomes "a\2ab" and "x(y)" becomes "x\28y\29". Null is
        /// returned as null, and an empty string stays empty.
        /// </summary>
        private static String EscapeLdapFilter(String value)
        {
            if (value == null)
            {
                return value;
            }
            StringBuilder sb = new StringBuilder();
            foreach (char c in value)
            {
                switch (c)
                {
                    case '\\': sb.Append("\\5c"); break;
                    case '*': sb.Append("\\2a"); break;
                    case '(': sb.Append("\\28"); break;
                    case ')': sb.Append("\\29"); break;
                    case '\0': sb.Append("\\00"); break;
                    default: sb.Append(c); break;
                }
            }
            return sb.ToString();
        }

        private void Ok_Click_1(object sender, EventArgs e)
        {
            if (sn.Text.Trim().Length == 0)
            {
                MessageBox.Show(Windowsapplication3.Resource.HintNameMissing, Windowsapplication3.Resource.HintCaption, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                sn.Text = sn.Text.Trim();
                return;
            }
            else if (cn.Text.Trim().Length == 0)
            {
                MessageBox.Show(Windowsapplication3.Resource.HintNameMissing, Windowsapplication3.Resource.HintCaption, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                cn.Text = cn.Text.Trim();
                return;
            }
            // hier ist Normalisierung des SAM Account Names auf 20 Stellen begrenzt und SONDERZEICHEN sind beseitigt worden !!!
            sam.Text = cyleZo.CheckSAM(sam.Text.Trim());
            // The normalized login name must fit in 20 characters. It is cut here and the click is
            // ended, so the operator sees the shortened name and has to confirm it by clicking
            // again.
            if (sam.Text.Length > 20)
            {
                sam.Text = sam.Text.Substring(0, 20);
                MessageBox.Show(Windowsapplication3.Resource.SAMShortened, Windowsapplication3.Resource.HintCaption, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // Extra-Variable für Veränderungen im SAMAccountName, damit User noch auf das Ergebnis
            // vorab reagieren kann.
            // Zweite Überprüfung, ob der SAMaccountName existiert oder nicht !!!
            if (cyleZo.existSAM(sam.Text).Length != 0)
            // das hier bleibt so, obwohl es hier etwas schöner gelöst werden kann... ist aber wichtig !!!
            {
                MessageBox.Show(cyleZo.existSAM(sam.Text) + Windowsapplication3.Resource.HintObjectExistsSAM, Windowsapplication3.Resource.Information);
                sam.Focus();
                return;
            }
            // ok erst mal vorher den DirectoryEntry aufbauen ...
            DirectoryEntry dir = cyleZo.Dire(dnb);
            String ans = cyleZo.MDN(cn.Text.Trim());
            String z = "cn=" + ans.Trim();

            // Testen, ob es nicht schon dieses Object (Eintrag) gibt ...
            DirectorySearcher fu = new DirectorySearcher();
            fu.SearchRoot = dir;
            fu.SearchScope = SearchScope.OneLevel;
            fu.PageSize = 1000;
            fu.CacheResults = false;
            fu.PropertiesToLoad.Clear();
            fu.PropertiesToLoad.Add("cn");
            // The search is OneLevel, so only direct children of the target container are checked.
            // A cn only has to be unique among its siblings, and that is where the new entry will
            // be added.
            fu.Filter = "(cn=" + EscapeLdapFilter(cn.Text.Trim()) + ")";  // Hier die Prüfung auf vorhandenen RDN 
            fu.PropertiesToLoad.Add("Name");
            SearchResult re = fu.FindOne();           // und nichts wie sonst per GetDirectoryEntry
            if (re != null)
            {
                MessageBox.Show(Windowsapplication3.Resource.HintObjectExistsName + " " + cn.Text, Windowsapplication3.Resource.Information);
                cn.Focus();
                return;
            }

            // ID exist???  Hier der Check, ob die ID es schon als Name gibt ...

            fu.PropertiesToLoad.Clear();
            fu.PropertiesToLoad.Add("samAccountName");
            // This reuses the same searcher, so the samAccountName check also only looks at the
            // target container. The domain-wide check is the existSAM call above.
            fu.Filter = "(samAccountName=" + EscapeLdapFilter(sam.Text) + ")";
            // Testen, ob es nicht schon dieses Object (Eintrag) gibt ...   
            try
            {
                SearchResult rs = fu.FindOne();
                if (rs != null)
                {
                    MessageBox.Show(Windowsapplication3.Resource.HintObjectExistsSAM, Windowsapplication3.Resource.Information);
                    sam.Focus();
                    return;
                }
            }
            catch (Exception err)
            {
            }
            // Einleitung: neues ADo-Konzept zum erstellen von Objekten ...
            // dann Attributsmapping mit collection wie im unten folgenden Beispiel zu sehen. Commitchanges
            cn.Text = cn.Text.Trim();
            // während der Anlage schon gleich alle Eingaben aus den Feldern Trimmen
            sn.Text = sn.Text.Trim();
            givenName.Text = givenName.Text.Trim();

            String s = "";

            // zunächst der Weg der organisationseinheiten unter Benutzung ADSI
            DirectoryEntry Childg = dir.Children.Add(z, "user");



            Childg.Properties["sAMAccountName"].Value = sam.Text;
            Childg.Properties["sn"].Value = sn.Text;
            if (givenName.Text.Length != 0)
            {
                Childg.Properties["givenName"].Value = givenName.Text;
            }
            Childg.Properties["displayName"].Value = cn.Text.Trim();
            Childg.Properties["userPrincipalName"].Value = UPN1.Text + "@" + uPNSuffix.SelectedItem;
            try
            {
                // The object must be committed before SetPassword can be invoked, because a
                // password can only be set on an entry that already exists. Until then the account
                // stays in its default disabled state.
                Childg.CommitChanges();
            }
            catch (Exception err)
            {
                MessageBox.Show(Windowsapplication3.Resource.ErrorCreateUser + "\n" + err.Message, Windowsapplication3.Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                sn.Focus();
                return;
            }

            // The distinguishedName can only be read after the commit, because the server assigns
            // it. It is used for the change log.
            String eh = (String)Childg.Properties["distinguishedName"].Value;
            if (disabled.Checked == true)
            {
                cyleZo.logchange(Session["Basis_ActUser"].ToString(), cn.Text, eh, "", "", "", "new disabled user added", "user");// logging activated 
                cyleZo.FillDS(Childg);   // damit neue Objekt gecached wird für einen höchst schnellen Zugriff ohne Suche !
                // The full DN of the new user, made of its RDN followed by the container DN, is
                // passed to the editor.
                s = z + "," + dnb;
                Basis.NewUserPath = (Nutzform as Nutzerverwaltung).newUserPath = z + "," + dnb;
                (Nutzform as Nutzerverwaltung).fromNewUser = true;
                (Nutzform as Nutzerverwaltung).newUserDoWork(Childg);
                (Nutzform as Nutzerverwaltung).SetDatagrid(Childg);
                frmEditUser gs = new frmEditUser(s);
                gs.ShowDialog();
            }
            else
            {

                try
                {
                    String Pass = Password.Text;

                    // When the field is empty, an empty password is sent. If the domain password
                    // policy rejects it, the catch below removes the account.
                    if (Pass.Length == 0)
                    {
                        Childg.Invoke("SetPassword", new object[] { "" });
                    }
                    else
                    {
                        Childg.Invoke("SetPassword", new object[] { Pass });
                    }

                    // 0x200 is the normal-account flag on its own. Writing only this value clears
                    // the disable flag, which enables the account.
                    Childg.Properties["userAccountControl"].Value = 0x200; //Enable user account
                    Childg.CommitChanges();
                }
                catch (Exception err)
                {
                    MessageBox.Show(Windowsapplication3.Resource.Password, Windowsapplication3.Resource.Information);
                    // If setting the password or enabling the account fails, the entry created
                    // above is deleted. This prevents a half-created account from staying in the
                    // directory.
                    dir.Children.Remove(Childg);
                    dir.CommitChanges();
                    Password.Focus();
                    return;
                }
                cyleZo.logchange(Session["Basis_ActUser"].ToString(), cn.Text, eh, "", "", "", "new enabled user added", "user");// logging activated
                cyleZo.FillDS(Childg);
                cyleZo.FillDS(Childg);
                s = z + "," + dnb;
                Basis.NewUserPath = (Nutzform as Nutzerverwaltung).newUserPath = z + "," + dnb;
                (Nutzform as Nutzerverwaltung).fromNewUser = true;
                (Nutzform as Nutzerverwaltung).newUserDoWork(Childg);
                (Nutzform as Nutzerverwaltung).SetDatagrid(Childg);
                frmEditUser gs = new frmEditUser(s);
                gs.ShowDialog();
            }
        }







        /// <summary>
        /// Wired to givenName.Leave. Normalizes the proposed login name once the first-name field
        /// loses focus.
        /// </summary>
        private void sn_Leave(object sender, EventArgs e)
        {
            // nachträgliche Programmierung nach Test in Windows System Manager V5.1.8
            // beim Anlegen von Usern
            sam.Text = cyleZo.CheckSAM(sam.Text.Trim());
        }

        /// <summary>
        /// Wired to sn.Leave. Rebuilds all proposals from the current names, then normalizes the
        /// login name. For "Max" and "Muster": sam "Max.Muster" and cn "Muster, Max" for German, or
        /// "Max Muster" otherwise.
        /// </summary>
        private void givenName_Leave(object sender, EventArgs e)
        {
            // Hier der Vorschlag für SAM-Accountname
            if (givenName.Text.Length > 0)
            {
                sam.Text = givenName.Text + "." + sn.Text;
            }
            else
            {
                sam.Text = sn.Text;
            }
            // Hier der Vorschlag für den RDN
            if (givenName.Text.Length > 0)
            {
                if (culture == "de")
                {
                    cn.Text = sn.Text + ", " + givenName.Text;
                }
                else
                {
                    cn.Text = givenName.Text + " " + sn.Text;
                }
            }
            else
            {
                cn.Text = sn.Text;
            }
            // The UPN prefix takes the login name before CheckSAM runs. It can therefore still
            // hold characters that the normalization removes from sam.
            UPN1.Text = sam.Text;  // gleich mal den UPN Vorschlag dem SAM-Accountname anpassen

            // nachträgliche Programmierung nach Test in Windows System Manager V5.1.8
            // beim Anlegen von Usern
            sam.Text = cyleZo.CheckSAM(sam.Text.Trim());

        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void timer1_Tick(object sender, EventArgs e)
        {

        }

        private void Ok11_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void abbrechen_Click_1(object sender, EventArgs e)
        {
            // Clears any pending copied object, so the next new-user form does not start from it.
            Basis.ObjectCopy.Clear(); // Leeren , falls von Kopie aus gearbeitet wird
            this.Close();
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps the login name, cn and UPN proposals in step while the surname is typed. Any
        /// manual edits to those fields are overwritten.
        /// </summary>
        private void sn_TextChanged(object sender, EventArgs e)
        {
            if (givenName.Text.Length > 0)
            {
                sam.Text = givenName.Text + "." + sn.Text;
            }
            else
            {
                sam.Text = sn.Text;
            }
            // Hier der Vorschlag für den RDN
            if (givenName.Text.Length > 0)
            {
                if (culture == "de")
                {
                    cn.Text = sn.Text + ", " + givenName.Text;
                }
                else
                {
                    cn.Text = givenName.Text + " " + sn.Text;
                }
            }
            else
            {
                cn.Text = sn.Text;
            }
            UPN1.Text = sam.Text;  // gleich mal den UPN Vorschlag dem SAM-Accountname anpassen
        }

        /// <summary>
        /// Same proposal logic as for the surname, run while the first name is typed.
        /// </summary>
        private void givenName_TextChanged(object sender, EventArgs e)
        {
            // Hier der Vorschlag für SAM-Accountname
            if (givenName.Text.Length > 0)
            {
                sam.Text = givenName.Text + "." + sn.Text;
            }
            else
            {
                sam.Text = sn.Text;
            }
            // Hier der Vorschlag für den RDN
            if (givenName.Text.Length > 0)
            {
                if (culture == "de")
                {
                    cn.Text = sn.Text + ", " + givenName.Text;
                }
                else
                {
                    cn.Text = givenName.Text + " " + sn.Text;
                }
            }
            else
            {
                cn.Text = sn.Text;
            }
            UPN1.Text = sam.Text;  // gleich mal den UPN Vorschlag dem SAM-Accountname anpassen
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The Password field is enabled only while the account is to be created active.
        /// </summary>
        private void disabled_CheckedChanged(object sender, EventArgs e)
        {
            if (disabled.Checked == false)
            {
                Password.Enabled = true;

            }
            else
            {
                Password.Enabled = false;
                if (Password.Enabled == true)
                {
                    Password.Enabled = false;
                }
            }


        }

        private void active_CheckedChanged(object sender, EventArgs e)
        {
            if (active.Checked == true)
            {
                Password.Enabled = true;

            }
            else
            {
                Password.Enabled = false;
            }

        }

        private void sam_Validated(object sender, EventArgs e)
        {
            // hier ist Normalisierung des SAM Account Names auf 20 Stellen begrenzt und SONDERZEICHEN sind beseitigt worden !!!
            // Extra-Variable für Veränderungen im SAMAccountName, damit User noch auf das Ergebnis
            // vorab reagieren kann.
            sam.Text = cyleZo.CheckSAM(sam.Text.Trim());

        }

        /// <summary>
        /// Normalizes the login name and shortens it to 20 characters when the field is left.
        /// Unlike the OK button, it does not cancel validation.
        /// </summary>
        private void sam_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // hier ist Normalisierung des SAM Account Names auf 20 Stellen begrenzt und SONDERZEICHEN sind beseitigt worden !!!
            // Extra-Variable für Veränderungen im SAMAccountName, damit User noch auf das Ergebnis
            // vorab reagieren kann.
            sam.Text = cyleZo.CheckSAM(sam.Text.Trim());
            if (sam.Text.Length > 20)
            {
                sam.Text = sam.Text.Substring(0, 20);
                MessageBox.Show(Windowsapplication3.Resource.SAMShortened, Windowsapplication3.Resource.HintCaption, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void template_Click(object sender, EventArgs e)
        {
            // In mode "SE", the template button only shows a hint.
            if (Basis.Modus == "SE")
            {
                MessageBox.Show(Windowsapplication3.Resource.HintSE, Windowsapplication3.Resource.Information);
            }


        }

        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {

        }

        private void frmNewUser_GotFocus(object sender, EventArgs e)
        {
            // Closes this form once, when focus comes back after the account editor was opened
            // from here. The flag is reset first, so the close happens only once.
            if ((Nutzform as Nutzerverwaltung).fromNewUser == true)
            {
                (Nutzform as Nutzerverwaltung).fromNewUser = false;
                this.Close();
            }
        }

        private void hilfeToolStripButton_Click_1(object sender, EventArgs e)
        {
            String helpFile = System.Web.HttpContext.Current.Request.PhysicalApplicationPath;
            try
            {
                Help.ShowHelp(this, helpFile + "ADOplus.chm", HelpNavigator.TableOfContents);
            }
            catch (Exception err)
            {
                // Shows the inner exception when there is one, because that usually holds the real
                // cause.
                MessageBox.Show((err.InnerException ?? err).ToString());
            }
        }

        private void panel1_Click(object sender, EventArgs e)
        {

        }

        private void statusStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }
    }
}
