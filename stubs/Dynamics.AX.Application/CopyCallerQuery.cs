// Stand-in for the host: whether a menu function copies the caller's query to the form it opens.
namespace Dynamics.AX.Application
{
    public enum CopyCallerQuery
    {
        No = 0,
        Yes = 1,
        CopyCallerQuery_No = 0,
        CopyCallerQuery_Yes = 1,
    }
}
