namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using Dynamics.AX.Application.Attributes;
    using Dynamics.AX.Application.Forms;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [CompilerType(default(CompilerElementType))]
    [ExtensionOf("DocuParameters")]
    public sealed class DocuParameters_Ixronex_Extension : XppObjectBase
    {
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DocuParameters_Ixronex_ExtensionId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ConditionalWeakTable<Dynamics.AX.Application.Forms.DocuParameters, DocuParameters_Ixronex_Extension> __HostToExtensionMap__;
        
        [DebuggerHidden]
        public DocuParameters_Ixronex_Extension()
        {
        }
        
        [GeneratedCode("xppc", "7.0.0.0")]
        static DocuParameters_Ixronex_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new ConditionalWeakTable<Dynamics.AX.Application.Forms.DocuParameters, DocuParameters_Ixronex_Extension>();
                ReflectionCallHelper.InitializeXppType("DocuParameters_Ixronex_Extension");
                __k_DocuParameters_Ixronex_ExtensionId = PredefinedFunctions.ClassName2Id("DocuParameters_Ixronex_Extension");
            }
            catch (System.Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }
        
        public override int handle()
        {
            return __k_DocuParameters_Ixronex_ExtensionId;
        }
        
        [DebuggerHidden]
        public static DocuParameters_Ixronex_Extension __GetExtensionFromHost__(Dynamics.AX.Application.Forms.DocuParameters _this)
        {
            return __HostToExtensionMap__.GetOrCreateValue(_this);
        }
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate initPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate initPostHandler;
        
        public static void init(
                     [In] Dynamics.AX.Application.Forms.DocuParameters _this)
        {
            var callerOrigin__ = false;
            XppPrePostArgs instance__ = null;
            
            try
            {
                #region Instrumentation
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DocuParameters_Ixronex_Extension.xpp", @"Dynamics.AX.Application.DocuParameters_Ixronex_Extension::init", 44u);
                callerOrigin__ = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DocuParameters_Ixronex_Extension.init", 2, @"Fenvaza");
                #endregion
                
                // Pre-Handler Event Handlers
                if ((initPreHandler != null) || (initPostHandler != null))
                {
                    instance__ = new XppPrePostArgs(_this);
                    if ((initPreHandler != null))
                    {
                        initPreHandler(instance__);
                    }
                }
                
                Dynamics.AX.Application.Forms.DocuParameters.DocuParametersCoCHelper.proxy_init(_this);

                bool dragDropEnabled_LocalVar = (DragDropParameters_E2.find().getFunc(true) == DragDropLicenseType_E2.C3);
                
                FormControl deffDocumentTypeSelect = _this.design().controlName("Defaults_DocumentTypeSelection");
                if (TrueFalseHelper.TrueFalse(deffDocumentTypeSelect))
                {
                    deffDocumentTypeSelect.visible(dragDropEnabled_LocalVar);
                }
                
                FormControl deffThumbNails = _this.design().controlName("Defaults_ImageThumbs");
                if (TrueFalseHelper.TrueFalse(deffThumbNails))
                {
                    deffThumbNails.visible(dragDropEnabled_LocalVar);
                }
                
                FormControl deffEttach = _this.design().controlName("Defaults_DocumentRestrictionSelection");
                if (TrueFalseHelper.TrueFalse(deffEttach))
                {
                    deffEttach.visible(dragDropEnabled_LocalVar);
                }
                
                FormControl resetCacheControl = _this.design().controlName("ResetCache");
                if (TrueFalseHelper.TrueFalse(resetCacheControl))
                {
                    resetCacheControl.visible(Global.isSystemAdministrator());
                }
                
                showHideControls_E2(_this);
                
                // Post-Handler Event Handlers
                if ((initPostHandler != null))
                {
                    instance__.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    initPostHandler(instance__);
                }
            }
            finally
            {
                #region Instrumentation
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DocuParameters_Ixronex_Extension.xpp", @"Dynamics.AX.Application.DocuParameters_Ixronex_Extension::init", 44u);
                if (callerOrigin__)
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DocuParameters_Ixronex_Extension.init", 2, @"Fenvaza");
                #endregion
            }
        }
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate showHideControls_E2PreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate showHideControls_E2PostHandler;
        
        public static void showHideControls_E2(
                     [In] Dynamics.AX.Application.Forms.DocuParameters _this)
        {
            var callerOrigin__ = false;
            XppPrePostArgs instance__ = null;
            
            try
            {
                #region Instrumentation
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DocuParameters_Ixronex_Extension.xpp", @"Dynamics.AX.Application.DocuParameters_Ixronex_Extension::showHideControls_E2", 59u);
                callerOrigin__ = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DocuParameters_Ixronex_Extension.showHideControls_E2", 2, @"Fenvaza");
                #endregion
                
                // Pre-Handler Event Handlers
                if ((showHideControls_E2PreHandler != null) || (showHideControls_E2PostHandler != null))
                {
                    instance__ = new XppPrePostArgs(_this);
                    if ((showHideControls_E2PreHandler != null))
                    {
                        showHideControls_E2PreHandler(instance__);
                    }
                }
                
                DragDropParameters_E2 dragDropSetup = (_this.dataSource("DragDropParameters_E2") as FormObjectSet).cursor() as DragDropParameters_E2;
                
                FormDataSource dragDropParmsDS = _this.dataSource("DragDropParameters_E2") as FormDataSource;
                dragDropParmsDS.@object(DragDropParameters_E2.__k_TagCreation_ID).visible(dragDropSetup.BasicDocuLinks == NoYes.No);
                dragDropParmsDS.@object(DragDropParameters_E2.__k_TagDynamicGeneration_E2_ID).visible(dragDropSetup.BasicDocuLinks == NoYes.No);
                dragDropParmsDS.@object(DragDropParameters_E2.__k_TagAsyncGeneration_E2_ID).visible(dragDropSetup.BasicDocuLinks == NoYes.No);
                
                FormGroupControl generatorGroup = _this.design().controlName("GeneratorGroup") as FormGroupControl;
                if (TrueFalseHelper.TrueFalse(generatorGroup))
                {
                    generatorGroup.visible(dragDropSetup.BasicDocuLinks == NoYes.No);
                }
                
                // Post-Handler Event Handlers
                if ((showHideControls_E2PostHandler != null))
                {
                    instance__.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    showHideControls_E2PostHandler(instance__);
                }
            }
            finally
            {
                #region Instrumentation
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DocuParameters_Ixronex_Extension.xpp", @"Dynamics.AX.Application.DocuParameters_Ixronex_Extension::showHideControls_E2", 59u);
                if (callerOrigin__)
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DocuParameters_Ixronex_Extension.showHideControls_E2", 2, @"Fenvaza");
                #endregion
            }
        }
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate BasicDocuLinks_OnModifiedPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate BasicDocuLinks_OnModifiedPostHandler;
        
        [FormDataFieldEventHandler("BasicDocuLinks", FormDataFieldEventType.Modified)]
        public static void BasicDocuLinks_OnModified(
                     [In] Dynamics.AX.Application.Forms.DocuParameters _this,
                     [In] FormDataObject sender,
                     [In] FormDataFieldEventArgs e)
        {
            var callerOrigin__ = false;
            XppPrePostArgs instance__ = null;
            
            try
            {
                #region Instrumentation
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DocuParameters_Ixronex_Extension.xpp", @"Dynamics.AX.Application.DocuParameters_Ixronex_Extension::BasicDocuLinks_OnModified", 70u);
                callerOrigin__ = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DocuParameters_Ixronex_Extension.BasicDocuLinks_OnModified", 2, @"Fenvaza");
                #endregion
                
                // Pre-Handler Event Handlers
                if ((BasicDocuLinks_OnModifiedPreHandler != null) || (BasicDocuLinks_OnModifiedPostHandler != null))
                {
                    instance__ = new XppPrePostArgs(_this);
                    if ((BasicDocuLinks_OnModifiedPreHandler != null))
                    {
                        instance__.addArg(@"sender", sender);
                        instance__.addArg(@"e", e);
                        BasicDocuLinks_OnModifiedPreHandler(instance__);
                        sender = (FormDataObject)(instance__.getArg(@"sender"));
                        e = (FormDataFieldEventArgs)(instance__.getArg(@"e"));
                    }
                }
                
                showHideControls_E2(_this);
                
                // Post-Handler Event Handlers
                if ((BasicDocuLinks_OnModifiedPostHandler != null))
                {
                    instance__.setArg(@"sender", sender);
                    instance__.setArg(@"e", e);
                    instance__.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    BasicDocuLinks_OnModifiedPostHandler(instance__);
                }
            }
            finally
            {
                #region Instrumentation
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DocuParameters_Ixronex_Extension.xpp", @"Dynamics.AX.Application.DocuParameters_Ixronex_Extension::BasicDocuLinks_OnModified", 70u);
                if (callerOrigin__)
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DocuParameters_Ixronex_Extension.BasicDocuLinks_OnModified", 2, @"Fenvaza");
                #endregion
            }
        }
        
        public static void BasicDocuLinks_OnModified(FormDataObject sender, FormDataFieldEventArgs e)
        {
            BasicDocuLinks_OnModified(((Dynamics.AX.Application.Forms.DocuParameters)(sender.datasource().formRun())), sender, e);
        }
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate GetLatestVersion_OnClickedPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate GetLatestVersion_OnClickedPostHandler;
        
        [FormControlEventHandler("GetLatestVersion", FormControlEventType.Clicked)]
        public static void GetLatestVersion_OnClicked(
                     [In] FormControl sender,
                     [In] FormControlEventArgs e)
        {
            var callerOrigin__ = false;
            XppPrePostArgs instance__ = null;
            
            try
            {
                #region Instrumentation
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DocuParameters_Ixronex_Extension.xpp", @"Dynamics.AX.Application.DocuParameters_Ixronex_Extension::GetLatestVersion_OnClicked", 81u);
                callerOrigin__ = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DocuParameters_Ixronex_Extension.GetLatestVersion_OnClicked", 2, @"Fenvaza");
                #endregion
                
                // Pre-Handler Event Handlers
                if ((GetLatestVersion_OnClickedPreHandler != null) || (GetLatestVersion_OnClickedPostHandler != null))
                {
                    instance__ = new XppPrePostArgs(null);
                    if ((GetLatestVersion_OnClickedPreHandler != null))
                    {
                        instance__.addArg(@"sender", sender);
                        instance__.addArg(@"e", e);
                        GetLatestVersion_OnClickedPreHandler(instance__);
                        sender = (FormControl)(instance__.getArg(@"sender"));
                        e = (FormControlEventArgs)(instance__.getArg(@"e"));
                    }
                }
                
                Browser browserToLaunch = new Browser();
                browserToLaunch.navigate(DragDropHelper_E2.ettachDownloadURL, true);
                
                // Post-Handler Event Handlers
                if ((GetLatestVersion_OnClickedPostHandler != null))
                {
                    instance__.setArg(@"sender", sender);
                    instance__.setArg(@"e", e);
                    instance__.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    GetLatestVersion_OnClickedPostHandler(instance__);
                }
            }
            finally
            {
                #region Instrumentation
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DocuParameters_Ixronex_Extension.xpp", @"Dynamics.AX.Application.DocuParameters_Ixronex_Extension::GetLatestVersion_OnClicked", 81u);
                if (callerOrigin__)
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DocuParameters_Ixronex_Extension.GetLatestVersion_OnClicked", 2, @"Fenvaza");
                #endregion
            }
        }
    }
}

namespace Dynamics.AX.Application
{
    using System.Diagnostics;
    
    public static class __DocumentManagement_Ixronex_Extension
    {
        [DebuggerHidden]
        public static DocumentManagement_Ixronex_Extension GetDocumentManagement_Ixronex_Extension(this Dynamics.AX.Application.DocumentManagement _this)
        {
            return DocumentManagement_Ixronex_Extension.__GetExtensionFromHost__(_this);
        }
    }
}
