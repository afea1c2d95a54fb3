namespace Dynamics.AX.Application
{
    /// <summary>
    /// The DragDropDocCursor_E2 extensible enum: its values are named in ExtensibleEnumValues.DragDropDocCursor_E2_Values (part 003).
    /// </summary>
    public enum DragDropDocCursor_E2
    {
        All = 0,
        Selected = 1,
    }
}
