/*
 * Maps "DOMAIN\account" trustee names to distinguished names and back, and keeps the shared table
 * Basis.ds1.ADO in step with directory entries, with rows keyed by distinguishedName. FillDS
 * builds a fresh row and swaps it for any existing one, FillDSnew overwrites a row that must
 * already exist, and DeleteDS removes one. The rest handles proxy addresses on four edit forms,
 * recognised by the ending of their type name. Each form keeps a 63-row array myArr (type,
 * address, change flag) mirrored in dataGridView1. newProxy, editProxy and delProxy open the
 * dialog or question, and the two DoWork methods write an entered type or address into that array
 * and grid.
 */
using System.DirectoryServices;
using Gizmox.WebGUI.Forms;
using System.Collections.Generic;
using Gizmox.WebGUI.Common;
using System.Management.Automation;
using System.Security.Principal;
using System;
using ActiveDs;
using System.Data;
using System.Management.Automation.Runspaces;

namespace WindowsApplication3
{
    internal static partial class cyleZo
    {

        /// <summary>
        /// Returns the distinguishedName of the first object whose sAMAccountName equals the part
        /// after the backslash, or an empty string when the search finds nothing. Trustee must
        /// contain a backslash, because result[1] is read without a length check.
        /// </summary>
        public static string GetDNfromTrustee(string Trustee)

        {
            // Example: "EXAMPLE\jdoe" splits into ["EXAMPLE", "jdoe"]. Only the second segment is
            // searched; the domain part plays no role in the filter.
            char[] charSeparators = new char[] { '\\' };

            string[] result;
            result = Trustee.Split(charSeparators);
            string displDN;
            string StrDomain;
            displDN = "";
            StrDomain = "";


            DirectorySearcher dsSearch = new DirectorySearcher();
            // The search starts at the forest root named by RootDSE's rootDomainNamingContext. If
            // opening RootDSE or reading that attribute throws, the root falls back to
            // Basis.ldapsearch.
            try
            {
                DirectoryEntry RootDSE = DireGC("RootDSE");
                RootDSE.AuthenticationType = AuthenticationTypes.Secure;
                dsSearch.SearchRoot = DireGC(RootDSE.Properties["rootDomainNamingContext"].Value.ToString());
            }
            catch (Exception ex)
            { dsSearch.SearchRoot = DireGC(Basis.ldapsearch); }

            dsSearch.SearchScope = SearchScope.Subtree;
            // A non-zero PageSize makes FindAll fetch paged results, so the server's per-query
            // size limit does not cut the result short.
            dsSearch.PageSize = 1000;
            dsSearch.CacheResults = false;

            // The backslash must be escaped first. Otherwise the backslashes added by the later
            // replacements would be escaped again: "a*b" gives "a\2ab", but with the order
            // reversed it would become "a\5c2ab". The parentheses are escaped so a name cannot
            // close the filter early.
            dsSearch.Filter = "(samAccountname=" + result[1].Replace("\\", "\\5c").Replace("*", "\\2a").Replace("(", "\\28").Replace(")", "\\29") + ")";
            dsSearch.PropertiesToLoad.Add("Name");
            dsSearch.PropertiesToLoad.Add("DisplayName");
            dsSearch.PropertiesToLoad.Add("distinguishedName");
            dsSearch.PropertiesToLoad.Add("userPrincipalName");
            dsSearch.PropertiesToLoad.Add("objectclass");

            displDN = "";
            // The foreach returns inside its first pass, so with several matches the first result
            // the server sends wins. With no matches it falls through to the empty displDN.
            SearchResultCollection colResults = dsSearch.FindAll();
            foreach (SearchResult srResult in colResults)
            {
                return (srResult.Properties["distinguishedName"][0]).ToString();
            }
            return displDN;
        }

