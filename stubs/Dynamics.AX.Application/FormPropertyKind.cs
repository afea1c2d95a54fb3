// Stand-in for the host: the kind of a control's property (a plain value or one that can be bound).
namespace Dynamics.AX.Application
{
    public enum FormPropertyKind
    {
        Value = 0,
        BindableValue = 1,
        Binding = 2,
    }
}
