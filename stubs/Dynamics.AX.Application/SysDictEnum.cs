// Stand-in for the host: an enum's metadata.
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class SysDictEnum : XppObjectBase
    {
        private readonly int enumId;

        public SysDictEnum(int _enumId) { enumId = _enumId; }

        public int id() { return enumId; }

        /// <summary>The symbol of the enum's value at the (0-based) index, or "" when there is none.</summary>
        public string index2Symbol(int _index)
        {
            string name = HostMetadata.ClassName(enumId);
            System.Type type = HostMetadata.FindEnum(name.StartsWith("#enum#") ? name.Substring(6) : name);
            string[] symbols = type == null ? new string[0] : System.Enum.GetNames(type);
            return _index >= 0 && _index < symbols.Length ? symbols[_index] : "";
        }
    }
}
