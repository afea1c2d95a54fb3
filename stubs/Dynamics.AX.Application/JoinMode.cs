// Stand-in for the host: how a data source of a query joins its parent.
namespace Dynamics.AX.Application
{
    public enum JoinMode
    {
        InnerJoin = 1,
        OuterJoin = 2,
        ExistsJoin = 3,
        NoExistsJoin = 4,
    }
}
