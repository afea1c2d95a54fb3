// Stand-in for the host: runs a select statement (a root buffer, its joined buffers and their conditions)
// against the in-memory database by nested loops, and keeps the rows found for Next.
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public sealed class HostSelect
    {
        /// <summary>A buffer of the statement, how it joins its parent, and its conditions.</summary>
        public sealed class Node
        {
            public Common Buffer;
            public int JoinMode;
            public List<exprNode> Conditions = new List<exprNode>();
            public List<Node> Children = new List<Node>();
        }

        public Node Root { get; }
        public bool FirstOnly;
        public FieldList Aggregates;
        public FieldList GroupBy;
        /// <summary>The order by fields of the root buffer (kind 1: descending).</summary>
        public FieldList OrderBy;
        public bool Executed { get; private set; }
        public bool HasCurrent => position < results.Count;
        private readonly List<Node> all = new List<Node>();
        private List<Dictionary<Node, HostRow>> results = new List<Dictionary<Node, HostRow>>();
        private int position;

        public HostSelect(Common root)
        {
            Root = new Node { Buffer = root };
            all.Add(Root);
        }

        public Node AddJoin(Node parent, Common buffer, int joinMode)
        {
            Node child = new Node { Buffer = buffer, JoinMode = joinMode };
            (parent ?? Root).Children.Add(child);
            all.Add(child);
            return child;
        }

        public void Execute()
        {
            results = new List<Dictionary<Node, HostRow>>();
            lock (HostDatabase.Lock)
            {
                bool firstOnly = FirstOnly;
                FirstOnly = firstOnly && !IsAggregate;
                Search(new List<Node> { Root }, 0, new Dictionary<Node, HostRow>());
                FirstOnly = firstOnly;
            }
            if (IsAggregate)
            {
                Aggregate();
            }
            else if (OrderBy != null && OrderBy.Fields.Count > 0)
            {
                // Only fields of the root buffer are sorted on, while X++ can also order by fields
                // of joined buffers; without an order by, rows come in the order they were stored,
                // whereas X++ promises no order.
                results.Sort((a, b) =>
                {
                    foreach ((int fieldId, int kind) in OrderBy.Fields)
                    {
                        a.TryGetValue(Root, out HostRow ra);
                        b.TryGetValue(Root, out HostRow rb);
                        object va = null, vb = null;
                        ra?.Values.TryGetValue(fieldId, out va);
                        rb?.Values.TryGetValue(fieldId, out vb);
                        int c = exprNode.Compare(va, vb);
                        if (c != 0)
                        {
                            return kind == 1 ? -c : c;
                        }
                    }
                    return 0;
                });
            }
            Executed = true;
            position = 0;
            Load();
        }

        private bool IsAggregate => (GroupBy != null && GroupBy.Fields.Count > 0) || (Aggregates != null && Aggregates.Fields.Any(f => f.Kind != 0));

        // Folds the rows found into one row (or one per group): group fields keep their value, counted fields
        // hold the number of rows.
        private void Aggregate()
        {
            List<int> groupFields = GroupBy?.Fields.Select(f => f.FieldId).ToList() ?? new List<int>();
            // Only the counted aggregate kind gets a value: a field with any other aggregate kind
            // is left out of the folded row, while X++ computes sums, averages, minimums and
            // maximums.
            List<int> counted = Aggregates?.Fields.Where(f => f.Kind == 121).Select(f => f.FieldId).ToList() ?? new List<int>();
            List<Dictionary<Node, HostRow>> folded = new List<Dictionary<Node, HostRow>>();
            foreach (IGrouping<string, Dictionary<Node, HostRow>> group in results.GroupBy(r => string.Join("|", groupFields.Select(f => Key(r[Root], f)))))
            {
                HostRow first = group.First()[Root];
                HostRow row = new HostRow { RecId = 0, DataAreaId = first.DataAreaId };
                foreach (int field in groupFields)
                {
                    if (field == HostMetadata.DataAreaIdField) continue;
                    first.Values.TryGetValue(field, out object value);
                    row.Values[field] = value;
                }
                foreach (int field in counted)
                {
                    if (field == HostMetadata.RecIdField) row.RecId = group.Count();
                    else row.Values[field] = (long)group.Count();
                }
                folded.Add(new Dictionary<Node, HostRow> { { Root, row } });
            }
            if (folded.Count == 0 && groupFields.Count == 0)
            {
                HostRow row = new HostRow { RecId = 0, DataAreaId = "" };
                foreach (int field in counted.Where(f => f != HostMetadata.RecIdField))
                {
                    row.Values[field] = 0L;
                }
                folded.Add(new Dictionary<Node, HostRow> { { Root, row } });
            }
            results = folded;
        }

        private static string Key(HostRow row, int field)
        {
            if (field == HostMetadata.DataAreaIdField) return row.DataAreaId;
            if (field == HostMetadata.RecIdField) return row.RecId.ToString();
            row.Values.TryGetValue(field, out object value);
            return CastHelper.ObjectToString(value is System.Enum e ? (object)System.Convert.ToInt64(e) : value).ToLowerInvariant();
        }

        public IEnumerable<long> MatchingRecIds()
        {
            Execute();
            return results.Select(r => r[Root].RecId).ToList();
        }

        public void MoveNext()
        {
            position++;
            Load();
        }

        private void Load()
        {
            if (position < results.Count)
            {
                foreach (Node n in all)
                {
                    if (results[position].TryGetValue(n, out HostRow row) && row != null)
                    {
                        n.Buffer.LoadRow(row, true);
                    }
                    else
                    {
                        n.Buffer.clear();
                    }
                }
            }
            else
            {
                foreach (Node n in all)
                {
                    n.Buffer.clear();
                }
            }
        }

        // Fills the nodes of the pending list one after the other; each complete assignment is a result.
        private bool Search(List<Node> pending, int index, Dictionary<Node, HostRow> chosen)
        {
            if (FirstOnly && results.Count > 0)
            {
                return true;
            }
            if (index == pending.Count)
            {
                results.Add(new Dictionary<Node, HostRow>(chosen));
                return true;
            }
            Node node = pending[index];
            bool any = false;
            // Each buffer is matched by looping over all its stored rows and testing every
            // condition per row, nested per join, rather than by one query against the database as
            // in the host.
            foreach (HostRow row in node.Buffer.StoreRows().ToList())
            {
                node.Buffer.LoadRow(row, false);
                if (!node.Conditions.All(c => exprNode.IsTrue(c.Evaluate())))
                {
                    continue;
                }
                chosen[node] = row;
                List<Node> next = new List<Node>(pending);
                bool childrenOk = true;
                foreach (Node child in node.Children)
                {
                    if (child.JoinMode == 2 || child.JoinMode == 3)
                    {
                        bool exists = Exists(child);
                        if (exists != (child.JoinMode == 2))
                        {
                            childrenOk = false;
                            break;
                        }
                    }
                    else
                    {
                        next.Add(child);
                    }
                }
                if (childrenOk)
                {
                    node.Buffer.LoadRow(row, false);
                    if (Search(next, index + 1, chosen))
                    {
                        any = true;
                    }
                }
                chosen.Remove(node);
                if (FirstOnly && results.Count > 0)
                {
                    return true;
                }
            }
            if (!any && node.JoinMode == 1)
            {
                node.Buffer.clear();
                chosen[node] = null;
                any = Search(pending, index + 1, chosen);
                chosen.Remove(node);
            }
            return any;
        }

        private bool Exists(Node node)
        {
            foreach (HostRow row in node.Buffer.StoreRows().ToList())
            {
                node.Buffer.LoadRow(row, false);
                if (node.Conditions.All(c => exprNode.IsTrue(c.Evaluate())) && node.Children.All(Exists))
                {
                    return true;
                }
            }
            node.Buffer.clear();
            return false;
        }
    }
}
