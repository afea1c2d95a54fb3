// Stand-in for the host: SqlStatementExecutePermission, the permission to run one direct SQL statement text.
namespace Dynamics.AX.Application
{
    public class SqlStatementExecutePermission : CodeAccessPermission
    {
        private readonly string statement;

        public SqlStatementExecutePermission(string _statement)
        {
            statement = _statement ?? "";
        }

        public string parmStatement()
        {
            return statement;
        }
    }
}
