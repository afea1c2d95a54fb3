// Stand-in for the host: Connection, the session's connection to the database for direct SQL.
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class Connection : XppObjectBase
    {
        public Statement createStatement()
        {
            return new Statement();
        }
    }
}
