// Stand-in for the host: the values of the ModuleAxapta enum, by name.
namespace Dynamics.AX.Application.ExtensibleEnumValues
{
    using Microsoft.Dynamics.Ax.Xpp;

    public sealed class ModuleAxapta_Values
    {
        public static readonly ModuleAxapta General = (ModuleAxapta)PredefinedFunctions.EnumSymbol2EnumValue("ModuleAxapta", "General");
    }
}
