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
                Search(new List<Node> { Root }, 0, new Dictionary<Node, HostRow>());
            }
            position = 0;
            Load();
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
            foreach (HostRow row in HostDatabase.Rows(node.Buffer.TableId).ToList())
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
            foreach (HostRow row in HostDatabase.Rows(node.Buffer.TableId).ToList())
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
