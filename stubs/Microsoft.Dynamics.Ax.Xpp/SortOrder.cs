// Stand-in for the host: the sort order of a query.
namespace Microsoft.Dynamics.Ax.Xpp
{
    public enum SortOrder
    {
        Ascending = 0,
        Descending = 1,
    }
}
