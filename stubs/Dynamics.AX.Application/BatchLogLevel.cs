// Stand-in for the host: the BatchLogLevel enum (which task runs a batch job keeps in its log).
namespace Dynamics.AX.Application
{
    public enum BatchLogLevel
    {
        All = 0,
        ErrorsOnly = 1,
    }
}
