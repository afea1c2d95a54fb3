// Stand-in for the host: the InventTable table (released product): the fields and methods the add-on uses.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [CompilerType(CompilerElementType.Table)]
    public class InventTable : Common
    {
        public static readonly int __k_InventTableId;
        public static readonly int __k_ItemId_ID;
        public static readonly int __k_Product_ID;

        static InventTable()
        {
            __k_InventTableId = PredefinedFunctions.Tablename2id("InventTable");
            __k_ItemId_ID = PredefinedFunctions.Fieldname2id(__k_InventTableId, "ItemId");
            __k_Product_ID = PredefinedFunctions.Fieldname2id(__k_InventTableId, "Product");
            // The title fields (a record's caption) and the table group, as the host's metadata gives them.
            DictTable.SetTitleFields(__k_InventTableId, __k_ItemId_ID, 0);
            DictTable.SetTableGroup(__k_InventTableId, (int)TableGroup.Main);
        }

        public InventTable() : base(__k_InventTableId)
        {
        }

        public override int __tablehandle()
        {
            return __k_InventTableId;
        }

        public string ItemId
        {
            get { return (string)this.Field(__k_ItemId_ID); }
            set { this.FieldSet(value, __k_ItemId_ID); }
        }

        public long Product
        {
            get { return (long)this.Field(__k_Product_ID); }
            set { this.FieldSet(value, __k_Product_ID); }
        }
    }
}
