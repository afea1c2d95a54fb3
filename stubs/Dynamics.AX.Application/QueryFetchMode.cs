// Stand-in for the host: how a query fetches a joined data source (one row per parent, or all).
namespace Dynamics.AX.Application
{
    public enum QueryFetchMode
    {
        One2Many = 0,
        One2One = 1,
    }
}
