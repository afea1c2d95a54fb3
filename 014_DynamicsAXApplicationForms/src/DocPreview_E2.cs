using Microsoft.Dynamics.Ax.Xpp;
using System;
using System.ComponentModel;
using Ax.Document_E2;
using System.Runtime.InteropServices;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Permissions;
using Dynamics.AX.Application;

namespace Dynamics.AX.Application.Forms
{
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute((Microsoft.Dynamics.Ax.Xpp.CompilerElementType)1)]
    public partial class DocPreview_E2 : FormRun
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public readonly static int ClassId;
        public static XppPrePostDelegate initPreHandler;
        public static XppPrePostDelegate initPostHandler;
        public static XppPrePostDelegate getCallerDocuPreHandler;
        public static XppPrePostDelegate getCallerDocuPostHandler;
        public static XppPrePostDelegate getDocuRefPreHandler;
        public static XppPrePostDelegate getDocuRefPostHandler;
        public static XppPrePostDelegate initMemberPreHandler;
        public static XppPrePostDelegate initMemberPostHandler;
        public static XppPrePostDelegate initDataMethodsPreHandler;
        public static XppPrePostDelegate initDataMethodsPostHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, System.Collections.Generic.Stack<int>> callStacks;
        public DocuValue receipt;
        public DocuRef receiptRef;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DocuRef _DocuRef;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Query _DocuRef_q;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private QueryRun _DocuRef_qr;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DocuValue _DocuValue;
        public FormDataSource DocuValue_ds;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Query _DocuValue_q;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private QueryRun _DocuValue_qr;
        public FormButtonGroupControl DocumentActions;
        public FormButtonControl Remove;
        public FormStaticTextControl DocumentName;
        public DocumentViewer DocPreview;
        public Form form;
        public DocPreview_E2
        element;
        private xArgs xArgs;
        private static System.Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;
        public DocPreview_E2()
        {
            __InitFields();
            Args e = new Args();
            e.name("DocPreview_E2");
            __SetupArgs(e);
        }
        private void __InitFields()
        {
            receipt = new DocuValue();
            receiptRef = new DocuRef();
        }
        public override int handle()

        {
            return DocPreview_E2.ClassId;
        }

        public override int kernelhandle()
        {
            return DocPreview_E2.ClassId;
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DocPreview_E2()
        {
            try { ClassId = (int)PredefinedFunctions.ClassName2Id("FormRun"); }
            catch (Exception exc) { throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exc); }
        }
        [DebuggerHidden()]
        private bool initDisplayOptions()
        {
            if (DocPreview_E2CoCHelper.initDisplayOptionsOverride != null)
            {
                return DocPreview_E2CoCHelper.initDisplayOptionsOverride(this);
            }
            return initDisplayOptionsImpl();
        }

        private bool initDisplayOptionsImpl()
        {
            bool e;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::initDisplayOptions", (System.UInt32)21);
                DragDropLicenseType_E2 dragDropLicenseTypeE2 = DragDropParameters_E2.find().getFunc();
                e = !(dragDropLicenseTypeE2 == DragDropLicenseType_E2.DocOnly
                    || dragDropLicenseTypeE2 == DragDropLicenseType_E2.Build
                    || dragDropLicenseTypeE2 == DragDropLicenseType_E2.Full);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::initDisplayOptions", (System.UInt32)21);
            }
            return e;
        }
        [DebuggerHidden()]
        public override void init()

        {
            if (DocPreview_E2CoCHelper.initList.Count <= 0)
            {
                if (DocPreview_E2CoCHelper.initOverride != null)
                {
                    DocPreview_E2CoCHelper.initOverride(this);
                    return;
                }
                initImpl();
                return;
            }
            Stack<int> e = default;
            try
            {
                e = getCallStack("init");

                e.Push(0);

                DocPreview_E2CoCHelper.callNextInit(this);
            }
            finally
            {
                e.Pop();
                if (e.Count <= 0)
                {
                    removeCallStack("init");
                }
            }
        }
        public void initImpl()
        {
            XppPrePostArgs xppPrePostArgs = default;
            bool e = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::init", (System.UInt32)115);
                e = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocPreview_E2.init", (System.Byte)60, "Fenvaza");
                ReflectionCallHelper.TrackFormInitializationMethodStarted("`init", (xFormRun)this);
                try
                {
                    using (ReflectionCallHelper.DisposableInitExtDesignETWEvent())
                    {
                        DocPreview_E2.__InitializeExtDesign(this);
                    }
                    if (initPreHandler != null || initPostHandler != null)
                    {
                        xppPrePostArgs = new XppPrePostArgs((object)this);
                        if (initPreHandler != null)
                        {
                            initPreHandler(xppPrePostArgs);
                        }
                    }
                    base.init();

                    bool hasRecord = false;
                    if (TrueFalseHelper.TrueFalse((XppObjectBase)args()))
                    {
                        Common argsRecord = args().record();
                        if (argsRecord == null)
                        {
                            argsRecord = new Common();
                            argsRecord.SetNullCursor();
                        }
                        hasRecord = TrueFalseHelper.TrueFalse(argsRecord);
                    }

                    if (hasRecord && args().dataset() == DocuRef.__k_DocuRefId)
                    {
                        Common common = args().record();
                        if (common == null)
                        {
                            common = new Common();
                            common.SetNullCursor();
                        }
                        DocuRef docuRef;
                        if (common.GetType() != typeof(Common))
                        {
                            docuRef = (DocuRef)(object)common.GetMapTable();
                        }
                        else
                        {
                            docuRef = new DocuRef();
                            docuRef.SetNullCursor();
                        }
                        receiptRef = docuRef;
                        long recId = receiptRef.RecId;
                        receipt = DocuValue.find(receiptRef.ValueRecId);
                        DocuRef_ds.query().dataSourceName("DocuRef").addRange(65534).value(Global.queryValue((object)recId));
                    }
                    else if (hasRecord && args().dataset() == DocuValue.__k_DocuValueId)
                    {
                        Common common2 = args().record();
                        if (common2 == null)
                        {
                            common2 = new Common();
                            common2.SetNullCursor();
                        }
                        DocuValue docuValue;
                        if (common2.GetType() != typeof(Common))
                        {
                            docuValue = (DocuValue)(object)common2.GetMapTable();
                        }
                        else
                        {
                            docuValue = new DocuValue();
                            docuValue.SetNullCursor();
                        }
                        receipt = docuValue;
                        DocuRef_ds.query().dataSourceName("DocuValue").addRange(65534).value(Global.queryValue((object)receipt.RecId));
                    }
                    else if (TrueFalseHelper.TrueFalse(args().caller()))
                    {
                        XppObjectBase xppObjectBase = args().caller();
                        if (EqualHelper.Equal((object)XppObjectBase.MakeReflectionCallOnObjectType((object)xppObjectBase, "name", new object[0]), (object)"DragDropFormPart_E2"))
                        {
                            object obj = CastHelper.ObjectToCommon((object)XppObjectBase.MakeReflectionCallOnObjectType((object)xppObjectBase, "getdocuref", new object[0]));
                            Common callerDocuRef = (obj != null && obj.GetType() != typeof(Common)) ? obj as Common : null;
                            DocuRef docuRef;
                            if (callerDocuRef != null)
                            {
                                docuRef = (DocuRef)(object)callerDocuRef.GetMapTable();
                            }
                            else
                            {
                                docuRef = new DocuRef();
                                docuRef.SetNullCursor();
                            }
                            receiptRef = docuRef;
                        }
                        else
                        {
                            object obj = CastHelper.ObjectToCommon((object)XppObjectBase.MakeReflectionCallOnObjectType((object)xppObjectBase, "getDocuRecord", new object[0]));
                            Common common3;
                            if (obj != null)
                            {
                                common3 = (Common)obj;
                            }
                            else
                            {
                                common3 = new Common();
                                common3.SetNullCursor();
                            }
                            if (common3.TableId == DocuRef.__k_DocuRefId)
                            {
                                DocuRef docuRef;
                                if (common3.GetType() != typeof(Common))
                                {
                                    docuRef = (DocuRef)(object)common3.GetMapTable();
                                }
                                else
                                {
                                    docuRef = new DocuRef();
                                    docuRef.SetNullCursor();
                                }
                                receiptRef = docuRef;
                            }
                            else if (common3.TableId == DocuValue.__k_DocuValueId)
                            {
                                DocuValue docuValue;
                                if (common3.GetType() != typeof(Common))
                                {
                                    docuValue = (DocuValue)(object)common3.GetMapTable();
                                }
                                else
                                {
                                    docuValue = new DocuValue();
                                    docuValue.SetNullCursor();
                                }
                                receipt = docuValue;
                                DocuRef_ds.query().dataSourceName("DocuValue").addRange(65534).value(Global.queryValue((object)receipt.RecId));
                            }
                            else
                            {
                                receiptRef = DocuRef.findTableIdRecId(common3.dataAreaId, common3.TableId, common3.RecId);
                            }
                        }
                        if (TrueFalseHelper.TrueFalse((Common)receiptRef))
                        {
                            long recId2 = receiptRef.RecId;
                            receipt = DocuValue.find(receiptRef.ValueRecId);
                            DocuRef_ds.query().dataSourceName("DocuRef").addRange(65534).value(Global.queryValue((object)recId2));
                        }
                    }
                    else
                    {
                        throw XppExceptions.Throw((int)Global.error(LabelHelper.GetLabel("SYS", "@SYS22996")));
                    }

                    FormStaticTextControl documentName = DocumentName;
                    DocuRef docuRef2 = receiptRef;
                    if (docuRef2 == null)
                    {
                        throw new NullReferenceException();
                    }
                    documentName.text(DocuRef_E2_Extension.fileIdentifier_E2(docuRef2));
                    updateButtonVisibilities();
                    if (initPostHandler != null)
                    {
                        xppPrePostArgs.setCalledWhen((global::Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen)1);
                        initPostHandler(xppPrePostArgs);
                    }
                }
                finally
                {
                    Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodEnded("`init", (xFormRun)this);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::init", (System.UInt32)115);
                if (e)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocPreview_E2.init", (System.Byte)60, "Fenvaza");
                }
            }
        }
        [DebuggerHidden()]
        public override Common getCallerDocu()

        {
            if (DocPreview_E2CoCHelper.getCallerDocuList.Count <= 0)
            {
                if (DocPreview_E2CoCHelper.getCallerDocuOverride != null)
                {
                    return DocPreview_E2CoCHelper.getCallerDocuOverride(this);
                }
                return getCallerDocuImpl();
            }
            Stack<int> e = default;
            try
            {
                e = getCallStack("getCallerDocu");

                e.Push(0);

                return DocPreview_E2CoCHelper.callNextGetCallerDocu(this);
            }
            finally
            {
                e.Pop();
                if (e.Count <= 0)
                {
                    removeCallStack("getCallerDocu");
                }
            }
        }
        public Common getCallerDocuImpl()
        {
            XppPrePostArgs xppPrePostArgs = default;
            bool e = false;
            Common common;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::getCallerDocu", (System.UInt32)126);
                e = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocPreview_E2.getCallerDocu", (System.Byte)60, "Fenvaza");
                if (getCallerDocuPreHandler != null || getCallerDocuPostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs((object)this);
                    if (getCallerDocuPreHandler != null)
                    {
                        getCallerDocuPreHandler(xppPrePostArgs);
                    }
                }
                XppObjectBase xppObjectBase = args().caller();
                if (TrueFalseHelper.TrueFalse(xppObjectBase) && Form.formRunHasMethod((xFormRun)(object)xppObjectBase, "getCallerDocu"))
                {
                    object mixed = CastHelper.ObjectToCommon((object)XppObjectBase.MakeReflectionCallOnObjectType((object)xppObjectBase, "getCallerDocu", new object[0]));
                    if (mixed != null)
                    {
                        common = (Common)mixed;
                    }
                    else
                    {
                        common = new Common();
                        common.SetNullCursor();
                    }
                }
                else
                {
                    common = receiptRef;
                }
                if (getCallerDocuPostHandler != null)
                {
                    xppPrePostArgs.setCalledWhen((global::Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen)1);
                    xppPrePostArgs.setReturnValue((object)common);
                    getCallerDocuPostHandler(xppPrePostArgs);
                    object mixed2 = CastHelper.ObjectToCommon((object)xppPrePostArgs.getReturnValue());
                    if (mixed2 != null)
                    {
                        common = (Common)mixed2;
                    }
                    else
                    {
                        common = new Common();
                        common.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::getCallerDocu", (System.UInt32)126);
                if (e)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocPreview_E2.getCallerDocu", (System.Byte)60, "Fenvaza");
                }
            }
            return common;
        }
        [DebuggerHidden()]
        private void reFresh()
        {
            if (DocPreview_E2CoCHelper.reFreshOverride != null)
            {
                DocPreview_E2CoCHelper.reFreshOverride(this);
                return;
            }
            reFreshImpl();
        }

        private void reFreshImpl()
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::reFresh", (System.UInt32)136);
                XppObjectBase xppObjectBase = args().caller();
                if (TrueFalseHelper.TrueFalse(xppObjectBase) && Form.formRunHasMethod((xFormRun)(object)xppObjectBase, "reFresh"))
                {
                    XppObjectBase.MakeReflectionCallOnObjectType((object)xppObjectBase, "reFresh", new object[0]);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::reFresh", (System.UInt32)136);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        [DebuggerHidden()]
        public override Common getDocuRef(
        [In()]
         bool _select,
        [In()]
        [DefaultParameterValue(true)]
         bool _selectIsDefault)
        {
            if (_selectIsDefault)
            {
                _select = false;
            }
            if (DocPreview_E2CoCHelper.getDocuRefList.Count <= 0)
            {
                if (DocPreview_E2CoCHelper.getDocuRefOverride != null)
                {
                    return DocPreview_E2CoCHelper.getDocuRefOverride(this, _select, _selectIsDefault);
                }
                return getDocuRefImpl(_select, _selectIsDefault);
            }
            Stack<int> e = default;
            try
            {
                e = getCallStack("getDocuRef");

                e.Push(0);

                return DocPreview_E2CoCHelper.callNextGetDocuRef(this, _select, _selectIsDefault);
            }
            finally
            {
                e.Pop();
                if (e.Count <= 0)
                {
                    removeCallStack("getDocuRef");
                }
            }
        }
        public Common getDocuRefImpl([In()]
 bool _select, [In()][DefaultParameterValue(true)]
 bool _selectIsDefault)
        {
            XppPrePostArgs xppPrePostArgs = default;
            bool flag = false;
            Common common;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::getDocuRef", (System.UInt32)156);
                flag = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocPreview_E2.getDocuRef", (System.Byte)60, "Fenvaza");
                if (getDocuRefPreHandler != null || getDocuRefPostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs((object)this);
                    if (getDocuRefPreHandler != null)
                    {
                        xppPrePostArgs.addArg("_select", (object)_select);
                        getDocuRefPreHandler(xppPrePostArgs);
                        _select = CastHelper.ToBoolean((object)xppPrePostArgs.getArg("_select"));
                    }
                }
                XppObjectBase xppObjectBase = args().caller();
                if (TrueFalseHelper.TrueFalse(xppObjectBase) && Form.formRunHasMethod((xFormRun)(object)xppObjectBase, "getDocuRef"))
                {
                    object mixed = CastHelper.ObjectToCommon((object)XppObjectBase.MakeReflectionCallOnObjectType((object)xppObjectBase, "getDocuRef", new object[0]));
                    Common common2;
                    if (mixed != null)
                    {
                        common2 = (Common)mixed;
                    }
                    else
                    {
                        common2 = new Common();
                        common2.SetNullCursor();
                    }
                    FormDataSource formDataSource = (FormDataSource)(object)common2.dataSource();
                    formDataSource.positionToRecord((Common)this.DocuRef);
                    if (_select && Form.formRunHasMethod((xFormRun)(object)xppObjectBase, "selectDocuRefRecord"))
                    {
                        XppObjectBase.MakeReflectionCallOnObjectType((object)xppObjectBase, "selectDocuRefRecord", new object[] { this.DocuRef });
                    }
                    common = common2;
                }
                else
                {
                    common = this.DocuRef;
                }
                if (getDocuRefPostHandler != null)
                {
                    xppPrePostArgs.setArg("_select", (object)_select);
                    xppPrePostArgs.setCalledWhen((global::Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen)1);
                    xppPrePostArgs.setReturnValue((object)common);
                    getDocuRefPostHandler(xppPrePostArgs);
                    object mixed3 = CastHelper.ObjectToCommon((object)xppPrePostArgs.getReturnValue());
                    if (mixed3 != null)
                    {
                        common = (Common)mixed3;
                    }
                    else
                    {
                        common = new Common();
                        common.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::getDocuRef", (System.UInt32)156);
                if (flag)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocPreview_E2.getDocuRef", (System.Byte)60, "Fenvaza");
                }
            }
            return common;
        }
        [DebuggerHidden()]
        private void updateButtonVisibilities()

        {
            if (DocPreview_E2CoCHelper.updateButtonVisibilitiesOverride != null)
            {
                DocPreview_E2CoCHelper.updateButtonVisibilitiesOverride(this);
                return;
            }
            updateButtonVisibilitiesImpl();
        }
        private void updateButtonVisibilitiesImpl()
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::updateButtonVisibilities", (System.UInt32)184);
                FormRun formRun = (FormRun)(object)args().caller();
                bool callerIsWindowType5 = TrueFalseHelper.TrueFalse((XppObjectBase)formRun) && ((xFormRun)formRun).design().windowType() == 5;
                if (!callerIsWindowType5
                    && TrueFalseHelper.TrueFalse((XppObjectBase)formRun)
                    && ((xFormRun)formRun).design().style() == 14)
                {
                    Remove.visible(false);
                }
                if (initDisplayOptions())
                {
                    DocumentActions.visible(false);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::updateButtonVisibilities", (System.UInt32)184);
            }
        }
        [DebuggerHidden()]
        private void refreshCaller()
        {
            if (DocPreview_E2CoCHelper.refreshCallerOverride != null)
            {
                DocPreview_E2CoCHelper.refreshCallerOverride(this);
                return;
            }
            refreshCallerImpl();
        }
        private void refreshCallerImpl()
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::refreshCaller", (System.UInt32)195);
                XppObjectBase xppObjectBase = args().caller();
                XppObjectBase.MakeReflectionCallOnObjectType((object)xppObjectBase, "refresh", new object[0]);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::refreshCaller", (System.UInt32)195);
            }
        }
        [DebuggerHidden()]
        private string getLanguageId()
        {
            if (DocPreview_E2CoCHelper.getLanguageIdOverride != null)
            {
                return DocPreview_E2CoCHelper.getLanguageIdOverride(this);
            }
            return getLanguageIdImpl();
        }
        private string getLanguageIdImpl()
        {
            string e;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::getLanguageId", (System.UInt32)201);
                string text = ((xInfo)(object)((XppObjectBase)new xInfo()).VerifyKernelClass()).language();
                e = SrsReportRunUtil.getSpecificCultureName(text);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::getLanguageId", (System.UInt32)201);
            }
            return e;
        }
        [DebuggerHidden()]
        private string getPdfFileName()
        {
            if (DocPreview_E2CoCHelper.getPdfFileNameOverride != null)
            {
                return DocPreview_E2CoCHelper.getPdfFileNameOverride(this);
            }
            return getPdfFileNameImpl();
        }
        private string getPdfFileNameImpl()
        {
            string e;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::getPdfFileName", (System.UInt32)211);
                string text = receiptRef.originalFileName();
                e = text;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::getPdfFileName", (System.UInt32)211);
            }
            return e;
        }
        [GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitMember()
        {
            bool flag = false;
            XppPrePostArgs xppPrePostArgs = default;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::__InitMember", (System.UInt32)0);
                flag = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocPreview_E2.__InitMember", (System.Byte)60, "Fenvaza");
                DocuRef_ds = (DocPreview_E2.DocuRefDataSource)(object)base.dataSource((object)"DocuRef");
                DocuValue_ds = (FormDataSource)(object)base.dataSource((object)"DocuValue");
                int documentActionsId = this.controlId("DocumentActions");
                DocumentActions = (FormButtonGroupControl)(object)base.control(documentActionsId);
                int removeId = this.controlId("Remove");
                Remove = (FormButtonControl)(object)base.control(removeId);
                int documentNameId = this.controlId("DocumentName");
                DocumentName = (FormStaticTextControl)(object)base.control(documentNameId);
                int docPreviewId = this.controlId("DocPreview");
                DocPreview = (DocumentViewer)(object)base.control(docPreviewId);
                if (initMemberPreHandler != null || initMemberPostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs((object)this);
                    if (initMemberPreHandler != null)
                    {
                        initMemberPreHandler(xppPrePostArgs);
                    }
                }
                if (initMemberPostHandler != null)
                {
                    xppPrePostArgs.setCalledWhen((global::Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen)1);
                    initMemberPostHandler(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::__InitMember", (System.UInt32)0);
                if (flag)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocPreview_E2.__InitMember", (System.Byte)60, "Fenvaza");
                }
            }
        }
        [GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitDataMethods()
        {
            bool flag = false;
            XppPrePostArgs xppPrePostArgs = default;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::__InitDataMethods", (System.UInt32)0);
                flag = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocPreview_E2.__InitDataMethods", (System.Byte)60, "Fenvaza");
                addDisplayMethod("fileExtension", 1, 16, PredefinedFunctions.Typename2id("smmFileExtension"), 0, "DocuRef", true);
                addDisplayMethod("fileType", 1, 16, PredefinedFunctions.Typename2id("FilenameType"), 0, "DocuRef", true);
                addDisplayMethod("tableLabel", 1, 16, PredefinedFunctions.Typename2id("TableLabel"), 0, "DocuRef", true);
                addDisplayMethod("firstLine", 1, 16, PredefinedFunctions.Typename2id("FirstLine"), 0, "DocuRef", true);
                addDisplayMethod("isValueAttached", 1, 20, PredefinedFunctions.Typename2id("DocuIsValueAttached"), 0, "DocuRef", true);
                addDisplayMethod("originalFileName", 1, 16, PredefinedFunctions.Typename2id("Filename"), 0, "DocuRef", true);
                addDisplayMethod("refCaption", 1, 16, PredefinedFunctions.Typename2id("TableCaption"), 0, "DocuRef", true);
                addDisplayMethod("refTablename", 1, 16, PredefinedFunctions.Typename2id("TableName"), 0, "DocuRef", true);
                addDisplayMethod("url", 1, 16, PredefinedFunctions.Typename2id("URL"), 0, "DocuRef", true);
                addDisplayMethod("mcrGetDocuSubject", 1, 16, PredefinedFunctions.Typename2id("MCRDocuSubject"), 0, "DocuRef", true);
                addDisplayMethod("DocuRef_E2_Extension.getThumbnail_E2", 3, 7, 0, DocuRef.__k_DocuRefId, "DocuRef", true);
                addDisplayMethod("DocuRef_E2_Extension.tableLabelE2", 1, 16, PredefinedFunctions.Typename2id("TableLabel"), 0, "DocuRef", true);
                addDisplayMethod("DocuRef_E2_Extension.fileIdentifier_E2", 1, 16, PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef", true);
                addDisplayMethod("DocuRef_E2_Extension.fileDetails_E2", 1, 16, PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef", true);
                addDisplayMethod("DocuRef_E2_Extension.recordIdentifiers_E2", 1, 16, PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef", true);
                addDisplayMethod("getThumbnail_E2", 3, 7, 0, DocuRef.__k_DocuRefId, "DocuRef", false);
                addDisplayMethod("`getThumbnail_E2", 3, 7, 0, DocuRef.__k_DocuRefId, "DocuRef", false);
                addDisplayMethod("fileName", 1, 16, PredefinedFunctions.Typename2id("Filename"), 0, "DocuValue", true);
                addDisplayMethod("fileNameValue", 1, 16, PredefinedFunctions.Typename2id("Filename"), 0, "DocuValue", true);
                addDisplayMethod("GetFriendlyTimeSpan", 1, 0, 0, 0, "DocuValue", true);
                if (CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
                {
                    CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("DocPreview_E2");
                }
                CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions((xFormRun)this);
                if (initDataMethodsPreHandler != null || initDataMethodsPostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs((object)this);
                    if (initDataMethodsPreHandler != null)
                    {
                        initDataMethodsPreHandler(xppPrePostArgs);
                    }
                }
                if (initDataMethodsPostHandler != null)
                {
                    xppPrePostArgs.setCalledWhen((global::Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen)1);
                    initDataMethodsPostHandler(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::__InitDataMethods", (System.UInt32)0);
                if (flag)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocPreview_E2.__InitDataMethods", (System.Byte)60, "Fenvaza");
                }
            }
        }
        private Stack<int> getCallStack(string methodName)
        {
            Stack<int> stack;
            if (callStacks == null)
            {
                callStacks = new Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            if (callStacks.TryGetValue(methodName, out stack))
            {
                return stack;
            }
            Stack<int> stack2 = new System.Collections.Generic.Stack<int>();
            callStacks.Add(methodName, stack2);
            return stack2;
        }
        private void removeCallStack(string methodName)
        {
            callStacks.Remove(methodName);
        }
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DocPreview_E2), (object)this);
            }
        }
        private DocuRef DocuRef
        {
            get
            {
                if ((object)this._DocuRef == null)
                {
                    FormObjectSet formObjectSet = this.dataSource((object)"DocuRef");
                    if ((object)formObjectSet == null)
                    {
                        return new DocuRef();
                    }
                    this._DocuRef = (object)formObjectSet.cursor() as DocuRef;
                }
                return this._DocuRef;
            }
            set
            {
                this._DocuRef = value;
            }
        }
        private Query DocuRef_q
        {
            get
            {
                if ((object)this._DocuRef_q == null)
                {
                    FormObjectSet formObjectSet = this.dataSource((object)"DocuRef");
                    this._DocuRef_q = (object)((FormDataSource)(object)formObjectSet).query() as Query;
                }
                return this._DocuRef_q;
            }
            set
            {
                this._DocuRef_q = value;
            }
        }
        private QueryRun DocuRef_qr
        {
            get
            {
                if ((object)this._DocuRef_qr == null)
                {
                    FormObjectSet formObjectSet = this.dataSource((object)"DocuRef");
                    this._DocuRef_qr = (object)((FormDataSource)(object)formObjectSet).queryRun() as QueryRun;
                }
                return this._DocuRef_qr;
            }
            set
            {
                this._DocuRef_qr = value;
            }
        }
        private DocuValue DocuValue
        {
            get
            {
                if ((object)this._DocuValue == null)
                {
                    FormObjectSet formObjectSet = this.dataSource((object)"DocuValue");
                    if ((object)formObjectSet == null)
                    {
                        return new DocuValue();
                    }
                    this._DocuValue = (object)formObjectSet.cursor() as DocuValue;
                }
                return this._DocuValue;
            }
            set
            {
                this._DocuValue = value;
            }
        }
        private Query DocuValue_q
        {
            get
            {
                if ((object)this._DocuValue_q == null)
                {
                    FormObjectSet formObjectSet = this.dataSource((object)"DocuValue");
                    this._DocuValue_q = (object)((FormDataSource)(object)formObjectSet).query() as Query;
                }
                return this._DocuValue_q;
            }
            set
            {
                this._DocuValue_q = value;
            }
        }
        private QueryRun DocuValue_qr
        {
            get
            {
                if ((object)this._DocuValue_qr == null)
                {
                    FormObjectSet formObjectSet = this.dataSource((object)"DocuValue");
                    this._DocuValue_qr = (object)((FormDataSource)(object)formObjectSet).queryRun() as QueryRun;
                }
                return this._DocuValue_qr;
            }
            set
            {
                this._DocuValue_qr = value;
            }
        }
        private void __SetupArgs(xArgs args)
        {
            this.xArgs = args;
            if ((object)this.xArgs.@object() == null)
            {
                this.xArgs.name("DocPreview_E2");
            }
            this.element = this;
            base.@new(this.xArgs);
            this.form = base.form();
            base.RegisterXppILImplementation("Forms.DocPreview_E2");
        }
        
        
        public DocPreview_E2(xArgs Args)
        {
            __InitFields();
            __SetupArgs(Args);
        }
        internal static Form __InitializeExtDesign([In()] FormRun formRun)
        {
            bool flag = false;
            Form form;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::__InitializeExtDesign", (System.UInt32)53);
                flag = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocPreview_E2.__InitializeExtDesign", (System.Byte)60, "Fenvaza");
                form = ((xFormRun)formRun).form();
                FormBuildDesign formBuildDesign = form.design();
                FormBuildStaticTextControl formBuildStaticTextControl = (FormBuildStaticTextControl)(object)((object)formBuildDesign.control((object)"DocumentName") as FormBuildControl);
                DocumentViewerBuild documentViewerBuild = (DocumentViewerBuild)(object)formBuildDesign.addControlEx("DocumentViewer", "DocPreview", (FormBuildControl)formBuildStaticTextControl);
                ((FormBuildControl)documentViewerBuild).autoDeclaration(true);
                ((FormBuildControl)documentViewerBuild).enabled(false);
                ((FormBuildControl)documentViewerBuild).name("DocPreview");
                ((FormBuildControl)documentViewerBuild).skip(true);
                ((FormBuildControl)documentViewerBuild).height(0, 2);
                ((FormBuildControl)documentViewerBuild).width(0, 2);
                documentViewerBuild.dataSource("DocuRef");
                documentViewerBuild.disableDelete(true);
                documentViewerBuild.disableUpload(true);
                documentViewerBuild.showScanProcessInfo(false);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2::__InitializeExtDesign", (System.UInt32)53);
                if (flag)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocPreview_E2.__InitializeExtDesign", (System.Byte)60, "Fenvaza");
                }
            }
            return form;
        }
        private class DocuRefDataSource : FormDataSource
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DocPreview_E2 _form;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DocPreview_E2 _element;
            private DocPreview_E2 form
            {
                get
                {
                    return this._form;
                }
                set
                {
                    this._form = value;
                }
            }
            private DocPreview_E2 element
            {
                get
                {
                    return this._element;
                }
                set
                {
                    this._element = value;
                }
            }
            public DocuRefDataSource(IntPtr _Id, object _Form)
            : base(_Id)
            {
                form = (DocPreview_E2)_Form;
                element = form;
            }
            public DocuRefDataSource()
            {
            }
            public DocuRefDataSource(IntPtr _Id)
            : base(_Id)
            {
            }
            [DebuggerHidden()]
            public override object[] getThumbnail_E2(
            [In()]
             DocuRef _docuRef)
            {
                if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("getThumbnail_E2", "DocuRef", "DocPreview_E2"))
                {
                    FormNestedElementsCoCSubscriptionsManager.InitializeCoCState((object)this, "getThumbnail_E2", "DocuRef", "DocPreview_E2");
                    object[] args = new object[2]
                    {
                        this,
                        _docuRef
                    };
                    return CastHelper.ObjectToContainer((object)FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("getThumbnail_E2", args));
                }
                return __nce88908aa51f6bf8a308c312(_docuRef);
            }
            public override object[] __nce88908aa51f6bf8a308c312(
            [In()]
             DocuRef _docuRef)
            {
                bool flag = false;
                object[] result;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2+DocuRef::getThumbnail_E2", (System.UInt32)220);
                    flag = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocPreview_E2.getThumbnail_E2", (System.Byte)60, "Fenvaza");
                    DocuRef _docuRef2 = _docuRef;
                    if ((object)_docuRef == null)
                    {
                        throw new NullReferenceException();
                    }
                    result = DocuRef_E2_Extension.getThumbnail_E2(_docuRef2, _docuRef);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2+DocuRef::getThumbnail_E2", (System.UInt32)220);
                    if (flag)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocPreview_E2.getThumbnail_E2", (System.Byte)60, "Fenvaza");
                    }
                }
                return result;
            }
        }

        private class Open : FormButtonControl
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DocPreview_E2 _form;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DocPreview_E2 _element;
            private DocPreview_E2 form
            {
                get
                {
                    return this._form;
                }

                set
                {
                    this._form = value;
                }
            }
            private DocPreview_E2 element
            {
                get
                {
                    return this._element;
                }
                set
                {
                    this._element = value;
                }
            }
            public Open()
            {
            }
            public Open(IntPtr _Id, object _Form)
            : base(_Id)
            {
                form = (DocPreview_E2)_Form;
                element = form;
            }
            public Open(IntPtr _Id)
            : base(_Id)
            {
            }
            public override void clicked()
            {
                bool flag = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2+Open::clicked", (System.UInt32)253);
                    flag = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DocPreview_E2.clicked", (System.Byte)60, "Fenvaza");
                    element.getDocuRef(true);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocPreview_E2.xpp", "Dynamics.AX.Application.Forms.DocPreview_E2+Open::clicked", (System.UInt32)253);
                    if (flag)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DocPreview_E2.clicked", (System.Byte)60, "Fenvaza");
                    }
                }
            }
        }
        public class DocPreview_E2CoCHelper
        {
            public static InitDisplayOptionsDelegate initDisplayOptionsOverride;
            public static InitDelegate initOverride;
            public static GetCallerDocuDelegate getCallerDocuOverride;
            public static ReFreshDelegate reFreshOverride;
            public static GetDocuRefDelegate getDocuRefOverride;
            public static UpdateButtonVisibilitiesDelegate updateButtonVisibilitiesOverride;
            public static RefreshCallerDelegate refreshCallerOverride;
            public static GetLanguageIdDelegate getLanguageIdOverride;
            public static GetPdfFileNameDelegate getPdfFileNameOverride;
            public static System.Collections.Generic.List<InitDelegate> initList = new System.Collections.Generic.List<InitDelegate>(4);
            public static System.Collections.Generic.List<System.Type> initTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<GetCallerDocuDelegate> getCallerDocuList = new System.Collections.Generic.List<GetCallerDocuDelegate>(4);
            public static System.Collections.Generic.List<System.Type> getCallerDocuTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<GetDocuRefNextDelegate> getDocuRefList = new System.Collections.Generic.List<GetDocuRefNextDelegate>(4);
            public static System.Collections.Generic.List<System.Type> getDocuRefTypeList = new System.Collections.Generic.List<System.Type>(4);
            [DebuggerHidden()]
            public static void callNextInit(DocPreview_E2 instance)
            {
                Stack<int> stack = instance.getCallStack("init");
                if (stack != null && initList != null && stack.Count != 0)
                {
                    int index;
                    if ((index = stack.Peek()) < initList.Count)
                    {
                        while (index < initTypeList.Count
                            && !(instance.GetType().Equals(initTypeList[index]) || instance.GetType().IsSubclassOf(initTypeList[index])))
                        {
                            index++;
                        }
                        if (index < initList.Count)
                        {
                            InitDelegate next = initList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            next(instance);
                            return;
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                if (initOverride != null)
                {
                    initOverride(instance);
                    return;
                }
                instance.initImpl();
            }
            [DebuggerHidden()]
            public static Common callNextGetCallerDocu(DocPreview_E2 instance)
            {
                Stack<int> stack = instance.getCallStack("getCallerDocu");
                if (stack != null && getCallerDocuList != null && stack.Count != 0)
                {
                    int index;
                    if ((index = stack.Peek()) < getCallerDocuList.Count)
                    {
                        while (index < getCallerDocuTypeList.Count
                            && !(instance.GetType().Equals(getCallerDocuTypeList[index]) || instance.GetType().IsSubclassOf(getCallerDocuTypeList[index])))
                        {
                            index++;
                        }
                        if (index < getCallerDocuList.Count)
                        {
                            GetCallerDocuDelegate next = getCallerDocuList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            return next(instance);
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                if (getCallerDocuOverride != null)
                {
                    return getCallerDocuOverride(instance);
                }
                return instance.getCallerDocuImpl();
            }
            [DebuggerHidden()]
            public static Common callNextGetDocuRef(
            DocPreview_E2 instance,
            bool _select,
            bool _selectIsDefault)
            {
                Stack<int> stack = instance.getCallStack("getDocuRef");
                if (stack != null && getDocuRefList != null && stack.Count != 0)
                {
                    int index;
                    if ((index = stack.Peek()) < getDocuRefList.Count)
                    {
                        while (index < getDocuRefTypeList.Count
                            && !(instance.GetType().Equals(getDocuRefTypeList[index]) || instance.GetType().IsSubclassOf(getDocuRefTypeList[index])))
                        {
                            index++;
                        }
                        if (index < getDocuRefList.Count)
                        {
                            GetDocuRefNextDelegate next = getDocuRefList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            return next(instance, _select);
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                if (getDocuRefOverride != null)
                {
                    return getDocuRefOverride(instance, _select, _selectIsDefault);
                }
                return instance.getDocuRefImpl(_select, _selectIsDefault);
            }
        }
        public delegate Common GetCallerDocuDelegate(DocPreview_E2 _instance);
        public delegate Common GetDocuRefNextDelegate(DocPreview_E2 _instance, bool _select);
        public delegate void InitDelegate(DocPreview_E2 _instance);
        public delegate Common GetDocuRefDelegate(DocPreview_E2 _instance, bool _select, bool _selectIsDefault);
        public delegate string GetLanguageIdDelegate(DocPreview_E2 _instance);
        public delegate string GetPdfFileNameDelegate(DocPreview_E2 _instance);
        public delegate bool InitDisplayOptionsDelegate(DocPreview_E2 _instance);
        public delegate void ReFreshDelegate(DocPreview_E2 _instance);
        public delegate void RefreshCallerDelegate(DocPreview_E2 _instance);
        public delegate void UpdateButtonVisibilitiesDelegate(DocPreview_E2 _instance);
    }
}
