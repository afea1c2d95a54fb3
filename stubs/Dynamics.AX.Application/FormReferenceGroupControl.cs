// Stand-in for the host: a group that shows a referenced record by its fields.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class FormReferenceGroupControl : FormControl
    {
        public FormReferenceGroupControl()
        {
        }

        public FormReferenceGroupControl(IntPtr _handle) : base(_handle)
        {
        }

        public static readonly int __k_FormReferenceGroupControlId = HostMetadata.ClassId("FormReferenceGroupControl");

    }
}
