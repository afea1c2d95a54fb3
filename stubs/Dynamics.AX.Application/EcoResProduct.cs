// Stand-in for the host: the EcoResProduct table (product): the fields and methods the add-on uses.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [CompilerType(CompilerElementType.Table)]
    public class EcoResProduct : Common
    {
        public static readonly int __k_EcoResProductId;
        public static readonly int __k_DisplayProductNumber_ID;

        static EcoResProduct()
        {
            __k_EcoResProductId = PredefinedFunctions.Tablename2id("EcoResProduct");
            __k_DisplayProductNumber_ID = PredefinedFunctions.Fieldname2id(__k_EcoResProductId, "DisplayProductNumber");
            // The title fields (a record's caption) and the table group, as the host's metadata gives them.
            DictTable.SetTitleFields(__k_EcoResProductId, __k_DisplayProductNumber_ID, 0);
            DictTable.SetTableGroup(__k_EcoResProductId, (int)TableGroup.Main);
        }

        public EcoResProduct() : base(__k_EcoResProductId)
        {
        }

        public override int __tablehandle()
        {
            return __k_EcoResProductId;
        }

        public string DisplayProductNumber
        {
            get { return (string)this.Field(__k_DisplayProductNumber_ID); }
            set { this.FieldSet(value, __k_DisplayProductNumber_ID); }
        }
    }
}
