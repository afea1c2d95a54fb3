// Stand-in for the host: the levels of messages the infolog shows.
namespace Dynamics.AX.Application
{
    public enum SysInfologLevel
    {
        All = 0,
        Warning = 1,
        Error = 2,
        None = 3,
    }
}
