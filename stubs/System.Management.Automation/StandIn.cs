// Stand-in for the command execution of the Exchange and Lync servers' remote PowerShell
// (System.Management.Automation). Nothing is run: every invoked command is logged and its output
// is read from a data folder.
//
// Settings (environment variables, read at every call):
//   ADOPLUS_PS_LOG   log file; default: Path.GetTempPath()/adoplus-ps.log
//   ADOPLUS_PS_DATA  data folder; unset or missing: every command returns nothing
//
// Log: one line per invoked command, appended:
//   <target> <Cmdlet> -Name 'value' -Switch -List 'a','b' -Null $null
// <target> is the runspace's connection URI, or "local". Values in single quotes (a ' doubled),
// lists as quoted items joined by ',', a PSCredential by its user name, anything else by
// ToString(). Line breaks in values become spaces.
//
// Data: <Cmdlet>.txt in the data folder (name compared without regard to case). Records are
// separated by blank lines; each line of a record is `Name: value`; lines starting with # are
// ignored. Values: True/False (any case) become bool; an empty value is $null;
// `[a;b;c]` is a list (a PSObject over an ArrayList, whose ToString joins the items with spaces);
// anything else is a string. Each record becomes one PSObject with these properties in file order.
// When the command has an -Identity parameter, only records that hold a value (or list item)
// equal to it (case-insensitive) are returned.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Management.Automation.Runspaces;

namespace System.Management.Automation
{
    internal static class StandIn
    {
        static readonly object logLock = new object();

        static string LogPath
        {
            get
            {
                string p = Environment.GetEnvironmentVariable("ADOPLUS_PS_LOG");
                return string.IsNullOrEmpty(p) ? Path.Combine(Path.GetTempPath(), "adoplus-ps.log") : p;
            }
        }

        internal static Collection<PSObject> Invoke(Runspace runspace, IEnumerable<Command> commands)
        {
            string target = runspace != null && runspace.ConnectionInfo != null ? runspace.ConnectionInfo.ConnectionUri.ToString() : "local";
            Collection<PSObject> result = new Collection<PSObject>();
            foreach (Command c in commands.ToList())
            {
                string line = c.CommandText;
                foreach (CommandParameter p in c.Parameters)
                    line += " -" + p.Name + (p.IsSwitch ? "" : " " + Format(p.Value));
                lock (logLock)
                    File.AppendAllText(LogPath, target + " " + line.Replace("\r\n", " ").Replace('\r', ' ').Replace('\n', ' ') + Environment.NewLine);
                // the output of a pipeline is the output of its last command
                result = Read(c.CommandText, c.Parameters.Where(p => string.Equals(p.Name, "Identity", StringComparison.OrdinalIgnoreCase) && p.Value != null)
                    .Select(p => Text(p.Value)).FirstOrDefault());
            }
            return result;
        }

        static string Text(object v)
        {
            PSCredential cred = v as PSCredential;
            return cred != null ? cred.UserName : v.ToString();
        }

        static string Format(object v)
        {
            if (v == null) return "$null";
            if (v is IEnumerable && !(v is string))
                return string.Join(",", ((IEnumerable)v).Cast<object>().Select(Format));
            return "'" + Text(v).Replace("'", "''") + "'";
        }

        static Collection<PSObject> Read(string name, string identity)
        {
            Collection<PSObject> result = new Collection<PSObject>();
            string dir = Environment.GetEnvironmentVariable("ADOPLUS_PS_DATA");
            if (string.IsNullOrEmpty(dir) || !Directory.Exists(dir)) return result;
            string file = Directory.GetFiles(dir).FirstOrDefault(f => string.Equals(Path.GetFileName(f), name + ".txt", StringComparison.OrdinalIgnoreCase));
            if (file == null) return result;
            PSObject record = null;
            foreach (string raw in File.ReadAllLines(file).Concat(new[] { "" }))
            {
                string line = raw.Trim();
                if (line.StartsWith("#")) continue;
                if (line.Length == 0)
                {
                    if (record != null && (identity == null || record.Properties.Any(p => Matches(p.Value, identity))))
                        result.Add(record);
                    record = null;
                    continue;
                }
                int colon = line.IndexOf(':');
                if (colon <= 0) continue;
                if (record == null) record = new PSObject();
                record.Properties.Add(new PSNoteProperty(line.Substring(0, colon).Trim(), Parse(line.Substring(colon + 1).Trim())));
            }
            return result;
        }

        static object Parse(string v)
        {
            if (v.Length == 0) return null;
            bool b;
            if (bool.TryParse(v, out b)) return b;
            if (v.StartsWith("[") && v.EndsWith("]"))
                return new PSObject(new ArrayList(v.Substring(1, v.Length - 2).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).ToArray()));
            return v;
        }

        static bool Matches(object value, string identity)
        {
            PSObject pso = value as PSObject;
            if (pso != null && pso.BaseObject is IEnumerable)
                return ((IEnumerable)pso.BaseObject).Cast<object>().Any(o => Matches(o, identity));
            return value != null && string.Equals(value.ToString(), identity, StringComparison.OrdinalIgnoreCase);
        }
    }
}
