// Stand-in for the host: the X++ base types that collections are made of.
namespace Microsoft.Dynamics.Ax.Xpp
{
    public enum Types
    {
        Void = 0,
        String = 1,
        Int = 2,
        Integer = 2,
        Real = 3,
        Date = 4,
        Enum = 5,
        Container = 7,
        Record = 8,
        Class = 9,
        UtcDateTime = 11,
        Int64 = 12,
        Guid = 13,
    }
}