        /// <summary>
        /// Resolves the entry's objectSID to "DOMAIN\name"; when that fails, the name is taken from
        /// the directory. If that fails too, the literal "Error" is returned instead of throwing.
        /// </summary>
        public static string GetTrusteefromDN(string DN)
        {
            try
            {
                DirectoryEntry de = new DirectoryEntry();
                // The entry comes from DireGC; the new DirectoryEntry on the line above is
                // replaced at once.
                de = DireGC(DN);

                byte[] sid = new byte[28];
                // The SID bytes are used as the directory returns them, so their length comes from
                // the attribute and not from the 28-byte array made above.
                sid = (byte[])de.Properties["objectSID"].Value;

                // Translate asks the system to resolve the SID to an account. If the SID cannot be
                // mapped, it throws and the catch below takes over.
                SecurityIdentifier si = new SecurityIdentifier(sid, 0);
                NTAccount nta = (NTAccount)si.Translate(typeof(NTAccount));
                return nta.ToString();
            }
            catch (Exception ex)
            {
                // Mono translates only well-known SIDs: the name then comes from the directory.
                try { return clsPKGlobalPrg.GetNTName(DN); } catch (Exception) { return "Error"; }
            }
        }

        /// <summary>
        /// Removes the cached row for this entry, if there is one. The distinguishedName is escaped
        /// the same way FillDS stored it, so the filter can match. No match leaves the table
        /// unchanged, and only the first match is removed.
        /// </summary>
        public static void DeleteDS(DirectoryEntry de)
        {
            string strDN = de.Properties["distinguishedName"][0].ToString();
            // FillDS stores DNs with "/" written as "\/", so the lookup value must carry the same
            // form.
            strDN = strDN.Replace(@"/", @"\/");
            // Doubling single quotes keeps the DataTable.Select string literal closed. Example:
            // "CN=O'Brien" becomes "CN=O''Brien" inside the quotes.
            strDN = strDN.Replace(@"'", @"''");
            DataRow[] dr = Basis.ds1.ADO.Select("distinguishedName = '" + strDN + "'");
            if (dr.Length > 0)
            { Basis.ds1.ADO.Rows.Remove(dr[0]); }
        }

