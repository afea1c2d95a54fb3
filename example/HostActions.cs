using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Dynamics.Ax.Xpp;

namespace Example
{
    /// <summary>The host's actions, one a line: "insert Table Field=Value ...", "print Table", "infolog".
    /// Words are split at blanks; a value with blanks goes in double quotes.</summary>
    public class HostActions
    {
        private readonly TextWriter output;
        private readonly Dictionary<string, Common> named = new Dictionary<string, Common>(StringComparer.OrdinalIgnoreCase);

        public HostActions(TextWriter _output)
        {
            output = _output;
        }

        /// <summary>Boots the host stand-in with the add-on and prints what the boot did.</summary>
        public void Boot()
        {
            HostBoot.Boot(Assembly.Load("Dynamics.AX.Application"));
            output.WriteLine("booted: " + HostBoot.Log.Count(l => l.StartsWith("chain")) + " chain-of-command methods registered");
            foreach (string line in HostBoot.Log.Where(l => l.StartsWith("start")))
            {
                output.WriteLine(line);
            }
        }

        public void Run(TextReader _input)
        {
            string line;
            while ((line = _input.ReadLine()) != null)
            {
                line = line.Trim();
                if (line.Length > 0 && !line.StartsWith("#"))
                {
                    Run(line);
                }
            }
        }

        public void Run(string _line)
        {
            List<string> words = Split(_line);
            switch (words[0].ToLowerInvariant())
            {
                case "insert": Insert(words); break;
                case "print": Print(words[1]); break;
                case "infolog": output.WriteLine(Dynamics.AX.Application.Info.Print()); break;
                default: throw new ArgumentException("Unknown host action: " + words[0]);
            }
        }

        /// <summary>A record inserted earlier under a name ("insert PurchTable as po ...").</summary>
        public Common Record(string _name)
        {
            return named[_name];
        }

        private void Insert(List<string> _words)
        {
            Common record = NewRecord(_words[1]);
            int first = 2;
            string name = null;
            if (_words.Count > 3 && _words[2] == "as")
            {
                name = _words[3];
                first = 4;
            }
            record.initValue();
            foreach (string assignment in _words.Skip(first))
            {
                int eq = assignment.IndexOf('=');
                SetField(record, assignment.Substring(0, eq), assignment.Substring(eq + 1));
            }
            record.insert();
            if (name != null)
            {
                named[name] = record;
            }
            output.WriteLine("inserted " + _words[1] + " " + record.RecId);
        }

        public static Common NewRecord(string _table)
        {
            Type type = HostMetadata.FindType(_table, t => typeof(Common).IsAssignableFrom(t) && t.Namespace == "Dynamics.AX.Application");
            if (type == null)
            {
                throw new ArgumentException("Unknown table: " + _table);
            }
            return (Common)Activator.CreateInstance(type);
        }

        /// <summary>Sets a field by name; "@name.Field" takes the value of a field of a named record.</summary>
        private void SetField(Common _record, string _field, string _text)
        {
            object value = _text;
            if (_text.StartsWith("@"))
            {
                string[] parts = _text.Substring(1).Split('.');
                value = named[parts[0]].getFieldValue(parts[1]);
            }
            PropertyInfo property = _record.GetType().GetProperty(_field, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if (property != null && property.CanWrite)
            {
                property.SetValue(_record, Convert(value, property.PropertyType));
            }
            else
            {
                _record.FieldSet(value, HostMetadata.FieldId(_record.TableId, _field));
            }
        }

        private static object Convert(object _value, Type _type)
        {
            if (!(_value is string text) || _type == typeof(string))
            {
                return HostMetadata.ToType(_value, _type);
            }
            if (_type.IsEnum)
            {
                return Enum.Parse(_type, text, true);
            }
            if (_type == typeof(Guid))
            {
                return Guid.Parse(text);
            }
            if (_type == typeof(bool))
            {
                return bool.Parse(text);
            }
            return System.Convert.ChangeType(text, _type, CultureInfo.InvariantCulture);
        }

        private void Print(string _table)
        {
            Common record = NewRecord(_table);
            record.Find(record.TableId);
            record.EndFind();
            output.WriteLine(_table + ":");
            while (record.RecId != 0)
            {
                IEnumerable<string> fields = HostMetadata.FieldIds(record.TableId)
                    .Where(id => !HostMetadata.FieldName(record.TableId, id).StartsWith("#"))
                    .Select(id => HostMetadata.FieldName(record.TableId, id) + "=" + Text(record.Field(id)))
                    .Where(f => !f.EndsWith("="));
                output.WriteLine("  " + record.RecId + " " + string.Join(" ", fields));
                record.Next();
            }
        }

        private static string Text(object _value)
        {
            return _value is object[] c ? "[" + string.Join(",", c.Select(Text)) + "]" : CastHelper.ObjectToString(_value);
        }

        private static List<string> Split(string _line)
        {
            List<string> words = new List<string>();
            string current = "";
            bool quoted = false;
            bool any = false;
            foreach (char c in _line)
            {
                if (c == '"')
                {
                    quoted = !quoted;
                    any = true;
                }
                else if (char.IsWhiteSpace(c) && !quoted)
                {
                    if (any) words.Add(current);
                    current = "";
                    any = false;
                }
                else
                {
                    current += c;
                    any = true;
                }
            }
            if (any) words.Add(current);
            return words;
        }
    }
}
