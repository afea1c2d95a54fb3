// Stand-in for the host: the running form (xFormRun). It is made from its design file and args, then
// init builds its data sources and controls, run executes the data sources' queries, close ends it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class xFormRun : XppObjectBase
    {
        private xArgs runArgs;
        private Form buildForm;
        private string formName = "";
        private readonly List<FormDataSource> dataSources = new List<FormDataSource>();
        private readonly List<FormControl> controls = new List<FormControl>();
        private readonly List<FormRun> partForms = new List<FormRun>();
        private FormDesign runDesign;
        private bool built;
        private bool initialised;
        private bool running;
        private bool isClosed;
        private bool isClosedOk;
        private bool isClosedCancel;
        private FormControl selected;
        private string ilImplementation = "";
        private readonly List<string> displayMethods = new List<string>();
        private FormLifecycleHelper lifecycle;
        private string selectedValue = "";
        private Common selectedRecord;

        public xFormRun()
        {
        }

        public xFormRun(xArgs _args)
        {
            @new(_args);
        }

        /// <summary>Takes the args and loads the form's design (its data sources and controls) from its design file.</summary>
        public virtual void @new(xArgs _args)
        {
            runArgs = _args ?? new Args();
            formName = runArgs.name();
            if (string.IsNullOrEmpty(formName))
            {
                formName = GetType().Name;
                runArgs.name(formName);
            }
            buildForm = FormDesignLoader.Load(formName);
        }

        public virtual int kernelhandle() { return handle(); }

        /// <summary>The form's part controls by control id (filled when the form is built).</summary>
        public Map formpartIdToControl = new Map(Types.Integer, Types.Class);

        /// <summary>Calls a method of the form by name (late bound).</summary>
        public virtual object MakeReflectionCall(string _method, object[] _args)
        {
            return XppObjectBase.MakeReflectionCallOnObjectType(this, _method, _args ?? new object[0]);
        }

        /// <summary>Whether the form runs as a part inside another form.</summary>
        public virtual bool isFormPart() { return runArgs?.caller() is FormRun caller && caller.Controls.OfType<FormPartControl>().Any(p => p.getPartFormRun() == this); }

        /// <summary>Where the form is shown; the stand-in shows every form in the browser client.</summary>
        public virtual FormDisplayTarget getDisplayTarget() { return FormDisplayTarget.Browser; }

        private bool factBoxPaneExpanded;
        public virtual void expandFactBoxPaneAtStart() { factBoxPaneExpanded = true; }
        public bool FactBoxPaneExpanded => factBoxPaneExpanded;

        /// <summary>The form's main data source: the one its design names, else its first.</summary>
        public virtual FormObjectSet objectSet()
        {
            int id = buildForm?.design().dataSource() ?? 0;
            return id > 0 ? dataSource(id) : dataSource(1);
        }

        public virtual FormDataHelper dataHelper() { return new FormDataHelper((FormRun)this); }
        public virtual void __InitMember() { }
        public virtual void __InitDataMethods() { }
        public void RegisterXppILImplementation(string _name) { ilImplementation = _name ?? ""; }
        public string XppILImplementation() { return ilImplementation; }

        public virtual Form form() { return buildForm; }
        public virtual xArgs args() { return runArgs; }
        public virtual string name() { return formName; }
        public virtual FormDesign design() { return runDesign ?? (runDesign = new FormDesign(buildForm.design(), (FormRun)this)); }
        public virtual bool isInitialized() { return initialised; }
        public virtual bool closed() { return isClosed; }
        public virtual bool closedOk() { return isClosedOk; }
        public virtual bool closedCancel() { return isClosedCancel; }
        public virtual void forceLegacyGrid() { }
        public virtual FormLifecycleHelper lifecycleHelper() { return lifecycle ?? (lifecycle = new FormLifecycleHelper((FormRun)this)); }

        // Init: extensions are applied to the design, then the runtime data sources and controls are
        // made from it, the form's members are looked up (__InitMember) and each data source is initialised.

        public virtual void init()
        {
            if (built)
            {
                return;
            }
            built = true;
            FormRun me = (FormRun)this;
            RuntimeFormExtensionApplier.OnFormInit(me, buildForm);
            me.RaiseOnInitializing(new FormEventArgs());
            BuildRuntime();
            __InitMember();
            __InitDataMethods();
            foreach (FormDataSource ds in dataSources.ToList())
            {
                ds.init();
            }
            initialised = true;
            FormRun.onFormInit?.Invoke(me);
            FormRun.RaisePostInit(me);
        }

        private void BuildRuntime()
        {
            foreach (FormBuildDataSource buildDs in buildForm.DataSources)
            {
                FormDataSource ds = CreateNested<FormDataSource>(buildDs.ClassName) ?? new FormDataSource();
                ds.Setup((FormRun)this, buildDs, dataSources.Count + 1);
                dataSources.Add(ds);
            }
            runDesign = design();
            foreach (FormBuildControl child in buildForm.design().Children)
            {
                BuildControl(child, runDesign);
            }
        }

        private void BuildControl(FormBuildControl _build, FormControl _parent)
        {
            FormControl control = CreateNested<FormControl>(_build.ClassName) ?? FormControlFactory.Create(_build, (FormRun)this);
            control.Attach((FormRun)this, _build, _parent, controls.Count + 1);
            controls.Add(control);
            _parent.AddChild(control);
            if (control is FormPartControl)
            {
                formpartIdToControl.insert(control.id(), control);
            }
            foreach (FormBuildControl child in _build.Children)
            {
                BuildControl(child, control);
            }
        }

        /// <summary>Makes an instance of the form's nested class of that name (a data source or control
        /// that the form overrides), with its (handle, form) constructor.</summary>
        internal T CreateNested<T>(string _className) where T : class
        {
            if (string.IsNullOrEmpty(_className))
            {
                return null;
            }
            for (Type t = GetType(); t != null && t != typeof(xFormRun); t = t.BaseType)
            {
                Type nested = t.GetNestedType(_className, BindingFlags.Public | BindingFlags.NonPublic);
                if (nested != null && typeof(T).IsAssignableFrom(nested))
                {
                    ConstructorInfo ctor = nested.GetConstructors(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                        .FirstOrDefault(c => c.GetParameters().Length == 2 && c.GetParameters()[0].ParameterType == typeof(IntPtr));
                    if (ctor != null)
                    {
                        return (T)ctor.Invoke(new object[] { IntPtr.Zero, this });
                    }
                }
            }
            throw new InvalidOperationException("Form " + formName + " has no nested class " + _className + " of kind " + typeof(T).Name + ".");
        }

        /// <summary>Adds a runtime control made after init (a control added by code with addControl).</summary>
        internal FormControl AddRuntimeControl(FormBuildControl _build, FormControl _parent, FormControl _before)
        {
            if (!built)
            {
                return null;
            }
            FormControl control = FormControlFactory.Create(_build, (FormRun)this);
            control.Attach((FormRun)this, _build, _parent ?? design(), controls.Count + 1);
            controls.Add(control);
            (_parent ?? design()).AddChild(control, _before);
            if (control is FormPartControl)
            {
                formpartIdToControl.insert(control.id(), control);
            }
            foreach (FormBuildControl child in _build.Children)
            {
                BuildControl(child, control);
            }
            return control;
        }

        // Run: the data sources that stand on their own execute their queries; linked ones follow
        // their parent's active record. Form parts open on the active record of their data source.

        public virtual void run()
        {
            if (!built)
            {
                init();
            }
            if (running)
            {
                return;
            }
            running = true;
            foreach (FormDataSource ds in dataSources.Where(d => d.IsStandalone).ToList())
            {
                ds.executeQuery();
            }
            foreach (FormPartControl part in controls.OfType<FormPartControl>().ToList())
            {
                part.OpenPart();
            }
        }

        public virtual bool isRunning() { return running && !isClosed; }

        public virtual void close()
        {
            if (isClosed)
            {
                return;
            }
            isClosed = true;
            foreach (FormPartControl part in controls.OfType<FormPartControl>().ToList())
            {
                part.getPartFormRun()?.close();
            }
            HostForms.Closed((FormRun)this);
        }

        public virtual void closeOk() { isClosedOk = true; close(); }
        public virtual void closeCancel() { isClosedCancel = true; close(); }
        public virtual void closeSelect(string _selectString) { selectedValue = _selectString ?? ""; isClosedOk = true; close(); }
        public virtual void closeSelectRecord(Common _record) { selectedRecord = _record; isClosedOk = true; close(); }
        public string SelectedValue => selectedValue;
        public Common SelectedRecord => selectedRecord;
        public virtual bool canClose() { return true; }
        public virtual void detach() { }
        public virtual void wait() { }
        public virtual void wait(bool _modal) { }
        /// <summary>The form's window becomes active (or inactive): an activated form raises the infolog's onActivate.</summary>
        public virtual void activate(bool _active)
        {
            if (_active)
            {
                ((Info)XppObjectBase.GetInfologVar()).onActivate((FormRun)this);
            }
        }
        public virtual void resetSize() { }
        public virtual void setTimeOut(string _method, int _milliseconds) { }
        public virtual void setTimeOut(string _method, int _milliseconds, bool _idle) { }
        public virtual void updateControlsVisibility() { }
        public virtual void reload() { }

        /// <summary>Runs a form task (2222 is the host's "refresh"; 2875 the refresh the drag-drop control asks for
        /// after an upload, its TaskRefresh): the data sources are re-read.</summary>
        public virtual int task(int _taskId)
        {
            if (_taskId == 2222 || _taskId == 2839 || _taskId == 2875)
            {
                foreach (FormDataSource ds in dataSources.Where(d => d.IsStandalone).ToList())
                {
                    ds.research(true);
                }
            }
            return 0;
        }

        // Data sources.

        public virtual FormObjectSet dataSource() { return dataSources.FirstOrDefault(); }

        public virtual FormObjectSet dataSource(object _nameOrIndex)
        {
            switch (_nameOrIndex)
            {
                case null: return dataSources.FirstOrDefault();
                case string name: return dataSources.FirstOrDefault(d => string.Equals(d.name(), name, StringComparison.OrdinalIgnoreCase));
                default:
                    int index = Convert.ToInt32(_nameOrIndex);
                    return index >= 1 && index <= dataSources.Count ? dataSources[index - 1] : null;
            }
        }

        public virtual int dataSourceCount() { return dataSources.Count; }
        public IReadOnlyList<FormDataSource> DataSources => dataSources;

        /// <summary>The record the form stands on: the active record of its first data source.</summary>
        public virtual Common docCursor()
        {
            FormDataSource ds = dataSources.FirstOrDefault();
            return ds?.cursor();
        }

        // Controls.

        public virtual int controlId(string _name)
        {
            FormControl control = controls.FirstOrDefault(c => !(c is FormRemovedControl) && string.Equals(c.name(), _name, StringComparison.OrdinalIgnoreCase));
            return control?.id() ?? 0;
        }

        public virtual FormControl control(int _id)
        {
            return _id >= 1 && _id <= controls.Count && !(controls[_id - 1] is FormRemovedControl) ? controls[_id - 1] : null;
        }

        public virtual int controlCount() { return controls.Count; }

        /// <summary>Takes a control (and the controls under it) off the running form.</summary>
        internal void RemoveControl(FormControl _control)
        {
            if (_control == null)
            {
                return;
            }
            foreach (FormControl child in _control.Children.ToList())
            {
                RemoveControl(child);
            }
            int index = controls.IndexOf(_control);
            if (index >= 0)
            {
                controls[index] = new FormRemovedControl();
            }
            (_control.parentControl())?.RemoveChild(_control);
            _control.build()?.Parent?.Children.Remove(_control.build());
        }
        public IReadOnlyList<FormControl> Controls => controls;

        public virtual List controlList()
        {
            List list = new List(Types.Class);
            foreach (FormControl control in controls)
            {
                list.addEnd(control);
            }
            return list;
        }

        public virtual FormControl selectedControl() { return selected ?? controls.FirstOrDefault(c => c.dataSourceObject() != null) ?? controls.FirstOrDefault(); }
        public virtual bool selectControl(FormControl _control) { selected = _control; return true; }
        public virtual FormControl firstField() { return controls.FirstOrDefault(); }

        public virtual void addDisplayMethod(string _method, int _kind, int _type, int _extendedTypeId, int _tableId)
        {
            displayMethods.Add(_method);
        }

        public virtual void addDisplayMethod(string _method, int _kind, int _type, int _extendedTypeId, int _tableId, string _dataSource, bool _onTable)
        {
            displayMethods.Add((_dataSource ?? "") + "." + _method);
        }

        public IReadOnlyList<string> DisplayMethods => displayMethods;
    }
}
