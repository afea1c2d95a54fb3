// Stand-in for the host: the TmpSysTableField temporary table (a table id with its name and label, for table lookups).
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [Serializable]
    public class TmpSysTableField : Common
    {
        public static readonly int __k_TmpSysTableFieldId = PredefinedFunctions.Tablename2id("TmpSysTableField");
        public static readonly int __k_DictTableId_ID = PredefinedFunctions.Fieldname2id(__k_TmpSysTableFieldId, "DictTableId");
        public static readonly int __k_TableName_ID = PredefinedFunctions.Fieldname2id(__k_TmpSysTableFieldId, "TableName");
        public static readonly int __k_TableLabel_ID = PredefinedFunctions.Fieldname2id(__k_TmpSysTableFieldId, "TableLabel");

        public TmpSysTableField() : base(__k_TmpSysTableFieldId) { setTmp(); }
        public TmpSysTableField(int _tableId) : base(_tableId) { setTmp(); }
        public TmpSysTableField(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _cursor) : base(_cursor) { setTmp(); }

        public override Common makeRecord() { return new TmpSysTableField(); }
        public override int __tablehandle() { return __k_TmpSysTableFieldId; }

        public int DictTableId
        {
            get { return (int)this.Field(__k_DictTableId_ID); }
            set { this.FieldSet(value, __k_DictTableId_ID); }
        }

        public string TableName
        {
            get { return (string)this.Field(__k_TableName_ID); }
            set { this.FieldSet(value, __k_TableName_ID); }
        }

        public string TableLabel
        {
            get { return (string)this.Field(__k_TableLabel_ID); }
            set { this.FieldSet(value, __k_TableLabel_ID); }
        }
    }
}
