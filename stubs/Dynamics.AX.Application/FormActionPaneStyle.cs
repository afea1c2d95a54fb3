// Stand-in for the host: how an action pane is laid out.
namespace Dynamics.AX.Application
{
    public enum FormActionPaneStyle
    {
        Standard = 0,
        Strip = 1,
        Nonstretching = 2,
    }
}
