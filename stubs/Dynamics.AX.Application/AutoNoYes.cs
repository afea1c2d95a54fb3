// Stand-in for the host: the AutoNoYes enum.
namespace Dynamics.AX.Application
{
    public enum AutoNoYes
    {
        Auto = 0,
        No = 1,
        Yes = 2,
    }
}
