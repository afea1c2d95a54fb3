// Stand-in for the host: the LedgerJournalTable table (journal header): the fields and methods the add-on uses.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [CompilerType(CompilerElementType.Table)]
    public class LedgerJournalTable : Common
    {
        public static readonly int __k_LedgerJournalTableId;
        public static readonly int __k_JournalNum_ID;
        public static readonly int __k_Name_ID;

        static LedgerJournalTable()
        {
            __k_LedgerJournalTableId = PredefinedFunctions.Tablename2id("LedgerJournalTable");
            __k_JournalNum_ID = PredefinedFunctions.Fieldname2id(__k_LedgerJournalTableId, "JournalNum");
            __k_Name_ID = PredefinedFunctions.Fieldname2id(__k_LedgerJournalTableId, "Name");
            // The title fields (a record's caption) and the table group, as the host's metadata gives them.
            DictTable.SetTitleFields(__k_LedgerJournalTableId, __k_JournalNum_ID, __k_Name_ID);
            DictTable.SetTableGroup(__k_LedgerJournalTableId, (int)TableGroup.WorksheetHeader);
        }

        public LedgerJournalTable() : base(__k_LedgerJournalTableId)
        {
        }

        public override int __tablehandle()
        {
            return __k_LedgerJournalTableId;
        }

        public string JournalNum
        {
            get { return (string)this.Field(__k_JournalNum_ID); }
            set { this.FieldSet(value, __k_JournalNum_ID); }
        }

        public string Name
        {
            get { return (string)this.Field(__k_Name_ID); }
            set { this.FieldSet(value, __k_Name_ID); }
        }
    }
}
