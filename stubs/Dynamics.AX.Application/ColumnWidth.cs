// Stand-in for the host: how wide a control is in a grid column.
namespace Dynamics.AX.Application
{
    public enum ColumnWidth
    {
        Auto = 0,
        Max = 1,
        ColumnWidth = 2,
    }
}
