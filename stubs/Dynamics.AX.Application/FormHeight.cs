// Stand-in for the host: how a control's height is set.
namespace Dynamics.AX.Application
{
    public enum FormHeight
    {
        Auto = 0,
        ColumnHeight = 1,
        SizeToContent = 2,
        Manual = 3,
    }
}
