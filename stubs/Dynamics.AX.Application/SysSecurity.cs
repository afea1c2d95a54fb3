// Stand-in for the host: the security reload after configuration changes; counts the reloads.
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class SysSecurity : XppObjectBase
    {
        public static int ReloadCount { get; private set; }

        public static void reload(bool _roles, bool _permissions, bool _configuration)
        {
            ReloadCount++;
        }
    }
}
