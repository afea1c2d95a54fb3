using Microsoft.Dynamics.Ax.Xpp;
using System;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// The <c>TmpTableName_E2</c> temporary table: a list of tables or forms (label and system name)
    /// that is filled, then handed to a lookup or a form data source.
    /// </summary>
    [Serializable]
    public class TmpTableName_E2 : Common
    {
        public static readonly int __k_TmpTableName_E2Id = PredefinedFunctions.Tablename2id("TmpTableName_E2");
        public static readonly int __k_TableName_ID = PredefinedFunctions.Fieldname2id(__k_TmpTableName_E2Id, "TableName");
        public static readonly int __k_TableSysName_ID = PredefinedFunctions.Fieldname2id(__k_TmpTableName_E2Id, "TableSysName");
        public static readonly int __k_RefTableId_ID = PredefinedFunctions.Fieldname2id(__k_TmpTableName_E2Id, "RefTableId");
        public static readonly int __k_RefTableStr_ID = PredefinedFunctions.Fieldname2id(__k_TmpTableName_E2Id, "RefTableStr");

        public TmpTableName_E2() : base(__k_TmpTableName_E2Id)
        {
            this.setTmp();
        }

        public TmpTableName_E2(int tableId) : base(tableId)
        {
            this.setTmp();
        }

        public TmpTableName_E2(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor cursor) : base(cursor)
        {
            this.setTmp();
        }

        public override Common makeRecord()
        {
            return new TmpTableName_E2();
        }

        public override int __tablehandle()
        {
            return __k_TmpTableName_E2Id;
        }

        /// <summary>
        /// The label of the table or form (EDT TableName).
        /// </summary>
        public string TableName
        {
            get
            {
                return (string)this.Field(__k_TableName_ID);
            }
            set
            {
                this.FieldSet(value, __k_TableName_ID);
            }
        }

        /// <summary>
        /// The system name of the table or form (EDT TableName).
        /// </summary>
        public string TableSysName
        {
            get
            {
                return (string)this.Field(__k_TableSysName_ID);
            }
            set
            {
                this.FieldSet(value, __k_TableSysName_ID);
            }
        }

        /// <summary>
        /// The table id.
        /// </summary>
        public int RefTableId
        {
            get
            {
                return (int)this.Field(__k_RefTableId_ID);
            }
            set
            {
                this.FieldSet(value, __k_RefTableId_ID);
            }
        }

        /// <summary>
        /// The table id as text, or the modules the table belongs to.
        /// </summary>
        public string RefTableStr
        {
            get
            {
                return (string)this.Field(__k_RefTableStr_ID);
            }
            set
            {
                this.FieldSet(value, __k_RefTableStr_ID);
            }
        }
    }
}
