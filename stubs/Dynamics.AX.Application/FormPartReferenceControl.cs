// Stand-in for the host: a form part reference control (a form part placed on a form's design).
using System;

namespace Dynamics.AX.Application
{
    public class FormPartReferenceControl : FormPartControl
    {
        public FormPartReferenceControl()
        {
        }

        public FormPartReferenceControl(IntPtr _handle) : base(_handle)
        {
        }

        public static readonly int __k_FormPartReferenceControlId = Microsoft.Dynamics.Ax.Xpp.HostMetadata.ClassId("FormPartReferenceControl");

        private bool expanded;

        /// <summary>Expands (or collapses) the part.</summary>
        public virtual void Expand(bool _expand) { expanded = _expand; }
        public bool IsExpanded => expanded;
    }
}
