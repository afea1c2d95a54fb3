// Stand-in for the host: the PurchReqLine table (purchase requisition line): the fields and methods the add-on uses.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [CompilerType(CompilerElementType.Table)]
    public class PurchReqLine : Common
    {
        public static readonly int __k_PurchReqLineId;
        public static readonly int __k_PurchReqTable_ID;
        public static readonly int __k_LineRefId_ID;
        public static readonly int __k_ItemId_ID;

        static PurchReqLine()
        {
            __k_PurchReqLineId = PredefinedFunctions.Tablename2id("PurchReqLine");
            __k_PurchReqTable_ID = PredefinedFunctions.Fieldname2id(__k_PurchReqLineId, "PurchReqTable");
            __k_LineRefId_ID = PredefinedFunctions.Fieldname2id(__k_PurchReqLineId, "LineRefId");
            __k_ItemId_ID = PredefinedFunctions.Fieldname2id(__k_PurchReqLineId, "ItemId");
            // The title fields (a record's caption) and the table group, as the host's metadata gives them.
            DictTable.SetTitleFields(__k_PurchReqLineId, __k_LineRefId_ID, __k_ItemId_ID);
            DictTable.SetTableGroup(__k_PurchReqLineId, (int)TableGroup.WorksheetLine);
        }

        public PurchReqLine() : base(__k_PurchReqLineId)
        {
        }

        public override int __tablehandle()
        {
            return __k_PurchReqLineId;
        }

        public long PurchReqTable
        {
            get { return (long)this.Field(__k_PurchReqTable_ID); }
            set { this.FieldSet(value, __k_PurchReqTable_ID); }
        }

        public System.Guid LineRefId
        {
            get { return (System.Guid)this.Field(__k_LineRefId_ID); }
            set { this.FieldSet(value, __k_LineRefId_ID); }
        }

        public string ItemId
        {
            get { return (string)this.Field(__k_ItemId_ID); }
            set { this.FieldSet(value, __k_ItemId_ID); }
        }

        /// <summary>The requisition line of the line reference given.</summary>
        public static PurchReqLine findLineRefId(System.Guid _lineRefId, bool _forUpdate = false)
        {
            if (_lineRefId == System.Guid.Empty)
            {
                PurchReqLine none = new PurchReqLine();
                none.SetNullCursor();
                return none;
            }
            PurchReqLine record = new PurchReqLine();
            record.selectForUpdate(_forUpdate);
            record.Find(record.__tablehandle());
            record.FirstOnly();
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(record, PurchReqLine.__k_LineRefId_ID), new valueNode(_lineRefId), 18), record);
            record.EndFind();
            return record;
        }

        /// <summary>The requisition of the line.</summary>
        public PurchReqTable purchReqTable(bool _forUpdate = false)
        {
            return HostFind.First<PurchReqTable>(HostMetadata.RecIdField, this.PurchReqTable, _forUpdate);
        }
    }
}
