namespace Dynamics.AX.Application.ExtensibleEnumValues
{
    
    using Microsoft.Dynamics.Ax.Xpp;
    
    
    /// <summary>
    /// Represents the 'DragDropDocuColType_E2' extended enumeration.
    /// </summary>
    public sealed class DragDropDocuColType_E2_Values
    {
        /// <summary>Returns the enum symbol representing the value Field</summary>
        public static readonly DragDropDocuColType_E2 Field = (DragDropDocuColType_E2)PredefinedFunctions.EnumSymbol2EnumValue("DragDropDocuColType_E2", "Field");
        
        /// <summary>Returns the enum symbol representing the value Control</summary>
        public static readonly DragDropDocuColType_E2 Control = (DragDropDocuColType_E2)PredefinedFunctions.EnumSymbol2EnumValue("DragDropDocuColType_E2", "Control");
    }
}
