// Stand-in for the host: the VendPackingSlipTrans table (posted product receipt line): the fields and methods the add-on uses.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [CompilerType(CompilerElementType.Table)]
    public class VendPackingSlipTrans : Common
    {
        public static readonly int __k_VendPackingSlipTransId;
        public static readonly int __k_VendPackingSlipJour_ID;
        public static readonly int __k_PackingSlipId_ID;
        public static readonly int __k_OrigPurchid_ID;
        public static readonly int __k_InventTransId_ID;
        public static readonly int __k_ItemId_ID;

        static VendPackingSlipTrans()
        {
            __k_VendPackingSlipTransId = PredefinedFunctions.Tablename2id("VendPackingSlipTrans");
            __k_VendPackingSlipJour_ID = PredefinedFunctions.Fieldname2id(__k_VendPackingSlipTransId, "VendPackingSlipJour");
            __k_PackingSlipId_ID = PredefinedFunctions.Fieldname2id(__k_VendPackingSlipTransId, "PackingSlipId");
            __k_OrigPurchid_ID = PredefinedFunctions.Fieldname2id(__k_VendPackingSlipTransId, "OrigPurchid");
            __k_InventTransId_ID = PredefinedFunctions.Fieldname2id(__k_VendPackingSlipTransId, "InventTransId");
            __k_ItemId_ID = PredefinedFunctions.Fieldname2id(__k_VendPackingSlipTransId, "ItemId");
            // The title fields (a record's caption) and the table group, as the host's metadata gives them.
            DictTable.SetTitleFields(__k_VendPackingSlipTransId, __k_PackingSlipId_ID, __k_ItemId_ID);
            DictTable.SetTableGroup(__k_VendPackingSlipTransId, (int)TableGroup.TransactionLine);
        }

        public VendPackingSlipTrans() : base(__k_VendPackingSlipTransId)
        {
        }

        public override int __tablehandle()
        {
            return __k_VendPackingSlipTransId;
        }

        public long VendPackingSlipJour
        {
            get { return (long)this.Field(__k_VendPackingSlipJour_ID); }
            set { this.FieldSet(value, __k_VendPackingSlipJour_ID); }
        }

        public string PackingSlipId
        {
            get { return (string)this.Field(__k_PackingSlipId_ID); }
            set { this.FieldSet(value, __k_PackingSlipId_ID); }
        }

        public string OrigPurchid
        {
            get { return (string)this.Field(__k_OrigPurchid_ID); }
            set { this.FieldSet(value, __k_OrigPurchid_ID); }
        }

        public string InventTransId
        {
            get { return (string)this.Field(__k_InventTransId_ID); }
            set { this.FieldSet(value, __k_InventTransId_ID); }
        }

        public string ItemId
        {
            get { return (string)this.Field(__k_ItemId_ID); }
            set { this.FieldSet(value, __k_ItemId_ID); }
        }

        /// <summary>The purchase order line received.</summary>
        public PurchLine purchLine(bool _forUpdate = false)
        {
            return HostFind.First<PurchLine>(PurchLine.__k_InventTransId_ID, this.InventTransId, _forUpdate);
        }

        /// <summary>The receipt header of the line.</summary>
        public VendPackingSlipJour vendPackingslipJour(bool _forUpdate = false)
        {
            return HostFind.First<VendPackingSlipJour>(HostMetadata.RecIdField, this.VendPackingSlipJour, _forUpdate);
        }
    }
}
