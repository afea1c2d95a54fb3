// Stand-in for the host: how a control's width is set.
namespace Dynamics.AX.Application
{
    public enum FormWidth
    {
        Auto = 0,
        ColumnWidth = 1,
        SizeToContent = 2,
        Manual = 3,
    }
}
