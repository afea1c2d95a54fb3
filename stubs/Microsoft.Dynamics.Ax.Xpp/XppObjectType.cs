// Stand-in for the host: the kinds of X++ object.
namespace Microsoft.Dynamics.Ax.Xpp
{
    public enum XppObjectType
    {
        Class = 0,
        Table = 1,
        Form = 2,
    }
}
