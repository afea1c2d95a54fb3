// Stand-in for the host: the operators of a where clause's binary nodes.
namespace Microsoft.Dynamics.Ax.Xpp
{
    public enum BinExprOperations
    {
        And = 13,
        Or = 14,
        Equal = 18,
        NotEqual = 19,
        Less = 20,
        LessOrEqual = 21,
        Greater = 22,
        GreaterOrEqual = 23,
    }
}
