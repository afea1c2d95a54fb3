// Stand-in for the host: the SalesQuotationTable table (sales quotation header): the fields and methods the add-on uses.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [CompilerType(CompilerElementType.Table)]
    public class SalesQuotationTable : Common
    {
        public static readonly int __k_SalesQuotationTableId;
        public static readonly int __k_QuotationId_ID;
        public static readonly int __k_CustAccount_ID;

        static SalesQuotationTable()
        {
            __k_SalesQuotationTableId = PredefinedFunctions.Tablename2id("SalesQuotationTable");
            __k_QuotationId_ID = PredefinedFunctions.Fieldname2id(__k_SalesQuotationTableId, "QuotationId");
            __k_CustAccount_ID = PredefinedFunctions.Fieldname2id(__k_SalesQuotationTableId, "CustAccount");
            // The title fields (a record's caption) and the table group, as the host's metadata gives them.
            DictTable.SetTitleFields(__k_SalesQuotationTableId, __k_QuotationId_ID, __k_CustAccount_ID);
            DictTable.SetTableGroup(__k_SalesQuotationTableId, (int)TableGroup.WorksheetHeader);
        }

        public SalesQuotationTable() : base(__k_SalesQuotationTableId)
        {
        }

        public override int __tablehandle()
        {
            return __k_SalesQuotationTableId;
        }

        public string QuotationId
        {
            get { return (string)this.Field(__k_QuotationId_ID); }
            set { this.FieldSet(value, __k_QuotationId_ID); }
        }

        public string CustAccount
        {
            get { return (string)this.Field(__k_CustAccount_ID); }
            set { this.FieldSet(value, __k_CustAccount_ID); }
        }

        /// <summary>The quotation of the number given.</summary>
        public static SalesQuotationTable find(string _quotationId, bool _forUpdate = false)
        {
            return HostFind.First<SalesQuotationTable>(SalesQuotationTable.__k_QuotationId_ID, _quotationId, _forUpdate);
        }
    }
}
