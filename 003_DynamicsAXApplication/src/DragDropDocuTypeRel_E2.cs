namespace Dynamics.AX.Application
{
    
    
    /// <summary>
    /// Represents the DragDropDocuTypeRel_E2 enum.
    /// </summary>
    public enum DragDropDocuTypeRel_E2
    {
        /// <summary>
        /// No member is 0, so an unassigned field matches neither Module nor Table.
        /// </summary>
        Module = 1,
        Table = 2,
    }
}
