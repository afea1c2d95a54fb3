// Stand-in for the host: the kinds of menu items (display opens a form, action runs a class).
namespace Dynamics.AX.Application
{
    public enum MenuItemType
    {
        Display = 0,
        Output = 1,
        Action = 2,
    }
}
