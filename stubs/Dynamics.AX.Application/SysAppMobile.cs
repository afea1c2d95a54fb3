// Stand-in for the host: the mobile client; the setting HOST_MOBILE_MODE=1 says the session is a mobile one.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class SysAppMobile : XppObjectBase
    {
        public static bool isMobileMode() { return Environment.GetEnvironmentVariable("HOST_MOBILE_MODE") == "1"; }
    }
}
