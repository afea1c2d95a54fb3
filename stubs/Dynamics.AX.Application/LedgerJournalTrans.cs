// Stand-in for the host: the LedgerJournalTrans table (journal line): the fields and methods the add-on uses.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [CompilerType(CompilerElementType.Table)]
    public class LedgerJournalTrans : Common
    {
        public static readonly int __k_LedgerJournalTransId;
        public static readonly int __k_JournalNum_ID;
        public static readonly int __k_AccountType_ID;
        public static readonly int __k_AccountNum_ID;
        public static readonly int __k_OffsetAccountType_ID;
        public static readonly int __k_OffsetAccountNum_ID;

        static LedgerJournalTrans()
        {
            __k_LedgerJournalTransId = PredefinedFunctions.Tablename2id("LedgerJournalTrans");
            __k_JournalNum_ID = PredefinedFunctions.Fieldname2id(__k_LedgerJournalTransId, "JournalNum");
            __k_AccountType_ID = PredefinedFunctions.Fieldname2id(__k_LedgerJournalTransId, "AccountType");
            __k_AccountNum_ID = PredefinedFunctions.Fieldname2id(__k_LedgerJournalTransId, "AccountNum");
            __k_OffsetAccountType_ID = PredefinedFunctions.Fieldname2id(__k_LedgerJournalTransId, "OffsetAccountType");
            __k_OffsetAccountNum_ID = PredefinedFunctions.Fieldname2id(__k_LedgerJournalTransId, "OffsetAccountNum");
            // The title fields (a record's caption) and the table group, as the host's metadata gives them.
            DictTable.SetTitleFields(__k_LedgerJournalTransId, __k_JournalNum_ID, __k_AccountNum_ID);
            DictTable.SetTableGroup(__k_LedgerJournalTransId, (int)TableGroup.WorksheetLine);
        }

        public LedgerJournalTrans() : base(__k_LedgerJournalTransId)
        {
        }

        public override int __tablehandle()
        {
            return __k_LedgerJournalTransId;
        }

        public string JournalNum
        {
            get { return (string)this.Field(__k_JournalNum_ID); }
            set { this.FieldSet(value, __k_JournalNum_ID); }
        }

        public LedgerJournalACType AccountType
        {
            get { return (LedgerJournalACType)this.Field(__k_AccountType_ID); }
            set { this.FieldSet(value, __k_AccountType_ID); }
        }

        public string AccountNum
        {
            get { return (string)this.Field(__k_AccountNum_ID); }
            set { this.FieldSet(value, __k_AccountNum_ID); }
        }

        public LedgerJournalACType OffsetAccountType
        {
            get { return (LedgerJournalACType)this.Field(__k_OffsetAccountType_ID); }
            set { this.FieldSet(value, __k_OffsetAccountType_ID); }
        }

        public string OffsetAccountNum
        {
            get { return (string)this.Field(__k_OffsetAccountNum_ID); }
            set { this.FieldSet(value, __k_OffsetAccountNum_ID); }
        }

        /// <summary>The journal of the line.</summary>
        public LedgerJournalTable ledgerJournalTable(bool _forUpdate = false)
        {
            return HostFind.First<LedgerJournalTable>(LedgerJournalTable.__k_JournalNum_ID, this.JournalNum, _forUpdate);
        }

        /// <summary>The account of the line, as its display value.</summary>
        public string parmAccount()
        {
            // This stub returns the AccountNum field; the host builds the display value from the
            // line's ledger dimension.
            return this.AccountNum;
        }

        /// <summary>The offset account of the line, as its display value.</summary>
        public string parmOffsetAccount()
        {
            // This stub returns OffsetAccountNum; the host builds it from the offset ledger
            // dimension.
            return this.OffsetAccountNum;
        }
    }
}
