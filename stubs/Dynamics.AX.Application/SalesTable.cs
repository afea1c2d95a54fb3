// Stand-in for the host: the SalesTable table (sales order header): the fields and methods the add-on uses.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [CompilerType(CompilerElementType.Table)]
    public class SalesTable : Common
    {
        /// <summary>
        /// Only these five fields get ids and properties here; the host's SalesTable has many more,
        /// such as SalesStatus and CurrencyCode, and none of them can be read through this class.
        /// </summary>
        public static readonly int __k_SalesTableId;
        public static readonly int __k_SalesId_ID;
        public static readonly int __k_CustAccount_ID;
        public static readonly int __k_InvoiceAccount_ID;
        public static readonly int __k_QuotationId_ID;
        public static readonly int __k_SalesName_ID;

        static SalesTable()
        {
            __k_SalesTableId = PredefinedFunctions.Tablename2id("SalesTable");
            __k_SalesId_ID = PredefinedFunctions.Fieldname2id(__k_SalesTableId, "SalesId");
            __k_CustAccount_ID = PredefinedFunctions.Fieldname2id(__k_SalesTableId, "CustAccount");
            __k_InvoiceAccount_ID = PredefinedFunctions.Fieldname2id(__k_SalesTableId, "InvoiceAccount");
            __k_QuotationId_ID = PredefinedFunctions.Fieldname2id(__k_SalesTableId, "QuotationId");
            __k_SalesName_ID = PredefinedFunctions.Fieldname2id(__k_SalesTableId, "SalesName");
            // The title fields (a record's caption) and the table group, as the host's metadata gives them.
            DictTable.SetTitleFields(__k_SalesTableId, __k_SalesId_ID, __k_SalesName_ID);
            DictTable.SetTableGroup(__k_SalesTableId, (int)TableGroup.WorksheetHeader);
        }

        public SalesTable() : base(__k_SalesTableId)
        {
        }

        public override int __tablehandle()
        {
            return __k_SalesTableId;
        }

        public string SalesId
        {
            get { return (string)this.Field(__k_SalesId_ID); }
            set { this.FieldSet(value, __k_SalesId_ID); }
        }

        public string CustAccount
        {
            get { return (string)this.Field(__k_CustAccount_ID); }
            set { this.FieldSet(value, __k_CustAccount_ID); }
        }

        public string InvoiceAccount
        {
            get { return (string)this.Field(__k_InvoiceAccount_ID); }
            set { this.FieldSet(value, __k_InvoiceAccount_ID); }
        }

        public string QuotationId
        {
            get { return (string)this.Field(__k_QuotationId_ID); }
            set { this.FieldSet(value, __k_QuotationId_ID); }
        }

        public string SalesName
        {
            get { return (string)this.Field(__k_SalesName_ID); }
            set { this.FieldSet(value, __k_SalesName_ID); }
        }

        /// <summary>The sales order of the number given.</summary>
        public static SalesTable find(string _salesId, bool _forUpdate = false)
        {
            return HostFind.First<SalesTable>(SalesTable.__k_SalesId_ID, _salesId, _forUpdate);
        }

        /// <summary>The customer of the order.</summary>
        public CustTable custTable_CustAccount(bool _forUpdate = false)
        {
            return CustTable.find(this.CustAccount, _forUpdate);
        }

        /// <summary>The customer invoiced for the order.</summary>
        public CustTable custTable_InvoiceAccount(bool _forUpdate = false)
        {
            return CustTable.find(this.InvoiceAccount, _forUpdate);
        }
    }
}
