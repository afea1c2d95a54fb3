namespace Dynamics.AX.Application.ExtensibleEnumValues
{
    
    using Microsoft.Dynamics.Ax.Xpp;
    
    
    /// <summary>
    /// Represents the 'DragDropFunctionalityType_E2' extended enumeration.
    /// </summary>
    public sealed class DragDropFunctionalityType_E2_Values
    {
        /// <summary>Returns the enum symbol representing the value Full</summary>
        public static readonly DragDropFunctionalityType_E2 Full = (DragDropFunctionalityType_E2)PredefinedFunctions.EnumSymbol2EnumValue("DragDropFunctionalityType_E2", "Full");
        
        /// <summary>Returns the enum symbol representing the value Basic</summary>
        public static readonly DragDropFunctionalityType_E2 Basic = (DragDropFunctionalityType_E2)PredefinedFunctions.EnumSymbol2EnumValue("DragDropFunctionalityType_E2", "Basic");
        
        /// <summary>Returns the enum symbol representing the value Disabled</summary>
        public static readonly DragDropFunctionalityType_E2 Disabled = (DragDropFunctionalityType_E2)PredefinedFunctions.EnumSymbol2EnumValue("DragDropFunctionalityType_E2", "Disabled");
    }
}