        /// <summary>
        /// Copies the entry's attributes into a new row of Basis.ds1.ADO and puts it in place of
        /// any row with the same distinguishedName, so filling an entry twice replaces rather than
        /// duplicates. An entry without distinguishedName is skipped silently. Optional text
        /// columns stay DBNull when the attribute is empty, while sAMAccountName defaults to "" and
        /// the three numeric columns default to 0.
        /// </summary>
        public static void FillDS(DirectoryEntry de)
        {
            string StName = "";
            string vorname = "";
            string strLogin = "";
            string strDN = "";
            string sstrDN = "";
            string name = "";
            string canonical = "";
            string emailaddress = "";
            string telephone = "";
            int useraccountControl = 0;
            try
            { strDN = de.Properties["distinguishedName"][0].ToString(); }
            catch { return; }
            // The row is only detached until the Add at the end. If any read in between throws,
            // the table keeps its old row.
            DataRow newRow = Basis.ds1.ADO.NewRow();
            strDN = strDN.Replace(@"/", @"\/");
            // strDN, with "/" escaped, is what goes into the row. sstrDN also has its quotes
            // doubled and serves only the Select filter, so the stored value keeps single quotes
            // as they are.
            sstrDN = strDN.Replace(@"'", @"''");
            DataRow[] dr = Basis.ds1.ADO.Select("distinguishedName = '" + sstrDN + "'");

            if (de.Properties["givenName"].Count > 0)
            {
                vorname = (string)de.Properties["givenName"][0];
                newRow["givenName"] = vorname;
            }

            // Name is read without a count check, unlike the optional attributes around it, so
            // every entry is expected to carry it.
            newRow["Name"] = de.Properties["Name"][0].ToString();

            if (de.Properties["samaccountname"].Count > 0)
            { newRow["sAMAccountName"] = (string)de.Properties["sAMAccountName"][0]; }
            else
            { newRow["sAMAccountName"] = ""; }


            if (de.Properties["displayName"].Count > 0)
            { newRow["displayName"] = (string)de.Properties["displayName"][0]; }
            newRow["distinguishedName"] = strDN;

            int ipos = 0;
            int ipos2 = 0;
            ipos = strDN.IndexOf(",");
            ipos2 = strDN.IndexOf(@"\,");
            // DNBase is the parent container, lowercased. Example: "CN=Doe\,
            // John,OU=Staff,DC=ex,DC=com" gives ipos 7 and ipos2 6. Because 6 < 7, the comma
            // search restarts at 8 and finds the comma after "John", which yields
            // "ou=staff,dc=ex,dc=com". Without "\," ipos2 is -1, and the search from index 1 finds
            // the same first comma.
            if (ipos2 < ipos)
                ipos = strDN.IndexOf(",", ipos2 + 2);
            newRow["DNBase"] = strDN.Substring(ipos + 1).ToLower();

            // The last objectClass value is stored. For a user that list usually reads top,
            // person, organizationalPerson, user, so the most specific class ("user") is the one
            // kept.
            if (de.Properties["objectclass"].Count > 0) { newRow["objectclass"] = (string)de.Properties["objectclass"][de.Properties["objectclass"].Count - 1]; }


            if (de.Properties["sn"].Count > 0)
            {
                StName = (string)de.Properties["sn"][0];
                newRow["surName"] = StName;
            }

            if (de.Properties["company"].Count > 0)
            {
                StName = (string)de.Properties["company"][0];
                newRow["company"] = StName;
            }

            // canonicalName is a constructed attribute that is only returned when asked for by
            // name, so it is loaded explicitly. Its Value is then read without a null check.
            de.RefreshCache(new string[] { "canonicalName" });
            StName = de.Properties["canonicalName"].Value.ToString();

            newRow["canonicalName"] = StName;


            if (de.Properties["mail"].Count > 0)
            {
                vorname = (string)de.Properties["mail"][0];
                newRow["mail"] = vorname;
            }

            if (de.Properties["mailNickname"].Count > 0)
            {
                vorname = (string)de.Properties["mailNickname"][0];
                newRow["mailNickname"] = vorname;
            }

            if (de.Properties["streetAddress"].Count > 0)
            {
                vorname = (string)de.Properties["streetAddress"][0];
                newRow["streetAddress"] = vorname;
            }

            if (de.Properties["telephoneNumber"].Count > 0)
            {
                telephone = (string)de.Properties["telephoneNumber"][0];
                newRow["telephoneNumber"] = telephone;
            }
            // useraccountControl is a scratch variable, reused below for groupType and
            // msExchRecipientTypeDetails. Only the row columns keep each value.
            if (de.Properties["useraccountcontrol"].Count > 0)
            {
                useraccountControl = (int)de.Properties["useraccountcontrol"][0];
                newRow["useraccountcontrol"] = useraccountControl;
            }
            else
            {
                useraccountControl = 0;
                newRow["useraccountcontrol"] = 0;
            }
            if (de.Properties["groupType"].Count > 0)
            {
                useraccountControl = (int)de.Properties["groupType"][0];
                newRow["groupType"] = useraccountControl;
            }
            else
            {
                useraccountControl = 0;
                newRow["groupType"] = 0;
            }

            //'	msexchRecipientTypeDetails	IADsLargeInteger	msExchRecipientTypeDetails 
            if (de.Properties["msExchRecipientTypeDetails"].Count > 0)
            {
                // This attribute arrives as a COM large integer. Only LowPart, the lower 32 bits,
                // goes into the row, and HighPart is not read.
                ActiveDs.IADsLargeInteger adspropertyval;
                adspropertyval = (ActiveDs.IADsLargeInteger)(de.Properties["msexchRecipientTypeDetails"][0]);
                useraccountControl = adspropertyval.LowPart;
                newRow["msExchRecipientTypeDetails"] = useraccountControl;
            }
            else
            {
                useraccountControl = 0;
                newRow["msExchRecipientTypeDetails"] = 0;
            }

            // The old row is removed only after the new one is fully built, and then the new one
            // is added. This keeps one row per distinguishedName.
            if (dr.Length > 0)
            { Basis.ds1.ADO.Rows.Remove(dr[0]); }
            Basis.ds1.ADO.Rows.Add(newRow);
        }

