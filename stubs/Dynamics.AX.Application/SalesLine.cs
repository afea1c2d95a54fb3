// Stand-in for the host: the SalesLine table (sales order line): the fields and methods the add-on uses.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [CompilerType(CompilerElementType.Table)]
    public class SalesLine : Common
    {
        /// <summary>
        /// Only these four fields get ids and properties here; the host's SalesLine has many more,
        /// such as SalesQty and SalesPrice, and none of them can be read through this class.
        /// </summary>
        public static readonly int __k_SalesLineId;
        public static readonly int __k_SalesId_ID;
        public static readonly int __k_LineNum_ID;
        public static readonly int __k_ItemId_ID;
        public static readonly int __k_InventTransId_ID;

        static SalesLine()
        {
            __k_SalesLineId = PredefinedFunctions.Tablename2id("SalesLine");
            __k_SalesId_ID = PredefinedFunctions.Fieldname2id(__k_SalesLineId, "SalesId");
            __k_LineNum_ID = PredefinedFunctions.Fieldname2id(__k_SalesLineId, "LineNum");
            __k_ItemId_ID = PredefinedFunctions.Fieldname2id(__k_SalesLineId, "ItemId");
            __k_InventTransId_ID = PredefinedFunctions.Fieldname2id(__k_SalesLineId, "InventTransId");
            // The title fields (a record's caption) and the table group, as the host's metadata gives them.
            DictTable.SetTitleFields(__k_SalesLineId, __k_SalesId_ID, __k_ItemId_ID);
            DictTable.SetTableGroup(__k_SalesLineId, (int)TableGroup.WorksheetLine);
        }

        public SalesLine() : base(__k_SalesLineId)
        {
        }

        public override int __tablehandle()
        {
            return __k_SalesLineId;
        }

        public string SalesId
        {
            get { return (string)this.Field(__k_SalesId_ID); }
            set { this.FieldSet(value, __k_SalesId_ID); }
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

        public string InventTransId
        {
            get { return (string)this.Field(__k_InventTransId_ID); }
            set { this.FieldSet(value, __k_InventTransId_ID); }
        }

        /// <summary>The sales order of the line.</summary>
        public SalesTable salesTable(bool _forUpdate = false)
        {
            return SalesTable.find(this.SalesId, _forUpdate);
        }
    }
}
