// Stand-in for the host: the comparison operators of a where clause's binary nodes, by the numbers binNode evaluates.
namespace Microsoft.Dynamics.Ax.Xpp
{
    public enum CompareOperator
    {
        EQUAL = 18,
    }
}
