// Stand-in for the host: the values of the LedgerJournalACType enum, by name.
namespace Dynamics.AX.Application.ExtensibleEnumValues
{
    using Microsoft.Dynamics.Ax.Xpp;

    public sealed class LedgerJournalACType_Values
    {
        public static readonly LedgerJournalACType Ledger = (LedgerJournalACType)PredefinedFunctions.EnumSymbol2EnumValue("LedgerJournalACType", "Ledger");
        public static readonly LedgerJournalACType Cust = (LedgerJournalACType)PredefinedFunctions.EnumSymbol2EnumValue("LedgerJournalACType", "Cust");
        public static readonly LedgerJournalACType Vend = (LedgerJournalACType)PredefinedFunctions.EnumSymbol2EnumValue("LedgerJournalACType", "Vend");
        public static readonly LedgerJournalACType Project = (LedgerJournalACType)PredefinedFunctions.EnumSymbol2EnumValue("LedgerJournalACType", "Project");
    }
}
