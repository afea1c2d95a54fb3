namespace Dynamics.AX.Application.ExtensibleEnumValues
{
    
    using Microsoft.Dynamics.Ax.Xpp;
    
    
    /// <summary>
    /// Represents the 'DragDropDocCursor_E2' extended enumeration.
    /// </summary>
    public sealed class DragDropDocCursor_E2_Values
    {
        /// <summary>Returns the enum symbol representing the value All</summary>
        public static readonly DragDropDocCursor_E2 All = (DragDropDocCursor_E2)PredefinedFunctions.EnumSymbol2EnumValue("DragDropDocCursor_E2", "All");
        
        /// <summary>Returns the enum symbol representing the value Selected</summary>
        public static readonly DragDropDocCursor_E2 Selected = (DragDropDocCursor_E2)PredefinedFunctions.EnumSymbol2EnumValue("DragDropDocCursor_E2", "Selected");
    }
}