        /// <summary>
        /// Rewrites the existing row for this entry in place, using the same attribute mapping as
        /// FillDS. The row must already exist, because dr[0] is read without a length check.
        /// Optional text columns whose attribute is empty keep the values the row held before,
        /// since nothing clears them.
        /// </summary>
        public static void FillDSnew(DirectoryEntry de)
        {
            //keine neue Reihe hinzufügen...
            string StName = "";
            string vorname = "";
            string strLogin = "";
            string strDN = "";
            string sstrDN = "";
            string name = "";
            string canonical = "";
            string emailaddress = "";
            string telephone = "";
            int useraccountControl = 0;

            try
            { strDN = de.Properties["distinguishedName"][0].ToString(); }
            catch { return; }
            strDN = strDN.Replace(@"/", @"\/");
            sstrDN = strDN.Replace(@"'", @"''");
            // The same escaping as in FillDS: sstrDN, with quotes doubled, is used only for the
            // filter, while strDN is what is written back.
            DataRow[] dr = Basis.ds1.ADO.Select("distinguishedName = '" + sstrDN + "'");
            DataRow newRow = dr[0];

            if (de.Properties["givenName"].Count > 0)
            {
                vorname = (string)de.Properties["givenName"][0];
                newRow["givenName"] = vorname;
            }

            newRow["Name"] = de.Properties["Name"][0].ToString();

            if (de.Properties["samaccountname"].Count > 0)
            { newRow["sAMAccountName"] = (string)de.Properties["sAMAccountName"][0]; }
            else
            { newRow["sAMAccountName"] = ""; }


            if (de.Properties["displayName"].Count > 0)
            { newRow["displayName"] = (string)de.Properties["displayName"][0]; }
            newRow["distinguishedName"] = strDN;

            int ipos = 0;
            int ipos2 = 0;
            // Same parent-container logic as in FillDS: skip a first escaped comma "\," and
            // lowercase the rest after the real separator.
            ipos = strDN.IndexOf(",");
            ipos2 = strDN.IndexOf(@"\,");
            if (ipos2 < ipos)
                ipos = strDN.IndexOf(",", ipos2 + 2);
            newRow["DNBase"] = strDN.Substring(ipos + 1).ToLower();

            if (de.Properties["objectclass"].Count > 0) { newRow["objectclass"] = (string)de.Properties["objectclass"][de.Properties["objectclass"].Count - 1]; }


            if (de.Properties["sn"].Count > 0)
            {
                StName = (string)de.Properties["sn"][0];
                newRow["surName"] = StName;
            }

            if (de.Properties["company"].Count > 0)
            {
                StName = (string)de.Properties["company"][0];
                newRow["company"] = StName;
            }

            // canonicalName must be requested explicitly because the directory builds it on
            // demand.
            de.RefreshCache(new string[] { "canonicalName" });
            StName = de.Properties["canonicalName"].Value.ToString();

            newRow["canonicalName"] = StName;


            if (de.Properties["mail"].Count > 0)
            {
                vorname = (string)de.Properties["mail"][0];
                newRow["mail"] = vorname;
            }

            if (de.Properties["mailNickname"].Count > 0)
            {
                vorname = (string)de.Properties["mailNickname"][0];
                newRow["mailNickname"] = vorname;
            }

            if (de.Properties["streetAddress"].Count > 0)
            {
                vorname = (string)de.Properties["streetAddress"][0];
                newRow["streetAddress"] = vorname;
            }

            if (de.Properties["telephoneNumber"].Count > 0)
            {
                telephone = (string)de.Properties["telephoneNumber"][0];
                newRow["telephoneNumber"] = telephone;
            }
            if (de.Properties["useraccountcontrol"].Count > 0)
            {
                useraccountControl = (int)de.Properties["useraccountcontrol"][0];
                newRow["useraccountcontrol"] = useraccountControl;
            }
            else
            {
                useraccountControl = 0;
                newRow["useraccountcontrol"] = 0;
            }
            if (de.Properties["groupType"].Count > 0)
            {
                useraccountControl = (int)de.Properties["groupType"][0];
                newRow["groupType"] = useraccountControl;
            }
            else
            {
                useraccountControl = 0;
                newRow["groupType"] = 0;
            }

            // Unlike FillDS, this reloads msExchRecipientTypeDetails from the server before
            // reading it, so a change made since the entry was loaded is picked up.
            de.RefreshCache(new string[] { "msexchRecipientTypeDetails" });
            //'	msexchRecipientTypeDetails	IADsLargeInteger	msExchRecipientTypeDetails 
            if (de.Properties["msExchRecipientTypeDetails"].Count > 0)
            {
                ActiveDs.IADsLargeInteger adspropertyval;
                adspropertyval = (ActiveDs.IADsLargeInteger)(de.Properties["msexchRecipientTypeDetails"][0]);
                // Only the low 32 bits are kept, as in FillDS.
                useraccountControl = adspropertyval.LowPart;
                newRow["msExchRecipientTypeDetails"] = useraccountControl;
            }
            else
            {
                useraccountControl = 0;
                newRow["msExchRecipientTypeDetails"] = 0;
            }
        }

