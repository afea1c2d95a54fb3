// Stand-in for the host: MetadataSupport, the metadata store of the application: its tables (the table classes of
// the loaded assemblies, with the module each belongs to), its forms (form classes and design files), the form
// extensions (read from "<extension name>.extension" files beside the design files) and the models (an assembly
// is a model when it carries the assembly metadata "Module"; its version is the assembly's).
//
// An extension file lists what the extension adds to a form:
//   extension  model=<module> [configurationkey=<key>]
//   part     <name> menuitem=<menu item> [position=start|begin|afteritem|end] [after=<sibling>]
//              [datasource=<ds>] [relation=<relation>] [runmode=<n>] [visible=yes|no]
//   control  <name> <control type> [parent=<control>] [position=...] [after=<sibling>]
//              [datasource=<ds>] [field=<field>] [visible=yes|no]
// Values with blanks are written in double quotes; lines starting with # are comments.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Dynamics.AX.Application;
using Microsoft.Dynamics.AX.Metadata.Core.MetaModel;
using Microsoft.Dynamics.AX.Metadata.MetaModel;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static class MetadataSupport
    {
        public const string ExtensionFileSuffix = ".extension";
        private const string FormsNamespace = "Dynamics.AX.Application.Forms";
        private const string TablesNamespace = "Dynamics.AX.Application";

        /// <summary>The module of each of the host's standard tables (a ModuleAxapta name), as the host's table metadata holds it.</summary>
        private static readonly Dictionary<string, string> tableModules = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "PurchTable", "PurchaseOrder" }, { "PurchLine", "PurchaseOrder" },
            { "PurchReqTable", "PurchaseOrder" }, { "PurchReqLine", "PurchaseOrder" },
            { "VendInvoiceInfoTable", "PurchaseOrder" }, { "VendInvoiceInfoLine", "PurchaseOrder" },
            { "VendPackingSlipJour", "PurchaseOrder" }, { "VendPackingSlipTrans", "PurchaseOrder" },
            { "VendInvoiceJour", "PurchaseOrder" },
            { "SalesTable", "SalesOrder" }, { "SalesLine", "SalesOrder" },
            { "SalesQuotationTable", "SalesOrder" }, { "SalesQuotationLine", "SalesOrder" },
            { "CustInvoiceJour", "SalesOrder" }, { "CustInvoiceTrans", "SalesOrder" },
            { "VendTable", "Vend" }, { "VendTrans", "Vend" },
            { "CustTable", "Cust" }, { "CustTrans", "Cust" },
            { "LedgerJournalTable", "Ledger" }, { "LedgerJournalTrans", "Ledger" },
            { "ProjTable", "Project" }, { "LedgerJournalTrans_Project", "Project" },
            { "InventTable", "Invent" }, { "EcoResProduct", "Invent" }, { "EcoResProductImage", "Invent" },
        };

        // Tables.

        /// <summary>Every table of the application.</summary>
        public static IEnumerable<AxTable> GetAllTables()
        {
            // Tables come from the table classes found by reflection in the loaded assemblies
            // rather than from the host's metadata store, so a table appears here only when its
            // class is loaded.
            return TableTypes().Select(t => MakeTable(t.Name)).OrderBy(t => t.Name, StringComparer.OrdinalIgnoreCase).ToList();
        }

        /// <summary>The table of that id, or null when the id is no table's.</summary>
        public static AxTable GetTable(int _tableId)
        {
            string name = HostMetadata.TableName(_tableId);
            if (string.IsNullOrEmpty(name) || !TableTypes().Any(t => string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase)))
            {
                return null;
            }
            return MakeTable(name);
        }

        private static AxTable MakeTable(string _name)
        {
            int tableId = HostMetadata.TableId(_name);
            // Only name, label, module and table group are set; the host's AxTable also carries
            // fields, indexes and relations, and its Label is a label id rather than the table
            // name.
            return new AxTable
            {
                Name = _name,
                Label = _name,
                Modules = tableModules.TryGetValue(_name, out string module) ? module : "",
                TableGroup = new DictTable(tableId).Tablegroup().ToString(),
            };
        }

        private static IEnumerable<Type> TableTypes()
        {
            return AllTypes().Where(t => t.Namespace == TablesNamespace && !t.IsNested && !t.IsAbstract && typeof(Common).IsAssignableFrom(t) && t != typeof(Common));
        }

        // Forms.

        /// <summary>The names of all forms: the form classes and the forms that have a design file.</summary>
        public static StringEnumerator FormNames()
        {
            StringCollection names = new StringCollection();
            names.AddRange(AllFormNames().ToArray());
            return names.GetEnumerator();
        }

        /// <summary>The form of that name (its data sources from its design), or null when there is no such form.</summary>
        public static AxForm GetForm(string _formName)
        {
            string name = AllFormNames().FirstOrDefault(n => string.Equals(n, _formName, StringComparison.OrdinalIgnoreCase));
            if (name == null)
            {
                return null;
            }
            // Only the name and data sources are filled in; the host's AxForm also holds the
            // form's design, controls and methods.
            AxForm form = new AxForm { Name = name };
            foreach (FormBuildDataSource ds in FormDesignLoader.Load(name).DataSources)
            {
                form.DataSources.Add(new AxFormDataSourceConcrete { Name = ds.name(), Table = ds.TableName, JoinSource = ds.JoinSource ?? "" });
            }
            return form;
        }

        private static IEnumerable<string> AllFormNames()
        {
            IEnumerable<string> classes = AllTypes().Where(t => t.Namespace == FormsNamespace && !t.IsNested && typeof(FormRun).IsAssignableFrom(t)).Select(t => t.Name);
            IEnumerable<string> designs = MetadataFolders().Where(Directory.Exists)
                .SelectMany(f => Directory.GetFiles(f, "*" + FormDesignLoader.Extension))
                .Select(f => Path.GetFileNameWithoutExtension(f));
            return classes.Concat(designs).Distinct(StringComparer.OrdinalIgnoreCase).OrderBy(n => n, StringComparer.OrdinalIgnoreCase).ToList();
        }

        // Form extensions.

        /// <summary>The form extension of that name ("Form.Suffix"), read from its extension file; null when there is none.</summary>
        public static AxFormExtension GetFormExtension(string _extensionName)
        {
            string file = FindExtensionFile(_extensionName);
            // The extension is read from a plain text file on each call, where the host takes it
            // from its metadata store.
            return file == null ? null : ReadExtension(_extensionName, file, out _);
        }

        private static string FindExtensionFile(string _extensionName)
        {
            if (string.IsNullOrEmpty(_extensionName))
            {
                return null;
            }
            return MetadataFolders().Select(f => Path.Combine(f, _extensionName + ExtensionFileSuffix)).FirstOrDefault(System.IO.File.Exists);
        }

        private static AxFormExtension ReadExtension(string _name, string _file, out string _model)
        {
            AxFormExtension extension = new AxFormExtension { Name = _name };
            _model = "";
            int lineNo = 0;
            foreach (string raw in System.IO.File.ReadAllLines(_file))
            {
                lineNo++;
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                {
                    continue;
                }
                List<string> tokens = FormDesignLoader.Tokens(line);
                try
                {
                    switch (tokens[0].ToLowerInvariant())
                    {
                        case "extension":
                        {
                            Dictionary<string, string> p = Pairs(tokens.Skip(1));
                            _model = p.TryGetValue("model", out string model) ? model : "";
                            extension.ConfigurationKey = p.TryGetValue("configurationkey", out string key) ? key : "";
                            break;
                        }
                        case "part":
                        {
                            Dictionary<string, string> p = Pairs(tokens.Skip(2));
                            AxFormPartReference reference = new AxFormPartReference
                            {
                                Name = tokens[1],
                                MenuItemName = p.TryGetValue("menuitem", out string menuItem) ? menuItem : tokens[1],
                                RunMode = p.TryGetValue("runmode", out string runMode) ? int.Parse(runMode) : 0,
                                DataSource = p.TryGetValue("datasource", out string ds) ? ds : "",
                                DataSourceRelation = p.TryGetValue("relation", out string relation) ? relation : "",
                                Visible = !p.TryGetValue("visible", out string visible) || Flag(visible),
                            };
                            extension.Parts.Add(new AxFormExtensionPartReference
                            {
                                Name = tokens[1],
                                FormPartReference = reference,
                                PositionType = Position(p),
                                PreviousSibling = p.TryGetValue("after", out string after) ? after : null,
                            });
                            break;
                        }
                        case "control":
                        {
                            Dictionary<string, string> p = Pairs(tokens.Skip(3));
                            AxFormControl control = new AxFormControl
                            {
                                Name = tokens[1],
                                Type = tokens[2],
                                DataSource = p.TryGetValue("datasource", out string ds) ? ds : "",
                                DataField = p.TryGetValue("field", out string field) ? field : "",
                                Visible = !p.TryGetValue("visible", out string visible) || Flag(visible),
                            };
                            extension.Controls.Add(new AxFormExtensionControl
                            {
                                Name = tokens[1],
                                Parent = p.TryGetValue("parent", out string parent) ? parent : null,
                                PreviousSibling = p.TryGetValue("after", out string after) ? after : null,
                                PositionType = Position(p),
                                FormControl = control,
                            });
                            break;
                        }
                        default:
                            throw new FormatException("unknown entry " + tokens[0]);
                    }
                }
                catch (System.Exception e) when (e is FormatException || e is ArgumentException || e is ArgumentOutOfRangeException || e is OverflowException)
                {
                    throw new FormatException(_file + "(" + lineNo + "): " + e.Message, e);
                }
            }
            return extension;
        }

        private static ExtensionItemPositionType Position(Dictionary<string, string> _p)
        {
            if (_p.TryGetValue("position", out string position))
            {
                return (ExtensionItemPositionType)Enum.Parse(typeof(ExtensionItemPositionType), position, true);
            }
            return _p.ContainsKey("after") ? ExtensionItemPositionType.AfterItem : ExtensionItemPositionType.End;
        }

        // Models.

        /// <summary>The models of a module, by display name.</summary>
        public static IEnumerable<ModelInfo> GetModelsInModuleSortedByDisplayName(string _moduleName)
        {
            // Each loaded assembly with Module metadata gives one model whose name and display
            // name are both the module; the host's modules can hold several models, each with its
            // own display name.
            return Models().Where(m => string.Equals(m.Name, _moduleName, StringComparison.OrdinalIgnoreCase))
                .OrderBy(m => m.DisplayName, StringComparer.OrdinalIgnoreCase).ToList();
        }

        /// <summary>The models that hold the artifact of that name and metadata type (a form extension, form or table).</summary>
        public static IList<ModelInfo> GetModelsOfMetadataArtifact(string _artifactName, Type _artifactType)
        {
            string module = null;
            if (_artifactType == typeof(AxFormExtension))
            {
                string file = FindExtensionFile(_artifactName);
                if (file != null)
                {
                    ReadExtension(_artifactName, file, out module);
                }
            }
            else if (_artifactType == typeof(AxForm))
            {
                module = ModuleOf(AllTypes().FirstOrDefault(t => t.Namespace == FormsNamespace && !t.IsNested && typeof(FormRun).IsAssignableFrom(t) && string.Equals(t.Name, _artifactName, StringComparison.OrdinalIgnoreCase)));
            }
            else if (_artifactType == typeof(AxTable))
            {
                module = ModuleOf(TableTypes().FirstOrDefault(t => string.Equals(t.Name, _artifactName, StringComparison.OrdinalIgnoreCase)));
            }
            // Only form extensions, forms and tables are looked up here; any other artifact type
            // gives an empty list, unlike the host, which records models for every kind of
            // artifact.
            return string.IsNullOrEmpty(module) ? new List<ModelInfo>() : Models().Where(m => string.Equals(m.Name, module, StringComparison.OrdinalIgnoreCase)).ToList();
        }

        private static string ModuleOf(Type _type)
        {
            return _type == null ? null : Module(_type.Assembly);
        }

        private static string Module(Assembly _assembly)
        {
            return _assembly.GetCustomAttributes<AssemblyMetadataAttribute>().FirstOrDefault(a => a.Key == "Module")?.Value;
        }

        private static IEnumerable<ModelInfo> Models()
        {
            foreach (Assembly assembly in LoadedAssemblies())
            {
                string module = Module(assembly);
                if (string.IsNullOrEmpty(module))
                {
                    continue;
                }
                AssemblyName name = assembly.GetName();
                Version version = name.Version ?? new Version(0, 0, 0, 0);
                yield return new ModelInfo
                {
                    Name = module,
                    DisplayName = module,
                    Publisher = assembly.GetCustomAttribute<AssemblyCompanyAttribute>()?.Company ?? "",
                    Description = assembly.GetCustomAttribute<AssemblyDescriptionAttribute>()?.Description ?? "",
                    Layer = "",
                    VersionMajor = version.Major,
                    VersionMinor = version.Minor,
                    VersionBuild = Math.Max(version.Build, 0),
                    VersionRevision = Math.Max(version.Revision, 0),
                };
            }
        }

        // Where metadata is looked for: the folders of the design files.

        private static IEnumerable<string> MetadataFolders()
        {
            return FormDesignLoader.SearchFolders
                .Concat(new[] { Path.Combine(AppContext.BaseDirectory, FormDesignLoader.Folder) })
                .Concat(LoadedAssemblies().Where(a => !string.IsNullOrEmpty(a.Location)).Select(a => Path.Combine(Path.GetDirectoryName(a.Location), FormDesignLoader.Folder)))
                .Distinct();
        }

        private static IEnumerable<Assembly> LoadedAssemblies()
        {
            return AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic);
        }

        private static IEnumerable<Type> AllTypes()
        {
            foreach (Assembly assembly in LoadedAssemblies())
            {
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    types = e.Types.Where(x => x != null).ToArray();
                }
                foreach (Type type in types)
                {
                    yield return type;
                }
            }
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
                pairs[token.Substring(0, eq)] = token.Substring(eq + 1);
            }
            return pairs;
        }
    }
}
