// Stand-in for the host: the access a control needs.
namespace Dynamics.AX.Application
{
    public enum Permission
    {
        NoAccess = 0,
        Read = 1,
        Update = 2,
        Create = 3,
        Correct = 4,
        Delete = 5,
        Write = 2,
        Manual = 6,
    }
}
