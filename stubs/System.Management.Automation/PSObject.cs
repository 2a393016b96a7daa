// Stand-in for the object model of System.Management.Automation (PowerShell): PSObject and its
// members, ErrorRecord, PSCredential, PSSnapInInfo, the exceptions the code catches. Plain
// holders; command output is made by StandIn.cs.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Security;

namespace System.Management.Automation
{
    public class PSObject
    {
        readonly object baseObject;
        readonly PSMemberInfoCollection<PSPropertyInfo> properties = new PSMemberInfoCollection<PSPropertyInfo>();

        public PSObject() { }
        public PSObject(object obj) { baseObject = obj; }

        public object BaseObject { get { return baseObject; } }
        public PSMemberInfoCollection<PSPropertyInfo> Properties { get { return properties; } }
        public PSMemberInfoCollection<PSMemberInfo> Members
        {
            get { return new PSMemberInfoCollection<PSMemberInfo>(properties); }
        }

        public override string ToString()
        {
            // as PowerShell shows them: a list's items joined by spaces, a property bag as @{Name=value; ...}
            if (baseObject is IEnumerable && !(baseObject is string))
                return string.Join(" ", ((IEnumerable)baseObject).Cast<object>());
            if (baseObject != null) return baseObject.ToString();
            return "@{" + string.Join("; ", properties.Select(p => p.Name + "=" + p.Value)) + "}";
        }
    }

    public abstract class PSMemberInfo
    {
        public string Name { get; protected set; }
        public abstract object Value { get; }
    }

    public abstract class PSPropertyInfo : PSMemberInfo
    {
        public bool IsGettable { get { return true; } }
    }

    public class PSNoteProperty : PSPropertyInfo
    {
        readonly object value;
        internal PSNoteProperty(string name, object value) { Name = name; this.value = value; }
        public override object Value { get { return value; } }
    }

    public class PSMemberInfoCollection<T> : IEnumerable<T> where T : PSMemberInfo
    {
        readonly List<T> items = new List<T>();

        internal PSMemberInfoCollection() { }
        internal PSMemberInfoCollection(IEnumerable<PSMemberInfo> members) { items.AddRange(members.Cast<T>()); }

        // like PowerShell: a missing name gives null
        public T this[string name]
        {
            get { return items.FirstOrDefault(m => string.Equals(m.Name, name, StringComparison.OrdinalIgnoreCase)); }
        }

        internal void Add(T member) { items.Add(member); }
        public IEnumerator<T> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    // never made here: the stand-in reports no errors
    public class ErrorRecord
    {
        internal ErrorRecord(Exception exception) { Exception = exception; }
        public Exception Exception { get; private set; }
        public override string ToString() { return Exception.Message; }
    }

    public class RuntimeException : SystemException
    {
        internal RuntimeException(string message) : base(message) { }
    }

    public sealed class PSCredential
    {
        public PSCredential(string userName, SecureString password)
        {
            UserName = userName;
        }

        public static PSCredential Empty { get { return new PSCredential("", null); } }
        public string UserName { get; private set; }
    }

    public class PSSnapInInfo
    {
        internal PSSnapInInfo(string name) { Name = name; }
        public string Name { get; private set; }
    }
}

namespace System.Management.Automation.Host
{
    // imported by some files of the project without using a type of it
    public abstract class PSHost { }
}

namespace System.Management.Automation.Remoting
{
    public enum ProxyAccessType { None = 0, IEConfig = 1, WinHttpConfig = 2, AutoDetect = 4, NoProxyServer = 8 }

    // never thrown here: opening a runspace always succeeds
    public class PSRemotingTransportException : RuntimeException
    {
        internal PSRemotingTransportException(string message, int errorCode) : base(message) { ErrorCode = errorCode; }
        public int ErrorCode { get; private set; }
    }
}
