// Stand-in for the host: HostDatabase (the in-memory database shared by all buffers, with the transaction level and its undo copy).
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Dynamics.Ax.Xpp
{
    /// <summary>The in-memory database shared by all buffers, with the transaction level and its undo copy.</summary>
    public static class HostDatabase
    {
        private static Dictionary<int, List<HostRow>> tables = new Dictionary<int, List<HostRow>>();
        private static Dictionary<int, List<HostRow>> snapshot;
        private static long nextRecId = 5637144576;
        public static int TtsLevel { get; private set; }
        public static readonly object Lock = new object();

        public static List<HostRow> Rows(int tableId)
        {
            if (!tables.TryGetValue(tableId, out List<HostRow> rows))
            {
                rows = new List<HostRow>();
                tables[tableId] = rows;
            }
            return rows;
        }

        public static long NewRecId()
        {
            return nextRecId++;
        }

        public static HostRow FindRow(int tableId, long recId)
        {
            return Rows(tableId).FirstOrDefault(r => r.RecId == recId);
        }

        /// <summary>Empties the database and resets the transaction level (a fresh host session).</summary>
        public static void Clear()
        {
            tables = new Dictionary<int, List<HostRow>>();
            snapshot = null;
            TtsLevel = 0;
            afterCommit.Clear();
        }

        // Work that another session does with this one's data (asynchronous tasks): it sees only what is committed,
        // so it runs once the outermost transaction commits, and not at all when that transaction is aborted.
        private static readonly List<Action> afterCommit = new List<Action>();

        /// <summary>Runs the work now outside a transaction, else when the outermost transaction commits.</summary>
        public static void RunCommitted(Action _work)
        {
            if (TtsLevel == 0)
            {
                _work();
            }
            else
            {
                afterCommit.Add(_work);
            }
        }

        public static void TtsBegin()
        {
            if (TtsLevel == 0)
            {
                snapshot = tables.ToDictionary(t => t.Key, t => t.Value.Select(r => r.Clone()).ToList());
            }
            TtsLevel++;
        }

        public static void TtsCommit()
        {
            if (TtsLevel <= 0)
            {
                throw new InvalidOperationException("ttscommit without ttsbegin");
            }
            TtsLevel--;
            if (TtsLevel == 0)
            {
                snapshot = null;
                while (afterCommit.Count > 0 && TtsLevel == 0)
                {
                    Action work = afterCommit[0];
                    afterCommit.RemoveAt(0);
                    work();
                }
            }
        }

        public static void TtsAbort()
        {
            if (snapshot != null)
            {
                tables = snapshot;
            }
            snapshot = null;
            TtsLevel = 0;
            afterCommit.Clear();
        }
    }
}
