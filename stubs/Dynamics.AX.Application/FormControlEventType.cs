// Stand-in for the host: the events of a form control that handlers subscribe to.
namespace Dynamics.AX.Application
{
    public enum FormControlEventType
    {
        Clicked = 0,
        Modified = 1,
        Lookup = 2,
        Validating = 3,
        Validated = 4,
        GotFocus = 5,
        LostFocus = 6,
        JumpRef = 7,
        Enter = 8,
        SelectionChanged = 9,
        Initialized = 10,
    }
}
