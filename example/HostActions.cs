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
    /// insert Table [as name] Field=Value ...   insert a record ("@name.Field" takes a field of a named record)
    /// update name Field=Value ...              update a named record
    /// form Form [on name] [as formName] [from formName]  open a form (on a named record; from an open form, its caller)
    /// click formName Control                   click a control ("Part/Control" reaches a control of a form part)
    /// set formName Control value               set a control's value (as typing it does)
    /// drop formName Control file               drop a file on a control
    /// zip name file ...                        pack files into a zip (in the temp folder) that "drop" then finds by its name
    /// command formName Control name [arg ...]  send a command from a template control's client side (prints the answer)
    /// select formName DataSource name|F=V      move a data source to a named record (or to its row with field F = V)
    /// answer Yes|No|Cancel                     the answer the user gives the next question box
    /// new formName DataSource                  add a new row to the data source (the form's New)
    /// show formName | close formName           print a form | close it
    /// run Class                                run a class's main (a batch: run Class now)
    /// invoice purchName                        create the pending vendor invoice of a named purchase order
    /// copy-docs fromName toName                copy the documents of a record to another (Docu::copy)
    /// attach name file [as docName]           attach a file to a named record (a File document)
    /// lookup formName Control [value]          open a control's lookup, print its rows, pick the row showing the value
    /// downloads                                print the files sent to the user and the addresses opened (then forget them)
    /// save formName DataSource | delete formName DataSource   save | delete the data source's active record
    /// print Table | infolog                    print a table's rows | the infolog's messages since its last print
    /// </code>
    /// An action that fails is reported with its line ("error in line N (action): message"), as the host shows the
    /// error, and the run goes on with the next line.</summary>
    public class HostActions
    {
        private readonly TextWriter output;
        private readonly Dictionary<string, Common> named = new Dictionary<string, Common>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, Dynamics.AX.Application.FormRun> forms = new Dictionary<string, Dynamics.AX.Application.FormRun>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, string> zipped = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private int infologPrinted;

        public HostActions(TextWriter _output)
        {
            output = _output;
        }

        /// <summary>Boots the host stand-in with the add-on, points the licence endpoint at the licence-server
        /// stand-in and prints what the boot did.</summary>
        public void Boot()
        {
            HostBoot.Boot(Assembly.Load("Dynamics.AX.Application"));
            output.WriteLine("booted: " + HostBoot.Log.Count(l => l.StartsWith("chain")) + " chain-of-command methods registered");
            foreach (string line in HostBoot.Log.Where(l => l.StartsWith("start")))
            {
                output.WriteLine(line);
            }
            LicenceServer();
        }

        /// <summary>Carries out the actions one a line; a failed action is reported with its line (its open
        /// transaction aborted, as the host does) and the run goes on.</summary>
        public void Run(TextReader _input)
        {
            string line;
            int number = 0;
            while ((line = _input.ReadLine()) != null)
            {
                number++;
                line = line.Trim();
                if (line.Length > 0 && !line.StartsWith("#"))
                {
                    try
                    {
                        Run(line);
                    }
                    catch (Exception e)
                    {
                        if (PredefinedFunctions.ttslevel() > 0)
                        {
                            PredefinedFunctions.ttsabort();
                        }
                        Exception cause = e is TargetInvocationException && e.InnerException != null ? e.InnerException : e;
                        output.WriteLine("error in line " + number + " (" + line + "): " + cause.Message);
                    }
                }
            }
        }

        public void Run(string _line)
        {
            List<string> words = Split(_line);
            switch (words[0].ToLowerInvariant())
            {
                case "insert": Insert(words); break;
                case "update": Update(words); break;
                case "form": OpenForm(words); break;
                case "click": Dynamics.AX.Application.HostForms.Click(Form(words[1]), words[2]); break;
                case "set": Dynamics.AX.Application.HostForms.SetValue(Form(words[1]), words[2], words[3]); break;
                case "command": output.WriteLine(_line + " -> " + Dynamics.AX.Application.HostForms.Command(Form(words[1]), words[2], words[3], words.Skip(4).ToArray())); break;
                case "drop": Dynamics.AX.Application.HostForms.DropFile(Form(words[1]), words[2], zipped.TryGetValue(words[3], out string made) ? made : words[3]); break;
                case "zip": Zip(words); break;
                case "select": Dynamics.AX.Application.HostForms.Select(Form(words[1]), words[2], words[3].Contains('=') ? Row(Form(words[1]), words[2], words[3]) : Record(words[3])); break;
                case "answer": Dynamics.AX.Application.HostForms.AnswerNextBox((Dynamics.AX.Application.DialogButton)Enum.Parse(typeof(Dynamics.AX.Application.DialogButton), words[1], true)); break;
                case "new": ((Dynamics.AX.Application.FormDataSource)Form(words[1]).dataSource(words[2])).create(); break;
                case "show": output.WriteLine(Dynamics.AX.Application.HostForms.Print(Form(words[1]))); break;
                case "close": Dynamics.AX.Application.HostForms.Close(Form(words[1])); forms.Remove(words[1]); break;
                case "run": RunClass(words[1]); break;
                case "invoice": Invoice(words[1]); break;
                case "copy-docs": Dynamics.AX.Application.Docu.copy(Record(words[1]), Record(words[2])); break;
                case "attach": Attach(words); break;
                case "lookup": Lookup(words); break;
                case "downloads": Downloads(); break;
                case "save": ((Dynamics.AX.Application.FormDataSource)Form(words[1]).dataSource(words[2])).write(); break;
                case "delete": ((Dynamics.AX.Application.FormDataSource)Form(words[1]).dataSource(words[2])).delete(); break;
                case "print": Print(words[1]); break;
                case "infolog": Infolog(); break;
                default: throw new ArgumentException("Unknown host action: " + words[0]);
            }
        }

        /// <summary>A record inserted earlier under a name ("insert PurchTable as po ...").</summary>
        public Common Record(string _name)
        {
            return named[_name];
        }

        /// <summary>The row of a form's data source whose field has the value given ("Field=Value").</summary>
        private static Common Row(Dynamics.AX.Application.FormRun _form, string _dataSource, string _match)
        {
            string[] pair = _match.Split('=', 2);
            Dynamics.AX.Application.FormDataSource ds = (Dynamics.AX.Application.FormDataSource)_form.dataSource(_dataSource);
            return ds.Records.FirstOrDefault(r => CastHelper.ObjectToString(r.getFieldValue(pair[0])) == pair[1])
                ?? throw new ArgumentException("No row " + _match + " in " + _dataSource);
        }

        /// <summary>A form opened earlier (by its name, or the name given with "as"; else the last form of that name the add-on opened).</summary>
        public Dynamics.AX.Application.FormRun Form(string _name)
        {
            return forms.TryGetValue(_name, out Dynamics.AX.Application.FormRun form) ? form
                : Dynamics.AX.Application.HostForms.Find(_name) ?? throw new ArgumentException("No open form " + _name);
        }

        /// <summary>Starts the licence-server stand-in (once) and points the add-on's licence endpoint, the
        /// "ettachEndpoint" feature row, at it, so that no licence call leaves this machine.</summary>
        public void LicenceServer()
        {
            string endpoint = HostLicenseServer.Start();
            Dynamics.AX.Application.DragDropFeatureTable_E2 row = new Dynamics.AX.Application.DragDropFeatureTable_E2();
            row.Feature = "ettachEndpoint";
            row.LicenseStr = endpoint;
            row.insert();
            output.WriteLine("licence server at " + endpoint);
        }

        /// <summary>Prints the infolog's messages that came since its last print.</summary>
        private void Infolog()
        {
            IReadOnlyList<(Dynamics.AX.Application.ExceptionKind Kind, string Text)> messages = Dynamics.AX.Application.Info.Messages;
            output.WriteLine(string.Join(Environment.NewLine, messages.Skip(Math.Min(infologPrinted, messages.Count)).Select(m => m.Kind + ": " + m.Text)));
            infologPrinted = messages.Count;
        }

        private void OpenForm(List<string> _words)
        {
            string name = _words[1];
            Common record = null;
            Dynamics.AX.Application.FormRun caller = null;
            for (int i = 2; i + 1 < _words.Count; i += 2)
            {
                if (_words[i] == "on") record = Record(_words[i + 1]);
                if (_words[i] == "as") name = _words[i + 1];
                if (_words[i] == "from") caller = Form(_words[i + 1]);
            }
            forms[name] = Dynamics.AX.Application.HostForms.Open(_words[1], record, caller);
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

        /// <summary>Packs files into a zip of that name in a folder of its own under the temp folder.</summary>
        private void Zip(List<string> _words)
        {
            string path = Path.Combine(Directory.CreateTempSubdirectory("example-zip").FullName, _words[1]);
            using (System.IO.Compression.ZipArchive archive = System.IO.Compression.ZipFile.Open(path, System.IO.Compression.ZipArchiveMode.Create))
            {
                foreach (string file in _words.Skip(2))
                {
                    System.IO.Compression.ZipFileExtensions.CreateEntryFromFile(archive, file, Path.GetFileName(file));
                }
            }
            zipped[_words[1]] = path;
            output.WriteLine("zipped " + _words[1] + " (" + (_words.Count - 2) + " files)");
        }

        /// <summary>Prints what the user was given since the last time: files sent (a zip with its entries) and addresses opened.</summary>
        private void Downloads()
        {
            foreach ((string fileName, byte[] content) in Dynamics.AX.Application.File.SentToUser)
            {
                string entries = "";
                if (fileName.EndsWith(".zip", StringComparison.OrdinalIgnoreCase))
                {
                    using (System.IO.Compression.ZipArchive zip = new System.IO.Compression.ZipArchive(new MemoryStream(content)))
                    {
                        entries = " [" + string.Join(", ", zip.Entries.Select(e => e.FullName + " " + e.Length)) + "]";
                    }
                }
                output.WriteLine("file sent: " + fileName + " " + content.Length + " bytes" + entries);
            }
            foreach (string url in Dynamics.AX.Application.Browser.Navigated)
            {
                output.WriteLine("browser opened: " + url);
            }
            Dynamics.AX.Application.File.SentToUser.Clear();
            Dynamics.AX.Application.Browser.Navigated.Clear();
        }

        /// <summary>Opens a control's lookup, prints its rows and picks the row showing the given value (if any).</summary>
        private void Lookup(List<string> _words)
        {
            Func<Common, IEnumerable<string>> texts = null;
            Dynamics.AX.Application.HostForms.LookupResult result = Dynamics.AX.Application.HostForms.Lookup(Form(_words[1]), _words[2], r =>
            {
                texts = row => r.Fields.Append(r.ReturnField).Select(f => Text(row.Field(f)));
                return _words.Count > 3 ? r.Rows.FirstOrDefault(row => texts(row).Contains(_words[3])) : null;
            });
            output.WriteLine("lookup " + _words[2] + ": " + (result == null ? "none" : string.Join(" | ", result.Rows.Select(row => string.Join(" ", texts(row))))));
        }

        /// <summary>Attaches a file to a named record as a File document, as the host's attach button does.</summary>
        private void Attach(List<string> _words)
        {
            Dynamics.AX.Application.DocuRef docuRef = new Dynamics.AX.Application.DocuRef();
            docuRef.initValue();
            docuRef.TypeId = Dynamics.AX.Application.DocuType.typeFile();
            docuRef.RefTableId = Record(_words[1]).TableId;
            docuRef.RefRecId = Record(_words[1]).RecId;
            docuRef.RefCompanyId = Record(_words[1]).dataAreaId;
            using (FileStream file = File.OpenRead(_words[2]))
            {
                new Dynamics.AX.Application.DocuActionFile().attachFile(docuRef, Path.GetFileName(_words[2]), "", file);
            }
            if (_words.Count > 4 && _words[3] == "as")
            {
                named[_words[4]] = docuRef;
            }
            output.WriteLine("attached " + Path.GetFileName(_words[2]) + " " + docuRef.RecId);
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
