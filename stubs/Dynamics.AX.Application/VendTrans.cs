// Stand-in for the host: the VendTrans table (vendor transaction): the fields and methods the add-on uses.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [CompilerType(CompilerElementType.Table)]
    public class VendTrans : Common
    {
        public static readonly int __k_VendTransId;
        public static readonly int __k_AccountNum_ID;
        public static readonly int __k_Invoice_ID;
        public static readonly int __k_Voucher_ID;

        static VendTrans()
        {
            __k_VendTransId = PredefinedFunctions.Tablename2id("VendTrans");
            __k_AccountNum_ID = PredefinedFunctions.Fieldname2id(__k_VendTransId, "AccountNum");
            __k_Invoice_ID = PredefinedFunctions.Fieldname2id(__k_VendTransId, "Invoice");
            __k_Voucher_ID = PredefinedFunctions.Fieldname2id(__k_VendTransId, "Voucher");
            // The title fields (a record's caption) and the table group, as the host's metadata gives them.
            DictTable.SetTitleFields(__k_VendTransId, __k_AccountNum_ID, __k_Invoice_ID);
            DictTable.SetTableGroup(__k_VendTransId, (int)TableGroup.Transaction);
        }

        public VendTrans() : base(__k_VendTransId)
        {
        }

        public override int __tablehandle()
        {
            return __k_VendTransId;
        }

        public string AccountNum
        {
            get { return (string)this.Field(__k_AccountNum_ID); }
            set { this.FieldSet(value, __k_AccountNum_ID); }
        }

        public string Invoice
        {
            get { return (string)this.Field(__k_Invoice_ID); }
            set { this.FieldSet(value, __k_Invoice_ID); }
        }

        public string Voucher
        {
            get { return (string)this.Field(__k_Voucher_ID); }
            set { this.FieldSet(value, __k_Voucher_ID); }
        }

        /// <summary>The posted invoice the transaction comes from.</summary>
        public VendInvoiceJour vendInvoiceJour(bool _forUpdate = false)
        {
            if (string.IsNullOrEmpty(this.Invoice) || string.IsNullOrEmpty(this.AccountNum) || string.IsNullOrEmpty(this.Voucher))
            {
                VendInvoiceJour none = new VendInvoiceJour();
                none.SetNullCursor();
                return none;
            }
            VendInvoiceJour record = new VendInvoiceJour();
            record.selectForUpdate(_forUpdate);
            record.Find(record.__tablehandle());
            record.FirstOnly();
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(record, VendInvoiceJour.__k_InvoiceId_ID), new valueNode(this.Invoice), 18), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(record, VendInvoiceJour.__k_InvoiceAccount_ID), new valueNode(this.AccountNum), 18), 13), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(record, VendInvoiceJour.__k_LedgerVoucher_ID), new valueNode(this.Voucher), 18), 13), record);
            record.EndFind();
            return record;
        }
    }
}
