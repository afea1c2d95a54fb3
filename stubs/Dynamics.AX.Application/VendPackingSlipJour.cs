// Stand-in for the host: the VendPackingSlipJour table (posted product receipt header): the fields and methods the add-on uses.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [CompilerType(CompilerElementType.Table)]
    public class VendPackingSlipJour : Common
    {
        public static readonly int __k_VendPackingSlipJourId;
        public static readonly int __k_PackingSlipId_ID;
        public static readonly int __k_PurchId_ID;
        public static readonly int __k_OrderAccount_ID;

        static VendPackingSlipJour()
        {
            __k_VendPackingSlipJourId = PredefinedFunctions.Tablename2id("VendPackingSlipJour");
            __k_PackingSlipId_ID = PredefinedFunctions.Fieldname2id(__k_VendPackingSlipJourId, "PackingSlipId");
            __k_PurchId_ID = PredefinedFunctions.Fieldname2id(__k_VendPackingSlipJourId, "PurchId");
            __k_OrderAccount_ID = PredefinedFunctions.Fieldname2id(__k_VendPackingSlipJourId, "OrderAccount");
            // The title fields (a record's caption) and the table group, as the host's metadata gives them.
            DictTable.SetTitleFields(__k_VendPackingSlipJourId, __k_PackingSlipId_ID, __k_PurchId_ID);
            DictTable.SetTableGroup(__k_VendPackingSlipJourId, (int)TableGroup.TransactionHeader);
        }

        public VendPackingSlipJour() : base(__k_VendPackingSlipJourId)
        {
        }

        public override int __tablehandle()
        {
            return __k_VendPackingSlipJourId;
        }

        public string PackingSlipId
        {
            get { return (string)this.Field(__k_PackingSlipId_ID); }
            set { this.FieldSet(value, __k_PackingSlipId_ID); }
        }

        public string PurchId
        {
            get { return (string)this.Field(__k_PurchId_ID); }
            set { this.FieldSet(value, __k_PurchId_ID); }
        }

        public string OrderAccount
        {
            get { return (string)this.Field(__k_OrderAccount_ID); }
            set { this.FieldSet(value, __k_OrderAccount_ID); }
        }

        /// <summary>The purchase order received.</summary>
        public PurchTable purchTable(bool _forUpdate = false)
        {
            return PurchTable.find(this.PurchId, _forUpdate);
        }
    }
}
