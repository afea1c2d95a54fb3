namespace Dynamics.AX.Application
{
    /// <summary>
    /// The DragDropExpanded_E2 extensible enum: its values are named in ExtensibleEnumValues.DragDropExpanded_E2_Values (part 003).
    /// </summary>
    public enum DragDropExpanded_E2
    {
        Default = 0,
        Yes = 1,
        No = 2,
    }
}
