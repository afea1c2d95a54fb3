namespace Dynamics.AX.Application.ExtensibleEnumValues
{
    
    using Microsoft.Dynamics.Ax.Xpp;
    
    
    /// <summary>
    /// Represents the 'DragDropExpanded_E2' extended enumeration.
    /// </summary>
    public sealed class DragDropExpanded_E2_Values
    {
        /// <summary>Returns the enum symbol representing the value Default</summary>
        public static readonly DragDropExpanded_E2 Default = (DragDropExpanded_E2)PredefinedFunctions.EnumSymbol2EnumValue("DragDropExpanded_E2", "Default");
        
        /// <summary>Returns the enum symbol representing the value Yes</summary>
        public static readonly DragDropExpanded_E2 Yes = (DragDropExpanded_E2)PredefinedFunctions.EnumSymbol2EnumValue("DragDropExpanded_E2", "Yes");
        
        /// <summary>Returns the enum symbol representing the value No</summary>
        public static readonly DragDropExpanded_E2 No = (DragDropExpanded_E2)PredefinedFunctions.EnumSymbol2EnumValue("DragDropExpanded_E2", "No");
    }
}
