namespace Dynamics.AX.Application.ExtensibleEnumValues
{
    
    
    /// <summary>
    /// This class implements the values of the 'FileContentType_E2'extended enumeration.
    /// </summary>
    public sealed class FileContentType_E2_Values
    {
        /// <summary>
        /// Returns the enumeration symbol representing the value of Text.
        /// </summary>
        public static readonly Dynamics.AX.Application.FileContentType_E2 Text;
        
        /// <summary>
        /// Returns the enumeration symbol representing the value of Html.
        /// </summary>
        public static readonly Dynamics.AX.Application.FileContentType_E2 Html;
        
        /// <summary>
        /// Extended enumeration 'FileContentType_E2' initialization routine.
        /// </summary>
        static FileContentType_E2_Values()
        {
            // These values are looked up by symbol name when the class is first used, not fixed
            // when it is compiled. Each string must match the enum's symbol name exactly, and both
            // lookups run together in this static constructor.
            Text = ((Dynamics.AX.Application.FileContentType_E2)(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.EnumSymbol2EnumValue("FileContentType_E2", "Text")));
            Html = ((Dynamics.AX.Application.FileContentType_E2)(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.EnumSymbol2EnumValue("FileContentType_E2", "Html")));
        }
    }
}
