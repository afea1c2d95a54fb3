// Stand-in for the host: the PurchReqTable table (purchase requisition header): the fields and methods the add-on uses.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [CompilerType(CompilerElementType.Table)]
    public class PurchReqTable : Common
    {
        public static readonly int __k_PurchReqTableId;
        public static readonly int __k_PurchReqId_ID;
        public static readonly int __k_PurchReqName_ID;

        static PurchReqTable()
        {
            __k_PurchReqTableId = PredefinedFunctions.Tablename2id("PurchReqTable");
            __k_PurchReqId_ID = PredefinedFunctions.Fieldname2id(__k_PurchReqTableId, "PurchReqId");
            __k_PurchReqName_ID = PredefinedFunctions.Fieldname2id(__k_PurchReqTableId, "PurchReqName");
            // The title fields (a record's caption) and the table group, as the host's metadata gives them.
            DictTable.SetTitleFields(__k_PurchReqTableId, __k_PurchReqId_ID, __k_PurchReqName_ID);
            DictTable.SetTableGroup(__k_PurchReqTableId, (int)TableGroup.WorksheetHeader);
        }

        public PurchReqTable() : base(__k_PurchReqTableId)
        {
        }

        public override int __tablehandle()
        {
            return __k_PurchReqTableId;
        }

        public string PurchReqId
        {
            get { return (string)this.Field(__k_PurchReqId_ID); }
            set { this.FieldSet(value, __k_PurchReqId_ID); }
        }

        public string PurchReqName
        {
            get { return (string)this.Field(__k_PurchReqName_ID); }
            set { this.FieldSet(value, __k_PurchReqName_ID); }
        }

        /// <summary>The requisition of the number given.</summary>
        public static PurchReqTable findPurchReqId(string _purchReqId, bool _forUpdate = false)
        {
            return HostFind.First<PurchReqTable>(PurchReqTable.__k_PurchReqId_ID, _purchReqId, _forUpdate);
        }
    }
}
