// Stand-in for the host: the CustInvoiceJour table (posted customer invoice): the fields and methods the add-on uses.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [CompilerType(CompilerElementType.Table)]
    public class CustInvoiceJour : Common
    {
        public static readonly int __k_CustInvoiceJourId;
        public static readonly int __k_InvoiceId_ID;
        public static readonly int __k_InvoiceAccount_ID;
        public static readonly int __k_OrderAccount_ID;
        public static readonly int __k_SalesId_ID;
        public static readonly int __k_LedgerVoucher_ID;
        /// <summary>Post handlers of insert.</summary>
        public static XppPrePostDelegate __n9b9801ee094b7ea4d32a0f54;

        static CustInvoiceJour()
        {
            __k_CustInvoiceJourId = PredefinedFunctions.Tablename2id("CustInvoiceJour");
            __k_InvoiceId_ID = PredefinedFunctions.Fieldname2id(__k_CustInvoiceJourId, "InvoiceId");
            __k_InvoiceAccount_ID = PredefinedFunctions.Fieldname2id(__k_CustInvoiceJourId, "InvoiceAccount");
            __k_OrderAccount_ID = PredefinedFunctions.Fieldname2id(__k_CustInvoiceJourId, "OrderAccount");
            __k_SalesId_ID = PredefinedFunctions.Fieldname2id(__k_CustInvoiceJourId, "SalesId");
            __k_LedgerVoucher_ID = PredefinedFunctions.Fieldname2id(__k_CustInvoiceJourId, "LedgerVoucher");
            // The title fields (a record's caption) and the table group, as the host's metadata gives them.
            DictTable.SetTitleFields(__k_CustInvoiceJourId, __k_InvoiceId_ID, __k_InvoiceAccount_ID);
            DictTable.SetTableGroup(__k_CustInvoiceJourId, (int)TableGroup.TransactionHeader);
        }

        public CustInvoiceJour() : base(__k_CustInvoiceJourId)
        {
        }

        public override int __tablehandle()
        {
            return __k_CustInvoiceJourId;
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

        public string OrderAccount
        {
            get { return (string)this.Field(__k_OrderAccount_ID); }
            set { this.FieldSet(value, __k_OrderAccount_ID); }
        }

        public string SalesId
        {
            get { return (string)this.Field(__k_SalesId_ID); }
            set { this.FieldSet(value, __k_SalesId_ID); }
        }

        public string LedgerVoucher
        {
            get { return (string)this.Field(__k_LedgerVoucher_ID); }
            set { this.FieldSet(value, __k_LedgerVoucher_ID); }
        }

        /// <summary>The sales order invoiced.</summary>
        public SalesTable salesTable(bool _forUpdate = false)
        {
            return SalesTable.find(this.SalesId, _forUpdate);
        }

        /// <summary>Writes the record; the post handlers of insert run after it.</summary>
        public override void insert()
        {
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
