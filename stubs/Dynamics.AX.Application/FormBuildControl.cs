// Stand-in for the host: a control of a form's definition (build time): its name, its runtime control
// type, the nested class that overrides it, its data binding, its properties and its child controls.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// Keeps every setting in a case-insensitive property bag: getters return the stored value, or
    /// the given default when it is unset or of another type. An id is the control's 1-based place
    /// in its form's depth-first control list, with each parent ahead of its children, and 0 when
    /// it has no form. control looks names up in this control's subtree only, but ids across the
    /// whole form. Inserted and design-file controls take their parent's form, so a control built
    /// outside a form keeps a null form and id 0.
    /// </summary>
    public class FormBuildControl : XppObjectBase, FormContainer
    {
        private string controlName = "";
        private readonly List<FormBuildControl> children = new List<FormBuildControl>();
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public FormBuildControl()
        {
        }

        public FormBuildControl(FormContainer _container)
        {
            Container = _container;
        }

        /// <summary>The container this control was made for or added to.</summary>
        public FormContainer Container { get; internal set; }
        public FormBuildControl Parent { get; internal set; }
        public Form OwnerForm { get; internal set; }

        /// <summary>The runtime control type (a host control such as FormStringControl, or an add-on control class).</summary>
        public string ControlType { get; set; } = "";

        /// <summary>The nested class of the form that overrides this control (empty when none).</summary>
        public string ClassName { get; set; } = "";

        public List<FormBuildControl> Children => children;
        public IDictionary<string, object> Properties => properties;

        public T Property<T>(string _name, T _default)
        {
            return properties.TryGetValue(_name, out object v) && v is T t ? t : _default;
        }

        protected object Property(string _name, object _value, bool _set)
        {
            if (_set)
            {
                properties[_name] = _value;
            }
            properties.TryGetValue(_name, out object v);
            return v;
        }

        public virtual string name() { return controlName; }
        public virtual string name(string _name) { controlName = _name ?? ""; return controlName; }
        public virtual int id() { return OwnerForm?.design().AllControls().ToList().IndexOf(this) + 1 ?? 0; }
        public virtual FormBuildControl parentControl() { return Parent; }
        public static readonly int __k_FormBuildControlId = HostMetadata.ClassId("FormBuildControl");

        /// <summary>Whether the control holds other controls.</summary>
        public virtual bool isContainer() { return this is FormBuildContainerControl || children.Count > 0; }

        public virtual bool autoDeclaration(bool _value) { return (bool)Property("AutoDeclaration", _value, true); }
        public virtual bool autoDeclaration() { return Property("AutoDeclaration", false); }
        public virtual bool visible(bool _value) { return (bool)Property("Visible", _value, true); }
        public virtual bool visible() { return Property("Visible", true); }
        public virtual bool enabled(bool _value) { return (bool)Property("Enabled", _value, true); }
        public virtual bool enabled() { return Property("Enabled", true); }
        public virtual bool allowEdit(bool _value) { return (bool)Property("AllowEdit", _value, true); }
        public virtual bool allowEdit() { return Property("AllowEdit", true); }
        public virtual string helpText(string _value) { return (string)Property("HelpText", _value ?? "", true); }
        public virtual string helpText() { return Property("HelpText", ""); }
        public virtual string label(string _value) { return (string)Property("Label", _value ?? "", true); }
        public virtual string label() { return Property("Label", ""); }
        public virtual string text(string _value) { return (string)Property("Text", _value ?? "", true); }
        public virtual string text() { return Property("Text", ""); }
        public virtual int height(int _value, int _mode) { Property("HeightMode", _mode, true); return (int)Property("Height", _value, true); }
        public virtual int height(int _value) { return (int)Property("Height", _value, true); }
        public virtual int height() { return Property("Height", 0); }
        public virtual int height(int _value, Enum _mode) { return height(_value, Convert.ToInt32(_mode)); }
        public virtual int width(int _value, Enum _mode) { return width(_value, Convert.ToInt32(_mode)); }
        public virtual int width(int _value, int _mode) { Property("WidthMode", _mode, true); return (int)Property("Width", _value, true); }
        public virtual int width(int _value) { return (int)Property("Width", _value, true); }
        public virtual int width() { return Property("Width", 0); }
        public virtual Permission neededPermission(Permission _value) { return (Permission)Property("NeededPermission", _value, true); }
        public virtual Permission neededPermission() { return Property("NeededPermission", Permission.Read); }
        public virtual string dataSource(string _value) { return (string)Property("DataSource", _value ?? "", true); }
        public virtual string dataSource() { return Property("DataSource", ""); }
        public virtual string dataField(string _value) { return (string)Property("DataField", _value ?? "", true); }
        public virtual string dataField() { return Property("DataField", ""); }
        public virtual string dataMethod(string _value) { return (string)Property("DataMethod", _value ?? "", true); }
        public virtual string dataMethod() { return Property("DataMethod", ""); }

        // Children.

        public virtual int controlCount() { return children.Count; }
        public virtual FormBuildControl controlNum(int _index) { return _index >= 1 && _index <= children.Count ? children[_index - 1] : null; }

        public virtual FormBuildControl control(object _nameOrId)
        {
            IEnumerable<FormBuildControl> all = AllControls();
            if (_nameOrId is string name)
            {
                return all.FirstOrDefault(c => string.Equals(c.name(), name, StringComparison.OrdinalIgnoreCase));
            }
            int id = Convert.ToInt32(_nameOrId);
            return OwnerForm?.design().AllControls().ElementAtOrDefault(id - 1);
        }

        public IEnumerable<FormBuildControl> AllControls()
        {
            foreach (FormBuildControl child in children)
            {
                yield return child;
                foreach (FormBuildControl grandChild in child.AllControls())
                {
                    yield return grandChild;
                }
            }
        }

        /// <summary>Adds a control of the named type (a host control or an add-on control class) under this
        /// container, before the given control, or after it as its sibling when _addAfter is true.</summary>
        public virtual FormBuildControl addControlEx(string _controlType, string _name, FormBuildControl _before, bool _addAfter)
        {
            FormBuildControl build = FormControlFactory.CreateBuild(_controlType, this, OwnerForm);
            build.name(_name);
            Insert(build, _before, _addAfter);
            return build;
        }

        public virtual FormBuildControl addControlEx(string _controlType, string _name, FormBuildControl _before)
        {
            return addControlEx(_controlType, _name, _before, false);
        }

        public virtual FormBuildControl addControlEx(string _controlType, string _name)
        {
            return addControlEx(_controlType, _name, null, false);
        }

        public virtual FormBuildControl addControl(FormControlType _type, string _name)
        {
            return addControlEx(FormControlFactory.TypeName(_type), _name, null, false);
        }

        public virtual FormBuildControl addControl(FormControlType _type, string _name, FormBuildControl _before)
        {
            return addControlEx(FormControlFactory.TypeName(_type), _name, _before, false);
        }

        internal void Insert(FormBuildControl _build, FormBuildControl _anchor, bool _after)
        {
            FormBuildControl parent = this;
            // A sibling anchor decides the parent: the new control goes next to it, under its parent.
            if (_anchor != null && _anchor.Parent != null && !children.Contains(_anchor))
            {
                parent = _anchor.Parent;
            }
            _build.Parent = parent;
            _build.OwnerForm = OwnerForm;
            _build.Container = parent;
            // With an anchor that is a child of this control, the new control goes before it, or
            // just after it when asked. An anchor under another parent moves the new control into
            // that parent. With no anchor, or one that is not found, the new control goes last.
            int index = _anchor == null ? -1 : parent.children.IndexOf(_anchor);
            if (index < 0)
            {
                parent.children.Add(_build);
            }
            else
            {
                parent.children.Insert(_after ? index + 1 : index, _build);
            }
        }

        /// <summary>Adds a control that the design file lists (no positioning).</summary>
        internal void AddFromDesign(FormBuildControl _build)
        {
            _build.Parent = this;
            _build.OwnerForm = OwnerForm;
            _build.Container = this;
            children.Add(_build);
        }
    }
}
