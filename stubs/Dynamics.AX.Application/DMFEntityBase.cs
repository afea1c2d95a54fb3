// Stand-in for the host: DMFEntityBase (data management entities); only its string-to-enum conversion is called.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class DMFEntityBase : XppObjectBase
    {
        /// <summary>The value of the enum (given by its id) whose symbol is the text, or 0 when there is none.</summary>
        public static int string2Enum(string _text, int _enumId)
        {
            string enumName = HostMetadata.ClassName(_enumId);
            if (enumName.StartsWith("#enum#", StringComparison.Ordinal))
            {
                enumName = enumName.Substring("#enum#".Length);
            }
            Type type = HostMetadata.FindEnum(enumName);
            string symbol = (_text ?? "").Trim();
            if (type != null && Enum.TryParse(type, symbol, true, out object value) && Enum.IsDefined(type, value))
            {
                return Convert.ToInt32(value);
            }
            return 0;
        }
    }
}
