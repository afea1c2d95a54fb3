// Stand-in for the host: SqlParams, the map of named parameters of a direct SQL statement.
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class SqlParams : XppObjectBase
    {
        /// <summary>An empty map from parameter name to value.</summary>
        public static Map create()
        {
            return new Map(Types.String, Types.Class);
        }
    }
}
