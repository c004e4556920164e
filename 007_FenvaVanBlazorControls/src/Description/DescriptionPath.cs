using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace FenvaVan.Blazor.Controls.Description
{
    /// <summary>
    /// Turns text paths into DescriptionPath structures. Segments are separated by '.', indexes go
    /// in brackets, and '|' joins several paths into one combined query.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class DescriptionPathParser
    {
        /// <summary>
        /// Parses a route in string format into a Description path structure
        /// </summary>
        /// <param name="path">The path</param>
        /// <returns>The Description path structure</returns>
        public DescriptionPath Parse(string path)
        {
            // A null path yields null rather than an empty path.
            if (path == null)
            {
                return null;
            }

            // Each part between '|' is trimmed and parsed on its own, so "A.B | C" gives two roots
            // under the Combine operator.
            if (path.Contains("|"))
            {
                // this is a combined destination query
                string[] paths = path.Split('|');
                List<DescriptionPath> ret = new List<DescriptionPath>();
                foreach (var p in paths)
                {
                    DescriptionPath r = this.Parse(p.Trim());
                    ret.Add(r);
                }
                return Combine(ret);
            }

            var res = new List<DescriptionPathSegment>();
            this.ParseHelper(res, path);

            var destination = new DescriptionPath();
            // A plain path always has exactly one root; Combine relies on this by taking element 0
            // of each part.
            destination.RootSegments = new DescriptionPathSegment[][]
            {
                res.ToArray()
            };
            return destination;
        }

        private void ParseHelper(List<DescriptionPathSegment> res, string path)
        {
            if (path == null)
            {
                return;
            }

            // Splitting on '.' and '[' leaves each index text ending in ']'. Example:
            // "Series[0].Brush" gives "Series", "0]" and "Brush", which become a Series segment
            // with indexer 0 followed by a Brush segment.
            string[] subPaths = path.Split(new char[] { '.', '[' });
            for (int i = 0; i < subPaths.Length; i++)
            {
                string sub = subPaths[i];
                bool hasIndex = false;
                var indexes = new List<int>();
                var deepIndexTypes = new List<string>();
                if (sub.Contains("]"))
                {
                    hasIndex = true;
                    sub = sub.Replace("]", "");
                    string[] subIndexes = sub.Split(',');
                    foreach (var subIndex in subIndexes)
                    {
                        // An entry like "* as LineSeries" is a type filter: "*" becomes -1 (any
                        // item), paired with the type name. A number before "as" keeps its index
                        // along with the type name.
                        if (subIndex.Contains("as"))
                        {
                            int asIndex = subIndex.IndexOf("as");

                            string indexValue = subIndex.Substring(0, asIndex).Trim();
                            string deepIndexValue = subIndex.Substring(asIndex + 2).Trim();

                            if (indexValue.Trim() == "*")
                            {
                                indexes.Add(-1);
                                deepIndexTypes.Add(deepIndexValue);
                            }
                            else
                            {
                                indexes.Add(int.Parse(indexValue));
                                deepIndexTypes.Add(deepIndexValue);
                            }
                            sub = indexValue;
                        }
                        else
                        {
                            // Non-numeric index text makes int.Parse throw a FormatException.
                            indexes.Add(int.Parse(subIndex.Trim()));
                            deepIndexTypes.Add(null);
                        }
                    }
                }
                if (hasIndex)
                {
                    // Indexes attach to the segment just before the bracket; a new nameless
                    // segment is made only when none exists yet.
                    if (res.Count > 0)
                    {
                        res[res.Count - 1].Indexers = this.ToIndexers(indexes, deepIndexTypes);
                    }
                    else
                    {
                        res.Add(new DescriptionPathSegment
                        {
                            Indexers = this.ToIndexers(indexes, deepIndexTypes)
                        });
                    }
                }
                else
                {
                    res.Add(new DescriptionPathSegment { ElementName = sub.Trim() });
                }
            }
        }

        /// <summary>
        /// -1 marks a wildcard, and only wildcards keep their type filter, so a type name given
        /// with a numeric index is not carried into the indexer.
        /// </summary>
        private DescriptionPathIndexer[] ToIndexers(List<int> deepIndexes, List<string> deepTypes)
        {
            var res = new DescriptionPathIndexer[deepIndexes.Count];

            for (int i = 0; i < deepIndexes.Count; i++)
            {
                var indexer = new DescriptionPathIndexer();
                if (deepIndexes[i] == -1)
                {
                    indexer.IsAny = true;
                    indexer.DescriptionType = deepTypes[i];
                }
                else
                {
                    indexer.Index = deepIndexes[i];
                }
                res[i] = indexer;
            }

            return res;
        }

        private DescriptionPath Combine(List<DescriptionPath> ret)
        {
            var destination = new DescriptionPath();
            destination.RootSegments = new DescriptionPathSegment[ret.Count][];

            for (int i = 0; i < ret.Count; i++)
            {
                destination.RootSegments[i] = ret[i].RootSegments[0];
                destination.Operator = DescriptionPathOperatorType.Combine;
            }
            return destination;
        }
    }

    [DontHide]
    [DontObfuscate]
    public class DescriptionPath
    {
        public DescriptionPathSegment[][] RootSegments { get; set; }
        public DescriptionPathOperatorType Operator { get; set; }
    }

    [DontHide]
    [DontObfuscate]
    public class DescriptionPathSegment
    {
        public string ElementName { get; set; }
        public DescriptionPathIndexer[] Indexers { get; set; }
    }

    public class DescriptionPathIndexer
    {
        public int Index { get; set; }
        public bool IsAny { get; set; }
        public string DescriptionType { get; set; }
    }
}
