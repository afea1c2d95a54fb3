// Stand-in for the host: the root of a form's definition (build time): its style, window type and caption.
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// Root of the control tree, tied to its form when it is made; style, window and caption
    /// settings sit in the inherited property bag. dataSource gives the 1-based id of the data
    /// source it names, and 0 when it names none or one the form lacks.
    /// </summary>
    public class FormBuildDesign : FormBuildContainerControl
    {
        public FormBuildDesign(Form _form)
        {
            OwnerForm = _form;
            ControlType = "FormDesign";
            name("Design");
        }

        public virtual FormStyle style(FormStyle _style) { return (FormStyle)Property("Style", _style, true); }
        public virtual FormStyle style() { return Property("Style", FormStyle.Auto); }
        public virtual FormStyle style(int _style) { return style((FormStyle)_style); }
        public virtual FormWindowResize windowResize(FormWindowResize _resize) { return (FormWindowResize)Property("WindowResize", _resize, true); }
        public virtual FormWindowResize windowResize() { return Property("WindowResize", FormWindowResize.Auto); }

        /// <summary>The id of the design's data source (the form's main one; 0 when it names none).</summary>
        public new virtual int dataSource()
        {
            string name = Property("DataSource", "");
            return name == "" ? 0 : OwnerForm?.dataSource(name)?.id() ?? 0;
        }
        public virtual FormWindowType windowType(FormWindowType _type) { return (FormWindowType)Property("WindowType", _type, true); }
        public virtual FormWindowType windowType() { return Property("WindowType", FormWindowType.Standard); }
        public virtual string caption(string _caption) { return (string)Property("Caption", _caption ?? "", true); }
        public virtual string caption() { return Property("Caption", ""); }
        public virtual string titleDatasource(string _name) { return (string)Property("TitleDatasource", _name ?? "", true); }
        public virtual string titleDatasource() { return Property("TitleDatasource", ""); }
    }
}
