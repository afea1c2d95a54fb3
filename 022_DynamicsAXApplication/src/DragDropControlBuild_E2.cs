/*
 * Defines the design-time build class for a drag and drop control, built on the file upload build.
 * It adds no properties of its own and only shows an info message when the build is finalized.
 */
using Dynamics.AX.Application.Attributes;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// The <c>DragDropControlBuild_E2</c> class.
    /// </summary>
    [FormDesignControl(@"Alvenix Drag and Drop Control")]
    public class DragDropControlBuild_E2 : FileUploadBuild
    {
        /// <summary>
        /// The <c>finalize</c> method.
        /// </summary>
        public override void finalize()
        {
            Global.info("finalize build");
        }

        public DragDropControlBuild_E2()
        {
        }

        public DragDropControlBuild_E2(FormContainer p0) :
                base(p0)
        {
        }
    }
}
