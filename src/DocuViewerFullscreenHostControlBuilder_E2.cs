namespace Dynamics.AX.Application
{
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;

    /// <summary>
    /// The build class of DocuViewerFullscreenHostControl_E2 (named in its FormControlAttribute):
    /// the design-time side of the full-screen viewer host, which has no properties of its own.
    /// </summary>
    [CompilerTypeAttribute(default(CompilerElementType))]
    [FormDesignControlAttribute("Fullscreen document viewer")]
    public class DocuViewerFullscreenHostControlBuilder_E2 : FormBuildControl
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public readonly static int __k_DocuViewerFullscreenHostControlBuilder_E2Id;

        /// <exception cref="System.ApplicationException">InvalidObjectIDAssignment: No ID could be assigned by runtime</exception>
        [GeneratedCode("xppc", "7.0.0.0")]
        static DocuViewerFullscreenHostControlBuilder_E2()
        {
            try
            {
                __k_DocuViewerFullscreenHostControlBuilder_E2Id = PredefinedFunctions.ClassName2Id("DocuViewerFullscreenHostControlBuilder_E2");
            }
            catch (Exception e)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        [DebuggerHidden]
        public DocuViewerFullscreenHostControlBuilder_E2()
        {
        }

        public DocuViewerFullscreenHostControlBuilder_E2(FormContainer _proxyContainer) : base(_proxyContainer)
        {
        }

        public override int handle()
        {
            return __k_DocuViewerFullscreenHostControlBuilder_E2Id;
        }
    }
}
