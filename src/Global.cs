/*
 * Reports whether a directory user account is locked out by finding the user by account name in
 * the directory, re-reading a computed account-control attribute and testing its lockout bit. The
 * account name is escaped before it goes into the search filter.
 */
using System;
using System.Web;
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;
using System.Data.Odbc;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Text;
using System.Management;
using System.Security.Cryptography;
using System.IO;
using System.Windows.Forms;
using System.Data.OleDb;
using TSUSEREXLib;
using System.Security.Principal;
using System.DirectoryServices;

namespace WindowsApplication3
{   internal static partial class cyleZo
    {
        #region Account Lockout        
        public static bool IsLockedOut(string domain, string usr)
        {
            bool ret = false;
            try
            {
                AdsUserFlags oFlag;
                System.DirectoryServices.DirectoryEntry deBase = DireGC(Basis.LDAPSearchBase);
                DirectorySearcher deSearch = new DirectorySearcher(deBase);
                // The filter matches the account name exactly because the escaped value has no
                // live wildcard or parentheses.
                deSearch.Filter = "(samaccountname=" + EscapeLdapFilterValue(usr) + ")";
                deSearch.PropertiesToLoad.Add("LockOutTime");
                deSearch.PropertiesToLoad.Add("samaccountname");
                SearchResult oResult = deSearch.FindOne();
                // If no account matches, oResult is null, and the exception this raises ends in
                // the catch, which returns false.
                DirectoryEntry oUser = new DirectoryEntry(oResult.Path);
                string prop = "msDS-User-Account-Control-Computed";
                
                // A computed attribute is not loaded with the entry by default, so it has to be
                // requested by name before it can be read.
                oUser.RefreshCache(new string[] { prop });
                // If the attribute comes back empty, Flag stays 0 and the account is reported as
                // not locked.
                int Flag = 0;
                if (oUser.Properties[prop].Value != null)
                {
                    Flag = (int)oUser.Properties[prop].Value;
                    oFlag = (AdsUserFlags)oUser.Properties[prop].Value;
                }

                // Bit 0x0010 is the lockout flag, so a value of 0x0010 or 0x0210 gives true.
                if (Convert.ToBoolean(Flag & 0x0010))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a failed lookup, reports the account as not locked.
                return false;
            }
        }

        /// <summary>
        /// Each special character becomes a backslash and two hex digits, so "a*b" becomes "a\2ab".
        /// </summary>
        internal static string EscapeLdapFilterValue(string value)
        {
            // Null and empty input come back unchanged.
            if (string.IsNullOrEmpty(value))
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

        #endregion
    }


}
