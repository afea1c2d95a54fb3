// Stand-in for the host: the CustInvoiceTrans table (posted customer invoice line): the fields and methods the add-on uses.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [CompilerType(CompilerElementType.Table)]
    public class CustInvoiceTrans : Common
    {
        public static readonly int __k_CustInvoiceTransId;
        public static readonly int __k_InvoiceId_ID;
        public static readonly int __k_SalesId_ID;
        public static readonly int __k_InventTransId_ID;
        public static readonly int __k_LineNum_ID;
        public static readonly int __k_ItemId_ID;
        /// <summary>Post handlers of insert.</summary>
        public static XppPrePostDelegate __n9b9801ee094b7ea4d32a0f54;

        static CustInvoiceTrans()
        {
            __k_CustInvoiceTransId = PredefinedFunctions.Tablename2id("CustInvoiceTrans");
            __k_InvoiceId_ID = PredefinedFunctions.Fieldname2id(__k_CustInvoiceTransId, "InvoiceId");
            __k_SalesId_ID = PredefinedFunctions.Fieldname2id(__k_CustInvoiceTransId, "SalesId");
            __k_InventTransId_ID = PredefinedFunctions.Fieldname2id(__k_CustInvoiceTransId, "InventTransId");
            __k_LineNum_ID = PredefinedFunctions.Fieldname2id(__k_CustInvoiceTransId, "LineNum");
            __k_ItemId_ID = PredefinedFunctions.Fieldname2id(__k_CustInvoiceTransId, "ItemId");
            // The title fields (a record's caption) and the table group, as the host's metadata gives them.
            DictTable.SetTitleFields(__k_CustInvoiceTransId, __k_InvoiceId_ID, __k_ItemId_ID);
            DictTable.SetTableGroup(__k_CustInvoiceTransId, (int)TableGroup.TransactionLine);
        }

        public CustInvoiceTrans() : base(__k_CustInvoiceTransId)
        {
        }

        public override int __tablehandle()
        {
            return __k_CustInvoiceTransId;
        }

        public string InvoiceId
        {
            get { return (string)this.Field(__k_InvoiceId_ID); }
            set { this.FieldSet(value, __k_InvoiceId_ID); }
        }

        public string SalesId
        {
            get { return (string)this.Field(__k_SalesId_ID); }
            set { this.FieldSet(value, __k_SalesId_ID); }
        }

        public string InventTransId
        {
            get { return (string)this.Field(__k_InventTransId_ID); }
            set { this.FieldSet(value, __k_InventTransId_ID); }
        }

        public decimal LineNum
        {
            get { return (decimal)this.Field(__k_LineNum_ID); }
            set { this.FieldSet(value, __k_LineNum_ID); }
        }

        public string ItemId
        {
            get { return (string)this.Field(__k_ItemId_ID); }
            set { this.FieldSet(value, __k_ItemId_ID); }
        }

        /// <summary>The posted invoice of the line.</summary>
        public CustInvoiceJour custInvoiceJour(bool _forUpdate = false)
        {
            if (string.IsNullOrEmpty(this.InvoiceId) || string.IsNullOrEmpty(this.SalesId))
            {
                CustInvoiceJour none = new CustInvoiceJour();
                none.SetNullCursor();
                return none;
            }
            CustInvoiceJour record = new CustInvoiceJour();
            record.selectForUpdate(_forUpdate);
            record.Find(record.__tablehandle());
            record.FirstOnly();
            // Looks up the invoice by InvoiceId and SalesId only, taking the first match; the
            // host's method also matches the invoice date and number sequence group, so invoices
            // that share these two values are not told apart here.
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(record, CustInvoiceJour.__k_InvoiceId_ID), new valueNode(this.InvoiceId), 18), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(record, CustInvoiceJour.__k_SalesId_ID), new valueNode(this.SalesId), 18), 13), record);
            record.EndFind();
            return record;
        }

        /// <summary>The sales order line invoiced.</summary>
        public SalesLine salesLine(bool _forUpdate = false)
        {
            return HostFind.First<SalesLine>(SalesLine.__k_InventTransId_ID, this.InventTransId, _forUpdate);
        }

        /// <summary>Writes the record; the post handlers of insert run after it.</summary>
        public override void insert()
        {
            // Only post handlers of insert are raised after the write; the host also raises pre
            // handlers before it, and this stub does not.
            base.insert();
            if (__n9b9801ee094b7ea4d32a0f54 != null)
            {
                XppPrePostArgs args = new XppPrePostArgs(this);
                args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                __n9b9801ee094b7ea4d32a0f54(args);
            }
        }
    }
}
