// Stand-in for the host: the base of an add-on control made from a template (an HTML control with
// properties and commands): it is made with its build control and form, then applies its build.
using System;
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
