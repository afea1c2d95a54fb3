// Stand-in for the host: the PurchLine table (purchase order line): the fields and methods the add-on uses.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [CompilerType(CompilerElementType.Table)]
    public class PurchLine : Common
    {
        public static readonly int __k_PurchLineId;
        public static readonly int __k_PurchId_ID;
        public static readonly int __k_LineNumber_ID;
        public static readonly int __k_ItemId_ID;
        public static readonly int __k_InventTransId_ID;
        public static readonly int __k_PurchReqId_ID;
        public static readonly int __k_PurchReqLineRefId_ID;

        static PurchLine()
        {
            __k_PurchLineId = PredefinedFunctions.Tablename2id("PurchLine");
            __k_PurchId_ID = PredefinedFunctions.Fieldname2id(__k_PurchLineId, "PurchId");
            __k_LineNumber_ID = PredefinedFunctions.Fieldname2id(__k_PurchLineId, "LineNumber");
            __k_ItemId_ID = PredefinedFunctions.Fieldname2id(__k_PurchLineId, "ItemId");
            __k_InventTransId_ID = PredefinedFunctions.Fieldname2id(__k_PurchLineId, "InventTransId");
            __k_PurchReqId_ID = PredefinedFunctions.Fieldname2id(__k_PurchLineId, "PurchReqId");
            __k_PurchReqLineRefId_ID = PredefinedFunctions.Fieldname2id(__k_PurchLineId, "PurchReqLineRefId");
            // The title fields (a record's caption) and the table group, as the host's metadata gives them.
            DictTable.SetTitleFields(__k_PurchLineId, __k_PurchId_ID, __k_ItemId_ID);
            DictTable.SetTableGroup(__k_PurchLineId, (int)TableGroup.WorksheetLine);
        }

        public PurchLine() : base(__k_PurchLineId)
        {
        }

        public override int __tablehandle()
        {
            return __k_PurchLineId;
        }

        public string PurchId
        {
            get { return (string)this.Field(__k_PurchId_ID); }
            set { this.FieldSet(value, __k_PurchId_ID); }
        }

        public decimal LineNumber
        {
            get { return (decimal)this.Field(__k_LineNumber_ID); }
            set { this.FieldSet(value, __k_LineNumber_ID); }
        }

        public string ItemId
        {
            get { return (string)this.Field(__k_ItemId_ID); }
            set { this.FieldSet(value, __k_ItemId_ID); }
        }

        public string InventTransId
        {
            get { return (string)this.Field(__k_InventTransId_ID); }
            set { this.FieldSet(value, __k_InventTransId_ID); }
        }

        public string PurchReqId
        {
            get { return (string)this.Field(__k_PurchReqId_ID); }
            set { this.FieldSet(value, __k_PurchReqId_ID); }
        }

        public System.Guid PurchReqLineRefId
        {
            get { return (System.Guid)this.Field(__k_PurchReqLineRefId_ID); }
            set { this.FieldSet(value, __k_PurchReqLineRefId_ID); }
        }

        /// <summary>The purchase order of the line.</summary>
        public PurchTable purchTable(bool _forUpdate = false)
        {
            return PurchTable.find(this.PurchId, _forUpdate);
        }
    }
}
