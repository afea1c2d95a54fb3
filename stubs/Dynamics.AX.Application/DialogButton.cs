// Stand-in for the host: the buttons of a message box (also under their X++ names DialogButton_Yes ...).
namespace Dynamics.AX.Application
{
    public enum DialogButton
    {
        No = 0,
        Yes = 1,
        Ok = 2,
        Cancel = 3,
        DialogButton_No = 0,
        DialogButton_Yes = 1,
        DialogButton_Ok = 2,
        DialogButton_Cancel = 3,
    }
}
