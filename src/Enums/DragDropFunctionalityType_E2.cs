namespace Dynamics.AX.Application
{
    /// <summary>
    /// The DragDropFunctionalityType_E2 extensible enum: its values are named in ExtensibleEnumValues.DragDropFunctionalityType_E2_Values (part 003).
    /// </summary>
    public enum DragDropFunctionalityType_E2
    {
        Full = 0,
        Basic = 1,
        Disabled = 2,
    }
}
