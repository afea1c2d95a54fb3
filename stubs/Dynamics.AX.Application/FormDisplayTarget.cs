// Stand-in for the host: where a form is shown (the browser client, a popup, a mobile device).
namespace Dynamics.AX.Application
{
    public enum FormDisplayTarget
    {
        Browser = 0,
        Popup = 1,
        Mobile = 2,
    }
}
