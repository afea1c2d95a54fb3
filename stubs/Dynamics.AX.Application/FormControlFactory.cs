// Stand-in for the host: makes build controls and runtime controls by control type name: a host
// control (FormStringControl ...), a quick filter, a form part, or an add-on control class (found by
// its class name; its FormControlAttribute names its build class).
using System;
using System.Linq;
using System.Reflection;
using Dynamics.AX.Application.Attributes;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// Resolves a type name to a FormControl class, first in the host namespace and then as any
    /// concrete non-nested type, and uses FormGroupControl for an unknown runtime type. Building
    /// and creating a control each try a static factory method on the class first, then
    /// constructors.
    /// </summary>
    public static class FormControlFactory
    {
        private const BindingFlags AnyInstance = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        private const BindingFlags AnyStatic = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static;

        public static string TypeName(FormControlType _type)
        {
            switch (_type)
            {
                case FormControlType.String: return "FormStringControl";
                case FormControlType.Integer: return "FormIntControl";
                case FormControlType.Real: return "FormRealControl";
                case FormControlType.Date: return "FormDateControl";
                case FormControlType.ComboBox: return "FormComboBoxControl";
                case FormControlType.CheckBox: return "FormCheckBoxControl";
                case FormControlType.Button: return "FormButtonControl";
                case FormControlType.CommandButton: return "FormCommandButtonControl";
                case FormControlType.MenuFunctionButton: return "FormFunctionButtonControl";
                case FormControlType.MenuButton: return "FormMenuButtonControl";
                case FormControlType.Group: return "FormGroupControl";
                case FormControlType.Tab: return "FormTabControl";
                case FormControlType.TabPage: return "FormTabPageControl";
                case FormControlType.Grid: return "FormGridControl";
                case FormControlType.StaticText: return "FormStaticTextControl";
                case FormControlType.Window: return "FormWindowControl";
                case FormControlType.ButtonGroup: return "FormButtonGroupControl";
                case FormControlType.ActionPane: return "FormActionPaneControl";
                case FormControlType.ActionPaneTab: return "FormActionPaneTabControl";
                case FormControlType.Int64: return "FormInt64Control";
                case FormControlType.PartReference: return "FormPartReferenceControl";
                default: return "FormGroupControl";
            }
        }

        /// <summary>The runtime class of a control type name (null when no such control class exists).</summary>
        public static Type ControlClass(string _typeName)
        {
            if (string.IsNullOrEmpty(_typeName))
            {
                return null;
            }
            Type host = typeof(FormControl).Assembly.GetType("Dynamics.AX.Application." + _typeName);
            if (host != null && typeof(FormControl).IsAssignableFrom(host))
            {
                return host;
            }
            return HostMetadata.FindType(_typeName, t => typeof(FormControl).IsAssignableFrom(t) && !t.IsNested && !t.IsAbstract);
        }

        /// <summary>Makes the build control for a control type, under the given container.</summary>
        public static FormBuildControl CreateBuild(string _typeName, FormContainer _parent, Form _form)
        {
            Type control = ControlClass(_typeName);
            FormBuildControl build = null;
            if (control != null)
            {
                MethodInfo create = control.GetMethod("__createFormBuildControl", AnyStatic);
                if (create != null && create.GetParameters().Length == 2)
                {
                    build = create.Invoke(null, new object[] { _parent, _form }) as FormBuildControl;
                }
                if (build == null)
                {
                    FormControlAttribute attribute = control.GetCustomAttribute<FormControlAttribute>();
                    Type buildType = attribute == null ? null : HostMetadata.FindType(attribute.BuildClassName, t => typeof(FormBuildControl).IsAssignableFrom(t));
                    if (buildType == null)
                    {
                        // Without a build class named by FormControlAttribute, the build class
                        // name is derived: FormStringControl gives FormBuildStringControl, and a
                        // name without the Form prefix gets a Build suffix.
                        string hostBuild = _typeName == "QuickFilterControl" ? "QuickFilterControlBuild"
                            : _typeName == "FormPartReferenceControl" || _typeName == "FormPartControl" ? "FormBuildPartReferenceControl"
                            : _typeName.StartsWith("Form") ? "FormBuild" + _typeName.Substring(4) : _typeName + "Build";
                        buildType = hostBuild == "" ? null : typeof(FormBuildControl).Assembly.GetType("Dynamics.AX.Application." + hostBuild);
                    }
                    if (buildType != null)
                    {
                        ConstructorInfo withContainer = buildType.GetConstructors(AnyInstance).FirstOrDefault(c => c.GetParameters().Length == 1 && c.GetParameters()[0].ParameterType == typeof(FormContainer));
                        build = (FormBuildControl)(withContainer != null ? withContainer.Invoke(new object[] { _parent }) : Activator.CreateInstance(buildType, true));
                    }
                }
            }
            build = build ?? new FormBuildControl(_parent);
            build.ControlType = _typeName;
            build.OwnerForm = _form;
            return build;
        }

        /// <summary>Makes the runtime control of a build control.</summary>
        public static FormControl Create(FormBuildControl _build, FormRun _formRun)
        {
            Type control = ControlClass(_build.ControlType) ?? typeof(FormGroupControl);
            MethodInfo create = control.GetMethod("__createFormControl", AnyStatic);
            if (create != null && create.GetParameters().Length == 2)
            {
                return (FormControl)create.Invoke(null, new object[] { _build, _formRun });
            }
            ConstructorInfo withBuild = control.GetConstructors(AnyInstance).FirstOrDefault(c =>
                c.GetParameters().Length == 2 && c.GetParameters()[0].ParameterType.IsInstanceOfType(_build) && c.GetParameters()[1].ParameterType == typeof(FormRun));
            if (withBuild != null)
            {
                return (FormControl)withBuild.Invoke(new object[] { _build, _formRun });
            }
            // As a last resort it makes a parameterless instance, then calls an instance method
            // named new that takes the build and the form, if the class has one.
            FormControl made = (FormControl)Activator.CreateInstance(control, true);
            MethodInfo init = control.GetMethods(AnyInstance).FirstOrDefault(m => m.Name == "new" && m.GetParameters().Length == 2 && m.GetParameters()[0].ParameterType.IsInstanceOfType(_build));
            init?.Invoke(made, new object[] { _build, _formRun });
            return made;
        }

        /// <summary>Adds a control to a running form under the given parent control.</summary>
        public static FormControl AddRuntime(FormControl _parent, string _typeName, string _name, FormControl _before)
        {
            FormRun formRun = _parent.formRun();
            FormBuildControl parentBuild = _parent.build() ?? formRun.form().design();
            FormBuildControl build = CreateBuild(_typeName, parentBuild, formRun.form());
            build.name(_name);
            // The build is inserted into the parent's build tree before the runtime control is
            // made from it.
            parentBuild.Insert(build, _before?.build(), false);
            return formRun.AddRuntimeControl(build, _parent, _before);
        }
    }
}
