// Stand-in for the host: the EnableDisable enum (a setting that is switched off or on; an unset field reads Disable).
namespace Dynamics.AX.Application
{
    public enum EnableDisable
    {
        Disable = 0,
        Enable = 1,
    }
}
