// Stand-in for the host: the DbBackend enum (which name of a table or field is asked for: the one in X++ or the one in SQL).
namespace Dynamics.AX.Application
{
    public enum DbBackend
    {
        Native = 0,
        Sql = 1,
    }
}
