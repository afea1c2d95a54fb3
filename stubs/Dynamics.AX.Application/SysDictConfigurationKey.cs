// Stand-in for the host: saving a packed configuration key set as the system setup.
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class SysDictConfigurationKey : XppObjectBase
    {
        public static void save(object[] _packedSet)
        {
            lock (ConfigurationKeySet.systemSetup)
            {
                for (int i = 0; _packedSet != null && i + 1 < _packedSet.Length; i += 2)
                {
                    ConfigurationKeySet.systemSetup[CastHelper.ObjectToInt(_packedSet[i])] = CastHelper.ToBoolean(_packedSet[i + 1]);
                }
            }
        }
    }
}
