// Stand-in for the host: the time zones (the stand-in works in UTC).
namespace Dynamics.AX.Application
{
    public enum Timezone
    {
        GMT_COORDINATEDUNIVERSALTIME = 0,
    }
}
