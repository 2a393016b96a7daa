// Stands in for the ActiveDs COM type library (ADSI interop: activeds.tlb) as far as src/ uses it.
// Plain data classes; the System.DirectoryServices stand-in hands them out where ADSI would
// (IADsLargeInteger for 64-bit values, IADsSecurityDescriptor for ntSecurityDescriptor).
using System;
using System.Collections;
using System.Collections.Generic;

namespace ActiveDs
{
    public interface IADsLargeInteger
    {
        int HighPart { get; set; }
        int LowPart { get; set; }
    }

    public class LargeIntegerClass : IADsLargeInteger
    {
        public int HighPart { get; set; }
        public int LowPart { get; set; }
    }

    public interface IADsAccessControlEntry
    {
        int AccessMask { get; set; }
        int AceType { get; set; }
        int AceFlags { get; set; }
        int Flags { get; set; }
        string ObjectType { get; set; }
        string InheritedObjectType { get; set; }
        string Trustee { get; set; }
    }

    public interface AccessControlEntry : IADsAccessControlEntry { }

    public class AccessControlEntryClass : AccessControlEntry
    {
        public int AccessMask { get; set; }
        public int AceType { get; set; }
        public int AceFlags { get; set; }
        public int Flags { get; set; }
        public string ObjectType { get; set; }
        public string InheritedObjectType { get; set; }
        public string Trustee { get; set; }
    }

    public interface IADsAccessControlList : IEnumerable
    {
        int AclRevision { get; set; }
        void AddAce(object ace);
        void RemoveAce(object ace);
    }

    public class AccessControlListClass : IADsAccessControlList
    {
        readonly List<object> aces = new List<object>();
        public int AclRevision { get; set; } = 4;
        public void AddAce(object ace) { aces.Add(ace); }
        public void RemoveAce(object ace)
        {
            // by reference, else the first entry with the same content (as ADSI compares ACEs)
            int i = aces.IndexOf(ace);
            if (i < 0) i = aces.FindIndex(a => Same((IADsAccessControlEntry)a, (IADsAccessControlEntry)ace));
            if (i < 0) throw new ArgumentException("The ACE is not in the list.");
            aces.RemoveAt(i);
        }
        static bool Same(IADsAccessControlEntry a, IADsAccessControlEntry b)
        {
            return a.AccessMask == b.AccessMask && a.AceType == b.AceType && a.AceFlags == b.AceFlags && a.Flags == b.Flags
                && a.Trustee == b.Trustee && a.ObjectType == b.ObjectType && a.InheritedObjectType == b.InheritedObjectType;
        }
        // a copy, so callers may remove ACEs while they enumerate (the COM enumerator allows it)
        public IEnumerator GetEnumerator() { return aces.ToArray().GetEnumerator(); }
    }

    public interface IADsSecurityDescriptor
    {
        object DiscretionaryAcl { get; set; }
    }

    public class SecurityDescriptorClass : IADsSecurityDescriptor
    {
        public object DiscretionaryAcl { get; set; } = new AccessControlListClass();
    }

    public interface IADsObjectOptions
    {
        void SetOption(int lnControlCode, object vProp);
    }

    public interface IADsNameTranslate
    {
        void Set(int lnSetType, string bstrADsPath);
        string Get(int lnFormatType);
    }

    public interface NameTranslate : IADsNameTranslate { }

    public class NameTranslateClass : NameTranslate
    {
        string name;
        int type;
        public void Set(int lnSetType, string bstrADsPath) { type = lnSetType; name = bstrADsPath; }
        // the lookup runs over LDAP in the System.DirectoryServices stand-in (default server,
        // credentials of the last successful bind), reached late so neither assembly needs the other
        public string Get(int lnFormatType)
        {
            Type t = Type.GetType("System.DirectoryServices.AdsNames, Stub.System.DirectoryServices", true);
            try { return (string)t.GetMethod("Translate", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).Invoke(null, new object[] { type, name, lnFormatType }); }
            catch (System.Reflection.TargetInvocationException e) { throw e.InnerException; }
        }
    }

    public enum ADS_RIGHTS_ENUM
    {
        ADS_RIGHT_DELETE = 0x10000,
        ADS_RIGHT_READ_CONTROL = 0x20000,
        ADS_RIGHT_WRITE_DAC = 0x40000,
        ADS_RIGHT_WRITE_OWNER = 0x80000,
        ADS_RIGHT_DS_CREATE_CHILD = 0x1,
        ADS_RIGHT_ACTRL_DS_LIST = 0x4,
    }

    public enum ADS_ACETYPE_ENUM
    {
        ADS_ACETYPE_ACCESS_ALLOWED = 0,
        ADS_ACETYPE_ACCESS_DENIED = 1,
    }

    public enum ADS_ACEFLAG_ENUM
    {
        ADS_ACEFLAG_INHERITED_ACE = 0x10,
    }

    public enum ADS_FLAGTYPE_ENUM
    {
        // src/ puts this into AceFlags; 2 is the ACE flag "inherit" (container inherit)
        ADS_FLAG_INHERIT_ACE = 2,
    }

    public enum ADS_NAME_TYPE_ENUM
    {
        ADS_NAME_TYPE_1779 = 1,
        ADS_NAME_TYPE_NT4 = 3,
    }

    public enum ADS_SECURITY_INFO_ENUM
    {
        ADS_SECURITY_INFO_DACL = 4,
    }
}
