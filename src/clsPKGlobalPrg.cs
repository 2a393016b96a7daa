using System;
using System.Collections;
using System.DirectoryServices;
using System.IO;
using System.Security.Principal;
using System.Security.AccessControl;
using System.Data.SqlClient;

namespace WindowsApplication3
{
    /// <summary>
    /// Static helpers for creating user folders with file-system permissions, translating directory
    /// names and storing configuration rows in the ADAD database.
    /// </summary>
    class clsPKGlobalPrg
    {
        /// <summary>
        /// Returns a two-element list: [0] is "success" or "failed", [1] is a message. The folder
        /// must not exist yet; an existing path returns "failed" without touching permissions.
        /// </summary>
        public static ArrayList createShare(string path, System.DirectoryServices.DirectoryEntry user)
        {
            string ntName = "";
            string netbios = cyleZo.GetNetbios();
            ArrayList array2 = new ArrayList();
            array2.Add("");
            array2.Add("");
            DirectoryInfo info1=null;
            try
            {
                try
                {
                    if (System.IO.Directory.Exists(path))
                    {
                        array2[0] = "failed";
                        array2[1] = Windowsapplication3.Resource.HintPathExists;
                        return array2;
                    }
                    info1 = System.IO.Directory.CreateDirectory(path);
                    array2[0] = "success";
                    array2[1] = Windowsapplication3.Resource.AckDirCreated;

                }
                catch (Exception exception1)
                {
                    array2[0] = "failed";
                    array2[1] = exception1.Message;
                    return array2;
                }
            }
            finally
            {
            }
            // After the folder has been created, later errors set [0] to "failed" and overwrite
            // the message in [1].
            try
            {
                string fRMUSER2 = user.Properties["distinguishedName"].Value.ToString();
                // If the translation fails, ntName stays empty and the Modify rule below is
                // attempted for an empty account name.
                ntName = GetNTName(fRMUSER2);
            }
            catch (Exception exception2)
            {
                array2[0] = "failed";
                array2[1] = exception2.ToString();
            }
            try
            {
                // The user gets Modify, inherited by both subfolders and files; the Domain Admins
                // group is added next with FullControl.
                AddDirectorySecurity(path, ntName,
                 System.Security.AccessControl.FileSystemRights.Modify,
                    InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit,
                    PropagationFlags.None,
                    System.Security.AccessControl.AccessControlType.Allow);

                System.Security.Principal.SecurityIdentifier DomAdmin = default(System.Security.Principal.SecurityIdentifier);
                // Domain Admins is resolved from the domain of the process identity, so the group
                // used depends on the account the application runs under.
                DomAdmin = new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.AccountDomainAdminsSid,
                    System.Security.Principal.WindowsIdentity.GetCurrent().User.AccountDomainSid);
                
                // The rule is added by the translated account name rather than by the SID.
                System.Security.Principal.NTAccount FileUser = (NTAccount)DomAdmin.Translate(typeof(System.Security.Principal.NTAccount));

                // add admin user
                AddDirectorySecurity(path, FileUser.ToString(), System.Security.AccessControl.FileSystemRights.FullControl,
                    InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit,  System.Security.AccessControl.PropagationFlags.None, 
                    System.Security.AccessControl.AccessControlType.Allow);
            }
            catch (Exception exception31)
            {
                array2[0] = "failed";
                array2[1] = exception31.ToString();
            }
            return array2;
        }

        // Add a file security entry
        public static void AddFileSecurity(string fileName, string account,
            System.Security.AccessControl.FileSystemRights rights, System.Security.AccessControl.InheritanceFlags InherFlags, 
            System.Security.AccessControl.PropagationFlags InherOnly, AccessControlType controlType)
        {
            // Get a FileSecurity object that represents the
            // current security settings.
            FileSecurity fSecurity = System.IO.File.GetAccessControl(fileName);

            // Add the FileSystemAccessRule to the security settings.
            fSecurity.AddAccessRule(new FileSystemAccessRule(account, rights, InherFlags, InherOnly, controlType));

            // Set the new access settings.
            System.IO.File.SetAccessControl(fileName, fSecurity);
        }

        // Adds an ACE to the DACL of an NTFS directory
        // with the given rights, inheritance and propagation flags.
        public static void AddDirectorySecurity(string FileName, string Account, System.Security.AccessControl.FileSystemRights Rights, System.Security.AccessControl.InheritanceFlags Inheritance, System.Security.AccessControl.PropagationFlags Propogation, System.Security.AccessControl.AccessControlType ControlType)
        {
            // Create a new DirectoryInfo object.

            DirectoryInfo dInfo = new DirectoryInfo(FileName);

            // Get a DirectorySecurity object that represents the
            // current security settings.
            System.Security.AccessControl.DirectorySecurity dSecurity = dInfo.GetAccessControl();


            // Add the FileSystemAccessRule to the security settings. 
            dSecurity.AddAccessRule(new System.Security.AccessControl.FileSystemAccessRule(Account, Rights, Inheritance, Propogation, ControlType));

            // Set the new access settings.
            dInfo.SetAccessControl(dSecurity);


        }

