// Stand-in for the host: reads a form's design file (Forms/Designs/<form>.design beside the program),
// a plain text list of the form's data sources and controls:
//   design   style=<FormStyle> windowtype=<FormWindowType> caption=<text>
//   datasource <name> table=<table> [class=<nested class>] [join=<data source>|link=<data source>]
//              [mode=inner|outer|exists|notexists|delayed|active] [relation=<field>:<other field>;...]
//              [caller=<field>:<field of the caller's record>;...] [temporary=yes] [allowedit=no] ...
//   control  <name> <control type> [parent=<control>] [class=<nested class>] [datasource=<ds>]
//              [field=<field>] [<property>=<value> ...]   (properties: visible, enabled, allowedit,
//              label, text, menuitemname, command, enumtype, targetcontrolname, defaultcolumnname)
// Values with blanks are written in double quotes; lines starting with # are comments.
// A host form with no design file has its main data source only (the table of its name).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public static class FormDesignLoader
    {
        public const string Folder = "Forms/Designs";
        public const string Extension = ".design";

        /// <summary>Extra folders to look in (tests may add one).</summary>
        public static List<string> SearchFolders { get; } = new List<string>();

        public static string FindFile(string _formName)
        {
            IEnumerable<string> folders = SearchFolders
                .Concat(new[] { Path.Combine(AppContext.BaseDirectory, Folder) })
                .Concat(AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic && !string.IsNullOrEmpty(a.Location))
                    .Select(a => Path.Combine(Path.GetDirectoryName(a.Location), Folder)))
                .Distinct();
            foreach (string folder in folders)
            {
                string file = Path.Combine(folder, _formName + Extension);
                if (System.IO.File.Exists(file))
                {
                    return file;
                }
            }
            return null;
        }

        /// <summary>The form's definition from its design file. A form with none is a host form with its main data
        /// source only: the table of its name (the ledger journal lines forms, LedgerJournalTrans...: LedgerJournalTrans).</summary>
        public static Form Load(string _formName)
        {
            Form form = new Form(_formName);
            string file = FindFile(_formName);
            if (file != null)
            {
                Parse(form, System.IO.File.ReadAllLines(file), file);
            }
            else
            {
                string table = (_formName ?? "").StartsWith("LedgerJournalTrans", StringComparison.OrdinalIgnoreCase) ? "LedgerJournalTrans" : _formName;
                if (HostMetadata.FindType(table, t => typeof(Common).IsAssignableFrom(t)) != null)
                {
                    form.addDataSource(table);
                }
            }
            return form;
        }

        public static void Parse(Form _form, IEnumerable<string> _lines, string _source)
        {
            int lineNo = 0;
            foreach (string raw in _lines)
            {
                lineNo++;
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                {
                    continue;
                }
                List<string> tokens = Tokens(line);
                string kind = tokens[0].ToLowerInvariant();
                try
                {
                    switch (kind)
                    {
                        case "design": Design(_form, Pairs(tokens.Skip(1))); break;
                        case "datasource": DataSource(_form, tokens[1], Pairs(tokens.Skip(2))); break;
                        case "control": Control(_form, tokens[1], tokens[2], Pairs(tokens.Skip(3))); break;
                        default: throw new FormatException("unknown entry " + tokens[0]);
                    }
                }
                catch (Exception e) when (e is FormatException || e is ArgumentException || e is IndexOutOfRangeException || e is ArgumentOutOfRangeException)
                {
                    throw new FormatException(_source + "(" + lineNo + "): " + e.Message, e);
                }
            }
        }

        private static void Design(Form _form, Dictionary<string, string> _p)
        {
            FormBuildDesign design = _form.design();
            if (_p.TryGetValue("style", out string style)) design.style((FormStyle)Enum.Parse(typeof(FormStyle), style, true));
            if (_p.TryGetValue("windowtype", out string type)) design.windowType((FormWindowType)Enum.Parse(typeof(FormWindowType), type, true));
            if (_p.TryGetValue("caption", out string caption)) design.caption(caption);
            if (_p.TryGetValue("datasource", out string ds)) design.Properties["DataSource"] = ds;
        }

        private static void DataSource(Form _form, string _name, Dictionary<string, string> _p)
        {
            FormBuildDataSource ds = _form.addDataSource(_name);
            ds.TableName = _p.TryGetValue("table", out string table) ? table : _name;
            if (_p.TryGetValue("class", out string cls)) ds.ClassName = cls;
            if (_p.TryGetValue("join", out string join)) ds.JoinSource = join;
            if (_p.TryGetValue("link", out string link)) ds.LinkSource = link;
            if (_p.TryGetValue("mode", out string mode)) ds.LinkMode = mode;
            if (_p.TryGetValue("relation", out string relation)) ds.Relation.AddRange(FieldPairs(relation));
            if (_p.TryGetValue("caller", out string caller)) ds.CallerRelation.AddRange(FieldPairs(caller));
            if (_p.TryGetValue("temporary", out string tmp)) ds.Temporary = Flag(tmp);
            if (_p.TryGetValue("allowedit", out string edit)) ds.AllowEdit = Flag(edit);
            if (_p.TryGetValue("allowcreate", out string create)) ds.AllowCreate = Flag(create);
            if (_p.TryGetValue("allowdelete", out string delete)) ds.AllowDelete = Flag(delete);
        }

        private static void Control(Form _form, string _name, string _type, Dictionary<string, string> _p)
        {
            FormBuildControl parent = _form.design();
            if (_p.TryGetValue("parent", out string parentName))
            {
                parent = _form.FindControl(parentName) ?? throw new FormatException("parent " + parentName + " of " + _name + " is not listed before it");
            }
            FormBuildControl build = FormControlFactory.CreateBuild(_type, parent, _form);
            build.name(_name);
            foreach (KeyValuePair<string, string> pair in _p)
            {
                switch (pair.Key)
                {
                    case "parent": break;
                    case "class": build.ClassName = pair.Value; break;
                    case "datasource": build.dataSource(pair.Value); break;
                    case "field": build.dataField(pair.Value); break;
                    case "visible": build.visible(Flag(pair.Value)); break;
                    case "enabled": build.enabled(Flag(pair.Value)); break;
                    case "allowedit": build.allowEdit(Flag(pair.Value)); break;
                    case "label": build.label(pair.Value); break;
                    case "text": build.text(pair.Value); break;
                    case "menuitemname": build.Properties["MenuItemName"] = pair.Value; break;
                    case "command": build.Properties["Command"] = pair.Value; break;
                    case "enumtype": build.Properties["EnumType"] = pair.Value; break;
                    case "targetcontrolname": build.Properties["TargetControlName"] = pair.Value; break;
                    case "defaultcolumnname": build.Properties["DefaultColumnName"] = pair.Value; break;
                    default: build.Properties[pair.Key] = pair.Value; break;
                }
            }
            parent.AddFromDesign(build);
        }

        private static bool Flag(string _value)
        {
            switch ((_value ?? "").ToLowerInvariant())
            {
                case "yes": case "true": case "1": return true;
                case "no": case "false": case "0": return false;
                default: throw new FormatException("not a yes/no value: " + _value);
            }
        }

        private static IEnumerable<(string, string)> FieldPairs(string _value)
        {
            foreach (string pair in _value.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = pair.Split(':');
                if (parts.Length != 2)
                {
                    throw new FormatException("a field pair is field:otherField, not " + pair);
                }
                yield return (parts[0].Trim(), parts[1].Trim());
            }
        }

        private static Dictionary<string, string> Pairs(IEnumerable<string> _tokens)
        {
            Dictionary<string, string> pairs = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string token in _tokens)
            {
                int eq = token.IndexOf('=');
                if (eq <= 0)
                {
                    throw new FormatException("expected name=value, not " + token);
                }
                pairs[token.Substring(0, eq).ToLowerInvariant()] = token.Substring(eq + 1);
            }
            return pairs;
        }

        /// <summary>The words of a design line: split at blanks, a value with blanks in double quotes.</summary>
        internal static List<string> Tokens(string _line)
        {
            List<string> tokens = new List<string>();
            StringBuilder current = new StringBuilder();
            bool quoted = false;
            foreach (char c in _line)
            {
                if (c == '"')
                {
                    quoted = !quoted;
                    continue;
                }
                if (char.IsWhiteSpace(c) && !quoted)
                {
                    if (current.Length > 0)
                    {
                        tokens.Add(current.ToString());
                        current.Clear();
                    }
                    continue;
                }
                current.Append(c);
            }
            if (current.Length > 0)
            {
                tokens.Add(current.ToString());
            }
            return tokens;
        }
    }
}
