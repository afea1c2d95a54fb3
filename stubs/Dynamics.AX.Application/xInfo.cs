// Stand-in for the host: the session's information: language and the installation's licence (tenant) name,
// which the setting HOST_LICENSE_NAME gives (empty when unset).
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class xInfo : XppObjectBase
    {
        public string language() { return "en-us"; }
        public static string licenseName() { return Environment.GetEnvironmentVariable("HOST_LICENSE_NAME") ?? ""; }
    }
}
