namespace Dynamics.AX.Application
{
    /// <summary>
    /// The DragDropDocuColType_E2 extensible enum: its values are named in ExtensibleEnumValues.DragDropDocuColType_E2_Values (part 003).
    /// </summary>
    public enum DragDropDocuColType_E2
    {
        Field = 0,
        Control = 1,
    }
}
