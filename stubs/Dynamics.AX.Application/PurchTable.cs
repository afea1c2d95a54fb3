// Stand-in for the host: the PurchTable table (purchase order header): the fields and methods the add-on uses.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [CompilerType(CompilerElementType.Table)]
    public class PurchTable : Common
    {
        public static readonly int __k_PurchTableId;
        public static readonly int __k_PurchId_ID;
        public static readonly int __k_OrderAccount_ID;
        public static readonly int __k_InvoiceAccount_ID;
        public static readonly int __k_PurchName_ID;

        static PurchTable()
        {
            __k_PurchTableId = PredefinedFunctions.Tablename2id("PurchTable");
            __k_PurchId_ID = PredefinedFunctions.Fieldname2id(__k_PurchTableId, "PurchId");
            __k_OrderAccount_ID = PredefinedFunctions.Fieldname2id(__k_PurchTableId, "OrderAccount");
            __k_InvoiceAccount_ID = PredefinedFunctions.Fieldname2id(__k_PurchTableId, "InvoiceAccount");
            __k_PurchName_ID = PredefinedFunctions.Fieldname2id(__k_PurchTableId, "PurchName");
            // The title fields (a record's caption) and the table group, as the host's metadata gives them.
            DictTable.SetTitleFields(__k_PurchTableId, __k_PurchId_ID, __k_PurchName_ID);
            DictTable.SetTableGroup(__k_PurchTableId, (int)TableGroup.WorksheetHeader);
        }

        public PurchTable() : base(__k_PurchTableId)
        {
        }

        public override int __tablehandle()
        {
            return __k_PurchTableId;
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

        public string InvoiceAccount
        {
            get { return (string)this.Field(__k_InvoiceAccount_ID); }
            set { this.FieldSet(value, __k_InvoiceAccount_ID); }
        }

        public string PurchName
        {
            get { return (string)this.Field(__k_PurchName_ID); }
            set { this.FieldSet(value, __k_PurchName_ID); }
        }

        /// <summary>The purchase order of the number given.</summary>
        public static PurchTable find(string _purchId, bool _forUpdate = false)
        {
            return HostFind.First<PurchTable>(PurchTable.__k_PurchId_ID, _purchId, _forUpdate);
        }

        /// <summary>The vendor the order is placed with.</summary>
        public VendTable vendTable_OrderAccount(bool _forUpdate = false)
        {
            return VendTable.find(this.OrderAccount, _forUpdate);
        }

        /// <summary>The vendor that invoices the order.</summary>
        public VendTable vendTable_InvoiceAccount(bool _forUpdate = false)
        {
            return VendTable.find(this.InvoiceAccount, _forUpdate);
        }
    }
}
