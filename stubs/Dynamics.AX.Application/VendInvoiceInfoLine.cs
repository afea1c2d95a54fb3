// Stand-in for the host: the VendInvoiceInfoLine table (pending vendor invoice line): the fields and methods the add-on uses.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [CompilerType(CompilerElementType.Table)]
    public class VendInvoiceInfoLine : Common
    {
        public static readonly int __k_VendInvoiceInfoLineId;
        public static readonly int __k_ParmId_ID;
        public static readonly int __k_TableRefId_ID;
        public static readonly int __k_InventTransId_ID;
        public static readonly int __k_OrigPurchId_ID;
        public static readonly int __k_ItemId_ID;

        static VendInvoiceInfoLine()
        {
            __k_VendInvoiceInfoLineId = PredefinedFunctions.Tablename2id("VendInvoiceInfoLine");
            __k_ParmId_ID = PredefinedFunctions.Fieldname2id(__k_VendInvoiceInfoLineId, "ParmId");
            __k_TableRefId_ID = PredefinedFunctions.Fieldname2id(__k_VendInvoiceInfoLineId, "TableRefId");
            __k_InventTransId_ID = PredefinedFunctions.Fieldname2id(__k_VendInvoiceInfoLineId, "InventTransId");
            __k_OrigPurchId_ID = PredefinedFunctions.Fieldname2id(__k_VendInvoiceInfoLineId, "OrigPurchId");
            __k_ItemId_ID = PredefinedFunctions.Fieldname2id(__k_VendInvoiceInfoLineId, "ItemId");
            // The title fields (a record's caption) and the table group, as the host's metadata gives them.
            DictTable.SetTitleFields(__k_VendInvoiceInfoLineId, __k_ItemId_ID, __k_OrigPurchId_ID);
            DictTable.SetTableGroup(__k_VendInvoiceInfoLineId, (int)TableGroup.WorksheetLine);
        }

        public VendInvoiceInfoLine() : base(__k_VendInvoiceInfoLineId)
        {
        }

        public override int __tablehandle()
        {
            return __k_VendInvoiceInfoLineId;
        }

        public string ParmId
        {
            get { return (string)this.Field(__k_ParmId_ID); }
            set { this.FieldSet(value, __k_ParmId_ID); }
        }

        public string TableRefId
        {
            get { return (string)this.Field(__k_TableRefId_ID); }
            set { this.FieldSet(value, __k_TableRefId_ID); }
        }

        public string InventTransId
        {
            get { return (string)this.Field(__k_InventTransId_ID); }
            set { this.FieldSet(value, __k_InventTransId_ID); }
        }

        public string OrigPurchId
        {
            get { return (string)this.Field(__k_OrigPurchId_ID); }
            set { this.FieldSet(value, __k_OrigPurchId_ID); }
        }

        public string ItemId
        {
            get { return (string)this.Field(__k_ItemId_ID); }
            set { this.FieldSet(value, __k_ItemId_ID); }
        }

        /// <summary>The pending invoice line of the posting run, header reference and lot given.</summary>
        public static VendInvoiceInfoLine findInventTransId(string _parmId, string _tableRefId, string _inventTransId, bool _forUpdate = false)
        {
            if (string.IsNullOrEmpty(_parmId) || string.IsNullOrEmpty(_tableRefId) || string.IsNullOrEmpty(_inventTransId))
            {
                VendInvoiceInfoLine none = new VendInvoiceInfoLine();
                none.SetNullCursor();
                return none;
            }
            VendInvoiceInfoLine record = new VendInvoiceInfoLine();
            record.selectForUpdate(_forUpdate);
            record.Find(record.__tablehandle());
            record.FirstOnly();
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(record, VendInvoiceInfoLine.__k_ParmId_ID), new valueNode(_parmId), 18), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(record, VendInvoiceInfoLine.__k_TableRefId_ID), new valueNode(_tableRefId), 18), 13), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(record, VendInvoiceInfoLine.__k_InventTransId_ID), new valueNode(_inventTransId), 18), 13), record);
            record.EndFind();
            return record;
        }

        /// <summary>The purchase order line the invoice line is for.</summary>
        public PurchLine purchLine(bool _forUpdate = false)
        {
            return HostFind.First<PurchLine>(PurchLine.__k_InventTransId_ID, this.InventTransId, _forUpdate);
        }

        /// <summary>The pending invoice header of the line.</summary>
        public VendInvoiceInfoTable vendInvoiceInfoTable(bool _forUpdate = false)
        {
            if (string.IsNullOrEmpty(this.ParmId) || string.IsNullOrEmpty(this.TableRefId))
            {
                VendInvoiceInfoTable none = new VendInvoiceInfoTable();
                none.SetNullCursor();
                return none;
            }
            VendInvoiceInfoTable record = new VendInvoiceInfoTable();
            record.selectForUpdate(_forUpdate);
            record.Find(record.__tablehandle());
            record.FirstOnly();
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(record, VendInvoiceInfoTable.__k_ParmId_ID), new valueNode(this.ParmId), 18), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(record, VendInvoiceInfoTable.__k_TableRefId_ID), new valueNode(this.TableRefId), 18), 13), record);
            record.EndFind();
            return record;
        }
    }
}
