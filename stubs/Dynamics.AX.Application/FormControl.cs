// Stand-in for the host: a runtime control of a running form: its name and id, its parent and children,
// its binding to a data source field, its state (visible, enabled, allow edit) and value; the engine
// raises its events (clicked, modified, lookup) to the form's nested override and to subscribers.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class FormControl : XppObjectBase
    {
        public static readonly int __k_FormControlId = HostMetadata.ClassId("FormControl");

        private FormRun owner;
        private FormBuildControl buildControl;
        private FormControl parent;
        private readonly List<FormControl> children = new List<FormControl>();
        private readonly Dictionary<string, (string Method, object Target)> overrides = new Dictionary<string, (string, object)>(StringComparer.OrdinalIgnoreCase);
        private string controlName = "";
        private int controlIdValue;
        private bool isVisible = true;
        private bool isEnabled = true;
        private bool isAllowEdit = true;
        private string controlLabel = "";
        private string controlHelpText = "";
        private int controlWidth;
        private int controlHeight;
        private object unboundValue;

        public FormControl()
        {
        }

        public FormControl(IntPtr _handle)
        {
        }

        /// <summary>Ties the control to its form and definition (done by the engine when the form is built).</summary>
        internal virtual void Attach(FormRun _formRun, FormBuildControl _build, FormControl _parent, int _id)
        {
            owner = _formRun;
            buildControl = _build;
            parent = _parent;
            controlIdValue = _id;
            controlName = _build.name();
            isVisible = _build.visible();
            isEnabled = _build.enabled();
            isAllowEdit = _build.allowEdit();
            controlLabel = _build.label();
            controlHelpText = _build.helpText();
            controlWidth = _build.width();
            controlHeight = _build.height();
            if (_build.Properties.TryGetValue("Text", out object text))
            {
                unboundValue = text;
            }
            if (_build.Properties.TryGetValue("Value", out object value))
            {
                unboundValue = value;
            }
            AfterAttach();
        }

        internal void AttachDesign(FormRun _formRun, FormBuildControl _build)
        {
            owner = _formRun;
            buildControl = _build;
            controlName = _build?.name() ?? "Design";
        }

        /// <summary>Runs once the control is tied to its form (add-on controls apply their build here).</summary>
        internal virtual void AfterAttach()
        {
        }

        internal void AddChild(FormControl _child, FormControl _before = null)
        {
            _child.parent = this;
            int index = _before == null ? -1 : children.IndexOf(_before);
            if (index < 0)
            {
                children.Add(_child);
            }
            else
            {
                children.Insert(index, _child);
            }
        }

        public IReadOnlyList<FormControl> Children => children;

        internal void RemoveChild(FormControl _child) { children.Remove(_child); }

        /// <summary>Adds a runtime control of the given type under this control (before the given one).</summary>
        public virtual FormControl addControl(FormControlType _type, string _name)
        {
            return addControlEx(FormControlFactory.TypeName(_type), _name, null);
        }

        public virtual FormControl addControl(FormControlType _type, string _name, FormControl _before)
        {
            return addControlEx(FormControlFactory.TypeName(_type), _name, _before);
        }

        public virtual FormControl addControlEx(string _type, string _name)
        {
            return addControlEx(_type, _name, null);
        }

        public virtual FormControl addControlEx(string _type, string _name, FormControl _before)
        {
            return FormControlFactory.AddRuntime(this, _type, _name, _before);
        }

        public virtual string name() { return controlName; }
        public virtual int id() { return controlIdValue; }
        public virtual FormRun formRun() { return owner; }
        public virtual FormControl parentControl() { return parent; }
        public virtual FormBuildControl build() { return buildControl; }
        public virtual int controlCount() { return children.Count; }
        public virtual FormControl controlNum(int _index) { return _index >= 1 && _index <= children.Count ? children[_index - 1] : null; }

        public virtual bool visible() { return isVisible; }
        public virtual bool visible(bool _visible) { isVisible = _visible; return isVisible; }
        public virtual bool enabled() { return isEnabled; }
        public virtual bool enabled(bool _enabled) { isEnabled = _enabled; return isEnabled; }
        public virtual bool allowEdit() { return isAllowEdit; }
        public virtual bool allowEdit(bool _allowEdit) { isAllowEdit = _allowEdit; return isAllowEdit; }
        public virtual string label() { return controlLabel; }
        public virtual string label(string _label) { controlLabel = _label ?? ""; return controlLabel; }
        public virtual string helpText() { return controlHelpText; }
        public virtual string helpText(string _text) { controlHelpText = _text ?? ""; return controlHelpText; }
        public virtual int width() { return controlWidth; }
        public virtual int width(int _width) { controlWidth = _width; return controlWidth; }
        public virtual int width(int _width, int _mode) { controlWidth = _width; return controlWidth; }
        public virtual int height() { return controlHeight; }
        public virtual int height(int _height) { controlHeight = _height; return controlHeight; }
        public virtual int height(int _height, int _mode) { controlHeight = _height; return controlHeight; }
        public virtual void setFocus() { owner?.selectControl(this); }
        public virtual bool hasFocus() { return owner?.selectedControl() == this; }
        public virtual void update() { }

        // Binding to a data source field.

        public virtual FormDataSource dataSourceObject()
        {
            string ds = buildControl?.dataSource() ?? "";
            if (string.IsNullOrEmpty(ds))
            {
                return parent?.dataSourceObject();
            }
            return owner?.dataSource(ds) as FormDataSource;
        }

        public virtual FormDataSource formDataSourceBindingObject() { return dataSourceObject(); }

        public virtual string dataField() { return buildControl?.dataField() ?? ""; }

        public virtual int fieldId()
        {
            FormDataSource ds = dataSourceObject();
            string field = dataField();
            return ds == null || string.IsNullOrEmpty(field) ? 0 : HostMetadata.FieldId(ds.table(), field);
        }

        public virtual FieldBinding fieldBinding()
        {
            FormDataSource ds = dataSourceObject();
            return ds == null || string.IsNullOrEmpty(dataField()) ? null : new FieldBinding(ds.table(), fieldId());
        }

        /// <summary>The control's value: the bound field of the active record, or the value kept by the control.</summary>
        protected object BoundValue()
        {
            FormDataSource ds = dataSourceObject();
            int field = fieldId();
            if (ds != null && field != 0)
            {
                return ds.cursor().Field(field);
            }
            if (ds != null && buildControl != null && buildControl.dataMethod() != "" && buildControl.dataSource() != "")
            {
                // A display method of the table of the control's data source: its value for the active record.
                return MakeReflectionCallOnObjectType(ds.cursor(), buildControl.dataMethod(), new object[0]);
            }
            if (ds == null && buildControl != null && buildControl.dataMethod() != "" && owner != null)
            {
                // An edit method of the form: edit(false, value) gives the value to show.
                return CallFormEditMethod(false, unboundValue);
            }
            return unboundValue;
        }

        /// <summary>Calls the form's edit method the control is bound to: edit(set, value).</summary>
        private object CallFormEditMethod(bool _set, object _value)
        {
            System.Reflection.MethodInfo method = owner.GetType().GetMethods().FirstOrDefault(m =>
                string.Equals(m.Name, buildControl.dataMethod(), StringComparison.OrdinalIgnoreCase)
                && m.GetParameters().Length == 2 && m.GetParameters()[0].ParameterType == typeof(bool))
                ?? throw new MissingMethodException(owner.GetType().Name, buildControl.dataMethod());
            return method.Invoke(owner, new object[] { _set, HostMetadata.ToType(_value, method.GetParameters()[1].ParameterType) });
        }

        protected void SetBoundValue(object _value)
        {
            FormDataSource ds = dataSourceObject();
            int field = fieldId();
            if (ds != null && field != 0)
            {
                ds.cursor().FieldSet(_value, field);
                return;
            }
            if (ds == null && buildControl != null && buildControl.dataMethod() != "" && owner != null)
            {
                unboundValue = CallFormEditMethod(true, _value);
                return;
            }
            unboundValue = _value;
        }

        // Methods the form's nested classes override; the engine calls them for the host's actions.

        public virtual bool modified() { return true; }
        /// <summary>Validates the value typed in: a bound control's validate is its data field's (the table's validateField).</summary>
        public virtual bool validate()
        {
            FormDataSource ds = dataSourceObject();
            int field = fieldId();
            return ds == null || field == 0 || ds.@object(field).validate();
        }
        /// <summary>Opens the lookup of the bound data field (its data object's lookup).</summary>
        public virtual void lookup()
        {
            FormDataSource ds = dataSourceObject();
            int field = fieldId();
            if (ds != null && field != 0)
            {
                ds.@object(field)?.lookup(this, HostValueText());
            }
        }
        public virtual void jumpRef() { }
        public virtual void enter() { }
        public virtual void gotFocus() { }
        public virtual void lostFocus() { }

        public virtual void registerOverrideMethod(string _method, string _methodToCall, object _object)
        {
            overrides[_method ?? ""] = (_methodToCall, _object);
        }

        public virtual void registerOverrideMethod(string _method, string _methodToCall)
        {
            overrides[_method ?? ""] = (_methodToCall, null);
        }

        /// <summary>Runs a method registered with registerOverrideMethod in place of the control's own one.</summary>
        internal bool RunOverride(string _method, params object[] _extra)
        {
            if (!overrides.TryGetValue(_method, out (string Method, object Target) entry))
            {
                return false;
            }
            object target = entry.Target ?? owner;
            object[] args = new object[] { this }.Concat(_extra).ToArray();
            try
            {
                XppObjectBase.MakeReflectionCallOnObjectType(target, entry.Method, args);
            }
            catch (MissingMethodException)
            {
                XppObjectBase.MakeReflectionCallOnObjectType(target, entry.Method, new object[0]);
            }
            return true;
        }

        // The host's actions on the control (what a user does), raising its events where the host does.

        /// <summary>A click: the control's clicked (or its registered override), then the Clicked event.</summary>
        public virtual void HostClick()
        {
            if (!RunOverride("clicked"))
            {
                HostClicked();
            }
            FormControlEventManager.Raise(this, FormControlEventType.Clicked);
        }

        internal virtual void HostClicked()
        {
        }

        /// <summary>A value typed in: it is validated, written to the control (and its bound field),
        /// the control's and the data field's modified run, then the Modified event.</summary>
        public virtual bool HostSetValue(object _value)
        {
            object old = BoundValue();
            SetValueFromHost(_value);
            if (!validate())
            {
                SetValueFromHost(old);
                return false;
            }
            FormDataSource ds = dataSourceObject();
            int field = fieldId();
            if (ds != null && field != 0)
            {
                ds.FieldModified(field);
            }
            if (!RunOverride("modified"))
            {
                modified();
            }
            FormControlEventManager.Raise(this, FormControlEventType.Modified);
            return true;
        }

        internal virtual void SetValueFromHost(object _value)
        {
            SetBoundValue(_value);
        }

        /// <summary>A lookup opened on the control: its lookup (or the data field's), then the Lookup event.</summary>
        public virtual void HostLookup()
        {
            if (!RunOverride("lookup"))
            {
                lookup();
            }
            FormControlEventManager.Raise(this, FormControlEventType.Lookup);
        }

        /// <summary>The control's value as text, for printing.</summary>
        public virtual string HostValueText()
        {
            object value = BoundValue();
            return value?.ToString() ?? "";
        }
    }
}
