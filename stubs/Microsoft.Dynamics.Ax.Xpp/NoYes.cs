// Stand-in for the host: the NoYes base enum.
namespace Microsoft.Dynamics.Ax.Xpp
{
    public enum NoYes
    {
        No = 0,
        Yes = 1,
    }
}
