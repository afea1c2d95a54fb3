// Stand-in for the host: the kind of window a form opens in.
namespace Dynamics.AX.Application
{
    public enum FormWindowType
    {
        Standard = 0,
        ContentPage = 1,
        Popup = 2,
        Slider = 3,
        Workspace = 4,
        Dialog = 5,
    }
}
