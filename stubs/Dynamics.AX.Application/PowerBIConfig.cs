// Stand-in for the host: the PowerBIConfig table (Power BI configuration), the caller record of the drag-drop form.
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [CompilerType(CompilerElementType.Table)]
    public class PowerBIConfig : Common
    {
        public static readonly int __k_PowerBIConfigId;

        static PowerBIConfig()
        {
            __k_PowerBIConfigId = PredefinedFunctions.Tablename2id("PowerBIConfig");
        }

        public PowerBIConfig() : base(__k_PowerBIConfigId)
        {
        }

        public override int __tablehandle()
        {
            return __k_PowerBIConfigId;
        }
    }
}
