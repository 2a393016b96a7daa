/*
 * Gathers controls from a Gizmox Web GUI control tree, checks a control's direct children for a
 * name, and writes attribute changes to the Log table in the ADAD database on SQL Server. Changes
 * can be buffered in eight parallel lists on Basis with logchangea and written later by
 * getlogArray, which replays each index through logchange. getlogArray does not empty the buffer,
 * so clearlog must run after it or the next flush writes the same rows again. logchange writes
 * nothing when Basis.Modus is "SE".
 */
using System.Collections;
using Gizmox.WebGUI.Forms;
using System.Data.SqlClient;
using System;
namespace WindowsApplication3
{
    static partial class cyleZo
    {
        /// <summary>
        /// Walks the tree depth-first. A ToolStrip child adds its Items instead of being searched
        /// further. Each control's direct children are appended after all deeper results, and a
        /// ToolStrip is itself added there too. A control without children gives an empty list.
        /// </summary>
        public static ArrayList GetControls(Control ctrl)
        {
            ArrayList an = new ArrayList();
            if (ctrl.HasChildren)
            {
                foreach (Control co in ctrl.Controls)
                {
                    if (co is ToolStrip)
                    {
                        an.AddRange((co as ToolStrip).Items);
                    }
                    else
                    {
                        an.AddRange(GetControls(co));
                    }    
                }
                an.AddRange(ctrl.Controls);
                return an;
            }
            else return an;
        }      
        /// <summary>
        /// Only direct children are compared, not nested ones, and the name match is
        /// case-sensitive.
        /// </summary>
        public static bool ControlExist(Control ctrl, string cName)
        {
            if (ctrl.HasChildren)
            {
                foreach (Control co in ctrl.Controls)
                {
                    if (co.Name == cName)
                    {
                        return true;
                    }                  
                }
            }
            return false;
        }
        /// <summary>
        /// All eight lists get one entry per call, so they stay the same length, which getlogArray
        /// relies on when it indexes every list by the count of logs1.
        /// </summary>
        public static void logchangea(string Nutzer, string DPN, string DN, string Attribut, string Wertalt, string Wertneu, string Kommentar,string Objekt)
        {
            Basis.logs1.Add(Nutzer);
            Basis.logs2.Add(DPN);
            Basis.logs3.Add(DN);
            Basis.logs4.Add(Attribut);
            Basis.logs5.Add(Wertalt);
            Basis.logs6.Add(Wertneu);
            Basis.logs7.Add(Kommentar);
            Basis.logs8.Add(Objekt);
        }
        public static void clearlog()
        {
            Basis.logs1.Clear();
            Basis.logs2.Clear();
            Basis.logs3.Clear();
            Basis.logs4.Clear();
            Basis.logs5.Clear();
            Basis.logs6.Clear();
            Basis.logs7.Clear();
            Basis.logs8.Clear();
        }
        /// <summary>
        /// Entries are written in the order they were buffered. The lists are left as they are, so
        /// a second call without clearlog writes the same rows again.
        /// </summary>
        public static void getlogArray()
        {
            for (int i = 0; i < Basis.logs1.Count;i++ )
            {
                logchange(Basis.logs1[i].ToString(), Basis.logs2[i].ToString(), Basis.logs3[i].ToString(), Basis.logs4[i].ToString(), Basis.logs5[i].ToString(), Basis.logs6[i].ToString(), Basis.logs7[i].ToString(), Basis.logs8[i].ToString());
            }
        }
        public static void logchange(string Nutzer, string DPN, string DN, string Attribut, string Wertalt, string Wertneu, string Kommentar, string Objekt)
        {
            if (Basis.Modus == "SE") { }
            else
            {
                // If several frmMainVWG forms are open, the last one enumerated sets the user. If
                // none is open, the Nutzer argument is kept.
                foreach (Form f in Gizmox.WebGUI.Forms.Application.OpenForms)
                {
                    if (f.GetType().ToString().Contains("frmMainVWG"))
                    {
                        Nutzer = (f as frmMainVWG).Basis_ActUser;
                    }
                }
                SqlConnection cn = new SqlConnection();
                cn.ConnectionString =
                            "Data Source=" + Basis.sqlserver + ";Initial Catalog=ADAD;Integrated Security=True";
                try
                {
                    cn.Open();
                    System.DateTime dt = System.DateTime.Now;
                    // Month and day are padded to two digits, so month 3 and day 5 become "0305".
                    // The first eight characters of TimeOfDay give hh:mm:ss after a space.
                    string dw = dt.Year.ToString() + dt.Month.ToString().PadLeft(2, '0') + dt.Day.ToString().PadLeft(2, '0') + " " + dt.TimeOfDay.ToString().Substring(0, 8);
                    string Expression = "INSERT INTO Log(Nutzer,DisplayName, distinguishedName,Attribut,Wertalt,Wertneu,Datum,Kommentar,Objekt)" +
                     "VALUES(@Nutzer,@DPN,@DN,@Attribut,@Wertalt,@Wertneu,@Datum,@Kommentar,@Objekt);";
                    SqlCommand cmd = new SqlCommand(Expression, cn);
                    cmd.Parameters.AddWithValue("@Nutzer", Nutzer);
                    cmd.Parameters.AddWithValue("@DPN", DPN);
                    cmd.Parameters.AddWithValue("@DN", DN);
                    cmd.Parameters.AddWithValue("@Attribut", Attribut);
                    cmd.Parameters.AddWithValue("@Wertalt", Wertalt);
                    cmd.Parameters.AddWithValue("@Wertneu", Wertneu);
                    cmd.Parameters.AddWithValue("@Datum", dw);
                    cmd.Parameters.AddWithValue("@Kommentar", Kommentar);
                    cmd.Parameters.AddWithValue("@Objekt", Objekt);
                    cmd.ExecuteNonQuery();
                }
                catch (Exception e1)
                {
                    // The error is shown to the user and not rethrown, so the row is lost but
                    // execution still reaches the Close below.
                    MessageBox.Show(e1.Message, Windowsapplication3.Resource.ErrorCaption);
                }
                cn.Close();
            }
        }
    }
}
