// Stand-in for the host: the VendInvoiceJour table (posted vendor invoice): the fields and methods the add-on uses.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [CompilerType(CompilerElementType.Table)]
    public class VendInvoiceJour : Common
    {
        public static readonly int __k_VendInvoiceJourId;
        public static readonly int __k_InvoiceId_ID;
        public static readonly int __k_InvoiceAccount_ID;
        public static readonly int __k_PurchId_ID;
        public static readonly int __k_LedgerVoucher_ID;

        static VendInvoiceJour()
        {
            __k_VendInvoiceJourId = PredefinedFunctions.Tablename2id("VendInvoiceJour");
            __k_InvoiceId_ID = PredefinedFunctions.Fieldname2id(__k_VendInvoiceJourId, "InvoiceId");
            __k_InvoiceAccount_ID = PredefinedFunctions.Fieldname2id(__k_VendInvoiceJourId, "InvoiceAccount");
            __k_PurchId_ID = PredefinedFunctions.Fieldname2id(__k_VendInvoiceJourId, "PurchId");
            __k_LedgerVoucher_ID = PredefinedFunctions.Fieldname2id(__k_VendInvoiceJourId, "LedgerVoucher");
            // The title fields (a record's caption) and the table group, as the host's metadata gives them.
            DictTable.SetTitleFields(__k_VendInvoiceJourId, __k_InvoiceId_ID, __k_InvoiceAccount_ID);
            DictTable.SetTableGroup(__k_VendInvoiceJourId, (int)TableGroup.TransactionHeader);
        }

        public VendInvoiceJour() : base(__k_VendInvoiceJourId)
        {
        }

        public override int __tablehandle()
        {
            return __k_VendInvoiceJourId;
        }

        public string InvoiceId
        {
            get { return (string)this.Field(__k_InvoiceId_ID); }
            set { this.FieldSet(value, __k_InvoiceId_ID); }
        }

        public string InvoiceAccount
        {
            get { return (string)this.Field(__k_InvoiceAccount_ID); }
            set { this.FieldSet(value, __k_InvoiceAccount_ID); }
        }

        public string PurchId
        {
            get { return (string)this.Field(__k_PurchId_ID); }
            set { this.FieldSet(value, __k_PurchId_ID); }
        }

        public string LedgerVoucher
        {
            get { return (string)this.Field(__k_LedgerVoucher_ID); }
            set { this.FieldSet(value, __k_LedgerVoucher_ID); }
        }
    }
}
