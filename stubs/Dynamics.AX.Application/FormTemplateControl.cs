// Stand-in for the host: the base of an add-on control made from a template (an HTML control with
// properties and commands): it is made with its build control and form, then applies its build.
using System;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class FormTemplateControl : FormControl
    {
        private FormBuildControl templateBuild;
        private FormRun templateFormRun;
        private FormChangeTracker tracker;
        private string templateId = "";
        private string resourceBundle = "";
        public FormPropertySet properties;

        public FormTemplateControl()
        {
            tracker = new FormChangeTracker(null);
            properties = new FormPropertySet(tracker);
        }

        public FormTemplateControl(IntPtr _handle) : this()
        {
        }

        public virtual void @new(FormBuildControl _build, FormRun _formRun)
        {
            templateBuild = _build;
            templateFormRun = _formRun;
            tracker.FormRun = _formRun;
        }

        internal override void AfterAttach()
        {
            tracker.FormRun = formRun();
            applyBuild();
        }

        /// <summary>Takes the build control's settings (add-on controls override it).</summary>
        public virtual void applyBuild()
        {
        }

        public override FormBuildControl build() { return templateBuild ?? base.build(); }
        public override FormRun formRun() { return base.formRun() ?? templateFormRun; }
        public virtual FormChangeTracker changeTracker() { return tracker; }
        public virtual void setTemplateId(string _id) { templateId = _id ?? ""; }
        public virtual string templateIdValue() { return templateId; }
        public virtual void setResourceBundleName(string _name) { resourceBundle = _name ?? ""; }
        public virtual FormProperty addProperty(string _name, Types _type) { return properties.addProperty(_name, _type); }
        public virtual FormProperty addProperty(string _name, Types _type, object _default) { return properties.addProperty(_name, _type, _default); }
        public virtual FormBinding getBinding(string _propertyName) { return properties.getProperty(_propertyName)?.parmBinding(); }

        /// <summary>A command sent by the control's client side: the method marked [FormCommand(name)] runs with the
        /// arguments (text converted to its parameter types); its result goes back to the client.</summary>
        public object HostCommand(string _command, params object[] _args)
        {
            System.Reflection.MethodInfo method = GetType().GetMethods().FirstOrDefault(m => m.GetCustomAttributes(typeof(Dynamics.AX.Application.Attributes.FormCommandAttribute), true)
                .Any(a => string.Equals(((Dynamics.AX.Application.Attributes.FormCommandAttribute)a).Name, _command, StringComparison.OrdinalIgnoreCase)))
                ?? throw new ArgumentException("Control " + name() + " has no command " + _command + ".");
            System.Reflection.ParameterInfo[] parameters = method.GetParameters();
            object[] args = parameters.Select((p, i) => HostMetadata.ToType(i < _args.Length ? _args[i] : null, p.ParameterType)).ToArray();
            try
            {
                return method.Invoke(this, args);
            }
            catch (System.Reflection.TargetInvocationException e) when (e.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        /// <summary>A property as the client side sees it: by the name in [FormProperty(kind, name)], the value of the
        /// control's property of the marked method's name (in any property set tied to the control's change tracker).</summary>
        public object HostProperty(string _name)
        {
            return HostProperties().FirstOrDefault(p => string.Equals(p.Key, _name, StringComparison.OrdinalIgnoreCase)).Value;
        }

        public System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, object>> HostProperties()
        {
            System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, object>> list = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, object>>();
            foreach (System.Reflection.MethodInfo method in GetType().GetMethods())
            {
                foreach (Dynamics.AX.Application.Attributes.FormPropertyAttribute attribute in method.GetCustomAttributes(typeof(Dynamics.AX.Application.Attributes.FormPropertyAttribute), true))
                {
                    FormProperty property = new[] { properties }.Concat(changeTracker().PropertySets).Select(s => s.getProperty(method.Name)).FirstOrDefault(p => p != null);
                    if (property != null && !list.Any(e => e.Key == attribute.Name))
                    {
                        list.Add(new System.Collections.Generic.KeyValuePair<string, object>(attribute.Name, property.parmValue()));
                    }
                }
            }
            return list;
        }

        /// <summary>The control's client-side properties, for printing.</summary>
        public override string HostValueText()
        {
            return string.Join(" ", HostProperties().Select(p => p.Key + "=" + CastHelper.ObjectToString(p.Value)));
        }

        /// <summary>The data source the control is bound to (named by its "DataSource" property when it has one).</summary>
        public override FormDataSource dataSourceObject()
        {
            FormDataSource ds = base.dataSourceObject();
            if (ds != null)
            {
                return ds;
            }
            object name = properties.getProperty("parmDataSource")?.parmValue() ?? properties.getProperty("DataSource")?.parmValue();
            return name is string s && s != "" ? formRun()?.dataSource(s) as FormDataSource : null;
        }
    }
}
