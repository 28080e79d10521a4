// Stand-in for System.DirectoryServices: Active Directory and the Windows ADSI client cannot be
// had where the build is not on Windows. Its directory is an LDIF text file, the one named by
// the environment variable ACTIVEDIRECTORY_LDIF, else directory.ldif beside this assembly; where
// that file is missing, the directory cannot be reached and calls throw COMException.
// Only the members the setup program calls are here, with the real API's signatures.
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace System.DirectoryServices
{
    public class DirectoryEntry : Component
    {
        private readonly string sPath;

        public DirectoryEntry(string path)
        {
            sPath = path;
        }

        // Only "Get" is served: the first value of one attribute of the bound entry. The entry is
        // named by the path after "GC://"; "rootdse" is the root entry, whose dn is empty.
        public object Invoke(string methodName, params object[] args)
        {
            string sDN = sPath.Substring(sPath.IndexOf("//") + 2);
            if (sDN.Equals("rootdse", StringComparison.OrdinalIgnoreCase))
                sDN = "";
            string sAttribute = args[0].ToString();
            if (methodName == "Get")
            {
                foreach (ResultPropertyCollection entry in DirectorySearcher.ReadDirectory())
                {
                    if (entry["dn"][0].ToString().Equals(sDN, StringComparison.OrdinalIgnoreCase) && entry[sAttribute].Count > 0)
                        return entry[sAttribute][0];
                }
            }
            throw new COMException("The directory property cannot be found in the cache.");
        }
    }

    public class DirectorySearcher : Component
    {
        public DirectorySearcher(DirectoryEntry searchRoot)
        {
        }

        public string Filter { get; set; }

        public SearchResult FindOne()
        {
            SearchResultCollection results = FindAll();
            return results.Count > 0 ? results[0] : null;
        }

        // Every entry but the root is matched against the filter.
        public SearchResultCollection FindAll()
        {
            SearchResultCollection results = new SearchResultCollection();
            foreach (ResultPropertyCollection entry in ReadDirectory())
            {
                int iPos = 0;
                if (entry["dn"][0].ToString() != "" && Match(Filter, ref iPos, entry))
                    results.Add(new SearchResult { Properties = entry });
            }
            return results;
        }

        // Entries are "dn:" and "attribute: value" lines, with a blank line between entries.
        internal static List<ResultPropertyCollection> ReadDirectory()
        {
            string sFile = Environment.GetEnvironmentVariable("ACTIVEDIRECTORY_LDIF")
                ?? Path.Combine(Path.GetDirectoryName(new Uri(typeof(DirectorySearcher).Assembly.CodeBase).LocalPath), "directory.ldif");
            if (!File.Exists(sFile))
                throw new COMException("The server is not operational.");
            List<ResultPropertyCollection> entries = new List<ResultPropertyCollection>();
            ResultPropertyCollection entry = null;
            foreach (string sLine in File.ReadAllLines(sFile))
            {
                int iColon = sLine.IndexOf(':');
                if (sLine.Trim() == "")
                    entry = null;
                else if (!sLine.StartsWith("#") && iColon > 0)
                {
                    if (entry == null)
                        entries.Add(entry = new ResultPropertyCollection());
                    entry[sLine.Substring(0, iColon)].Add(sLine.Substring(iColon + 1).Trim());
                }
            }
            return entries;
        }

        // Evaluates the filter item that starts at sFilter[iPos], "(&...)", "(|...)", "(!...)" or
        // "(attribute=value)", and moves iPos past it. Names and values are compared ignoring case,
        // after the \XX escapes in the value are decoded.
        private static bool Match(string sFilter, ref int iPos, ResultPropertyCollection entry)
        {
            char op = sFilter[++iPos];
            bool blnRes = op != '|';
            if (op == '&' || op == '|' || op == '!')
            {
                iPos++;
                while (sFilter[iPos] == '(')
                {
                    bool blnItem = Match(sFilter, ref iPos, entry);
                    blnRes = op == '&' ? blnRes && blnItem : op == '|' ? blnRes || blnItem : !blnItem;
                }
            }
            else
            {
                int iEnd = sFilter.IndexOf(')', iPos);
                string[] sItem = sFilter.Substring(iPos, iEnd - iPos).Split(new char[] { '=' }, 2);
                string sValue = Regex.Replace(sItem[1], @"\\([0-9a-fA-F]{2})", m => ((char)Convert.ToInt32(m.Groups[1].Value, 16)).ToString());
                blnRes = entry[sItem[0]].Exists(v => sValue.Equals(v.ToString(), StringComparison.OrdinalIgnoreCase));
                iPos = iEnd;
            }
            iPos++;
            return blnRes;
        }
    }

    public class SearchResult
    {
        public ResultPropertyCollection Properties { get; internal set; }
    }

    public class SearchResultCollection : List<SearchResult>
    {
    }

    // Attribute names are looked up ignoring case; a missing attribute has no values.
    public class ResultPropertyCollection
    {
        private readonly Dictionary<string, ResultPropertyValueCollection> values = new Dictionary<string, ResultPropertyValueCollection>(StringComparer.OrdinalIgnoreCase);

        public ResultPropertyValueCollection this[string name]
        {
            get
            {
                if (!values.ContainsKey(name))
                    values[name] = new ResultPropertyValueCollection();
                return values[name];
            }
        }
    }

    public class ResultPropertyValueCollection : List<object>
    {
    }
}
