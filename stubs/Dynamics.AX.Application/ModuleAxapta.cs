// Stand-in for the host: the ModuleAxapta enum (the application module a table belongs to).
namespace Dynamics.AX.Application
{
    public enum ModuleAxapta
    {
        General = 0,
        Ledger = 1,
        Cust = 2,
        Vend = 3,
        Invent = 4,
        Project = 5,
        Bank = 6,
        SalesOrder = 7,
        PurchaseOrder = 8,
    }
}
