// Stand-in for the host: the CustTable table (customer): the fields and methods the add-on uses.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [CompilerType(CompilerElementType.Table)]
    public class CustTable : Common
    {
        public static readonly int __k_CustTableId;
        public static readonly int __k_AccountNum_ID;
        public static readonly int __k_Name_ID;

        static CustTable()
        {
            __k_CustTableId = PredefinedFunctions.Tablename2id("CustTable");
            __k_AccountNum_ID = PredefinedFunctions.Fieldname2id(__k_CustTableId, "AccountNum");
            __k_Name_ID = PredefinedFunctions.Fieldname2id(__k_CustTableId, "Name");
            // The title fields (a record's caption) and the table group, as the host's metadata gives them.
            DictTable.SetTitleFields(__k_CustTableId, __k_AccountNum_ID, __k_Name_ID);
            DictTable.SetTableGroup(__k_CustTableId, (int)TableGroup.Main);
        }

        public CustTable() : base(__k_CustTableId)
        {
        }

        public override int __tablehandle()
        {
            return __k_CustTableId;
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

        /// <summary>The customer of the account given.</summary>
        public static CustTable find(string _accountNum, bool _forUpdate = false)
        {
            return HostFind.First<CustTable>(CustTable.__k_AccountNum_ID, _accountNum, _forUpdate);
        }
    }
}
