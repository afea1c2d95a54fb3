// Stand-in for the host: the SalesQuotationLine table (sales quotation line): the fields and methods the add-on uses.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [CompilerType(CompilerElementType.Table)]
    public class SalesQuotationLine : Common
    {
        /// <summary>
        /// Only these three fields get ids and properties here; the host's SalesQuotationLine has
        /// many more, such as SalesQty and SalesPrice, and none of them can be read through this
        /// class.
        /// </summary>
        public static readonly int __k_SalesQuotationLineId;
        public static readonly int __k_QuotationId_ID;
        public static readonly int __k_LineNum_ID;
        public static readonly int __k_ItemId_ID;

        static SalesQuotationLine()
        {
            __k_SalesQuotationLineId = PredefinedFunctions.Tablename2id("SalesQuotationLine");
            __k_QuotationId_ID = PredefinedFunctions.Fieldname2id(__k_SalesQuotationLineId, "QuotationId");
            __k_LineNum_ID = PredefinedFunctions.Fieldname2id(__k_SalesQuotationLineId, "LineNum");
            __k_ItemId_ID = PredefinedFunctions.Fieldname2id(__k_SalesQuotationLineId, "ItemId");
            // The title fields (a record's caption) and the table group, as the host's metadata gives them.
            DictTable.SetTitleFields(__k_SalesQuotationLineId, __k_QuotationId_ID, __k_ItemId_ID);
            DictTable.SetTableGroup(__k_SalesQuotationLineId, (int)TableGroup.WorksheetLine);
        }

        public SalesQuotationLine() : base(__k_SalesQuotationLineId)
        {
        }

        public override int __tablehandle()
        {
            return __k_SalesQuotationLineId;
        }

        public string QuotationId
        {
            get { return (string)this.Field(__k_QuotationId_ID); }
            set { this.FieldSet(value, __k_QuotationId_ID); }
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

        /// <summary>The quotation line of the quotation and line number given.</summary>
        public static SalesQuotationLine find(string _quotationId, decimal _lineNum, bool _forUpdate = false)
        {
            if (string.IsNullOrEmpty(_quotationId) || false)
            {
                SalesQuotationLine none = new SalesQuotationLine();
                none.SetNullCursor();
                return none;
            }
            SalesQuotationLine record = new SalesQuotationLine();
            record.selectForUpdate(_forUpdate);
            record.Find(record.__tablehandle());
            record.FirstOnly();
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(record, SalesQuotationLine.__k_QuotationId_ID), new valueNode(_quotationId), 18), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(record, SalesQuotationLine.__k_LineNum_ID), new valueNode(_lineNum), 18), 13), record);
            record.EndFind();
            return record;
        }
    }
}
