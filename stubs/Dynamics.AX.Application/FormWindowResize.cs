// Stand-in for the host: whether a form's window can be resized.
namespace Dynamics.AX.Application
{
    public enum FormWindowResize
    {
        Auto = 0,
        Fixed = 1,
        Dynamic = 2,
    }
}
