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
