// Stand-in for the host: the LedgerJournalTrans_Project table (project part of a journal line): the fields and methods the add-on uses.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [CompilerType(CompilerElementType.Table)]
    public class LedgerJournalTrans_Project : Common
    {
        public static readonly int __k_LedgerJournalTrans_ProjectId;
        public static readonly int __k_RefRecId_ID;
        public static readonly int __k_ProjId_ID;

        static LedgerJournalTrans_Project()
        {
            __k_LedgerJournalTrans_ProjectId = PredefinedFunctions.Tablename2id("LedgerJournalTrans_Project");
            __k_RefRecId_ID = PredefinedFunctions.Fieldname2id(__k_LedgerJournalTrans_ProjectId, "RefRecId");
            __k_ProjId_ID = PredefinedFunctions.Fieldname2id(__k_LedgerJournalTrans_ProjectId, "ProjId");
        }

        public LedgerJournalTrans_Project() : base(__k_LedgerJournalTrans_ProjectId)
        {
        }

        public override int __tablehandle()
        {
            return __k_LedgerJournalTrans_ProjectId;
        }

        public long RefRecId
        {
            get { return (long)this.Field(__k_RefRecId_ID); }
            set { this.FieldSet(value, __k_RefRecId_ID); }
        }

        public string ProjId
        {
            get { return (string)this.Field(__k_ProjId_ID); }
            set { this.FieldSet(value, __k_ProjId_ID); }
        }

        /// <summary>The project part of the journal line of the RecId given.</summary>
        public static LedgerJournalTrans_Project find(long _refRecId, bool _forUpdate = false)
        {
            return HostFind.First<LedgerJournalTrans_Project>(LedgerJournalTrans_Project.__k_RefRecId_ID, _refRecId, _forUpdate);
        }
    }
}
