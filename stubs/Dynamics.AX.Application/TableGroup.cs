// Stand-in for the host: the TableGroup enum (a table's role).
namespace Dynamics.AX.Application
{
    public enum TableGroup
    {
        Miscellaneous = 0,
        Parameter = 1,
        Group = 2,
        Main = 3,
        Transaction = 4,
        WorksheetHeader = 5,
        WorksheetLine = 6,
        Framework = 7,
        Reference = 8,
        Worksheet = 9,
        TransactionHeader = 10,
        TransactionLine = 11,
        Staging = 12,
    }
}
