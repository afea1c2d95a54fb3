namespace Dynamics.AX.Application
{
    using System;
    using System.Runtime.InteropServices;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.Metadata.Attributes;
    using Microsoft.Dynamics.AX.Metadata.Service;
    
    
    /// <summary>
    /// Class <c>__FormRun_E2_Extension</c>
    ///  This class is part of the compiler pattern for extending <c>FormRun_E2_Extension</c>
    ///  This class is intended for the internal use usually.
    /// </summary>
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    public static class __FormRun_E2_Extension
    {
        /// <summary>The compiler pattern for extension methods</summary>
        [System.Diagnostics.DebuggerHidden()]
        public static FormRun_E2_Extension GetFormRun_E2_Extension(this FormRun e)
        {
            return FormRun_E2_Extension.__GetExtensionFromHost__(e);
        }
    }
    /// <summary>
    /// Class <c>DocuRef_ettachnotes_Extension</c>
    /// </summary>
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(CompilerElementType.Class)]
    [global::Dynamics.AX.Application.Attributes.ExtensionOf("DocuRef")]
    public sealed class DocuRef_ettachnotes_Extension : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DocuRef_ettachnotes_ExtensionId;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Runtime.CompilerServices.ConditionalWeakTable<DocuRef, DocuRef_ettachnotes_Extension> __HostToExtensionMap__;
        
        [System.Diagnostics.DebuggerHidden()]
        public DocuRef_ettachnotes_Extension()
        {
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DocuRef_ettachnotes_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new System.Runtime.CompilerServices.ConditionalWeakTable<DocuRef, DocuRef_ettachnotes_Extension>();
                ReflectionCallHelper.InitializeXppType("DocuRef_ettachnotes_Extension");
                __k_DocuRef_ettachnotes_ExtensionId = PredefinedFunctions.ClassName2Id(@"DocuRef_ettachnotes_Extension");
            }
            catch (Exception ex)
            {
                throw new ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }
        
        public override Int32 handle()
        {
            return __k_DocuRef_ettachnotes_ExtensionId;
        }
        
        [System.Diagnostics.DebuggerHidden()]
        public static DocuRef_ettachnotes_Extension __GetExtensionFromHost__(DocuRef e)
        {
            return __HostToExtensionMap__.GetOrCreateValue(e);
        }
        
        public static XppPrePostDelegate awl;
        public static XppPrePostDelegate awm;
        public static int getAttachmentCountTop10([In] FormRun formRun)
        {
            XppPrePostArgs __params = default(XppPrePostArgs);
            bool __traceEnabled = false;
            int local;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DocuRef_ettachnotes_Extension.xpp", @"Dynamics.AX.Application.DocuRef_ettachnotes_Extension::getAttachmentCountTop10", 12);
                __traceEnabled = ManagedSessionState.EnterPublisherScope(@"class:DocuRef_ettachnotes_Extension.getAttachmentCountTop10", 1, @"Fenvaza");
                if (awl != null || awm != null)
                {
                    __params = new XppPrePostArgs(null);
                    if (awl != null)
                    {
                        __params.addArg("formRun", formRun);
                        awl(__params);
                        formRun = (FormRun)__params.getArg("formRun");
                    }
                }
                int ret = DocuRef.DocuRefCoCHelper.__n6321b0935dcb180e276c3b82(null, formRun);
                if (TrueFalseHelper.TrueFalse(formRun))
                {
                    FormRun_ettachnotes_Extension.DocuSelect_Notes_E2(formRun);
                }
                
        
                local = ret;
                if (awm != null)
                {
                    __params.setArg("formRun", formRun);
                    __params.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __params.setReturnValue(local);
                    awm(__params);
                    local = CastHelper.ObjectToInt(__params.getReturnValue());
            
                }
            
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DocuRef_ettachnotes_Extension.xpp", "Dynamics.AX.Application.DocuRef_ettachnotes_Extension::getAttachmentCountTop10", 12);
                if (__traceEnabled)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DocuRef_ettachnotes_Extension.getAttachmentCountTop10", 1, @"Fenvaza");
                }
            }
            return local;
        }
        
        public static XppPrePostDelegate awn;
        public static XppPrePostDelegate awo;
        public static void openDocHandling_E2([In] Common _common, [In] XppObjectBase _element)
        {
            bool __traceEnabled = false;
            XppPrePostArgs __params = default(XppPrePostArgs);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DocuRef_ettachnotes_Extension.xpp", @"Dynamics.AX.Application.DocuRef_ettachnotes_Extension::openDocHandling_E2", 33);
                __traceEnabled = ManagedSessionState.EnterPublisherScope(@"class:DocuRef_ettachnotes_Extension.openDocHandling_E2", 1, @"Fenvaza");
                if (awn != null || awo != null)
                {
                    __params = new XppPrePostArgs(null);
                    if (awn != null)
                    {
                        __params.addArg("_common", _common);
                        __params.addArg("_element", _element);
                        awn(__params);
                        Common common = CastHelper.ObjectToCommon(__params.getArg("_common")) as Common;
                        if (common == null)
                        {
                            common = new Common();
                            common.SetNullCursor();
                        }
                        _common = common;
                        _element = (XppObjectBase)__params.getArg("_element");
                    }
                }
                FormRun formRun = null;
                Args args = new Args().VerifyKernelClass() as Args;
                args.name(@"DocuView");
                args.caller(_element);
                args.@record(_common);
                args.parm("ettach");
                formRun = (((ClassFactory)XppObjectBase.GetClassFactoryVar()).formRunClass(args) as FormRun);
        
                if (TrueFalseHelper.TrueFalse(formRun))
                {
                    formRun.init();
                    formRun.run();
                    formRun.detach();
                }
                
        
                if (awo != null)
                {
                    __params.setArg("_common", _common);
                    __params.setArg("_element", _element);
                    __params.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    awo(__params);
                }
            
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DocuRef_ettachnotes_Extension.xpp", "Dynamics.AX.Application.DocuRef_ettachnotes_Extension::openDocHandling_E2", 33);
                if (__traceEnabled)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DocuRef_ettachnotes_Extension.openDocHandling_E2", 1, @"Fenvaza");
                }
            }
        }
    }
}
