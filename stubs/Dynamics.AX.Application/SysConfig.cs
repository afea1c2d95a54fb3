// Stand-in for the host: the SysConfig table (system configuration rows: a type, an id, a value and a user count).
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [Serializable]
    public class SysConfig : Common
    {
        public static readonly int __k_SysConfigId = PredefinedFunctions.Tablename2id("SysConfig");
        public static readonly int __k_configType_ID = PredefinedFunctions.Fieldname2id(__k_SysConfigId, "configType");
        public static readonly int __k_id_ID = PredefinedFunctions.Fieldname2id(__k_SysConfigId, "id");
        public static readonly int __k_value_ID = PredefinedFunctions.Fieldname2id(__k_SysConfigId, "value");
        public static readonly int __k_userCount_ID = PredefinedFunctions.Fieldname2id(__k_SysConfigId, "userCount");

        public SysConfig() : base(__k_SysConfigId) { }
        public SysConfig(int _tableId) : base(_tableId) { }
        public SysConfig(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _cursor) : base(_cursor) { }

        public override Common makeRecord() { return new SysConfig(); }
        public override int __tablehandle() { return __k_SysConfigId; }

        public ConfigType configType
        {
            get { return (ConfigType)this.Field(__k_configType_ID); }
            set { this.FieldSet(value, __k_configType_ID); }
        }

        public int id
        {
            get { return (int)this.Field(__k_id_ID); }
            set { this.FieldSet(value, __k_id_ID); }
        }

        public string value
        {
            get { return (string)this.Field(__k_value_ID); }
            set { this.FieldSet(value, __k_value_ID); }
        }

        public int userCount
        {
            get { return (int)this.Field(__k_userCount_ID); }
            set { this.FieldSet(value, __k_userCount_ID); }
        }
    }
}
