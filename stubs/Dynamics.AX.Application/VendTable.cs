// Stand-in for the host: the VendTable table (vendor): the fields and methods the add-on uses.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [CompilerType(CompilerElementType.Table)]
    public class VendTable : Common
    {
        public static readonly int __k_VendTableId;
        public static readonly int __k_AccountNum_ID;
        public static readonly int __k_Name_ID;

        static VendTable()
        {
            __k_VendTableId = PredefinedFunctions.Tablename2id("VendTable");
            __k_AccountNum_ID = PredefinedFunctions.Fieldname2id(__k_VendTableId, "AccountNum");
            __k_Name_ID = PredefinedFunctions.Fieldname2id(__k_VendTableId, "Name");
            // The title fields (a record's caption) and the table group, as the host's metadata gives them.
            DictTable.SetTitleFields(__k_VendTableId, __k_AccountNum_ID, __k_Name_ID);
            DictTable.SetTableGroup(__k_VendTableId, (int)TableGroup.Main);
        }

        public VendTable() : base(__k_VendTableId)
        {
        }

        public override int __tablehandle()
        {
            return __k_VendTableId;
        }

        public string AccountNum
        {
            get { return (string)this.Field(__k_AccountNum_ID); }
            set { this.FieldSet(value, __k_AccountNum_ID); }
        }

        public string Name
        {
            get { return (string)this.Field(__k_Name_ID); }
            set { this.FieldSet(value, __k_Name_ID); }
        }

        /// <summary>The vendor of the account given.</summary>
        public static VendTable find(string _accountNum, bool _forUpdate = false)
        {
            return HostFind.First<VendTable>(VendTable.__k_AccountNum_ID, _accountNum, _forUpdate);
        }
    }
}
