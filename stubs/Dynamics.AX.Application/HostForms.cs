// Stand-in for the host: the host's actions on forms, as a user would do them (open a form on a
// record, find a control, click it, set its value, open its lookup, filter, drop a file on it, close),
// and the host's answers to modal questions (message boxes, modal forms, lookups).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public static class HostForms
    {
        private static readonly List<FormRun> openForms = new List<FormRun>();
        private static readonly Queue<DialogButton> boxAnswers = new Queue<DialogButton>();
        private static readonly List<string> log = new List<string>();

        /// <summary>The forms that are open (parts included), oldest first.</summary>
        public static IReadOnlyList<FormRun> OpenForms { get { lock (openForms) return openForms.ToList(); } }

        /// <summary>What the host did and was asked (one line each).</summary>
        public static IReadOnlyList<string> History { get { lock (log) return log.ToList(); } }

        public static void Log(string _line) { lock (log) log.Add(_line); }

        /// <summary>Acts on a modal form while it is open (a dialog's form); without one the form is closed as cancelled.</summary>
        public static Action<FormRun> ModalHandler { get; set; }

        /// <summary>Picks the row of a lookup (null: nothing is picked).</summary>
        public static Func<LookupResult, Common> LookupChooser { get; set; }

        public static LookupResult LastLookup { get; set; }

        public sealed class LookupResult
        {
            public LookupResult(FormControl _control, List<int> _fields, int _returnField, IReadOnlyList<Common> _rows)
            {
                Control = _control;
                Fields = _fields;
                ReturnField = _returnField;
                Rows = _rows;
            }

            public FormControl Control { get; }
            public List<int> Fields { get; }
            public int ReturnField { get; }
            public IReadOnlyList<Common> Rows { get; }
        }

        /// <summary>Queues the answer of the next message box.</summary>
        public static void AnswerNextBox(DialogButton _answer) { lock (boxAnswers) boxAnswers.Enqueue(_answer); }

        internal static DialogButton NextBoxAnswer(string _text, DialogButton _default)
        {
            lock (boxAnswers)
            {
                return boxAnswers.Count > 0 ? boxAnswers.Dequeue() : _default;
            }
        }

        internal static void RunModal(FormRun _form)
        {
            Action<FormRun> handler = ModalHandler;
            if (handler != null)
            {
                handler(_form);
            }
            if (!_form.closed())
            {
                _form.closeCancel();
            }
        }

        /// <summary>Makes a form by name on the args (its class, or a plain FormRun on its design file).</summary>
        public static FormRun Create(string _formName, xArgs _args)
        {
            xArgs args = _args ?? new Args();
            args.name(_formName);
            FormRun form = (FormRun)ReflectionCallHelper.MakeNewFormObj(_formName, args);
            lock (openForms)
            {
                openForms.Add(form);
            }
            return form;
        }

        internal static void Closed(FormRun _form)
        {
            lock (openForms)
            {
                openForms.Remove(_form);
            }
        }

        /// <summary>Makes, initialises and runs the form the args name.</summary>
        public static FormRun Run(xArgs _args)
        {
            FormRun form = Create(_args.name(), _args);
            Log("open form " + _args.name() + (_args.record() != null ? " on " + HostMetadata.TableName(_args.record().TableId) + " " + _args.record().RecId : ""));
            try
            {
                form.init();
                form.run();
            }
            catch
            {
                // A form whose init or run fails does not open.
                Closed(form);
                throw;
            }
            // The opened form becomes the active one: the infolog's onActivate is raised for it.
            ((Info)XppObjectBase.GetInfologVar()).onActivate(form);
            return form;
        }

        /// <summary>Opens a form by name on a record (the record the form is opened for), as a menu item does.</summary>
        public static FormRun Open(string _formName, Common _record = null, XppObjectBase _caller = null, string _parm = null)
        {
            Args args = new Args();
            args.name(_formName);
            if (_record != null)
            {
                args.record(_record);
            }
            if (_caller != null)
            {
                args.caller(_caller);
            }
            if (_parm != null)
            {
                args.parm(_parm);
            }
            return Run(args);
        }

        /// <summary>The most recently opened form of that name (parts included), or null.</summary>
        public static FormRun Find(string _formName)
        {
            return OpenForms.LastOrDefault(f => string.Equals(f.name(), _formName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>The form's parts (forms opened inside it), recursively.</summary>
        public static IEnumerable<FormRun> Parts(FormRun _form)
        {
            foreach (FormPartControl part in _form.Controls.OfType<FormPartControl>())
            {
                FormRun partForm = part.getPartFormRun();
                if (partForm != null)
                {
                    yield return partForm;
                    foreach (FormRun nested in Parts(partForm))
                    {
                        yield return nested;
                    }
                }
            }
        }

        /// <summary>A control by name: on the form, else on its parts; "Part/Control" looks in the part form named Part.</summary>
        public static FormControl Control(FormRun _form, string _name)
        {
            int slash = _name.IndexOf('/');
            if (slash > 0)
            {
                string partName = _name.Substring(0, slash);
                FormRun part = Parts(_form).FirstOrDefault(p => string.Equals(p.name(), partName, StringComparison.OrdinalIgnoreCase));
                return part == null ? null : Control(part, _name.Substring(slash + 1));
            }
            FormControl control = _form.design().controlName(_name);
            if (control != null)
            {
                return control;
            }
            foreach (FormRun part in Parts(_form))
            {
                control = part.design().controlName(_name);
                if (control != null)
                {
                    return control;
                }
            }
            return null;
        }

        private static FormControl Require(FormRun _form, string _name)
        {
            return Control(_form, _name) ?? throw new ArgumentException("Form " + _form.name() + " has no control " + _name + ".");
        }

        /// <summary>Clicks a control (a button): its clicked runs, then the Clicked event is raised.</summary>
        public static void Click(FormRun _form, string _controlName)
        {
            FormControl control = Require(_form, _controlName);
            Log("click " + _form.name() + "." + control.name());
            control.HostClick();
        }

        /// <summary>Types a value into a control: it is validated and written, modified runs, then the Modified event.</summary>
        public static bool SetValue(FormRun _form, string _controlName, object _value)
        {
            FormControl control = Require(_form, _controlName);
            Log("set " + _form.name() + "." + control.name() + " = " + _value);
            return control.HostSetValue(_value);
        }

        /// <summary>Opens the lookup of a control; with a chooser the picked row's value is set on the control.</summary>
        public static LookupResult Lookup(FormRun _form, string _controlName, Func<LookupResult, Common> _choose = null)
        {
            FormControl control = Require(_form, _controlName);
            Log("lookup " + _form.name() + "." + control.name());
            Func<LookupResult, Common> saved = LookupChooser;
            LastLookup = null;
            if (_choose != null)
            {
                LookupChooser = _choose;
            }
            try
            {
                control.HostLookup();
            }
            finally
            {
                LookupChooser = saved;
            }
            return LastLookup;
        }

        /// <summary>Types a filter into a quick filter control.</summary>
        public static void Filter(FormRun _form, string _quickFilterName, string _text)
        {
            QuickFilterControl control = Require(_form, _quickFilterName) as QuickFilterControl
                ?? throw new ArgumentException(_quickFilterName + " is not a quick filter.");
            Log("filter " + _form.name() + "." + control.name() + " = " + _text);
            control.HostFilter(_text);
        }

        /// <summary>Drops a file on a control that takes uploads (a file upload control): the control's
        /// host upload receives the file's name and content.</summary>
        public static void DropFile(FormRun _form, string _controlName, string _fileName, Stream _content)
        {
            FormControl control = Require(_form, _controlName);
            Log("drop " + _fileName + " on " + _form.name() + "." + control.name());
            FileUpload upload = control as FileUpload ?? throw new ArgumentException("Control " + control.name() + " takes no files.");
            upload.HostUploadFile(_content, _fileName);
        }

        public static void DropFile(FormRun _form, string _controlName, string _path)
        {
            using (FileStream stream = System.IO.File.OpenRead(_path))
            {
                DropFile(_form, _controlName, Path.GetFileName(_path), stream);
            }
        }

        /// <summary>Sends a command from a template control's client side (as its script does) and returns the answer.</summary>
        public static object Command(FormRun _form, string _controlName, string _command, params object[] _args)
        {
            FormControl control = Require(_form, _controlName);
            Log("command " + _form.name() + "." + control.name() + " " + _command + " " + string.Join(" ", _args));
            FormTemplateControl template = control as FormTemplateControl ?? throw new ArgumentException("Control " + control.name() + " takes no commands.");
            return template.HostCommand(_command, _args);
        }

        /// <summary>Moves a form's data source to a record (as selecting a row of its grid does).</summary>
        public static bool Select(FormRun _form, string _dataSourceName, Common _record)
        {
            FormDataSource ds = _form.dataSource(_dataSourceName) as FormDataSource ?? throw new ArgumentException("Form " + _form.name() + " has no data source " + _dataSourceName + ".");
            Log("select " + _form.name() + "." + ds.name() + " " + _record?.RecId);
            bool moved = ds.positionToRecord(_record);
            // The documents of the form follow its new record: the infolog's docu_reSearch is raised.
            ((Info)XppObjectBase.GetInfologVar()).docu_reSearch(_form);
            return moved;
        }

        public static void Close(FormRun _form)
        {
            Log("close " + _form.name());
            _form.close();
        }

        /// <summary>The form as text: its data sources with their rows, and its controls with their values.</summary>
        public static string Print(FormRun _form)
        {
            StringBuilder text = new StringBuilder();
            text.AppendLine("form " + _form.name());
            foreach (FormDataSource ds in _form.DataSources)
            {
                text.AppendLine("  datasource " + ds.name() + " (" + HostMetadata.TableName(ds.table()) + "): " + ds.Records.Count() + " rows, active " + ds.cursor()?.RecId + " [" + string.Join(",", ds.Records.Select(r => r?.RecId ?? 0)) + "]");
            }
            foreach (FormControl control in _form.Controls)
            {
                text.AppendLine("  control " + control.name() + " [" + control.GetType().Name + "]" + (control.visible() ? "" : " hidden") + (control.enabled() ? "" : " disabled") + " = " + control.HostValueText());
            }
            foreach (FormRun part in Parts(_form).ToList())
            {
                text.Append(Print(part).Replace("\n", "\n  ").TrimEnd(' '));
            }
            return text.ToString();
        }
    }
}
