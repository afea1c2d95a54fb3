// Stand-in for the host: the VendInvoiceInfoTable table (pending vendor invoice header): the fields and methods the add-on uses.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [CompilerType(CompilerElementType.Table)]
    public class VendInvoiceInfoTable : Common
    {
        public static readonly int __k_VendInvoiceInfoTableId;
        public static readonly int __k_ParmId_ID;
        public static readonly int __k_TableRefId_ID;
        public static readonly int __k_PurchId_ID;
        public static readonly int __k_OrderAccount_ID;
        public static readonly int __k_InvoiceAccount_ID;
        public static readonly int __k_Num_ID;
        /// <summary>Post handlers of initFromPurchTable.</summary>
        public static XppPrePostDelegate __n390cf1bcffacab526d93069b;
        /// <summary>Post handlers of transferDataFromExistingInvoiceToNewInvoice.</summary>
        public static XppPrePostDelegate __nda65b98e19748b90cdf42a55;

        static VendInvoiceInfoTable()
        {
            __k_VendInvoiceInfoTableId = PredefinedFunctions.Tablename2id("VendInvoiceInfoTable");
            __k_ParmId_ID = PredefinedFunctions.Fieldname2id(__k_VendInvoiceInfoTableId, "ParmId");
            __k_TableRefId_ID = PredefinedFunctions.Fieldname2id(__k_VendInvoiceInfoTableId, "TableRefId");
            __k_PurchId_ID = PredefinedFunctions.Fieldname2id(__k_VendInvoiceInfoTableId, "PurchId");
            __k_OrderAccount_ID = PredefinedFunctions.Fieldname2id(__k_VendInvoiceInfoTableId, "OrderAccount");
            __k_InvoiceAccount_ID = PredefinedFunctions.Fieldname2id(__k_VendInvoiceInfoTableId, "InvoiceAccount");
            __k_Num_ID = PredefinedFunctions.Fieldname2id(__k_VendInvoiceInfoTableId, "Num");
            // The title fields (a record's caption) and the table group, as the host's metadata gives them.
            DictTable.SetTitleFields(__k_VendInvoiceInfoTableId, __k_Num_ID, __k_OrderAccount_ID);
            DictTable.SetTableGroup(__k_VendInvoiceInfoTableId, (int)TableGroup.WorksheetHeader);
        }

        public VendInvoiceInfoTable() : base(__k_VendInvoiceInfoTableId)
        {
        }

        public override int __tablehandle()
        {
            return __k_VendInvoiceInfoTableId;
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

        public string PurchId
        {
            get { return (string)this.Field(__k_PurchId_ID); }
            set { this.FieldSet(value, __k_PurchId_ID); }
        }

        public string OrderAccount
        {
            get { return (string)this.Field(__k_OrderAccount_ID); }
            set { this.FieldSet(value, __k_OrderAccount_ID); }
        }

        public string InvoiceAccount
        {
            get { return (string)this.Field(__k_InvoiceAccount_ID); }
            set { this.FieldSet(value, __k_InvoiceAccount_ID); }
        }

        public string Num
        {
            get { return (string)this.Field(__k_Num_ID); }
            set { this.FieldSet(value, __k_Num_ID); }
        }

        /// <summary>The pending invoice of the posting run and reference given.</summary>
        public static VendInvoiceInfoTable find(string _parmId, string _tableRefId, bool _forUpdate = false)
        {
            if (string.IsNullOrEmpty(_parmId) || string.IsNullOrEmpty(_tableRefId))
            {
                VendInvoiceInfoTable none = new VendInvoiceInfoTable();
                none.SetNullCursor();
                return none;
            }
            VendInvoiceInfoTable record = new VendInvoiceInfoTable();
            record.selectForUpdate(_forUpdate);
            record.Find(record.__tablehandle());
            record.FirstOnly();
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(record, VendInvoiceInfoTable.__k_ParmId_ID), new valueNode(_parmId), 18), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(record, VendInvoiceInfoTable.__k_TableRefId_ID), new valueNode(_tableRefId), 18), 13), record);
            record.EndFind();
            return record;
        }

        /// <summary>The purchase order the invoice is for.</summary>
        public PurchTable purchTable(bool _forUpdate = false)
        {
            return PurchTable.find(this.PurchId, _forUpdate);
        }

        /// <summary>Fills the invoice header from a purchase order; the post handlers of initFromPurchTable run after it.</summary>
        public virtual void initFromPurchTable(PurchTable _purchTable)
        {
            // Only the order id, order account and invoice account are copied here, whereas the
            // host's initFromPurchTable fills many more header fields from the purchase order.
            // Handlers hooked to the post event see only these three values.
            this.PurchId = _purchTable.PurchId;
            this.OrderAccount = _purchTable.OrderAccount;
            this.InvoiceAccount = _purchTable.InvoiceAccount;
            if (__n390cf1bcffacab526d93069b != null)
            {
                XppPrePostArgs args = new XppPrePostArgs(this);
                args.addArg("_purchTable", _purchTable);
                args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                __n390cf1bcffacab526d93069b(args);
            }
        }

        /// <summary>Carries the data of an existing pending invoice over to this new one; the post handlers of
        /// transferDataFromExistingInvoiceToNewInvoice run after it.</summary>
        public virtual void transferDataFromExistingInvoiceToNewInvoice(VendInvoiceInfoTable _existingInvoice)
        {
            this.PurchId = _existingInvoice.PurchId;
            this.OrderAccount = _existingInvoice.OrderAccount;
            this.InvoiceAccount = _existingInvoice.InvoiceAccount;
            this.Num = _existingInvoice.Num;
            if (__nda65b98e19748b90cdf42a55 != null)
            {
                XppPrePostArgs args = new XppPrePostArgs(this);
                args.addArg("_existingInvoice", _existingInvoice);
                args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                __nda65b98e19748b90cdf42a55(args);
            }
        }
    }
}