        /// <summary>
        /// Opens the modal dialog for a new proxy address and passes it the calling edit form.
        /// </summary>
        public static void newProxy(Form formname)
        {
            frmNewProxyaddress newProxyaddress = new frmNewProxyaddress(formname);
            newProxyaddress.ShowDialog();
        }

        /// <summary>
        /// Puts a new type/address pair into the first free slot of the form's myArr and appends a
        /// matching grid row. A slot counts as free when its type is "". The flag "N" marks the
        /// entry as new. Tag = true and an enabled übernehmen mark the form as changed, even when
        /// all 63 slots are taken and nothing is added. A form of any other type is left as it is.
        /// </summary>
        public static void newProxyDoWork(Form formname, string Typ, string Adresse)
        {
            int holdit = 0;
            string inF = "";
            // Forms are told apart by the end of their full type name, so a form whose name ends
            // the same way is handled like these four. Note the lowercase e in "frmeditContact".
            if (formname.GetType().ToString().EndsWith("frmEditUser")) { inF = "frmEditUser"; }
            else if (formname.GetType().ToString().EndsWith("frmEditGroup")) { inF = "frmEditGroup"; }
            else if (formname.GetType().ToString().EndsWith("frmeditContact")) { inF = "frmeditContact"; }
            else if (formname.GetType().ToString().EndsWith("frmEditDynDl")) { inF = "frmEditDynDl"; }
            if (inF == "frmEditUser")
            {
                ((frmEditUser)formname).dataGridView1.Tag = true;
                ((frmEditUser)formname).übernehmen.Enabled = true;
                // If the array already holds an entry with exactly this type (case-sensitive), the
                // new one is stored with the type lowercased. Example: with "SMTP" present, a
                // second SMTP address is saved as "smtp", which in proxy-address notation marks it
                // as a secondary address. This branch checks all 63 rows before picking a slot.
                for (int i = 0; i < 63; i++)
                { if (Typ == ((frmEditUser)formname).myArr[i, 0]) { holdit = 1;break; } }
                for (int i = 0; i < 63; i++)
                {
                    if (((frmEditUser)formname).myArr[i, 0] == "")
                    {
                        // The grid row gets the stored type, the address and the row count before
                        // the add, which is the new row's index.
                        if (holdit == 1) { ((frmEditUser)formname).myArr[i, 0] = Typ.ToLower(); }
                        else { ((frmEditUser)formname).myArr[i, 0] = Typ; }
                        ((frmEditUser)formname).myArr[i, 1] = Adresse;
                        ((frmEditUser)formname).myArr[i, 2] = "N";
                        ((frmEditUser)formname).dataGridView1.Rows.Add(((frmEditUser)formname).myArr[i, 0], Adresse, ((frmEditUser)formname).dataGridView1.RowCount);
                        break;
                    }
                }
            }
            if (inF == "frmEditGroup")
            {
                ((frmEditGroup)formname).dataGridView1.Tag = true;
                ((frmEditGroup)formname).übernehmen.Enabled = true;
                // Unlike the user form, the type test here runs in the same loop as the slot
                // search, so it only sees rows up to the first free slot.
                for (int i = 0; i < 63; i++)
                {
                    if (Typ == ((frmEditGroup)formname).myArr[i, 0]) { holdit = 1; }
                    if (((frmEditGroup)formname).myArr[i, 0] == "")
                    {
                        if (holdit == 1) { ((frmEditGroup)formname).myArr[i, 0] = Typ.ToLower(); }
                        else { ((frmEditGroup)formname).myArr[i, 0] = Typ; }
                        ((frmEditGroup)formname).myArr[i, 1] = Adresse;
                        ((frmEditGroup)formname).myArr[i, 2] = "N";
                        ((frmEditGroup)formname).dataGridView1.Rows.Add(((frmEditGroup)formname).myArr[i, 0], Adresse, ((frmEditGroup)formname).dataGridView1.RowCount);
                        break;
                    }
                }
            }
            if (inF == "frmeditContact")
            {
                ((frmeditContact)formname).dataGridView1.Tag = true;
                ((frmeditContact)formname).übernehmen.Enabled = true;
                // Same single-pass type test and slot search as for groups: a matching type, seen
                // before the free slot, lowercases the new entry.
                for (int i = 0; i < 63; i++)
                {
                    if (Typ == ((frmeditContact)formname).myArr[i, 0]) { holdit = 1; }
                    if (((frmeditContact)formname).myArr[i, 0] == "")
                    {
                        if (holdit == 1) { ((frmeditContact)formname).myArr[i, 0] = Typ.ToLower(); }
                        else { ((frmeditContact)formname).myArr[i, 0] = Typ; }
                        ((frmeditContact)formname).myArr[i, 1] = Adresse;
                        ((frmeditContact)formname).myArr[i, 2] = "N";
                        ((frmeditContact)formname).dataGridView1.Rows.Add(((frmeditContact)formname).myArr[i, 0], Adresse, ((frmeditContact)formname).dataGridView1.RowCount);
                        break;
                    }
                }
            }
            if (inF == "frmEditDynDl")
            {
                ((frmEditDynDl)formname).dataGridView1.Tag = true;
                ((frmEditDynDl)formname).übernehmen.Enabled = true;
                // Same single-pass logic for this form type.
                for (int i = 0; i < 63; i++)
                {
                    if (Typ == ((frmEditDynDl)formname).myArr[i, 0]) { holdit = 1; }
                    if (((frmEditDynDl)formname).myArr[i, 0] == "")
                    {
                        if (holdit == 1) { ((frmEditDynDl)formname).myArr[i, 0] = Typ.ToLower(); }
                        else { ((frmEditDynDl)formname).myArr[i, 0] = Typ; }
                        ((frmEditDynDl)formname).myArr[i, 1] = Adresse;
                        ((frmEditDynDl)formname).myArr[i, 2] = "N";
                        ((frmEditDynDl)formname).dataGridView1.Rows.Add(((frmEditDynDl)formname).myArr[i, 0], Adresse, ((frmEditDynDl)formname).dataGridView1.RowCount);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the type and address of the selected grid row and opens the edit dialog with them.
        /// An empty grid returns before the dialog opens. Otherwise a selected row must exist,
        /// since SelectedRows[0] is read directly. For an unrecognised form, the dialog gets empty
        /// strings.
        /// </summary>
        public static void editProxy(Form formname)
        {
            string inF = "";
            string selTyp = "";
            string selData = "";
            // The row-count check runs before any selected row is read, so an empty grid never
            // reaches SelectedRows[0].
            if (formname.GetType().ToString().EndsWith("frmEditUser"))
            {
                if (((frmEditUser)formname).dataGridView1.RowCount == 0) { return; }
            }
            else if (formname.GetType().ToString().EndsWith("frmEditGroup"))
            {
                if (((frmEditGroup)formname).dataGridView1.RowCount == 0) { return; }
            }
            else if (formname.GetType().ToString().EndsWith("frmeditContact"))
            {
                if (((frmeditContact)formname).dataGridView1.RowCount == 0) { return; }
            }
            else if (formname.GetType().ToString().EndsWith("frmEditDynDl"))
            {
                if (((frmEditDynDl)formname).dataGridView1.RowCount == 0) { return; }
            }
            // For the contact form, the address is read from CurrentRow and the type from
            // SelectedRows[0]; the other forms take both from the selected row.
            if (formname.GetType().ToString().EndsWith("frmEditUser"))
            { inF = "frmEditUser"; selTyp = (string)((frmEditUser)formname).dataGridView1.SelectedRows[0].Cells["Typ"].Value; selData = (string)((frmEditUser)formname).dataGridView1.SelectedRows[0].Cells["Adresse"].Value; }
            else if (formname.GetType().ToString().EndsWith("frmEditGroup"))
            { inF = "frmEditGroup"; selTyp = (string)((frmEditGroup)formname).dataGridView1.SelectedRows[0].Cells["Typ"].Value; selData = (string)((frmEditGroup)formname).dataGridView1.SelectedRows[0].Cells["Adresse"].Value; }
            else if (formname.GetType().ToString().EndsWith("frmeditContact"))
            { inF = "frmeditContact"; selTyp = (string)((frmeditContact)formname).dataGridView1.SelectedRows[0].Cells["Typ"].Value; selData = (string)((frmeditContact)formname).dataGridView1.CurrentRow.Cells["Adresse"].Value; }
            else if (formname.GetType().ToString().EndsWith("frmEditDynDl"))
            { inF = "frmEditDynDl"; selTyp = (string)((frmEditDynDl)formname).dataGridView1.SelectedRows[0].Cells["Typ"].Value; selData = (string)((frmEditDynDl)formname).dataGridView1.SelectedRows[0].Cells["Adresse"].Value; }
            frmEditProxyaddress newProxyaddress = new frmEditProxyaddress(selTyp, selData, formname);
            newProxyaddress.ShowDialog();

        }

        /// <summary>
        /// Replaces the selected entry's address with Adresse, in both myArr and the grid, and
        /// flags it "c". The array slot is found by matching the old address, not its type, so when
        /// two types share an address the first slot in array order is changed. If nothing matches,
        /// the form is left unchanged.
        /// </summary>
        public static void editProxyDoWork(Form formname, string Adresse)
        {
            string inF = "";
            string selTyp = "";
            string selData = "";
            if (formname.GetType().ToString().EndsWith("frmEditUser"))
            { inF = "frmEditUser"; selTyp = (string)((frmEditUser)formname).dataGridView1.SelectedRows[0].Cells["Typ"].Value; selData = (string)((frmEditUser)formname).dataGridView1.SelectedRows[0].Cells["Adresse"].Value; }
            else if (formname.GetType().ToString().EndsWith("frmEditGroup"))
            { inF = "frmEditGroup"; selTyp = (string)((frmEditGroup)formname).dataGridView1.SelectedRows[0].Cells["Typ"].Value; selData = (string)((frmEditGroup)formname).dataGridView1.SelectedRows[0].Cells["Adresse"].Value; }
            else if (formname.GetType().ToString().EndsWith("frmeditContact"))
            { inF = "frmeditContact"; selTyp = (string)((frmeditContact)formname).dataGridView1.SelectedRows[0].Cells["Typ"].Value; selData = (string)((frmeditContact)formname).dataGridView1.CurrentRow.Cells["Adresse"].Value; }
            else if (formname.GetType().ToString().EndsWith("frmEditDynDl"))
            { inF = "frmEditDynDl"; selTyp = (string)((frmEditDynDl)formname).dataGridView1.SelectedRows[0].Cells["Typ"].Value; selData = (string)((frmEditDynDl)formname).dataGridView1.SelectedRows[0].Cells["Adresse"].Value; }
            // The first match ends the loop through the break, so at most one slot is changed.
            for (int i = 0; i < 63; i++)
            {
                if (inF == "frmEditUser")
                {
                    if (selData == ((frmEditUser)formname).myArr[i, 1])
                    {
                        ((frmEditUser)formname).myArr[i, 1] = Adresse;
                        ((frmEditUser)formname).myArr[i, 2] = "c";
                        ((frmEditUser)formname).dataGridView1.SelectedRows[0].Cells["Adresse"].Value = Adresse;
                        ((frmEditUser)formname).dataGridView1.Refresh();
                        ((frmEditUser)formname).dataGridView1.Tag = true;
                        ((frmEditUser)formname).übernehmen.Enabled = true;
                        // Only an uppercase "SMTP" type, the primary address, is copied into the
                        // mail field. A secondary "smtp" entry leaves it alone.
                        if (((frmEditUser)formname).myArr[i, 0] == "SMTP") { ((frmEditUser)formname).mail.Text = Adresse; }
                        break;

                    }
                }
                else if (inF == "frmEditGroup")
                {
                    if (selData == ((frmEditGroup)formname).myArr[i, 1])
                    {
                        ((frmEditGroup)formname).myArr[i, 1] = Adresse;
                        ((frmEditGroup)formname).myArr[i, 2] = "c";
                        ((frmEditGroup)formname).dataGridView1.SelectedRows[0].Cells["Adresse"].Value = Adresse;
                        ((frmEditGroup)formname).dataGridView1.Refresh();
                        ((frmEditGroup)formname).dataGridView1.Tag = true;
                        ((frmEditGroup)formname).übernehmen.Enabled = true;
                        // Same primary-address rule for groups.
                        if (((frmEditGroup)formname).myArr[i, 0] == "SMTP") { ((frmEditGroup)formname).mail.Text = Adresse; }
                        break;

                    }
                }
                else if (inF == "frmeditContact")
                {
                    if (selData == ((frmeditContact)formname).myArr[i, 1])
                    {
                        ((frmeditContact)formname).myArr[i, 1] = Adresse;
                        ((frmeditContact)formname).myArr[i, 2] = "c";
                        ((frmeditContact)formname).dataGridView1.SelectedRows[0].Cells["Adresse"].Value = Adresse;
                        ((frmeditContact)formname).dataGridView1.Refresh();
                        ((frmeditContact)formname).dataGridView1.Tag = true;
                        ((frmeditContact)formname).übernehmen.Enabled = true;
                        // For contacts, the primary address also becomes targetAddress, so both
                        // fields follow the edited value.
                        if (((frmeditContact)formname).myArr[i, 0] == "SMTP") { ((frmeditContact)formname).mail.Text = Adresse; ((frmeditContact)formname).targetAddress.Text = Adresse; }
                        break;
                    }
                }
                else if (inF == "frmEditDynDl")
                {
                    if (selData == ((frmEditDynDl)formname).myArr[i, 1])
                    {
                        ((frmEditDynDl)formname).myArr[i, 1] = Adresse;
                        ((frmEditDynDl)formname).myArr[i, 2] = "c";
                        ((frmEditDynDl)formname).dataGridView1.SelectedRows[0].Cells["Adresse"].Value = Adresse;
                        ((frmEditDynDl)formname).dataGridView1.Refresh();
                        ((frmEditDynDl)formname).dataGridView1.Tag = true;
                        ((frmEditDynDl)formname).übernehmen.Enabled = true;
                        // Same primary-address rule for this form type.
                        if (((frmEditDynDl)formname).myArr[i, 0] == "SMTP") { ((frmEditDynDl)formname).mail.Text = Adresse; }
                        break;

                    }
                }
            }
        }

        /// <summary>
        /// Asks the user to confirm deleting a proxy address. The answer goes to delProxyDoWork
        /// through the event handler passed to MessageBox.Show, which also receives the calling
        /// form as the owner of the question.
        /// </summary>
        public static void delProxy(Form frmname)
        {
            DialogResult result;
            result = MessageBox.Show(frmname, Windowsapplication3.Resource.RequestDeleteProxyAddress, Windowsapplication3.Resource.RequestCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, new EventHandler(delProxyDoWork));
        }
    }

}
