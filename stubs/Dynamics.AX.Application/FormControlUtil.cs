// Stand-in for the host: FormControlUtil, how a control's values travel to and from the browser as text:
// strings as they are, numbers in invariant form, class objects as their packed container (SysPackable) in
// JSON, lists as JSON arrays of their elements.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public static class FormControlUtil
    {
        public static string convertValueToStr(Types _type, object _value, int _arrayIndex)
        {
            switch (_type)
            {
                case Types.String:
                    return _value as string ?? "";
                case Types.Integer:
                case Types.Int64:
                case Types.Real:
                case Types.Enum:
                    return _value == null ? "0" : Convert.ToString(_value is Enum ? Convert.ToInt64(_value) : _value, CultureInfo.InvariantCulture);
                case Types.Guid:
                    return _value is Guid g ? g.ToString("B") : "";
                default:
                    return _value == null ? "" : toNode(_value)?.ToJsonString() ?? "";
            }
        }

        public static object convertStrToValue(Types _type, string _value, int _arrayIndex)
        {
            _value = _value ?? "";
            switch (_type)
            {
                case Types.String:
                    return _value;
                case Types.Integer:
                    return int.TryParse(_value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int i) ? i : 0;
                case Types.Int64:
                    return long.TryParse(_value, NumberStyles.Integer, CultureInfo.InvariantCulture, out long l) ? l : 0L;
                case Types.Real:
                    return decimal.TryParse(_value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal d) ? d : 0m;
                case Types.Guid:
                    return Guid.TryParse(_value, out Guid g) ? g : Guid.Empty;
                case Types.Container:
                    return _value.Length == 0 ? new object[0] : fromNode(JsonNode.Parse(_value)) as object[] ?? new object[0];
                default:
                    return _value.Length == 0 ? null : fromNode(JsonNode.Parse(_value));
            }
        }

        /// <summary>A new object of the class, unpacked from the text convertValueToStr made of one (null when it does not unpack).</summary>
        public static object convertStrToObject(int _classId, string _value)
        {
            Type type = HostMetadata.FindType(HostMetadata.ClassName(_classId), t => !t.IsEnum && !t.IsAbstract);
            if (type == null || string.IsNullOrEmpty(_value))
            {
                return null;
            }
            object instance = Activator.CreateInstance(type);
            object[] packed = fromNode(JsonNode.Parse(_value)) as object[];
            if (instance is SysPackable packable)
            {
                return packed != null && packable.unpack(packed) ? instance : null;
            }
            return instance;
        }

        private static JsonNode toNode(object _value)
        {
            switch (_value)
            {
                case null: return null;
                case string s: return new JsonObject { ["s"] = s };
                case bool b: return new JsonObject { ["b"] = b };
                case int i: return new JsonObject { ["i"] = i };
                case long l: return new JsonObject { ["l"] = l };
                case decimal m: return new JsonObject { ["m"] = m };
                case double r: return new JsonObject { ["r"] = r };
                case Guid g: return new JsonObject { ["g"] = g.ToString() };
                case byte[] bytes: return new JsonObject { ["x"] = Convert.ToBase64String(bytes) };
                case Enum e: return new JsonObject { ["l"] = Convert.ToInt64(e) };
                case object[] container: return new JsonArray(container.Select(toNode).ToArray());
                case SysPackable packable: return toNode(packable.pack());
                case List list: return new JsonArray(list.pack().Select(toNode).ToArray());
                default: return new JsonObject { ["s"] = _value.ToString() };
            }
        }

        private static object fromNode(JsonNode _node)
        {
            switch (_node)
            {
                case null: return null;
                case JsonArray array: return array.Select(fromNode).ToArray();
                case JsonObject obj:
                    KeyValuePair<string, JsonNode> p = obj.First();
                    switch (p.Key)
                    {
                        case "s": return p.Value.GetValue<string>();
                        case "b": return p.Value.GetValue<bool>();
                        case "i": return p.Value.GetValue<int>();
                        case "l": return p.Value.GetValue<long>();
                        case "m": return p.Value.GetValue<decimal>();
                        case "r": return p.Value.GetValue<double>();
                        case "g": return Guid.Parse(p.Value.GetValue<string>());
                        case "x": return Convert.FromBase64String(p.Value.GetValue<string>());
                    }
                    return null;
                default:
                    return _node.ToString();
            }
        }
    }
}
