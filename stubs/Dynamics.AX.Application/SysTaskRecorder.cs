// Stand-in for the host: the task recorder; the setting HOST_TASK_RECORDING=1 says a recording runs.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class SysTaskRecorder : XppObjectBase
    {
        public static bool isRecording() { return Environment.GetEnvironmentVariable("HOST_TASK_RECORDING") == "1"; }
    }
}
