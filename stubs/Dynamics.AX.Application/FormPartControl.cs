// Stand-in for the host: a form part inside a running form: the part's form, opened from the part's
// menu item on the active record of its data source, with the host form as its caller.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class FormPartControl : FormControl
    {
        private FormRun partFormRun;

        public static readonly int __k_FormPartControlId = HostMetadata.ClassId("FormPartControl");

        public FormPartControl()
        {
        }

        public FormPartControl(IntPtr _handle) : base(_handle)
        {
        }

        public virtual string targetName() { return (build() as FormBuildPartReferenceControl)?.targetName() ?? build()?.Property("TargetName", "") ?? ""; }
        public virtual FormRun getPartFormRun() { return partFormRun; }
        public virtual int parmRunMode() { return 0; }

        /// <summary>Opens the part's form (once the host form runs).</summary>
        internal void OpenPart()
        {
            if (partFormRun != null || targetName() == "")
            {
                return;
            }
            FormRun host = formRun();
            string dsName = build()?.dataSource() ?? "";
            FormDataSource ds = (dsName != "" ? host.dataSource(dsName) : host.dataSource(1)) as FormDataSource;
            Args args = new Args(host);
            args.name(targetName());
            args.record(ds?.cursor());
            partFormRun = HostForms.Create(targetName(), args);
            partFormRun.init();
            partFormRun.run();
        }
    }
}
