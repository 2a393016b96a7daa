// Stands in for System.DirectoryServices.DirectorySearcher and its result types (ADSI
// IDirectorySearch) over LDAP (see Ldap.cs). Result property names are lower case, as ADSI gives them.
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Novell.Directory.Ldap;

namespace System.DirectoryServices
{
    public enum SearchScope { Base = 0, OneLevel = 1, Subtree = 2 }
    public enum SortDirection { Ascending = 0, Descending = 1 }

    public class SortOption
    {
        public SortOption() { }
        public SortOption(string propertyName, SortDirection direction) { PropertyName = propertyName; Direction = direction; }
        public string PropertyName { get; set; }
        public SortDirection Direction { get; set; }
    }

    public class DirectorySearcher : IDisposable
    {
        public DirectorySearcher() { }
        public DirectorySearcher(DirectoryEntry searchRoot) { SearchRoot = searchRoot; }
        public DirectorySearcher(string filter) { Filter = filter; }
        public DirectorySearcher(DirectoryEntry searchRoot, string filter) { SearchRoot = searchRoot; Filter = filter; }
        public DirectorySearcher(DirectoryEntry searchRoot, string filter, string[] propertiesToLoad) : this(searchRoot, filter) { PropertiesToLoad.AddRange(propertiesToLoad); }

        public DirectoryEntry SearchRoot { get; set; }
        public string Filter { get; set; } = "(objectClass=*)";
        public SearchScope SearchScope { get; set; } = SearchScope.Subtree;
        public StringCollection PropertiesToLoad { get; } = new StringCollection();
        public int PageSize { get; set; }
        public SortOption Sort { get; set; } = new SortOption();
        public TimeSpan ClientTimeout { get; set; } = TimeSpan.FromSeconds(-1);
        public TimeSpan ServerTimeLimit { get; set; } = TimeSpan.FromSeconds(-1);
        /// <summary>
        /// ServerPageTimeLimit is never read by Find in this stub; the .NET class passes it to the
        /// server as the time limit for each page of a paged search.
        /// </summary>
        public TimeSpan ServerPageTimeLimit { get; set; } = TimeSpan.FromSeconds(-1);
        // no meaning here: results are always read completely
        public bool CacheResults { get; set; } = true;
        public bool Asynchronous { get; set; }

        public SearchResult FindOne()
        {
            SearchResultCollection r = Find(1);
            return r.Count == 0 ? null : r[0];
        }

        public SearchResultCollection FindAll() { return Find(0); }

        SearchResultCollection Find(int sizeLimit)
        {
            // no search root: the default naming context of the default server, as ADSI does
            DirectoryEntry root = SearchRoot ?? new DirectoryEntry("LDAP://");
            string baseDn = root.Dn;
            string filter = (Filter ?? "").Trim();
            if (filter == "") filter = "(objectClass=*)";
            if (!filter.StartsWith("(")) filter = "(" + filter + ")";
            // ADSI takes a negated item without its own parentheses, (!a=b); the LDAP library wants (!(a=b))
            filter = System.Text.RegularExpressions.Regex.Replace(filter, @"\(!([^()]+)\)", "(!($1))");
            List<string> attrs = new List<string>();
            foreach (string a in PropertiesToLoad) if (!a.Equals("adspath", StringComparison.OrdinalIgnoreCase)) attrs.Add(a);
            if (attrs.Count == 0) attrs.Add(PropertiesToLoad.Count == 0 ? "*" : "1.1");
            List<LdapControl> ctl = new List<LdapControl>();
            if (!string.IsNullOrEmpty(Sort.PropertyName))
            {
                // spelt as in the attribute list: Samba drops a requested attribute whose case differs from the sort key
                string key = attrs.Find(a => a.Equals(Sort.PropertyName, StringComparison.OrdinalIgnoreCase)) ?? Sort.PropertyName;
                ctl.Add(new LdapControl("1.2.840.113556.1.4.473", false, AdsConnection.Sb(Ber.SortKey(key, Sort.Direction == SortDirection.Descending))));
            }
            int ms = ClientTimeout.Ticks > 0 ? (int)ClientTimeout.TotalMilliseconds : 0;
            int server = ServerTimeLimit.Ticks > 0 ? (int)ServerTimeLimit.TotalSeconds : 0;
            List<SearchResult> results = root.Run(c =>
            {
                List<SearchResult> l = new List<SearchResult>();
                foreach (LdapEntry e in AdsConnection.Search(c, baseDn, (int)SearchScope, filter, attrs.ToArray(), PageSize, sizeLimit, ms, server, ctl.ToArray()))
                {
                    SearchResult r = new SearchResult(root, root.P.PathOf(e.DN));
                    foreach (KeyValuePair<string, List<object>> kv in root.Values(c, e, true))
                        r.Properties.Add(kv.Key.ToLowerInvariant(), new ResultPropertyValueCollection(kv.Value));
                    r.Properties.Add("adspath", new ResultPropertyValueCollection(new List<object> { r.Path }));
                    l.Add(r);
                }
                return l;
            });
            return new SearchResultCollection(results);
        }

        public void Dispose() { }
    }

    public class SearchResultCollection : IEnumerable, IDisposable
    {
        readonly List<SearchResult> results;
        internal SearchResultCollection(List<SearchResult> results) { this.results = results; }
        public int Count { get { return results.Count; } }
        public SearchResult this[int index] { get { return results[index]; } }
        public IEnumerator GetEnumerator() { return results.GetEnumerator(); }
        /// <summary>
        /// Dispose does nothing in this stub, because Find reads every result into a list at once;
        /// the .NET collection holds a native search handle that its Dispose releases.
        /// </summary>
        public void Dispose() { }
    }

    public class SearchResult
    {
        readonly DirectoryEntry root;
        internal SearchResult(DirectoryEntry root, string path)
        {
            this.root = root;
            Path = path;
            Properties = new ResultPropertyCollection();
        }
        public string Path { get; private set; }
        public ResultPropertyCollection Properties { get; private set; }
        public DirectoryEntry GetDirectoryEntry() { return root.Related(Path); }
    }

    public class ResultPropertyCollection
    {
        readonly Dictionary<string, ResultPropertyValueCollection> values = new Dictionary<string, ResultPropertyValueCollection>(StringComparer.OrdinalIgnoreCase);
        internal void Add(string name, ResultPropertyValueCollection v) { values[name] = v; }
        // a name the result lacks gives an empty collection, as in ADSI
        public ResultPropertyValueCollection this[string name]
        {
            get
            {
                ResultPropertyValueCollection v;
                return values.TryGetValue(name, out v) ? v : new ResultPropertyValueCollection(new List<object>());
            }
        }
    }

    public class ResultPropertyValueCollection : IEnumerable
    {
        readonly List<object> list;
        internal ResultPropertyValueCollection(List<object> list) { this.list = list; }
        public object this[int index] { get { return list[index]; } }
        public int Count { get { return list.Count; } }
        public bool Contains(object value) { return list.Contains(value); }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }
}
