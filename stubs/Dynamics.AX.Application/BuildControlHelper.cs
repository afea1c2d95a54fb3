// Stand-in for the host: adds a control described by metadata (with its child controls) to a form's
// definition, keeping a map of the controls added by name.
using Microsoft.Dynamics.AX.Metadata.MetaModel;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class BuildControlHelper : XppObjectBase
    {
        /// <summary>Adds the control on the design (at the start, or after the sibling).</summary>
        public static FormBuildControl AddControlExtensionToDesignWithMap(FormBuildDesign _design, AxFormControl _control, Form _form, FormBuildControl _previousSibling, Map _map, bool _atStart, bool _recursive)
        {
            return AddControlExtensionToControlWithMap(_design, _control, _form, _previousSibling, _map, _atStart, _recursive);
        }

        /// <summary>Adds the control under the parent (at its start, or after the sibling), and its children when asked.</summary>
        public static FormBuildControl AddControlExtensionToControlWithMap(FormBuildControl _parent, AxFormControl _control, Form _form, FormBuildControl _previousSibling, Map _map, bool _atStart, bool _recursive)
        {
            if (_parent == null || _control == null)
            {
                return null;
            }
            FormBuildControl anchor = _previousSibling ?? (_atStart ? _parent.controlNum(1) : null);
            FormBuildControl added = _parent.addControlEx(string.IsNullOrEmpty(_control.Type) ? "FormGroupControl" : _control.Type, _control.Name, anchor, _previousSibling != null);
            if (!string.IsNullOrEmpty(_control.DataSource))
            {
                added.dataSource(_control.DataSource);
            }
            if (!string.IsNullOrEmpty(_control.DataField))
            {
                added.dataField(_control.DataField);
            }
            added.visible(_control.Visible);
            _map?.insert(_control.Name, added);
            if (_recursive)
            {
                FormBuildControl previous = null;
                foreach (AxFormControl child in _control.Controls)
                {
                    previous = AddControlExtensionToControlWithMap(added, child, _form, previous, _map, false, true);
                }
            }
            return added;
        }
    }
}
