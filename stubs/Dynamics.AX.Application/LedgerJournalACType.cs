// Stand-in for the host: the LedgerJournalACType enum (the kind of account on a journal line).
namespace Dynamics.AX.Application
{
    public enum LedgerJournalACType
    {
        Ledger = 0,
        Cust = 1,
        Vend = 2,
        Project = 3,
        FixedAssets = 5,
        Bank = 6,
    }
}