        // Removes the matching ACE of a user/group from the DACL of an NTFS directory
        public static void RemoveDirectorySecurity(string FileName, string Account, System.Security.AccessControl.FileSystemRights Rights, System.Security.AccessControl.AccessControlType ControlType)
        {
            // Create a new DirectoryInfo object.

            DirectoryInfo dInfo = new DirectoryInfo(FileName);

            // Get a DirectorySecurity object that represents the
            // current security settings.
            System.Security.AccessControl.DirectorySecurity dSecurity = dInfo.GetAccessControl();


            // Remove the FileSystemAccessRule from the security settings. 
            dSecurity.RemoveAccessRule(new System.Security.AccessControl.FileSystemAccessRule(Account, Rights, ControlType));
            // Set the new access settings.

            dInfo.SetAccessControl(dSecurity);
        }

        // Protects the folder from inheriting permissions and discards
        // the inherited ACEs; only the explicitly set ACEs remain.
        public static void RemoveInheritablePermissons(string FileName)
        {

            // Create a new DirectoryInfo object.

            DirectoryInfo dInfo = new DirectoryInfo(FileName);

            // Get a DirectorySecurity object that represents the

            // current security settings.

            System.Security.AccessControl.DirectorySecurity dSecurity = dInfo.GetAccessControl();


            // Block inheritance without keeping the inherited ACEs

            dSecurity.SetAccessRuleProtection(true, false);

            // Set the new access settings.

            dInfo.SetAccessControl(dSecurity);

        }

        public static string GetNTName(string frmuserdn2)
        {
            string ntName = "";

            // Both operands are the same flag, so the OR equals ADS_NAME_TYPE_NT4 alone.
            int flags = (int)(ActiveDs.ADS_NAME_TYPE_ENUM.ADS_NAME_TYPE_NT4 | ActiveDs.ADS_NAME_TYPE_ENUM.ADS_NAME_TYPE_NT4);
            ActiveDs.NameTranslate nt = new ActiveDs.NameTranslateClass();
            int whichType = (int)ActiveDs.ADS_NAME_TYPE_ENUM.ADS_NAME_TYPE_1779;
            nt.Set(whichType, frmuserdn2);

            ntName = nt.Get(flags).ToString();
            return ntName;
        }

        /// <summary>
        /// Inserts one OUTemplate row using a new connection per call; null arguments are stored as
        /// empty strings.
        /// </summary>
        public static void writeOUTemplate(string NewConfigName, string NewAdminUser, string NewOU)
        {

            SqlConnection myConnection = new SqlConnection();
            myConnection.ConnectionString = "Data Source=" + Basis.sqlserver + ";Initial Catalog=ADAD;Integrated Security=True";
            // Close is not reached if Open or the insert throws, so the connection is not closed
            // on that path.
            myConnection.Open();

            DateTime d1 = DateTime.Now;
            // Timestamp as "yyyyMMdd HH:mm:ss" text, e.g. 5 March 2024 at 09:07:03.5 gives
            // "20240305 09:07:03"; Substring(0, 8) cuts off the fractional seconds of TimeOfDay.
            string db = d1.Year.ToString() + d1.Month.ToString().PadLeft(2, '0') + d1.Day.ToString().PadLeft(2, '0') + " " + d1.TimeOfDay.ToString().Substring(0, 8);

            // Values are passed as parameters, so quotes in a name or OU do not break the
            // statement.
            string myQuery = "INSERT INTO OUTemplate(ConfigName,AdminUser, OU,Datum)VALUES(@ConfigName,@AdminUser,@OU,@Datum);";
            SqlCommand myCommand = new SqlCommand(myQuery, myConnection);
            myCommand.Parameters.AddWithValue("@ConfigName", NewConfigName ?? "");
            myCommand.Parameters.AddWithValue("@AdminUser", NewAdminUser ?? "");
            myCommand.Parameters.AddWithValue("@OU", NewOU ?? "");
            myCommand.Parameters.AddWithValue("@Datum", db);
            myCommand.ExecuteNonQuery();

            myConnection.Close();
        }

        /// <summary>
        /// Inserts one attribute row for a configuration; nothing here prevents duplicate
        /// ConfigName/AttributeName pairs, nulls are stored as empty strings.
        /// </summary>
        public static void writeConfigAttr(string ConfigName, string NewAttributeName,  string NewAttributeValue)
        {

            SqlConnection myConnection = new SqlConnection();
            myConnection.ConnectionString = "Data Source=" + Basis.sqlserver + ";Initial Catalog=ADAD;Integrated Security=True";
            myConnection.Open();

            string myQuery = "INSERT INTO ConfigAttr(ConfigName,AttributeName, AttributeValue)VALUES(@ConfigName,@AttributeName,@AttributeValue);";
            SqlCommand myCommand = new SqlCommand(myQuery, myConnection);
            myCommand.Parameters.AddWithValue("@ConfigName", ConfigName ?? "");
            myCommand.Parameters.AddWithValue("@AttributeName", NewAttributeName ?? "");
            myCommand.Parameters.AddWithValue("@AttributeValue", NewAttributeValue ?? "");
            myCommand.ExecuteNonQuery();

            myConnection.Close();
        }

    }
}
