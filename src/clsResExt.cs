using System;
using System.DirectoryServices;
using System.Security.Principal;

namespace WindowsApplication3
{
    internal static class clsResExt
    {
        /// <summary>
        /// Name of a directory object for the grids; used for foreign security principals, whose
        /// Name is only their SID: the objectSid is translated to "DOMAIN\name". If that fails,
        /// the Name is returned as it is.
        /// </summary>
        public static string ResolveName(DirectoryEntry de)
        {
            string name = de.Properties["Name"].Value.ToString();
            try
            {
                SecurityIdentifier sid = new SecurityIdentifier((byte[])de.Properties["objectSid"].Value, 0);
                return ((NTAccount)sid.Translate(typeof(NTAccount))).ToString();
            }
            catch (Exception)
            {
                return name;
            }
        }
    }
}
