using Dynamics.AX.Application;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Dynamics.AX.Application.Attributes;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
    [CompilerTypeAttribute(CompilerElementType.Class)]
    [FormDesignControlAttribute("Document Viewer for ettach - Full size")]
    public class DocuViewerContainerBuild_ettach : DocuViewerContainerBuild
    {
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get { return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DocuViewerContainerBuild_ettach), this); }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_DocuViewerContainerBuild_ettachId;

        public static XppPrePostDelegate __k_ettachPre_imageAnnotatorControllerClassName;

        public static XppPrePostDelegate __k_ettachPost_imageAnnotatorControllerClassName;

        public static XppPrePostDelegate __k_ettachPre_dataSource;

        public static XppPrePostDelegate __k_ettachPost_dataSource;

        public static XppPrePostDelegate __k_ettachPre_parmDocuManagementOptionsClassName;

        public static XppPrePostDelegate __k_ettachPost_parmDocuManagementOptionsClassName;

        public static XppPrePostDelegate __k_ettachPre_disableDelete;

        public static XppPrePostDelegate __k_ettachPost_disableDelete;

        public static XppPrePostDelegate __k_ettachPre_disableUpload;

        public static XppPrePostDelegate __k_ettachPost_disableUpload;

        public static XppPrePostDelegate __k_ettachPre_disableURL;

        public static XppPrePostDelegate __k_ettachPost_disableURL;

        public static XppPrePostDelegate __k_ettachPre_disableNotes;

        public static XppPrePostDelegate __k_ettachPost_disableNotes;

        public static XppPrePostDelegate __k_ettachPre_disableAnnotator;

        public static XppPrePostDelegate __k_ettachPost_disableAnnotator;

        public static XppPrePostDelegate __k_ettachPre_disableDocumentViewer;

        public static XppPrePostDelegate __k_ettachPost_disableDocumentViewer;

        public static XppPrePostDelegate __k_ettachPre_maxWidth;

        public static XppPrePostDelegate __k_ettachPost_maxWidth;

        public static XppPrePostDelegate __k_ettachPre_maxHeight;

        public static XppPrePostDelegate __k_ettachPost_maxHeight;

        public static XppPrePostDelegate __k_ettachPre_showScanProcessInfo;

        public static XppPrePostDelegate __k_ettachPost_showScanProcessInfo;

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> __currents;

        [DebuggerHiddenAttribute()]
        public DocuViewerContainerBuild_ettach()
        {
        }

        public DocuViewerContainerBuild_ettach(FormContainer container) : base(container)
        {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DocuViewerContainerBuild_ettach()
        {
            try
            {
                __k_DocuViewerContainerBuild_ettachId = PredefinedFunctions.ClassName2Id(("DocuViewerContainerBuild_ettach"));
            }
            catch (System.Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        public override int handle()
        {
            return __k_DocuViewerContainerBuild_ettachId;
        }

        [OptionalParameterGeneratedMethodAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [FormDesignPropertyAttribute("Image annotator controller class", "Server side")]
        [FormDesignPropertyExtendsClassAttribute(("ImageAnnotatorController"))]
        [DebuggerHiddenAttribute()]
        public override string imageAnnotatorControllerClassName([In] string _value, [In, DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault)
            {
                _value = "";
            }
            if (DocuViewerContainerBuild_ettachCoCHelper.imageAnnotatorControllerClassNameList.Count <= 0)
            {
                if (DocuViewerContainerBuild_ettachCoCHelper.__k_PrePostChain_imageAnnotatorControllerClassName != null)
                {
                    return DocuViewerContainerBuild_ettachCoCHelper.__k_PrePostChain_imageAnnotatorControllerClassName(this, _value, useDefault);
                }
                else
                {
                    return this.__k_ettach_imageAnnotatorControllerClassName(_value, useDefault);
                }
            }
            Stack<int> current_0 = null;
            try
            {
                current_0 = this.__getCurrents(("imageAnnotatorControllerClassName"));
                current_0.Push(0);
                return DocuViewerContainerBuild_ettachCoCHelper.__k_Next_imageAnnotatorControllerClassName(this, _value, useDefault);
            }
            finally
            {
                current_0.Pop();
                if ((current_0.Count <= 0))
                {
                    this.__removeStacks(("imageAnnotatorControllerClassName"));
                }
            }
        }

        [OptionalParameterGeneratedMethodAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string __k_ettach_imageAnnotatorControllerClassName([In] string _value, [In, DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool publisherScope = false;
            string result;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DocuViewerContainerBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerContainerBuild_ettach::imageAnnotatorControllerClassName", 37);
                publisherScope = ManagedSessionState.EnterPublisherScope(@"class:DocuViewerContainerBuild_ettach.imageAnnotatorControllerClassName", 60, "Fenvaza");

                if (((null != __k_ettachPre_imageAnnotatorControllerClassName) || (null != __k_ettachPost_imageAnnotatorControllerClassName)))
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if ((null != __k_ettachPre_imageAnnotatorControllerClassName))
                    {
                        xppPrePostArgs.addArg(@"_value", _value);
                        __k_ettachPre_imageAnnotatorControllerClassName.Invoke(xppPrePostArgs);
                        _value = CastHelper.ObjectToString(xppPrePostArgs.getArg(@"_value"));
                    }
                }

                if (!useDefault)
                {
                    base.imageAnnotatorControllerClassName(_value, false);
                }
                result = base.imageAnnotatorControllerClassName(_value, true);

                if ((null != __k_ettachPost_imageAnnotatorControllerClassName))
                {
                    xppPrePostArgs.setArg(@"_value", _value);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(result);
                    __k_ettachPost_imageAnnotatorControllerClassName.Invoke(xppPrePostArgs);
                    result = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DocuViewerContainerBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerContainerBuild_ettach::imageAnnotatorControllerClassName", 37);
                if (publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DocuViewerContainerBuild_ettach.imageAnnotatorControllerClassName", 60, "Fenvaza");
                }
            }
            return result;
        }

        [OptionalParameterGeneratedMethodAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [FormDesignPropertyAttribute("Data source", "Data")]
        [FormDesignPropertyDataSourceAttribute]
        [DebuggerHiddenAttribute()]
        public override string dataSource([In] string _value, [In, DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault)
            {
                _value = "";
            }
            if (DocuViewerContainerBuild_ettachCoCHelper.dataSourceList.Count <= 0)
            {
                if (DocuViewerContainerBuild_ettachCoCHelper.__k_PrePostChain_dataSource != null)
                {
                    return DocuViewerContainerBuild_ettachCoCHelper.__k_PrePostChain_dataSource(this, _value, useDefault);
                }
                else
                {
                    return this.__k_ettach_dataSource(_value, useDefault);
                }
            }
            Stack<int> current_0 = null;
            try
            {
                current_0 = this.__getCurrents(("dataSource"));
                current_0.Push(0);
                return DocuViewerContainerBuild_ettachCoCHelper.__k_Next_dataSource(this, _value, useDefault);
            }
            finally
            {
                current_0.Pop();
                if ((current_0.Count <= 0))
                {
                    this.__removeStacks(("dataSource"));
                }
            }
        }

        [OptionalParameterGeneratedMethodAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string __k_ettach_dataSource([In] string _value, [In, DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool publisherScope = false;
            string result;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DocuViewerContainerBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerContainerBuild_ettach::dataSource", 53);
                publisherScope = ManagedSessionState.EnterPublisherScope(@"class:DocuViewerContainerBuild_ettach.dataSource", 60, "Fenvaza");

                if (((null != __k_ettachPre_dataSource) || (null != __k_ettachPost_dataSource)))
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if ((null != __k_ettachPre_dataSource))
                    {
                        xppPrePostArgs.addArg(@"_value", _value);
                        __k_ettachPre_dataSource.Invoke(xppPrePostArgs);
                        _value = CastHelper.ObjectToString(xppPrePostArgs.getArg(@"_value"));
                    }
                }

                if (!useDefault)
                {
                    base.dataSource(_value, false);
                }
                result = base.dataSource(_value, true);

                if ((null != __k_ettachPost_dataSource))
                {
                    xppPrePostArgs.setArg(@"_value", _value);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(result);
                    __k_ettachPost_dataSource.Invoke(xppPrePostArgs);
                    result = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DocuViewerContainerBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerContainerBuild_ettach::dataSource", 53);
                if (publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DocuViewerContainerBuild_ettach.dataSource", 60, "Fenvaza");
                }
            }
            return result;
        }

        [OptionalParameterGeneratedMethodAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [FormDesignPropertyAttribute("DocuManagement options class", "Behavior")]
        [FormDesignPropertyExtendsClassAttribute(("DocuManagementOptions"))]
        [DebuggerHiddenAttribute()]
        public override string parmDocuManagementOptionsClassName([In] string _value, [In, DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault)
            {
                _value = this.docuManagementOptionsClassName;
            }
            if (DocuViewerContainerBuild_ettachCoCHelper.parmDocuManagementOptionsClassNameList.Count <= 0)
            {
                if (DocuViewerContainerBuild_ettachCoCHelper.__k_PrePostChain_parmDocuManagementOptionsClassName != null)
                {
                    return DocuViewerContainerBuild_ettachCoCHelper.__k_PrePostChain_parmDocuManagementOptionsClassName(this, _value, useDefault);
                }
                else
                {
                    return this.__k_ettach_parmDocuManagementOptionsClassName(_value, useDefault);
                }
            }
            Stack<int> current_0 = null;
            try
            {
                current_0 = this.__getCurrents(("parmDocuManagementOptionsClassName"));
                current_0.Push(0);
                return DocuViewerContainerBuild_ettachCoCHelper.__k_Next_parmDocuManagementOptionsClassName(this, _value, useDefault);
            }
            finally
            {
                current_0.Pop();
                if ((current_0.Count <= 0))
                {
                    this.__removeStacks(("parmDocuManagementOptionsClassName"));
                }
            }
        }

        [OptionalParameterGeneratedMethodAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string __k_ettach_parmDocuManagementOptionsClassName([In] string _value, [In, DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool publisherScope = false;
            string result;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DocuViewerContainerBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerContainerBuild_ettach::parmDocuManagementOptionsClassName", 66);
                publisherScope = ManagedSessionState.EnterPublisherScope(@"class:DocuViewerContainerBuild_ettach.parmDocuManagementOptionsClassName", 60, "Fenvaza");

                if (((null != __k_ettachPre_parmDocuManagementOptionsClassName) || (null != __k_ettachPost_parmDocuManagementOptionsClassName)))
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if ((null != __k_ettachPre_parmDocuManagementOptionsClassName))
                    {
                        xppPrePostArgs.addArg(@"_value", _value);
                        __k_ettachPre_parmDocuManagementOptionsClassName.Invoke(xppPrePostArgs);
                        _value = CastHelper.ObjectToString(xppPrePostArgs.getArg(@"_value"));
                    }
                }

                this.docuManagementOptionsClassName = _value;
                result = this.docuManagementOptionsClassName;

                if ((null != __k_ettachPost_parmDocuManagementOptionsClassName))
                {
                    xppPrePostArgs.setArg(@"_value", _value);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(result);
                    __k_ettachPost_parmDocuManagementOptionsClassName.Invoke(xppPrePostArgs);
                    result = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DocuViewerContainerBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerContainerBuild_ettach::parmDocuManagementOptionsClassName", 66);
                if (publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DocuViewerContainerBuild_ettach.parmDocuManagementOptionsClassName", 60, "Fenvaza");
                }
            }
            return result;
        }

        [OptionalParameterGeneratedMethodAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [FormDesignPropertyAttribute("Disable delete", "Behavior")]
        [DebuggerHiddenAttribute()]
        public override bool disableDelete([In] bool _value, [In, DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault)
            {
                _value = this.parmDisableDelete;
            }
            if (DocuViewerContainerBuild_ettachCoCHelper.disableDeleteList.Count <= 0)
            {
                if (DocuViewerContainerBuild_ettachCoCHelper.__k_PrePostChain_disableDelete != null)
                {
                    return DocuViewerContainerBuild_ettachCoCHelper.__k_PrePostChain_disableDelete(this, _value, useDefault);
                }
                else
                {
                    return this.__k_ettach_disableDelete(_value, useDefault);
                }
            }
            Stack<int> current_0 = null;
            try
            {
                current_0 = this.__getCurrents(("disableDelete"));
                current_0.Push(0);
                return DocuViewerContainerBuild_ettachCoCHelper.__k_Next_disableDelete(this, _value, useDefault);
            }
            finally
            {
                current_0.Pop();
                if ((current_0.Count <= 0))
                {
                    this.__removeStacks(("disableDelete"));
                }
            }
        }

        [OptionalParameterGeneratedMethodAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool __k_ettach_disableDelete([In] bool _value, [In, DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool publisherScope = false;
            bool result;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DocuViewerContainerBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerContainerBuild_ettach::disableDelete", 81);
                publisherScope = ManagedSessionState.EnterPublisherScope(@"class:DocuViewerContainerBuild_ettach.disableDelete", 60, "Fenvaza");

                if (((null != __k_ettachPre_disableDelete) || (null != __k_ettachPost_disableDelete)))
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if ((null != __k_ettachPre_disableDelete))
                    {
                        xppPrePostArgs.addArg(@"_value", _value);
                        __k_ettachPre_disableDelete.Invoke(xppPrePostArgs);
                        _value = CastHelper.ToBoolean(xppPrePostArgs.getArg(@"_value"));
                    }
                }

                if (!useDefault)
                {
                    this.parmDisableDelete = _value;
                }
                result = this.parmDisableDelete;

                if ((null != __k_ettachPost_disableDelete))
                {
                    xppPrePostArgs.setArg(@"_value", _value);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(result);
                    __k_ettachPost_disableDelete.Invoke(xppPrePostArgs);
                    result = CastHelper.ToBoolean(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DocuViewerContainerBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerContainerBuild_ettach::disableDelete", 81);
                if (publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DocuViewerContainerBuild_ettach.disableDelete", 60, "Fenvaza");
                }
            }

            return result;
        }

        [OptionalParameterGeneratedMethodAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [FormDesignPropertyAttribute("Disable upload", "Behavior")]
        [DebuggerHiddenAttribute()]
        public override bool disableUpload([In] bool _value, [In, DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault)
            {
                _value = this.parmDisableUpload;
            }
            if (DocuViewerContainerBuild_ettachCoCHelper.disableUploadList.Count <= 0)
            {
                if (DocuViewerContainerBuild_ettachCoCHelper.__k_PrePostChain_disableUpload != null)
                {
                    return DocuViewerContainerBuild_ettachCoCHelper.__k_PrePostChain_disableUpload(this, _value, useDefault);
                }
                else
                {
                    return this.__k_ettach_disableUpload(_value, useDefault);
                }
            }
            Stack<int> current_0 = null;
            try
            {
                current_0 = this.__getCurrents(("disableUpload"));
                current_0.Push(0);
                return DocuViewerContainerBuild_ettachCoCHelper.__k_Next_disableUpload(this, _value, useDefault);
            }
            finally
            {
                current_0.Pop();
                if ((current_0.Count <= 0))
                {
                    this.__removeStacks(("disableUpload"));
                }
            }
        }

        [OptionalParameterGeneratedMethodAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool __k_ettach_disableUpload([In] bool _value, [In, DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool publisherScope = false;
            bool result;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DocuViewerContainerBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerContainerBuild_ettach::disableUpload", 96);
                publisherScope = ManagedSessionState.EnterPublisherScope(@"class:DocuViewerContainerBuild_ettach.disableUpload", 60, "Fenvaza");

                if (((null != __k_ettachPre_disableUpload) || (null != __k_ettachPost_disableUpload)))
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if ((null != __k_ettachPre_disableUpload))
                    {
                        xppPrePostArgs.addArg(@"_value", _value);
                        __k_ettachPre_disableUpload.Invoke(xppPrePostArgs);
                        _value = CastHelper.ToBoolean(xppPrePostArgs.getArg(@"_value"));
                    }
                }

                if (!useDefault)
                {
                    this.parmDisableUpload = _value;
                }
                result = this.parmDisableUpload;

                if ((null != __k_ettachPost_disableUpload))
                {
                    xppPrePostArgs.setArg(@"_value", _value);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(result);
                    __k_ettachPost_disableUpload.Invoke(xppPrePostArgs);
                    result = CastHelper.ToBoolean(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DocuViewerContainerBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerContainerBuild_ettach::disableUpload", 96);
                if (publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DocuViewerContainerBuild_ettach.disableUpload", 60, "Fenvaza");
                }
            }

            return result;
        }

        [OptionalParameterGeneratedMethodAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [FormDesignPropertyAttribute("Disable URL", "Behavior")]
        [DebuggerHiddenAttribute()]
        public override bool disableURL([In] bool _value, [In, DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault)
            {
                _value = this.parmDisableURL;
            }
            if (DocuViewerContainerBuild_ettachCoCHelper.disableURLList.Count <= 0)
            {
                if (DocuViewerContainerBuild_ettachCoCHelper.__k_PrePostChain_disableURL != null)
                {
                    return DocuViewerContainerBuild_ettachCoCHelper.__k_PrePostChain_disableURL(this, _value, useDefault);
                }
                else
                {
                    return this.__k_ettach_disableURL(_value, useDefault);
                }
            }
            Stack<int> current_0 = null;
            try
            {
                current_0 = this.__getCurrents(("disableURL"));
                current_0.Push(0);
                return DocuViewerContainerBuild_ettachCoCHelper.__k_Next_disableURL(this, _value, useDefault);
            }
            finally
            {
                current_0.Pop();
                if ((current_0.Count <= 0))
                {
                    this.__removeStacks(("disableURL"));
                }
            }
        }

        [OptionalParameterGeneratedMethodAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool __k_ettach_disableURL([In] bool _value, [In, DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool publisherScope = false;
            bool result;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DocuViewerContainerBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerContainerBuild_ettach::disableURL", 111);
                publisherScope = ManagedSessionState.EnterPublisherScope(@"class:DocuViewerContainerBuild_ettach.disableURL", 60, "Fenvaza");

                if (((null != __k_ettachPre_disableURL) || (null != __k_ettachPost_disableURL)))
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if ((null != __k_ettachPre_disableURL))
                    {
                        xppPrePostArgs.addArg(@"_value", _value);
                        __k_ettachPre_disableURL.Invoke(xppPrePostArgs);
                        _value = CastHelper.ToBoolean(xppPrePostArgs.getArg(@"_value"));
                    }
                }

                if (!useDefault)
                {
                    this.parmDisableURL = _value;
                }
                result = this.parmDisableURL;

                if ((null != __k_ettachPost_disableURL))
                {
                    xppPrePostArgs.setArg(@"_value", _value);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(result);
                    __k_ettachPost_disableURL.Invoke(xppPrePostArgs);
                    result = CastHelper.ToBoolean(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DocuViewerContainerBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerContainerBuild_ettach::disableURL", 111);
                if (publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DocuViewerContainerBuild_ettach.disableURL", 60, "Fenvaza");
                }
            }

            return result;
        }

        [OptionalParameterGeneratedMethodAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [FormDesignPropertyAttribute("Disable notes", "Behavior")]
        [DebuggerHiddenAttribute()]
        public override bool disableNotes([In] bool _value, [In, DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault)
            {
                _value = this.parmDisableNotes;
            }
            if (DocuViewerContainerBuild_ettachCoCHelper.disableNotesList.Count <= 0)
            {
                if (DocuViewerContainerBuild_ettachCoCHelper.__k_PrePostChain_disableNotes != null)
                {
                    return DocuViewerContainerBuild_ettachCoCHelper.__k_PrePostChain_disableNotes(this, _value, useDefault);
                }
                else
                {
                    return this.__k_ettach_disableNotes(_value, useDefault);
                }
            }
            Stack<int> current_0 = null;
            try
            {
                current_0 = this.__getCurrents(("disableNotes"));
                current_0.Push(0);
                return DocuViewerContainerBuild_ettachCoCHelper.__k_Next_disableNotes(this, _value, useDefault);
            }
            finally
            {
                current_0.Pop();
                if ((current_0.Count <= 0))
                {
                    this.__removeStacks(("disableNotes"));
                }
            }
        }

        [OptionalParameterGeneratedMethodAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool __k_ettach_disableNotes([In] bool _value, [In, DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool publisherScope = false;
            bool result;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DocuViewerContainerBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerContainerBuild_ettach::disableNotes", 126);
                publisherScope = ManagedSessionState.EnterPublisherScope(@"class:DocuViewerContainerBuild_ettach.disableNotes", 60, "Fenvaza");

                if (((null != __k_ettachPre_disableNotes) || (null != __k_ettachPost_disableNotes)))
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if ((null != __k_ettachPre_disableNotes))
                    {
                        xppPrePostArgs.addArg(@"_value", _value);
                        __k_ettachPre_disableNotes.Invoke(xppPrePostArgs);
                        _value = CastHelper.ToBoolean(xppPrePostArgs.getArg(@"_value"));
                    }
                }

                if (!useDefault)
                {
                    this.parmDisableNotes = _value;
                }
                result = this.parmDisableNotes;

                if ((null != __k_ettachPost_disableNotes))
                {
                    xppPrePostArgs.setArg(@"_value", _value);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(result);
                    __k_ettachPost_disableNotes.Invoke(xppPrePostArgs);
                    result = CastHelper.ToBoolean(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DocuViewerContainerBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerContainerBuild_ettach::disableNotes", 126);
                if (publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DocuViewerContainerBuild_ettach.disableNotes", 60, "Fenvaza");
                }
            }

            return result;
        }

        [OptionalParameterGeneratedMethodAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [FormDesignPropertyAttribute("Disable annotator", "Behavior")]
        [DebuggerHiddenAttribute()]
        public override bool disableAnnotator([In] bool _value, [In, DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault)
            {
                _value = this.parmDisableAnnotator;
            }
            if (DocuViewerContainerBuild_ettachCoCHelper.disableAnnotatorList.Count <= 0)
            {
                if (DocuViewerContainerBuild_ettachCoCHelper.__k_PrePostChain_disableAnnotator != null)
                {
                    return DocuViewerContainerBuild_ettachCoCHelper.__k_PrePostChain_disableAnnotator(this, _value, useDefault);
                }
                else
                {
                    return this.__k_ettach_disableAnnotator(_value, useDefault);
                }
            }
            Stack<int> current_0 = null;
            try
            {
                current_0 = this.__getCurrents(("disableAnnotator"));
                current_0.Push(0);
                return DocuViewerContainerBuild_ettachCoCHelper.__k_Next_disableAnnotator(this, _value, useDefault);
            }
            finally
            {
                current_0.Pop();
                if ((current_0.Count <= 0))
                {
                    this.__removeStacks(("disableAnnotator"));
                }
            }
        }

        [OptionalParameterGeneratedMethodAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool __k_ettach_disableAnnotator([In] bool _value, [In, DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool publisherScope = false;
            bool result;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DocuViewerContainerBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerContainerBuild_ettach::disableAnnotator", 141);
                publisherScope = ManagedSessionState.EnterPublisherScope(@"class:DocuViewerContainerBuild_ettach.disableAnnotator", 60, "Fenvaza");

                if (((null != __k_ettachPre_disableAnnotator) || (null != __k_ettachPost_disableAnnotator)))
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if ((null != __k_ettachPre_disableAnnotator))
                    {
                        xppPrePostArgs.addArg(@"_value", _value);
                        __k_ettachPre_disableAnnotator.Invoke(xppPrePostArgs);
                        _value = CastHelper.ToBoolean(xppPrePostArgs.getArg(@"_value"));
                    }
                }

                if (!useDefault)
                {
                    this.parmDisableAnnotator = _value;
                }
                result = this.parmDisableAnnotator;

                if ((null != __k_ettachPost_disableAnnotator))
                {
                    xppPrePostArgs.setArg(@"_value", _value);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(result);
                    __k_ettachPost_disableAnnotator.Invoke(xppPrePostArgs);
                    result = CastHelper.ToBoolean(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DocuViewerContainerBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerContainerBuild_ettach::disableAnnotator", 141);
                if (publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DocuViewerContainerBuild_ettach.disableAnnotator", 60, "Fenvaza");
                }
            }

            return result;
        }

        [OptionalParameterGeneratedMethodAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [FormDesignPropertyAttribute("Disable document viewer", "Behavior")]
        [DebuggerHiddenAttribute()]
        public override bool disableDocumentViewer([In] bool _value, [In, DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault)
            {
                _value = this.parmDisableDocumentViewer;
            }
            if (DocuViewerContainerBuild_ettachCoCHelper.disableDocumentViewerList.Count <= 0)
            {
                if (DocuViewerContainerBuild_ettachCoCHelper.__k_PrePostChain_disableDocumentViewer != null)
                {
                    return DocuViewerContainerBuild_ettachCoCHelper.__k_PrePostChain_disableDocumentViewer(this, _value, useDefault);
                }
                else
                {
                    return this.__k_ettach_disableDocumentViewer(_value, useDefault);
                }
            }
            Stack<int> current_0 = null;
            try
            {
                current_0 = this.__getCurrents(("disableDocumentViewer"));
                current_0.Push(0);
                return DocuViewerContainerBuild_ettachCoCHelper.__k_Next_disableDocumentViewer(this, _value, useDefault);
            }
            finally
            {
                current_0.Pop();
                if ((current_0.Count <= 0))
                {
                    this.__removeStacks(("disableDocumentViewer"));
                }
            }
        }

        [OptionalParameterGeneratedMethodAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool __k_ettach_disableDocumentViewer([In] bool _value, [In, DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool publisherScope = false;
            bool result;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DocuViewerContainerBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerContainerBuild_ettach::disableDocumentViewer", 156);
                publisherScope = ManagedSessionState.EnterPublisherScope(@"class:DocuViewerContainerBuild_ettach.disableDocumentViewer", 60, "Fenvaza");

                if (((null != __k_ettachPre_disableDocumentViewer) || (null != __k_ettachPost_disableDocumentViewer)))
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if ((null != __k_ettachPre_disableDocumentViewer))
                    {
                        xppPrePostArgs.addArg(@"_value", _value);
                        __k_ettachPre_disableDocumentViewer.Invoke(xppPrePostArgs);
                        _value = CastHelper.ToBoolean(xppPrePostArgs.getArg(@"_value"));
                    }
                }

                if (!useDefault)
                {
                    this.parmDisableDocumentViewer = _value;
                }
                result = this.parmDisableDocumentViewer;

                if ((null != __k_ettachPost_disableDocumentViewer))
                {
                    xppPrePostArgs.setArg(@"_value", _value);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(result);
                    __k_ettachPost_disableDocumentViewer.Invoke(xppPrePostArgs);
                    result = CastHelper.ToBoolean(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DocuViewerContainerBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerContainerBuild_ettach::disableDocumentViewer", 156);
                if (publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DocuViewerContainerBuild_ettach.disableDocumentViewer", 60, "Fenvaza");
                }
            }

            return result;
        }

        [OptionalParameterGeneratedMethodAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [FormDesignPropertyAttribute("Max width", "Behavior")]
        [DebuggerHiddenAttribute()]
        public override int maxWidth([In] int _value, [In, DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault)
            {
                _value = this.parmMaxWidth;
            }
            if (DocuViewerContainerBuild_ettachCoCHelper.maxWidthList.Count <= 0)
            {
                if (DocuViewerContainerBuild_ettachCoCHelper.__k_PrePostChain_maxWidth != null)
                {
                    return DocuViewerContainerBuild_ettachCoCHelper.__k_PrePostChain_maxWidth(this, _value, useDefault);
                }
                else
                {
                    return this.__k_ettach_maxWidth(_value, useDefault);
                }
            }
            Stack<int> current_0 = null;
            try
            {
                current_0 = this.__getCurrents(("maxWidth"));
                current_0.Push(0);
                return DocuViewerContainerBuild_ettachCoCHelper.__k_Next_maxWidth(this, _value, useDefault);
            }
            finally
            {
                current_0.Pop();
                if ((current_0.Count <= 0))
                {
                    this.__removeStacks(("maxWidth"));
                }
            }
        }

        [OptionalParameterGeneratedMethodAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int __k_ettach_maxWidth([In] int _value, [In, DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool publisherScope = false;
            int result;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DocuViewerContainerBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerContainerBuild_ettach::maxWidth", 171);
                publisherScope = ManagedSessionState.EnterPublisherScope(@"class:DocuViewerContainerBuild_ettach.maxWidth", 60, "Fenvaza");

                if (((null != __k_ettachPre_maxWidth) || (null != __k_ettachPost_maxWidth)))
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if ((null != __k_ettachPre_maxWidth))
                    {
                        xppPrePostArgs.addArg(@"_value", _value);
                        __k_ettachPre_maxWidth.Invoke(xppPrePostArgs);
                        _value = CastHelper.ObjectToInt(xppPrePostArgs.getArg(@"_value"));
                    }
                }

                if (!useDefault)
                {
                    this.parmMaxWidth = _value;
                }
                result = this.parmMaxWidth;

                if ((null != __k_ettachPost_maxWidth))
                {
                    xppPrePostArgs.setArg(@"_value", _value);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(result);
                    __k_ettachPost_maxWidth.Invoke(xppPrePostArgs);
                    result = CastHelper.ObjectToInt(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DocuViewerContainerBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerContainerBuild_ettach::maxWidth", 171);
                if (publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DocuViewerContainerBuild_ettach.maxWidth", 60, "Fenvaza");
                }
            }

            return result;
        }

        [OptionalParameterGeneratedMethodAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [FormDesignPropertyAttribute("Max height", "Behavior")]
        [DebuggerHiddenAttribute()]
        public override int maxHeight([In] int _value, [In, DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault)
            {
                _value = this.parmMaxHeight;
            }
            if (DocuViewerContainerBuild_ettachCoCHelper.maxHeightList.Count <= 0)
            {
                if (DocuViewerContainerBuild_ettachCoCHelper.__k_PrePostChain_maxHeight != null)
                {
                    return DocuViewerContainerBuild_ettachCoCHelper.__k_PrePostChain_maxHeight(this, _value, useDefault);
                }
                else
                {
                    return this.__k_ettach_maxHeight(_value, useDefault);
                }
            }
            Stack<int> current_0 = null;
            try
            {
                current_0 = this.__getCurrents(("maxHeight"));
                current_0.Push(0);
                return DocuViewerContainerBuild_ettachCoCHelper.__k_Next_maxHeight(this, _value, useDefault);
            }
            finally
            {
                current_0.Pop();
                if ((current_0.Count <= 0))
                {
                    this.__removeStacks(("maxHeight"));
                }
            }
        }

        [OptionalParameterGeneratedMethodAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int __k_ettach_maxHeight([In] int _value, [In, DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool publisherScope = false;
            int result;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DocuViewerContainerBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerContainerBuild_ettach::maxHeight", 186);
                publisherScope = ManagedSessionState.EnterPublisherScope(@"class:DocuViewerContainerBuild_ettach.maxHeight", 60, "Fenvaza");

                if (((null != __k_ettachPre_maxHeight) || (null != __k_ettachPost_maxHeight)))
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if ((null != __k_ettachPre_maxHeight))
                    {
                        xppPrePostArgs.addArg(@"_value", _value);
                        __k_ettachPre_maxHeight.Invoke(xppPrePostArgs);
                        _value = CastHelper.ObjectToInt(xppPrePostArgs.getArg(@"_value"));
                    }
                }

                if (!useDefault)
                {
                    this.parmMaxHeight = _value;
                }
                result = this.parmMaxHeight;

                if ((null != __k_ettachPost_maxHeight))
                {
                    xppPrePostArgs.setArg(@"_value", _value);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(result);
                    __k_ettachPost_maxHeight.Invoke(xppPrePostArgs);
                    result = CastHelper.ObjectToInt(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DocuViewerContainerBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerContainerBuild_ettach::maxHeight", 186);
                if (publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DocuViewerContainerBuild_ettach.maxHeight", 60, "Fenvaza");
                }
            }

            return result;
        }

        [OptionalParameterGeneratedMethodAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [FormDesignPropertyAttribute("Show Scan Process Info", "Behavior")]
        [DebuggerHiddenAttribute()]
        public override bool showScanProcessInfo([In] bool _value, [In, DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault)
            {
                _value = this.parmShowScanProcessInfo;
            }
            if (DocuViewerContainerBuild_ettachCoCHelper.showScanProcessInfoList.Count <= 0)
            {
                if (DocuViewerContainerBuild_ettachCoCHelper.__k_PrePostChain_showScanProcessInfo != null)
                {
                    return DocuViewerContainerBuild_ettachCoCHelper.__k_PrePostChain_showScanProcessInfo(this, _value, useDefault);
                }
                else
                {
                    return this.__k_ettach_showScanProcessInfo(_value, useDefault);
                }
            }
            Stack<int> current_0 = null;
            try
            {
                current_0 = this.__getCurrents(("showScanProcessInfo"));
                current_0.Push(0);
                return DocuViewerContainerBuild_ettachCoCHelper.__k_Next_showScanProcessInfo(this, _value, useDefault);
            }
            finally
            {
                current_0.Pop();
                if ((current_0.Count <= 0))
                {
                    this.__removeStacks(("showScanProcessInfo"));
                }
            }
        }

        [OptionalParameterGeneratedMethodAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool __k_ettach_showScanProcessInfo([In] bool _value, [In, DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool publisherScope = false;
            bool result;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DocuViewerContainerBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerContainerBuild_ettach::showScanProcessInfo", 203);
                publisherScope = ManagedSessionState.EnterPublisherScope(@"class:DocuViewerContainerBuild_ettach.showScanProcessInfo", 60, "Fenvaza");

                if (((null != __k_ettachPre_showScanProcessInfo) || (null != __k_ettachPost_showScanProcessInfo)))
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if ((null != __k_ettachPre_showScanProcessInfo))
                    {
                        xppPrePostArgs.addArg(@"_value", _value);
                        __k_ettachPre_showScanProcessInfo.Invoke(xppPrePostArgs);
                        _value = CastHelper.ToBoolean(xppPrePostArgs.getArg(@"_value"));
                    }
                }

                if (!useDefault)
                {
                    this.parmShowScanProcessInfo = _value;
                    result = this.parmShowScanProcessInfo;
                }
                else
                {
                    result = _value;
                }

                if ((null != __k_ettachPost_showScanProcessInfo))
                {
                    xppPrePostArgs.setArg(@"_value", _value);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(result);
                    __k_ettachPost_showScanProcessInfo.Invoke(xppPrePostArgs);
                    result = CastHelper.ToBoolean(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DocuViewerContainerBuild_ettach.xpp", "Dynamics.AX.Application.DocuViewerContainerBuild_ettach::showScanProcessInfo", 203);
                if (publisherScope)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:DocuViewerContainerBuild_ettach.showScanProcessInfo", 60, "Fenvaza");
                }
            }

            return result;
        }

        private Stack<int> __getCurrents(string name)
        {
            if ((null == __currents))
            {
                __currents = new Dictionary<string, Stack<int>>();
            }
            Stack<int> result;
            if (__currents.TryGetValue(name, out result))
            {
                return result;
            }
            else
            {
                result = new Stack<int>();
                __currents.Add(name, result);
                return result;
            }
        }

        private void __removeStacks(string name)
        {
            __currents.Remove(name);
        }

        public class DocuViewerContainerBuild_ettachCoCHelper
        {
            public static ImageAnnotatorControllerClassNameHandler __k_PrePostChain_imageAnnotatorControllerClassName;
            public static DataSourceHandler __k_PrePostChain_dataSource;
            public static ParmDocuManagementOptionsClassNameHandler __k_PrePostChain_parmDocuManagementOptionsClassName;
            public static DisableDeleteHandler __k_PrePostChain_disableDelete;
            public static DisableUploadHandler __k_PrePostChain_disableUpload;
            public static DisableURLHandler __k_PrePostChain_disableURL;
            public static DisableNotesHandler __k_PrePostChain_disableNotes;
            public static DisableAnnotatorHandler __k_PrePostChain_disableAnnotator;
            public static DisableDocumentViewerHandler __k_PrePostChain_disableDocumentViewer;
            public static MaxWidthHandler __k_PrePostChain_maxWidth;
            public static MaxHeightHandler __k_PrePostChain_maxHeight;
            public static ShowScanProcessInfoHandler __k_PrePostChain_showScanProcessInfo;

            public static List<ImageAnnotatorControllerClassNameExtension> imageAnnotatorControllerClassNameList = new List<ImageAnnotatorControllerClassNameExtension>(4);
            public static List<Type> imageAnnotatorControllerClassNameTypeList = new List<Type>(4);
            public static List<DataSourceExtension> dataSourceList = new List<DataSourceExtension>(4);
            public static List<Type> dataSourceTypeList = new List<Type>(4);
            public static List<ParmDocuManagementOptionsClassNameExtension> parmDocuManagementOptionsClassNameList = new List<ParmDocuManagementOptionsClassNameExtension>(4);
            public static List<Type> parmDocuManagementOptionsClassNameTypeList = new List<Type>(4);
            public static List<DisableDeleteExtension> disableDeleteList = new List<DisableDeleteExtension>(4);
            public static List<Type> disableDeleteTypeList = new List<Type>(4);
            public static List<DisableUploadExtension> disableUploadList = new List<DisableUploadExtension>(4);
            public static List<Type> disableUploadTypeList = new List<Type>(4);
            public static List<DisableURLExtension> disableURLList = new List<DisableURLExtension>(4);
            public static List<Type> disableURLTypeList = new List<Type>(4);
            public static List<DisableNotesExtension> disableNotesList = new List<DisableNotesExtension>(4);
            public static List<Type> disableNotesTypeList = new List<Type>(4);
            public static List<DisableAnnotatorExtension> disableAnnotatorList = new List<DisableAnnotatorExtension>(4);
            public static List<Type> disableAnnotatorTypeList = new List<Type>(4);
            public static List<DisableDocumentViewerExtension> disableDocumentViewerList = new List<DisableDocumentViewerExtension>(4);
            public static List<Type> disableDocumentViewerTypeList = new List<Type>(4);
            public static List<MaxWidthExtension> maxWidthList = new List<MaxWidthExtension>(4);
            public static List<Type> maxWidthTypeList = new List<Type>(4);
            public static List<MaxHeightExtension> maxHeightList = new List<MaxHeightExtension>(4);
            public static List<Type> maxHeightTypeList = new List<Type>(4);
            public static List<ShowScanProcessInfoExtension> showScanProcessInfoList = new List<ShowScanProcessInfoExtension>(4);
            public static List<Type> showScanProcessInfoTypeList = new List<Type>(4);

            private static int __skipToType(DocuViewerContainerBuild_ettach instance, List<Type> typeList, int index)
            {
                while (index < typeList.Count)
                {
                    if (instance.GetType().Equals(typeList[index]) || instance.GetType().IsSubclassOf(typeList[index]))
                    {
                        break;
                    }
                    index++;
                }
                return index;
            }

            [DebuggerHiddenAttribute()]
            public static string __k_Next_imageAnnotatorControllerClassName(DocuViewerContainerBuild_ettach instance, string _value, bool useDefault)
            {
                Stack<int> current = instance.__getCurrents(("imageAnnotatorControllerClassName"));
                int index;
                if (current != null && imageAnnotatorControllerClassNameList != null && current.Count != 0 && (index = current.Peek()) < imageAnnotatorControllerClassNameList.Count)
                {
                    index = __skipToType(instance, imageAnnotatorControllerClassNameTypeList, index);
                    current.Pop();
                    if (index < imageAnnotatorControllerClassNameList.Count)
                    {
                        current.Push(index + 1);
                        return imageAnnotatorControllerClassNameList[index](instance, _value);
                    }
                    current.Push(index);
                }
                if (__k_PrePostChain_imageAnnotatorControllerClassName != null)
                {
                    return __k_PrePostChain_imageAnnotatorControllerClassName(instance, _value, useDefault);
                }
                return instance.__k_ettach_imageAnnotatorControllerClassName(_value, useDefault);
            }

            [DebuggerHiddenAttribute()]
            public static string __k_Next_dataSource(DocuViewerContainerBuild_ettach instance, string _value, bool useDefault)
            {
                Stack<int> current = instance.__getCurrents(("dataSource"));
                int index;
                if (current != null && dataSourceList != null && current.Count != 0 && (index = current.Peek()) < dataSourceList.Count)
                {
                    index = __skipToType(instance, dataSourceTypeList, index);
                    current.Pop();
                    if (index < dataSourceList.Count)
                    {
                        current.Push(index + 1);
                        return dataSourceList[index](instance, _value);
                    }
                    current.Push(index);
                }
                if (__k_PrePostChain_dataSource != null)
                {
                    return __k_PrePostChain_dataSource(instance, _value, useDefault);
                }
                return instance.__k_ettach_dataSource(_value, useDefault);
            }

            [DebuggerHiddenAttribute()]
            public static string __k_Next_parmDocuManagementOptionsClassName(DocuViewerContainerBuild_ettach instance, string _value, bool useDefault)
            {
                Stack<int> current = instance.__getCurrents(("parmDocuManagementOptionsClassName"));
                int index;
                if (current != null && parmDocuManagementOptionsClassNameList != null && current.Count != 0 && (index = current.Peek()) < parmDocuManagementOptionsClassNameList.Count)
                {
                    index = __skipToType(instance, parmDocuManagementOptionsClassNameTypeList, index);
                    current.Pop();
                    if (index < parmDocuManagementOptionsClassNameList.Count)
                    {
                        current.Push(index + 1);
                        return parmDocuManagementOptionsClassNameList[index](instance, _value);
                    }
                    current.Push(index);
                }
                if (__k_PrePostChain_parmDocuManagementOptionsClassName != null)
                {
                    return __k_PrePostChain_parmDocuManagementOptionsClassName(instance, _value, useDefault);
                }
                return instance.__k_ettach_parmDocuManagementOptionsClassName(_value, useDefault);
            }

            [DebuggerHiddenAttribute()]
            public static bool __k_Next_disableDelete(DocuViewerContainerBuild_ettach instance, bool _value, bool useDefault)
            {
                Stack<int> current = instance.__getCurrents(("disableDelete"));
                int index;
                if (current != null && disableDeleteList != null && current.Count != 0 && (index = current.Peek()) < disableDeleteList.Count)
                {
                    index = __skipToType(instance, disableDeleteTypeList, index);
                    current.Pop();
                    if (index < disableDeleteList.Count)
                    {
                        current.Push(index + 1);
                        return disableDeleteList[index](instance, _value);
                    }
                    current.Push(index);
                }
                if (__k_PrePostChain_disableDelete != null)
                {
                    return __k_PrePostChain_disableDelete(instance, _value, useDefault);
                }
                return instance.__k_ettach_disableDelete(_value, useDefault);
            }

            [DebuggerHiddenAttribute()]
            public static bool __k_Next_disableUpload(DocuViewerContainerBuild_ettach instance, bool _value, bool useDefault)
            {
                Stack<int> current = instance.__getCurrents(("disableUpload"));
                int index;
                if (current != null && disableUploadList != null && current.Count != 0 && (index = current.Peek()) < disableUploadList.Count)
                {
                    index = __skipToType(instance, disableUploadTypeList, index);
                    current.Pop();
                    if (index < disableUploadList.Count)
                    {
                        current.Push(index + 1);
                        return disableUploadList[index](instance, _value);
                    }
                    current.Push(index);
                }
                if (__k_PrePostChain_disableUpload != null)
                {
                    return __k_PrePostChain_disableUpload(instance, _value, useDefault);
                }
                return instance.__k_ettach_disableUpload(_value, useDefault);
            }

            [DebuggerHiddenAttribute()]
            public static bool __k_Next_disableURL(DocuViewerContainerBuild_ettach instance, bool _value, bool useDefault)
            {
                Stack<int> current = instance.__getCurrents(("disableURL"));
                int index;
                if (current != null && disableURLList != null && current.Count != 0 && (index = current.Peek()) < disableURLList.Count)
                {
                    index = __skipToType(instance, disableURLTypeList, index);
                    current.Pop();
                    if (index < disableURLList.Count)
                    {
                        current.Push(index + 1);
                        return disableURLList[index](instance, _value);
                    }
                    current.Push(index);
                }
                if (__k_PrePostChain_disableURL != null)
                {
                    return __k_PrePostChain_disableURL(instance, _value, useDefault);
                }
                return instance.__k_ettach_disableURL(_value, useDefault);
            }

            [DebuggerHiddenAttribute()]
            public static bool __k_Next_disableNotes(DocuViewerContainerBuild_ettach instance, bool _value, bool useDefault)
            {
                Stack<int> current = instance.__getCurrents(("disableNotes"));
                int index;
                if (current != null && disableNotesList != null && current.Count != 0 && (index = current.Peek()) < disableNotesList.Count)
                {
                    index = __skipToType(instance, disableNotesTypeList, index);
                    current.Pop();
                    if (index < disableNotesList.Count)
                    {
                        current.Push(index + 1);
                        return disableNotesList[index](instance, _value);
                    }
                    current.Push(index);
                }
                if (__k_PrePostChain_disableNotes != null)
                {
                    return __k_PrePostChain_disableNotes(instance, _value, useDefault);
                }
                return instance.__k_ettach_disableNotes(_value, useDefault);
            }

            [DebuggerHiddenAttribute()]
            public static bool __k_Next_disableAnnotator(DocuViewerContainerBuild_ettach instance, bool _value, bool useDefault)
            {
                Stack<int> current = instance.__getCurrents(("disableAnnotator"));
                int index;
                if (current != null && disableAnnotatorList != null && current.Count != 0 && (index = current.Peek()) < disableAnnotatorList.Count)
                {
                    index = __skipToType(instance, disableAnnotatorTypeList, index);
                    current.Pop();
                    if (index < disableAnnotatorList.Count)
                    {
                        current.Push(index + 1);
                        return disableAnnotatorList[index](instance, _value);
                    }
                    current.Push(index);
                }
                if (__k_PrePostChain_disableAnnotator != null)
                {
                    return __k_PrePostChain_disableAnnotator(instance, _value, useDefault);
                }
                return instance.__k_ettach_disableAnnotator(_value, useDefault);
            }

            [DebuggerHiddenAttribute()]
            public static bool __k_Next_disableDocumentViewer(DocuViewerContainerBuild_ettach instance, bool _value, bool useDefault)
            {
                Stack<int> current = instance.__getCurrents(("disableDocumentViewer"));
                int index;
                if (current != null && disableDocumentViewerList != null && current.Count != 0 && (index = current.Peek()) < disableDocumentViewerList.Count)
                {
                    index = __skipToType(instance, disableDocumentViewerTypeList, index);
                    current.Pop();
                    if (index < disableDocumentViewerList.Count)
                    {
                        current.Push(index + 1);
                        return disableDocumentViewerList[index](instance, _value);
                    }
                    current.Push(index);
                }
                if (__k_PrePostChain_disableDocumentViewer != null)
                {
                    return __k_PrePostChain_disableDocumentViewer(instance, _value, useDefault);
                }
                return instance.__k_ettach_disableDocumentViewer(_value, useDefault);
            }

            [DebuggerHiddenAttribute()]
            public static int __k_Next_maxWidth(DocuViewerContainerBuild_ettach instance, int _value, bool useDefault)
            {
                Stack<int> current = instance.__getCurrents(("maxWidth"));
                int index;
                if (current != null && maxWidthList != null && current.Count != 0 && (index = current.Peek()) < maxWidthList.Count)
                {
                    index = __skipToType(instance, maxWidthTypeList, index);
                    current.Pop();
                    if (index < maxWidthList.Count)
                    {
                        current.Push(index + 1);
                        return maxWidthList[index](instance, _value);
                    }
                    current.Push(index);
                }
                if (__k_PrePostChain_maxWidth != null)
                {
                    return __k_PrePostChain_maxWidth(instance, _value, useDefault);
                }
                return instance.__k_ettach_maxWidth(_value, useDefault);
            }

            [DebuggerHiddenAttribute()]
            public static int __k_Next_maxHeight(DocuViewerContainerBuild_ettach instance, int _value, bool useDefault)
            {
                Stack<int> current = instance.__getCurrents(("maxHeight"));
                int index;
                if (current != null && maxHeightList != null && current.Count != 0 && (index = current.Peek()) < maxHeightList.Count)
                {
                    index = __skipToType(instance, maxHeightTypeList, index);
                    current.Pop();
                    if (index < maxHeightList.Count)
                    {
                        current.Push(index + 1);
                        return maxHeightList[index](instance, _value);
                    }
                    current.Push(index);
                }
                if (__k_PrePostChain_maxHeight != null)
                {
                    return __k_PrePostChain_maxHeight(instance, _value, useDefault);
                }
                return instance.__k_ettach_maxHeight(_value, useDefault);
            }

            [DebuggerHiddenAttribute()]
            public static bool __k_Next_showScanProcessInfo(DocuViewerContainerBuild_ettach instance, bool _value, bool useDefault)
            {
                Stack<int> current = instance.__getCurrents(("showScanProcessInfo"));
                int index;
                if (current != null && showScanProcessInfoList != null && current.Count != 0 && (index = current.Peek()) < showScanProcessInfoList.Count)
                {
                    index = __skipToType(instance, showScanProcessInfoTypeList, index);
                    current.Pop();
                    if (index < showScanProcessInfoList.Count)
                    {
                        current.Push(index + 1);
                        return showScanProcessInfoList[index](instance, _value);
                    }
                    current.Push(index);
                }
                if (__k_PrePostChain_showScanProcessInfo != null)
                {
                    return __k_PrePostChain_showScanProcessInfo(instance, _value, useDefault);
                }
                return instance.__k_ettach_showScanProcessInfo(_value, useDefault);
            }
        }

        public delegate string DataSourceExtension(DocuViewerContainerBuild_ettach instance, string _value);
        public delegate bool DisableAnnotatorExtension(DocuViewerContainerBuild_ettach instance, bool _value);
        public delegate bool DisableDeleteExtension(DocuViewerContainerBuild_ettach instance, bool _value);
        public delegate bool DisableDocumentViewerExtension(DocuViewerContainerBuild_ettach instance, bool _value);
        public delegate bool DisableNotesExtension(DocuViewerContainerBuild_ettach instance, bool _value);
        public delegate bool DisableURLExtension(DocuViewerContainerBuild_ettach instance, bool _value);
        public delegate bool DisableUploadExtension(DocuViewerContainerBuild_ettach instance, bool _value);
        public delegate string ImageAnnotatorControllerClassNameExtension(DocuViewerContainerBuild_ettach instance, string _value);
        public delegate int MaxHeightExtension(DocuViewerContainerBuild_ettach instance, int _value);
        public delegate int MaxWidthExtension(DocuViewerContainerBuild_ettach instance, int _value);
        public delegate string ParmDocuManagementOptionsClassNameExtension(DocuViewerContainerBuild_ettach instance, string _value);
        public delegate bool ShowScanProcessInfoExtension(DocuViewerContainerBuild_ettach instance, bool _value);
        public delegate string DataSourceHandler(DocuViewerContainerBuild_ettach instance, string _value, bool useDefault);
        public delegate bool DisableAnnotatorHandler(DocuViewerContainerBuild_ettach instance, bool _value, bool useDefault);
        public delegate bool DisableDeleteHandler(DocuViewerContainerBuild_ettach instance, bool _value, bool useDefault);
        public delegate bool DisableDocumentViewerHandler(DocuViewerContainerBuild_ettach instance, bool _value, bool useDefault);
        public delegate bool DisableNotesHandler(DocuViewerContainerBuild_ettach instance, bool _value, bool useDefault);
        public delegate bool DisableURLHandler(DocuViewerContainerBuild_ettach instance, bool _value, bool useDefault);
        public delegate bool DisableUploadHandler(DocuViewerContainerBuild_ettach instance, bool _value, bool useDefault);
        public delegate string ImageAnnotatorControllerClassNameHandler(DocuViewerContainerBuild_ettach instance, string _value, bool useDefault);
        public delegate int MaxHeightHandler(DocuViewerContainerBuild_ettach instance, int _value, bool useDefault);
        public delegate int MaxWidthHandler(DocuViewerContainerBuild_ettach instance, int _value, bool useDefault);
        public delegate string ParmDocuManagementOptionsClassNameHandler(DocuViewerContainerBuild_ettach instance, string _value, bool useDefault);
        public delegate bool ShowScanProcessInfoHandler(DocuViewerContainerBuild_ettach instance, bool _value, bool useDefault);
    }
}
