using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Dynamics.Ax.Xpp;

namespace Example
{
    /// <summary>The host's actions, one a line (words split at blanks; a value with blanks in double quotes):
    /// <code>
    /// licence-server                           start the licence-server stand-in; the "ettachEndpoint" feature row points at it
    /// insert Table [as name] Field=Value ...   insert a record ("@name.Field" takes a field of a named record)
    /// update name Field=Value ...              update a named record
    /// form Form [on name] [as formName]        open a form (on a named record)
    /// click formName Control                   click a control ("Part/Control" reaches a control of a form part)
    /// set formName Control value               set a control's value (as typing it does)
    /// drop formName Control file               drop a file on a control
    /// select formName DataSource name          move a data source to a named record
    /// show formName | close formName           print a form | close it
    /// run Class                                run a class's main (a batch: run Class now)
    /// invoice purchName                        create the pending vendor invoice of a named purchase order
    /// copy-docs fromName toName                copy the documents of a record to another (Docu::copy)
    /// print Table | infolog                    print a table's rows | the infolog
    /// </code></summary>
    public class HostActions
    {
        private readonly TextWriter output;
        private readonly Dictionary<string, Common> named = new Dictionary<string, Common>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, Dynamics.AX.Application.FormRun> forms = new Dictionary<string, Dynamics.AX.Application.FormRun>(StringComparer.OrdinalIgnoreCase);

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
                case "licence-server": LicenceServer(); break;
                case "insert": Insert(words); break;
                case "update": Update(words); break;
                case "form": OpenForm(words); break;
                case "click": Dynamics.AX.Application.HostForms.Click(Form(words[1]), words[2]); break;
                case "set": Dynamics.AX.Application.HostForms.SetValue(Form(words[1]), words[2], words[3]); break;
                case "drop": Dynamics.AX.Application.HostForms.DropFile(Form(words[1]), words[2], words[3]); break;
                case "select": Dynamics.AX.Application.HostForms.Select(Form(words[1]), words[2], Record(words[3])); break;
                case "show": output.WriteLine(Dynamics.AX.Application.HostForms.Print(Form(words[1]))); break;
                case "close": Dynamics.AX.Application.HostForms.Close(Form(words[1])); forms.Remove(words[1]); break;
                case "run": RunClass(words[1]); break;
                case "invoice": Invoice(words[1]); break;
                case "copy-docs": Dynamics.AX.Application.Docu.copy(Record(words[1]), Record(words[2])); break;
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

        /// <summary>A form opened earlier (by its name, or the name given with "as").</summary>
        public Dynamics.AX.Application.FormRun Form(string _name)
        {
            return forms[_name];
        }

        private void LicenceServer()
        {
            string endpoint = HostLicenseServer.Start();
            Dynamics.AX.Application.DragDropFeatureTable_E2 row = new Dynamics.AX.Application.DragDropFeatureTable_E2();
            row.Feature = "ettachEndpoint";
            row.LicenseStr = endpoint;
            row.insert();
            output.WriteLine("licence server at " + endpoint);
        }

        private void OpenForm(List<string> _words)
        {
            string name = _words[1];
            Common record = null;
            for (int i = 2; i + 1 < _words.Count; i += 2)
            {
                if (_words[i] == "on") record = Record(_words[i + 1]);
                if (_words[i] == "as") name = _words[i + 1];
            }
            forms[name] = Dynamics.AX.Application.HostForms.Open(_words[1], record);
            output.WriteLine("opened " + _words[1]);
        }

        private void Update(List<string> _words)
        {
            Common record = Record(_words[1]);
            PredefinedFunctions.ttsbegin();
            record.selectForUpdate(true);
            foreach (string assignment in _words.Skip(2))
            {
                int eq = assignment.IndexOf('=');
                SetField(record, assignment.Substring(0, eq), assignment.Substring(eq + 1));
            }
            record.update();
            PredefinedFunctions.ttscommit();
            output.WriteLine("updated " + _words[1]);
        }

        /// <summary>Runs a class's static main with empty args, as the host runs a menu item or a batch.</summary>
        private void RunClass(string _class)
        {
            Type type = HostMetadata.FindType(_class, t => t.Namespace == "Dynamics.AX.Application" && !t.IsEnum);
            MethodInfo main = type?.GetMethod("main", BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(Dynamics.AX.Application.Args) }, null)
                ?? throw new ArgumentException("No class with a main: " + _class);
            main.Invoke(null, new object[] { new Dynamics.AX.Application.Args() });
            output.WriteLine("ran " + _class);
        }

        /// <summary>Creates the pending vendor invoice of a purchase order, as the invoice form does.</summary>
        private void Invoice(string _purchName)
        {
            Dynamics.AX.Application.FormletterParmData parmData = Dynamics.AX.Application.FormletterParmData.construct((Dynamics.AX.Application.PurchTable)Record(_purchName));
            parmData.createData(false);
            parmData.reSelectEnd();
            output.WriteLine("invoiced " + _purchName);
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
            Type type = HostMetadata.FindType(_table, t => typeof(Common).IsAssignableFrom(t) && t.Namespace == "Dynamics.AX.Application" && !t.IsAbstract);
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
