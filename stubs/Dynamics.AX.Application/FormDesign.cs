// Stand-in for the host: the runtime design of a running form: the root of its controls, with the
// style and window type of its definition.
using System;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class FormDesign : FormControl
    {
        private readonly FormBuildDesign buildDesign;
        private int designScrollbars;

        public FormDesign()
        {
        }

        public FormDesign(FormBuildDesign _build, FormRun _formRun)
        {
            buildDesign = _build;
            AttachDesign(_formRun, _build);
        }

        public virtual FormEnumValue<FormWindowType> windowType() { return buildDesign?.windowType() ?? FormWindowType.Standard; }
        public virtual FormEnumValue<FormStyle> style() { return buildDesign?.style() ?? FormStyle.Auto; }
        public virtual string caption() { return buildDesign?.caption() ?? ""; }
        public virtual string caption(string _caption) { return buildDesign?.caption(_caption) ?? ""; }
        public virtual int scrollbars(int _value) { designScrollbars = _value; return designScrollbars; }
        public virtual int scrollbars() { return designScrollbars; }

        /// <summary>The control with that id.</summary>
        public virtual FormControl control(int _id) { return formRun()?.control(_id); }

        /// <summary>Takes the control with that id off the form.</summary>
        public virtual void removeControl(int _id) { formRun()?.RemoveControl(formRun()?.control(_id)); }

        /// <summary>The control of that name anywhere in the form (null when there is none).</summary>
        public virtual FormControl controlName(string _name)
        {
            FormRun run = formRun();
            return run?.Controls.Where(c => !(c is FormRemovedControl)).FirstOrDefault(c => string.Equals(c.name(), _name, StringComparison.OrdinalIgnoreCase));
        }
    }
}
