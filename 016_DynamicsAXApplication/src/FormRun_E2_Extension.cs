using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Microsoft.Dynamics.AX.Metadata.Types;
using Microsoft.Dynamics.Ax.Xpp;
using Dynamics.AX.Application;
using Dynamics.AX.Application.Attributes;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// Extends forms with helpers for form parts and for the linked form.
    /// </summary>
    [ExtensionOf("FormRun")]
    public sealed class FormRun_E2_Extension : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_FormRun_E2_ExtensionId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        static ConditionalWeakTable<FormRun, FormRun_E2_Extension> __HostToExtensionMap__;

        public FormRun ddFormRun;
        public static XppPrePostDelegate parmDDFormRunPre;
        public static XppPrePostDelegate parmDDFormRunPost;
        public static XppPrePostDelegate DocuSelect_E2Pre;
        public static XppPrePostDelegate DocuSelect_E2Post;
        public static XppPrePostDelegate DocCursor_E2Pre;
        public static XppPrePostDelegate DocCursor_E2Post;
        public static XppPrePostDelegate getFormPartById_E2Pre;
        public static XppPrePostDelegate getFormPartById_E2Post;
        public static XppPrePostDelegate getPartControlById_E2Pre;
        public static XppPrePostDelegate getPartControlById_E2Post;
        public static XppPrePostDelegate getFormPartByName_E2Pre;
        public static XppPrePostDelegate getFormPartByName_E2Post;
        public static XppPrePostDelegate getPartControlByName_E2Pre;
        public static XppPrePostDelegate getPartControlByName_E2Post;
        public static XppPrePostDelegate RaiseOnInitializingPre;
        public static XppPrePostDelegate RaiseOnInitializingPost;
        public static XppPrePostDelegate fr_onFormInit_E2Pre;
        public static XppPrePostDelegate fr_onFormInit_E2Post;
        public static XppPrePostDelegate FormRun_onFormInitPre;
        public static XppPrePostDelegate FormRun_onFormInitPost;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Dictionary<string,Stack<int>> nextHandlerStacks;

        [DebuggerHidden]
        public FormRun_E2_Extension()
        {
            this.__InitFields();
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static FormRun_E2_Extension()
        {
            try {
                __HostToExtensionMap__ = new ConditionalWeakTable<FormRun, FormRun_E2_Extension>();
                __k_FormRun_E2_ExtensionId = PredefinedFunctions.ClassName2Id("FormRun_E2_Extension");
            }
            catch(Exception e) {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        private void __InitFields()
        {
        }

        /// <inheritdoc />
        public override int handle()
        {
            return __k_FormRun_E2_ExtensionId;
        }

        [DebuggerStepThrough]
        protected override bool __shouldCallNew(Type e)
        {
            return e == typeof(FormRun_E2_Extension);
        }

        [DebuggerHidden]
        public static FormRun_E2_Extension __GetExtensionFromHost__(FormRun e)
        {
            return __HostToExtensionMap__.GetOrCreateValue(e);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        public static FormRun parmDDFormRun(FormRun _this, FormRun _ddFormRun, bool m_callAsActualName = true)
        {
            if (m_callAsActualName)
            {
                _ddFormRun = __GetExtensionFromHost__(_this).ddFormRun;
            }

            if (FormRun_E2_ExtensionCoCHelper.parmDDFormRunList.Count > 0)
            {
                Stack<int> nextHandlersStack = null;
                int nextHandlersIndex = 0;
                try
                {
                    nextHandlersStack = __GetExtensionFromHost__(_this).__funcNextHandler("parmDDFormRun");
                    nextHandlersStack.Push(0);
                    return FormRun_E2_ExtensionCoCHelper.parmDDFormRun(_this, _ddFormRun, m_callAsActualName);
                }
                finally
                {
                    nextHandlersStack.Pop();
                    if (nextHandlersStack.Count <= nextHandlersIndex)
                    {
                        __GetExtensionFromHost__(_this).__funcNextHandlerRemove("parmDDFormRun");
                    }
                }
            }

            return FormRun_E2_ExtensionCoCHelper.parmDDFormRunOverride != null ? FormRun_E2_ExtensionCoCHelper.parmDDFormRunOverride.Invoke(_this, _ddFormRun, m_callAsActualName) : __noCoC_method_parmDDFormRun(_this, _ddFormRun, m_callAsActualName);
        }

        [DebuggerHidden]
        public static FormRun parmDDFormRun(FormRun _this)
        {
            FormRun _ddFormRun = default(FormRun);
            return parmDDFormRun(_this, _ddFormRun, true);
        }

        [DebuggerHidden]
        public static FormRun parmDDFormRun(FormRun _this, FormRun _ddFormRun)
        {
            return parmDDFormRun(_this, _ddFormRun, false);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public static FormRun __noCoC_method_parmDDFormRun(FormRun _this, FormRun _ddFormRun, bool m_callAsActualName = true)
        {
            XppPrePostArgs xppHandlerArgs = default(XppPrePostArgs);
            bool startedPublisher = false;

            FormRun _retVal;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::parmDDFormRun", 12u);
                startedPublisher = ManagedSessionState.EnterPublisherScope("class:FormRun_E2_Extension.parmDDFormRun", 62, "Fenvaza");
                if (parmDDFormRunPre != null || parmDDFormRunPost != null)
                {
                    xppHandlerArgs = new XppPrePostArgs(_this);
                    if (parmDDFormRunPre != null)
                    {
                        xppHandlerArgs.addArg("_ddFormRun", _ddFormRun);
                        parmDDFormRunPre(xppHandlerArgs);
                        _ddFormRun = (FormRun)xppHandlerArgs.getArg("_ddFormRun");
                    }
                }

                __GetExtensionFromHost__(_this).ddFormRun = _ddFormRun;
                _retVal = __GetExtensionFromHost__(_this).ddFormRun;
                if (parmDDFormRunPost != null)
                {
                    xppHandlerArgs.setArg("_ddFormRun", _ddFormRun);
                    xppHandlerArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppHandlerArgs.setReturnValue(_retVal);
                    parmDDFormRunPost(xppHandlerArgs);
                    _retVal = (FormRun)xppHandlerArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::parmDDFormRun", 12u);
                if (startedPublisher)
                {
                    ManagedSessionState.LeavePublisherScope("class:FormRun_E2_Extension.parmDDFormRun", 62, "Fenvaza");
                }
            }

            return _retVal;
        }

        [DebuggerHidden]
        public static void DocuSelect_E2(FormRun _this)
        {
            if (FormRun_E2_ExtensionCoCHelper.DocuSelect_E2List.Count > 0)
            {
                Stack<int> nextHandlersStack = null;
                int nextHandlersIndex = 0;
                try
                {
                    nextHandlersStack = __GetExtensionFromHost__(_this).__funcNextHandler("DocuSelect_E2");
                    nextHandlersStack.Push(0);
                    FormRun_E2_ExtensionCoCHelper.DocuSelect_E2(_this);
                }
                finally
                {
                    nextHandlersStack.Pop();
                    if (nextHandlersStack.Count <= nextHandlersIndex)
                    {
                        __GetExtensionFromHost__(_this).__funcNextHandlerRemove("DocuSelect_E2");
                    }
                }
            }
            else
            {
                if (FormRun_E2_ExtensionCoCHelper.DocuSelect_E2Override != null)
                {
                    FormRun_E2_ExtensionCoCHelper.DocuSelect_E2Override(_this);
                }
                else
                {
                    __noCoC_method_DocuSelect_E2(_this);
                }
            }
        }

        /// <summary>
        /// Notifies the linked form that the caller context has changed.
        /// </summary>
        public static void __noCoC_method_DocuSelect_E2(FormRun _this)
        {
            bool startedPublisher = false;
            XppPrePostArgs xppHandlerArgs = default(XppPrePostArgs);

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::DocuSelect_E2", 32u);
                startedPublisher = ManagedSessionState.EnterPublisherScope("class:FormRun_E2_Extension.DocuSelect_E2", 62, "Fenvaza");
                if (DocuSelect_E2Pre != null || DocuSelect_E2Post != null)
                {
                    xppHandlerArgs = new XppPrePostArgs(_this);
                    if (DocuSelect_E2Pre != null) DocuSelect_E2Pre(xppHandlerArgs);
                }

                if (TrueFalseHelper.TrueFalse(FormRun_E2_Extension.__GetExtensionFromHost__(_this).ddFormRun))
                {
                    if (SysFormRun.hasMethod(FormRun_E2_Extension.__GetExtensionFromHost__(_this).ddFormRun, @"onCallerContextChange"))
                    {
                        XppObjectBase linkedForm = FormRun_E2_Extension.__GetExtensionFromHost__(_this).ddFormRun;
                        XppObjectBase.MakeReflectionCallOnObjectType(linkedForm, @"onCallerContextChange", new object[] { _this });
                    }
                }

                if (DocuSelect_E2Post != null)
                {
                    xppHandlerArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DocuSelect_E2Post(xppHandlerArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::DocuSelect_E2", 32u);
                if (startedPublisher)
                {
                    ManagedSessionState.LeavePublisherScope("class:FormRun_E2_Extension.DocuSelect_E2", 62, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public static Common DocCursor_E2(FormRun _this)
        {
            if (FormRun_E2_ExtensionCoCHelper.DocCursor_E2List.Count > 0)
            {
                Stack<int> nextHandlersStack = null;
                int nextHandlersIndex = 0;
                try
                {
                    nextHandlersStack = __GetExtensionFromHost__(_this).__funcNextHandler("DocCursor_E2");
                    nextHandlersStack.Push(0);
                    return FormRun_E2_ExtensionCoCHelper.DocCursor_E2(_this);
                }
                finally
                {
                    nextHandlersStack.Pop();
                    if (nextHandlersStack.Count <= nextHandlersIndex)
                    {
                        __GetExtensionFromHost__(_this).__funcNextHandlerRemove("DocCursor_E2");
                    }
                }
            }
            else
            {
                return FormRun_E2_ExtensionCoCHelper.DocCursor_E2Override != null ? FormRun_E2_ExtensionCoCHelper.DocCursor_E2Override.Invoke(_this) : __noCoC_method_DocCursor_E2(_this);
            }
        }

        /// <summary>
        /// Returns the active document cursor of the form.
        /// </summary>
        public static Common __noCoC_method_DocCursor_E2(FormRun _this)
        {

            XppPrePostArgs xppHandlerArgs = default(XppPrePostArgs);
            bool startedPublisher = false;

            Common _retVal;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::DocCursor_E2", 37u);
                startedPublisher = ManagedSessionState.EnterPublisherScope("class:FormRun_E2_Extension.DocCursor_E2", 62, "Fenvaza");
                if (DocCursor_E2Pre != null || DocCursor_E2Post != null)
                {
                    xppHandlerArgs = new XppPrePostArgs(_this);
                    if (DocCursor_E2Pre != null) DocCursor_E2Pre(xppHandlerArgs);
                }

                _retVal = _this.docCursor();
                if (DocCursor_E2Post != null)
                {
                    xppHandlerArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppHandlerArgs.setReturnValue(_retVal);
                    DocCursor_E2Post(xppHandlerArgs);
                    Common returnedCursor = CastHelper.ObjectToCommon(xppHandlerArgs.getReturnValue()) as Common;
                    if (returnedCursor != null)
                    {
                        _retVal = returnedCursor;
                    }
                    else
                    {
                        Common nullCursor = new Common();
                        nullCursor.SetNullCursor();
                        _retVal = nullCursor;
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::DocCursor_E2", 37u);
                if (startedPublisher)
                {
                    ManagedSessionState.LeavePublisherScope("class:FormRun_E2_Extension.DocCursor_E2", 62, "Fenvaza");
                }
            }

            return _retVal;
        }

        [DebuggerHidden]
        public static FormRun getFormPartById_E2(FormRun _this, int id)
        {
            if (FormRun_E2_ExtensionCoCHelper.getFormPartById_E2List.Count > 0)
            {
                Stack<int> nextHandlersStack = null;
                int nextHandlersIndex = 0;
                try
                {
                    nextHandlersStack = __GetExtensionFromHost__(_this).__funcNextHandler("getFormPartById_E2");
                    nextHandlersStack.Push(0);
                    return FormRun_E2_ExtensionCoCHelper.getFormPartById_E2(_this, id);
                }
                finally
                {
                    nextHandlersStack.Pop();
                    if (nextHandlersStack.Count <= nextHandlersIndex)
                    {
                        __GetExtensionFromHost__(_this).__funcNextHandlerRemove("getFormPartById_E2");
                    }
                }
            }
            else
            {
                return FormRun_E2_ExtensionCoCHelper.getFormPartById_E2Override != null ? FormRun_E2_ExtensionCoCHelper.getFormPartById_E2Override.Invoke(_this,id) : __noCoC_method_getFormPartById_E2(_this,id);
            }
        }

        /// <summary>
        /// Returns FormRun wich needs to the part control with id.
        /// </summary>
        public static FormRun __noCoC_method_getFormPartById_E2(FormRun _this, int id)
        {

            XppPrePostArgs xppHandlerArgs = default(XppPrePostArgs);
            bool startedPublisher = false;

            FormRun _retVal;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::getFormPartById_E2", 52u);
                startedPublisher = ManagedSessionState.EnterPublisherScope("class:FormRun_E2_Extension.getFormPartById_E2", 62, "Fenvaza");
                if (getFormPartById_E2Pre != null || getFormPartById_E2Post != null)
                {
                    xppHandlerArgs = new XppPrePostArgs(_this);
                    if (getFormPartById_E2Pre != null)
                    {
                        xppHandlerArgs.addArg("id",id);
                        getFormPartById_E2Pre(xppHandlerArgs);
                        id = CastHelper.ObjectToInt(xppHandlerArgs.getArg("id"));
                    }
                }

                FormPartControl frmPart = null;
                FormRun frmRun = null;
                frmPart = getPartControlById_E2(_this, id);
                if (TrueFalseHelper.TrueFalse(frmPart))
                {
                    frmRun = frmPart.getPartFormRun();
                }

                _retVal = frmRun;
                if (getFormPartById_E2Post != null)
                {
                    xppHandlerArgs.setArg("id", id);
                    xppHandlerArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppHandlerArgs.setReturnValue(_retVal);
                    getFormPartById_E2Post(xppHandlerArgs);
                    _retVal = (FormRun)xppHandlerArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::getFormPartById_E2", 52u);
                if (startedPublisher)
                {
                    ManagedSessionState.LeavePublisherScope("class:FormRun_E2_Extension.getFormPartById_E2", 62, "Fenvaza");
                }
            }

            return _retVal;
        }

        [DebuggerHidden]
        public static FormPartReferenceControl getPartControlById_E2(FormRun _this, int id)
        {
            if (FormRun_E2_ExtensionCoCHelper.getPartControlById_E2List.Count > 0)
            {
                Stack<int> nextHandlersStack = null;
                int nextHandlersIndex = 0;
                try
                {
                    nextHandlersStack = __GetExtensionFromHost__(_this).__funcNextHandler("getPartControlById_E2");
                    nextHandlersStack.Push(0);
                    return FormRun_E2_ExtensionCoCHelper.getPartControlById_E2(_this, id);
                }
                finally
                {
                    nextHandlersStack.Pop();
                    if (nextHandlersStack.Count <= nextHandlersIndex)
                    {
                        __GetExtensionFromHost__(_this).__funcNextHandlerRemove("getPartControlById_E2");
                    }
                }
            }
            else
            {
                return FormRun_E2_ExtensionCoCHelper.getPartControlById_E2Override != null ? FormRun_E2_ExtensionCoCHelper.getPartControlById_E2Override.Invoke(_this,id) : __noCoC_method_getPartControlById_E2(_this,id);
            }
        }

        /// <summary>
        /// Returns part control wich needs to the part control with id.
        /// </summary>
        public static FormPartReferenceControl __noCoC_method_getPartControlById_E2(FormRun _this, int id)
        {

            XppPrePostArgs xppHandlerArgs = default(XppPrePostArgs);
            bool startedPublisher = false;

            FormPartReferenceControl _retVal;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::getPartControlById_E2", 69u);
                startedPublisher = ManagedSessionState.EnterPublisherScope("class:FormRun_E2_Extension.getPartControlById_E2", 62, "Fenvaza");
                if (getPartControlById_E2Pre != null || getPartControlById_E2Post != null)
                {
                    xppHandlerArgs = new XppPrePostArgs(_this);
                    if (getPartControlById_E2Pre != null)
                    {
                        xppHandlerArgs.addArg("id",id);
                        getPartControlById_E2Pre(xppHandlerArgs);
                        id = CastHelper.ObjectToInt(xppHandlerArgs.getArg("id"));
                    }
                }

                FormPartControl ctrl = null;
                MapEnumerator mapEnum = _this.formpartIdToControl.getEnumerator();
                while (mapEnum.Movenext())
                {
                    if (CastHelper.ObjectToInt(mapEnum.currentKey()) == id)
                    {
                        ctrl = mapEnum.currentValue() as FormPartControl;
                        break;
                    }
                }

                _retVal = (FormPartReferenceControl)ctrl;
                if (getPartControlById_E2Post != null)
                {
                    xppHandlerArgs.setArg("id", id);
                    xppHandlerArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppHandlerArgs.setReturnValue(_retVal);
                    getPartControlById_E2Post(xppHandlerArgs);
                    _retVal = (FormPartReferenceControl)xppHandlerArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::getPartControlById_E2", 69u);
                if (startedPublisher)
                {
                    ManagedSessionState.LeavePublisherScope("class:FormRun_E2_Extension.getPartControlById_E2", 62, "Fenvaza");
                }
            }

            return _retVal;
        }

        [DebuggerHidden]
        public static FormRun getFormPartByName_E2(FormRun _this, string _name)
        {
            if (FormRun_E2_ExtensionCoCHelper.getFormPartByName_E2List.Count > 0)
            {
                Stack<int> nextHandlersStack = null;
                int nextHandlersIndex = 0;
                try
                {
                    nextHandlersStack = __GetExtensionFromHost__(_this).__funcNextHandler("getFormPartByName_E2");
                    nextHandlersStack.Push(0);
                    return FormRun_E2_ExtensionCoCHelper.getFormPartByName_E2(_this, _name);
                }
                finally
                {
                    nextHandlersStack.Pop();
                    if (nextHandlersStack.Count <= nextHandlersIndex)
                    {
                        __GetExtensionFromHost__(_this).__funcNextHandlerRemove("getFormPartByName_E2");
                    }
                }
            }
            else
            {
                return FormRun_E2_ExtensionCoCHelper.getFormPartByName_E2Override != null ? FormRun_E2_ExtensionCoCHelper.getFormPartByName_E2Override.Invoke(_this, _name) : __noCoC_method_getFormPartByName_E2(_this, _name);
            }
        }

        /// <summary>
        /// Returns FormRun wich needs to the part control with name.
        /// </summary>
        public static FormRun __noCoC_method_getFormPartByName_E2(FormRun _this, string _name)
        {

            XppPrePostArgs xppHandlerArgs = default(XppPrePostArgs);
            bool startedPublisher = false;

            FormRun _retVal;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::getFormPartByName_E2", 84u);
                startedPublisher = ManagedSessionState.EnterPublisherScope("class:FormRun_E2_Extension.getFormPartByName_E2", 62, "Fenvaza");
                if (getFormPartByName_E2Pre != null || getFormPartByName_E2Post != null)
                {
                    xppHandlerArgs = new XppPrePostArgs(_this);
                    if (getFormPartByName_E2Pre != null)
                    {
                        xppHandlerArgs.addArg("_name",_name);
                        getFormPartByName_E2Pre(xppHandlerArgs);
                        _name = CastHelper.ObjectToString(xppHandlerArgs.getArg("_name"));
                    }
                }

                FormPartControl frmPart = null;
                FormRun frmRun = null;
                frmPart = getPartControlByName_E2(_this, _name);
                if (TrueFalseHelper.TrueFalse(frmPart))
                {
                    frmRun = frmPart.getPartFormRun();
                }

                _retVal = frmRun;
                if (getFormPartByName_E2Post != null)
                {
                    xppHandlerArgs.setArg("_name", _name);
                    xppHandlerArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppHandlerArgs.setReturnValue(_retVal);
                    getFormPartByName_E2Post(xppHandlerArgs);
                    _retVal = (FormRun)xppHandlerArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::getFormPartByName_E2", 84u);
                if (startedPublisher)
                {
                    ManagedSessionState.LeavePublisherScope("class:FormRun_E2_Extension.getFormPartByName_E2", 62, "Fenvaza");
                }
            }

            return _retVal;
        }

        [DebuggerHidden]
        public static FormPartControl getPartControlByName_E2(FormRun _this, string _name)
        {
            if (FormRun_E2_ExtensionCoCHelper.getPartControlByName_E2List.Count > 0)
            {
                Stack<int> nextHandlersStack = null;
                int nextHandlersIndex = 0;
                try
                {
                    nextHandlersStack = __GetExtensionFromHost__(_this).__funcNextHandler("getPartControlByName_E2");
                    nextHandlersStack.Push(0);
                    return FormRun_E2_ExtensionCoCHelper.getPartControlByName_E2(_this, _name);
                }
                finally
                {
                    nextHandlersStack.Pop();
                    if (nextHandlersStack.Count <= nextHandlersIndex)
                    {
                        __GetExtensionFromHost__(_this).__funcNextHandlerRemove("getPartControlByName_E2");
                    }
                }
            }
            else
            {
                return FormRun_E2_ExtensionCoCHelper.getPartControlByName_E2Override != null ? FormRun_E2_ExtensionCoCHelper.getPartControlByName_E2Override.Invoke(_this, _name) : __noCoC_method_getPartControlByName_E2(_this, _name);
            }
        }

        /// <summary>
        /// Returns part control wich needs to the part control with name.
        /// </summary>
        public static FormPartControl __noCoC_method_getPartControlByName_E2(FormRun _this, string _name)
        {

            XppPrePostArgs xppHandlerArgs = default(XppPrePostArgs);
            bool startedPublisher = false;

            FormPartControl _retVal;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::getPartControlByName_E2", 102u);
                startedPublisher = ManagedSessionState.EnterPublisherScope("class:FormRun_E2_Extension.getPartControlByName_E2", 62, "Fenvaza");
                if (getPartControlByName_E2Pre != null || getPartControlByName_E2Post != null)
                {
                    xppHandlerArgs = new XppPrePostArgs(_this);
                    if (getPartControlByName_E2Pre != null)
                    {
                        xppHandlerArgs.addArg("_name",_name);
                        getPartControlByName_E2Pre(xppHandlerArgs);
                        _name = CastHelper.ObjectToString(xppHandlerArgs.getArg("_name"));
                    }
                }

                FormPartControl ctrl = null;
                FormPartControl childEnum = null;
                MapEnumerator mapEnum = _this.formpartIdToControl.getEnumerator();
                while (mapEnum.Movenext())
                {
                    childEnum = (FormPartControl)mapEnum.currentValue();
                    if (EqualHelper.Equal(((FormContainerControl)childEnum).name(), _name) || EqualHelper.Equal(childEnum.targetName(), _name))
                    {
                        ctrl = mapEnum.currentValue() as FormPartControl;
                        break;
                    }
                }

                _retVal = ctrl;
                if (getPartControlByName_E2Post != null)
                {
                    xppHandlerArgs.setArg("_name", _name);
                    xppHandlerArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppHandlerArgs.setReturnValue(_retVal);
                    getPartControlByName_E2Post(xppHandlerArgs);
                    _retVal = (FormPartControl)xppHandlerArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::getPartControlByName_E2", 102u);
                if (startedPublisher)
                {
                    ManagedSessionState.LeavePublisherScope("class:FormRun_E2_Extension.getPartControlByName_E2", 62, "Fenvaza");
                }
            }

            return _retVal;
        }

        /// <summary>
        /// Extends FormRun's RaiseOnInitializing() method to register the form for drag and drop.
        /// </summary>
        public static void RaiseOnInitializing(FormRun _this, FormEventArgs e)
        {
            bool startedPublisher = false;
            XppPrePostArgs xppHandlerArgs = default(XppPrePostArgs);

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::RaiseOnInitializing", 109u);
                startedPublisher = ManagedSessionState.EnterPublisherScope("class:FormRun_E2_Extension.RaiseOnInitializing", 62, "Fenvaza");
                if (RaiseOnInitializingPre != null || RaiseOnInitializingPost != null)
                {
                    xppHandlerArgs = new XppPrePostArgs(_this);
                    if (RaiseOnInitializingPre != null)
                    {
                        xppHandlerArgs.addArg("e", e);
                        RaiseOnInitializingPre(xppHandlerArgs);
                        e = (FormEventArgs)xppHandlerArgs.getArg("e");
                    }
                }

                FormRun.FormRunCoCHelper.__ne1e5293118a51b8167b3baa2(_this, e, false);
                DragDropHelper_E2.addControl(_this);
                if (RaiseOnInitializingPost != null)
                {
                    xppHandlerArgs.setArg("e", e);
                    xppHandlerArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    RaiseOnInitializingPost(xppHandlerArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::RaiseOnInitializing", 109u);
                if (startedPublisher)
                {
                    ManagedSessionState.LeavePublisherScope("class:FormRun_E2_Extension.RaiseOnInitializing", 62, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public static void fr_onFormInit_E2(FormRun _this)
        {
            if (FormRun_E2_ExtensionCoCHelper.fr_onFormInit_E2List.Count > 0)
            {
                Stack<int> nextHandlersStack = null;
                int nextHandlersIndex = 0;
                try
                {
                    nextHandlersStack = __GetExtensionFromHost__(_this).__funcNextHandler("fr_onFormInit_E2");
                    nextHandlersStack.Push(0);
                    FormRun_E2_ExtensionCoCHelper.fr_onFormInit_E2(_this);
                }
                finally
                {
                    nextHandlersStack.Pop();
                    if (nextHandlersStack.Count <= nextHandlersIndex)
                    {
                        __GetExtensionFromHost__(_this).__funcNextHandlerRemove("fr_onFormInit_E2");
                    }
                }
            }
            else
            {
                if (FormRun_E2_ExtensionCoCHelper.fr_onFormInit_E2Override != null)
                {
                    FormRun_E2_ExtensionCoCHelper.fr_onFormInit_E2Override(_this);
                }
                else
                {
                    __noCoC_method_fr_onFormInit_E2(_this);
                }
            }
        }

        /// <summary>
        /// Contains initialisation for the form.
        /// </summary>
        public static void __noCoC_method_fr_onFormInit_E2(FormRun _this)
        {
            bool startedPublisher = false;
            XppPrePostArgs xppHandlerArgs = default(XppPrePostArgs);

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::fr_onFormInit_E2", 120u);
                startedPublisher = ManagedSessionState.EnterPublisherScope("class:FormRun_E2_Extension.fr_onFormInit_E2", 62, "Fenvaza");
                if (fr_onFormInit_E2Pre != null || fr_onFormInit_E2Post != null)
                {
                    xppHandlerArgs = new XppPrePostArgs(_this);
                    if (fr_onFormInit_E2Pre != null) fr_onFormInit_E2Pre(xppHandlerArgs);
                }

                if ((_this as xFormRun).isFormPart())
                {
                    (_this as xFormRun).form().design().style(8);
                }

                if (fr_onFormInit_E2Post != null)
                {
                    xppHandlerArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    fr_onFormInit_E2Post(xppHandlerArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::fr_onFormInit_E2", 120u);
                if (startedPublisher)
                {
                    ManagedSessionState.LeavePublisherScope("class:FormRun_E2_Extension.fr_onFormInit_E2", 62, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        [SubscribesTo("FormRun", "onFormInit")]
        public static void FormRun_onFormInit(FormRun _formInstance)
        {
            if (FormRun_E2_ExtensionCoCHelper.FormRun_onFormInitList.Count > 0)
            {
                try
                {
                    if (onFormInitNextHandlers == null)
                    {
                        onFormInitNextHandlers = new Stack<int>();
                    }

                    onFormInitNextHandlers.Push(0);
                    FormRun_E2_ExtensionCoCHelper.FormRun_onFormInit(null, _formInstance);
                }
                finally
                {
                    onFormInitNextHandlers.Pop();
                    if (onFormInitNextHandlers.Count <= 0)
                    {
                        onFormInitNextHandlers = null;
                    }
                }
            }
            else
            {
                if (FormRun_E2_ExtensionCoCHelper.FormRun_onFormInitOverride != null)
                {
                    FormRun_E2_ExtensionCoCHelper.FormRun_onFormInitOverride(_formInstance);
                }
                else
                {
                    __noCoC_method_FormRun_onFormInit(_formInstance);
                }
            }
        }

        /// <summary>
        /// Calls fr_onFormInit_E2() method to initialisation.
        /// </summary>
        public static void __noCoC_method_FormRun_onFormInit(FormRun _formInstance)
        {

            bool startedPublisher = false;
            XppPrePostArgs xppHandlerArgs = default(XppPrePostArgs);

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::FormRun_onFormInit", 126u);
                startedPublisher = ManagedSessionState.EnterPublisherScope("class:FormRun_E2_Extension.FormRun_onFormInit", 62, "Fenvaza");
                if (FormRun_onFormInitPre != null || FormRun_onFormInitPost != null)
                {
                    xppHandlerArgs = new XppPrePostArgs((object)null);
                    if (FormRun_onFormInitPre != null)
                    {
                        xppHandlerArgs.addArg("_formInstance", _formInstance);
                        FormRun_onFormInitPre(xppHandlerArgs);
                        _formInstance = (FormRun)xppHandlerArgs.getArg("_formInstance");
                    }
                }

                fr_onFormInit_E2(_formInstance);
                if (FormRun_onFormInitPost != null)
                {
                    xppHandlerArgs.setArg("_formInstance", _formInstance);
                    xppHandlerArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    FormRun_onFormInitPost(xppHandlerArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::FormRun_onFormInit", 126u);
                if (startedPublisher)
                {
                    ManagedSessionState.LeavePublisherScope("class:FormRun_E2_Extension.FormRun_onFormInit", 62, "Fenvaza");
                }
            }
        }

        private Stack<int> __funcNextHandler(string _handlerName)
        {
            if (nextHandlerStacks == null)
            {
                nextHandlerStacks = new Dictionary<string, Stack<int>>();
            }

            Stack<int> ndxs = null;
            if (nextHandlerStacks.TryGetValue(_handlerName, out ndxs))
            {
                return ndxs;
            }

            ndxs = new Stack<int>();
            this.nextHandlerStacks.Add(_handlerName, ndxs);
            return ndxs;
        }

        private void __funcNextHandlerRemove(string _handlerName)
        {
            this.nextHandlerStacks.Remove(_handlerName);
        }

        public static Stack<int> onFormInitNextHandlers
        {
            get
            {
                return (System.Collections.Generic.Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(FormRun_E2_Extension).TypeHandle.Value, (1)));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(FormRun_E2_Extension).TypeHandle.Value, (1)), (object)value);
            }
        }

        public class FormRun_E2_ExtensionCoCHelper
        {
            public static ParmDDFormRunDelegate parmDDFormRunOverride;
            public static List<ParmDDFormRunNextDelegate> parmDDFormRunList = new List<ParmDDFormRunNextDelegate>(4);
            public static List<Type> parmDDFormRunTypeList = new List<System.Type>(4);

            public static DocuSelectDelegate DocuSelect_E2Override;
            public static List<DocuSelectDelegate> DocuSelect_E2List = new List<DocuSelectDelegate>(4);
            public static List<Type> DocuSelect_E2TypeList = new List<System.Type>(4);

            public static DocCursorDelegate DocCursor_E2Override;
            public static List<DocCursorDelegate> DocCursor_E2List = new List<DocCursorDelegate>(4);
            public static List<Type> DocCursor_E2TypeList = new List<System.Type>(4);

            public static GetFormPartByIdDelegate getFormPartById_E2Override;
            public static List<GetFormPartByIdDelegate> getFormPartById_E2List = new List<GetFormPartByIdDelegate>(4);
            public static List<Type> getFormPartById_E2TypeList = new List<System.Type>(4);

            public static GetPartControlByIdDelegate getPartControlById_E2Override;
            public static List<GetPartControlByIdDelegate> getPartControlById_E2List = new List<GetPartControlByIdDelegate>(4);
            public static List<Type> getPartControlById_E2TypeList = new List<System.Type>(4);

            public static GetFormPartByNameDelegate getFormPartByName_E2Override;
            public static List<GetFormPartByNameDelegate> getFormPartByName_E2List = new List<GetFormPartByNameDelegate>(4);
            public static List<Type> getFormPartByName_E2TypeList = new List<System.Type>(4);

            public static GetPartControlByNameDelegate getPartControlByName_E2Override;
            public static List<GetPartControlByNameDelegate> getPartControlByName_E2List = new List<GetPartControlByNameDelegate>(4);
            public static List<Type> getPartControlByName_E2TypeList = new List<System.Type>(4);

            public static FormInitDelegate fr_onFormInit_E2Override;
            public static List<FormInitDelegate> fr_onFormInit_E2List = new List<FormInitDelegate>(4);
            public static List<Type> fr_onFormInit_E2TypeList = new List<System.Type>(4);

            public static OnFormInitDelegate FormRun_onFormInitOverride;
            public static List<OnFormInitDelegate> FormRun_onFormInitList = new List<OnFormInitDelegate>(4);

            [DebuggerHidden]
            public static FormRun parmDDFormRun(FormRun instance, FormRun arg0, bool arg1)
            {
                Stack<int> handlersStack = __GetExtensionFromHost__(instance).__funcNextHandler("parmDDFormRun");
                Stack<int> ndxsStack = handlersStack;
                if (handlersStack != null && parmDDFormRunList != null && ndxsStack.Count != 0)
                {
                    int ndx;
                    if ((ndx = ndxsStack.Peek()) < parmDDFormRunList.Count)
                    {
                        while (ndx < parmDDFormRunTypeList.Count && !instance.GetType().Equals(parmDDFormRunTypeList[ndx]) && !instance.GetType().IsSubclassOf(parmDDFormRunTypeList[ndx]))
                        {
                            ndx++;
                        }

                        if (ndx >= parmDDFormRunList.Count)
                        {
                            ndxsStack.Pop();
                            ndxsStack.Push(ndx);
                        }
                        else
                        {
                            ParmDDFormRunNextDelegate called = parmDDFormRunList[ndx];
                            FormRun _this = instance;
                            FormRun _ddFormRun = arg0;
                            Stack<int> _ndxs = ndxsStack;
                            _ndxs.Pop();
                            _ndxs.Push(ndx + 1);
                            return called(_this, _ddFormRun);
                        }
                    }
                }

                return parmDDFormRunOverride != null ? parmDDFormRunOverride.Invoke(instance, arg0, arg1) : FormRun_E2_Extension.__noCoC_method_parmDDFormRun(instance, arg0, arg1);
            }

            [DebuggerHidden]
            public static void DocuSelect_E2(FormRun instance)
            {
                Stack<int> handlersStack = __GetExtensionFromHost__(instance).__funcNextHandler("DocuSelect_E2");
                Stack<int> ndxsStack = handlersStack;
                if (handlersStack != null && DocuSelect_E2List != null && ndxsStack.Count != 0)
                {
                    int ndx;
                    if ((ndx = ndxsStack.Peek()) < DocuSelect_E2List.Count)
                    {
                        while (ndx < DocuSelect_E2TypeList.Count && !instance.GetType().Equals(DocuSelect_E2TypeList[ndx]) && !instance.GetType().IsSubclassOf(DocuSelect_E2TypeList[ndx]))
                        {
                            ndx++;
                        }

                        if (ndx >= DocuSelect_E2List.Count)
                        {
                            ndxsStack.Pop();
                            ndxsStack.Push(ndx);
                        }
                        else
                        {
                            DocuSelectDelegate called = DocuSelect_E2List[ndx];
                            FormRun _this = instance;
                            Stack<int> _ndxs = ndxsStack;
                            _ndxs.Pop();
                            _ndxs.Push(ndx + 1);
                            called(_this);
                            return;
                        }
                    }
                }

                if (DocuSelect_E2Override != null)
                {
                    DocuSelect_E2Override(instance);
                }
                else
                {
                    FormRun_E2_Extension.__noCoC_method_DocuSelect_E2(instance);
                }
            }

            [DebuggerHidden]
            public static Common DocCursor_E2(FormRun instance)
            {
                Stack<int> handlersStack = __GetExtensionFromHost__(instance).__funcNextHandler("DocCursor_E2");
                Stack<int> ndxsStack = handlersStack;
                if (handlersStack != null && DocCursor_E2List != null && ndxsStack.Count != 0)
                {
                    int ndx;
                    if ((ndx = ndxsStack.Peek()) < DocCursor_E2List.Count)
                    {
                        while (ndx < DocCursor_E2TypeList.Count && !instance.GetType().Equals(DocCursor_E2TypeList[ndx]) && !instance.GetType().IsSubclassOf(DocCursor_E2TypeList[ndx]))
                        {
                            ndx++;
                        }

                        if (ndx >= DocCursor_E2List.Count)
                        {
                            ndxsStack.Pop();
                            ndxsStack.Push(ndx);
                        }
                        else
                        {
                            DocCursorDelegate called = DocCursor_E2List[ndx];
                            FormRun _this = instance;
                            Stack<int> _ndxs = ndxsStack;
                            _ndxs.Pop();
                            _ndxs.Push(ndx + 1);
                            return called(_this);
                        }
                    }
                }

                return DocCursor_E2Override != null ? DocCursor_E2Override.Invoke(instance) : FormRun_E2_Extension.__noCoC_method_DocCursor_E2(instance);
            }

            [DebuggerHidden]
            public static FormRun getFormPartById_E2(FormRun instance, int arg0)
            {
                Stack<int> handlersStack = __GetExtensionFromHost__(instance).__funcNextHandler("getFormPartById_E2");
                Stack<int> ndxsStack = handlersStack;
                if (handlersStack != null && getFormPartById_E2List != null && ndxsStack.Count != 0)
                {
                    int ndx;
                    if ((ndx = ndxsStack.Peek()) < getFormPartById_E2List.Count)
                    {
                        while (ndx < getFormPartById_E2TypeList.Count && !instance.GetType().Equals(getFormPartById_E2TypeList[ndx]) && !instance.GetType().IsSubclassOf(getFormPartById_E2TypeList[ndx]))
                        {
                            ndx++;
                        }

                        if (ndx >= getFormPartById_E2List.Count)
                        {
                            ndxsStack.Pop();
                            ndxsStack.Push(ndx);
                        }
                        else
                        {
                            GetFormPartByIdDelegate called = getFormPartById_E2List[ndx];
                            FormRun _this = instance;
                            int id = arg0;
                            Stack<int> _ndxs = ndxsStack;
                            _ndxs.Pop();
                            _ndxs.Push(ndx + 1);
                            return called(_this, id);
                        }
                    }
                }

                return getFormPartById_E2Override != null ? getFormPartById_E2Override.Invoke(instance,arg0) : FormRun_E2_Extension.__noCoC_method_getFormPartById_E2(instance,arg0);
            }

            [DebuggerHidden]
            public static FormPartReferenceControl getPartControlById_E2(FormRun instance, int arg0)
            {
                Stack<int> handlersStack = __GetExtensionFromHost__(instance).__funcNextHandler("getPartControlById_E2");
                Stack<int> ndxsStack = handlersStack;
                if (handlersStack != null && getPartControlById_E2List != null && ndxsStack.Count != 0)
                {
                    int ndx;
                    if ((ndx = ndxsStack.Peek()) < getPartControlById_E2List.Count)
                    {
                        while (ndx < getPartControlById_E2TypeList.Count && !instance.GetType().Equals(getPartControlById_E2TypeList[ndx]) && !instance.GetType().IsSubclassOf(getPartControlById_E2TypeList[ndx]))
                        {
                            ndx++;
                        }

                        if (ndx >= getPartControlById_E2List.Count)
                        {
                            ndxsStack.Pop();
                            ndxsStack.Push(ndx);
                        }
                        else
                        {
                            GetPartControlByIdDelegate called = getPartControlById_E2List[ndx];
                            FormRun _this = instance;
                            int id = arg0;
                            Stack<int> _ndxs = ndxsStack;
                            _ndxs.Pop();
                            _ndxs.Push(ndx + 1);
                            return called(_this, id);
                        }
                    }
                }

                return getPartControlById_E2Override != null ? getPartControlById_E2Override.Invoke(instance,arg0) : FormRun_E2_Extension.__noCoC_method_getPartControlById_E2(instance,arg0);
            }

            [DebuggerHidden]
            public static FormRun getFormPartByName_E2(FormRun instance, string arg0)
            {
                Stack<int> handlersStack = __GetExtensionFromHost__(instance).__funcNextHandler("getFormPartByName_E2");
                Stack<int> ndxsStack = handlersStack;
                if (handlersStack != null && getFormPartByName_E2List != null && ndxsStack.Count != 0)
                {
                    int ndx;
                    if ((ndx = ndxsStack.Peek()) < getFormPartByName_E2List.Count)
                    {
                        while (ndx < getFormPartByName_E2TypeList.Count && !instance.GetType().Equals(getFormPartByName_E2TypeList[ndx]) && !instance.GetType().IsSubclassOf(getFormPartByName_E2TypeList[ndx]))
                        {
                            ndx++;
                        }

                        if (ndx >= getFormPartByName_E2List.Count)
                        {
                            ndxsStack.Pop();
                            ndxsStack.Push(ndx);
                        }
                        else
                        {
                            GetFormPartByNameDelegate called = getFormPartByName_E2List[ndx];
                            FormRun _this = instance;
                            string _name = arg0;
                            Stack<int> _ndxs = ndxsStack;
                            _ndxs.Pop();
                            _ndxs.Push(ndx + 1);
                            return called(_this, _name);
                        }
                    }
                }

                return getFormPartByName_E2Override != null ? getFormPartByName_E2Override.Invoke(instance,arg0) : FormRun_E2_Extension.__noCoC_method_getFormPartByName_E2(instance,arg0);
            }

            [DebuggerHidden]
            public static FormPartControl getPartControlByName_E2(FormRun instance, string arg0)
            {
                Stack<int> handlersStack = __GetExtensionFromHost__(instance).__funcNextHandler("getPartControlByName_E2");
                Stack<int> ndxsStack = handlersStack;
                if (handlersStack != null && getPartControlByName_E2List != null && ndxsStack.Count != 0)
                {
                    int ndx;
                    if ((ndx = ndxsStack.Peek()) < getPartControlByName_E2List.Count)
                    {
                        while (ndx < getPartControlByName_E2TypeList.Count && !instance.GetType().Equals(getPartControlByName_E2TypeList[ndx]) && !instance.GetType().IsSubclassOf(getPartControlByName_E2TypeList[ndx]))
                        {
                            ndx++;
                        }

                        if (ndx >= getPartControlByName_E2List.Count)
                        {
                            ndxsStack.Pop();
                            ndxsStack.Push(ndx);
                        }
                        else
                        {
                            GetPartControlByNameDelegate called = getPartControlByName_E2List[ndx];
                            FormRun _this = instance;
                            string _name = arg0;
                            Stack<int> _ndxs = ndxsStack;
                            _ndxs.Pop();
                            _ndxs.Push(ndx + 1);
                            return called(_this, _name);
                        }
                    }
                }

                return getPartControlByName_E2Override != null ? getPartControlByName_E2Override.Invoke(instance,arg0) : FormRun_E2_Extension.__noCoC_method_getPartControlByName_E2(instance,arg0);
            }

            [DebuggerHidden]
            public static void fr_onFormInit_E2(FormRun instance)
            {
                Stack<int> handlersStack = __GetExtensionFromHost__(instance).__funcNextHandler("fr_onFormInit_E2");
                Stack<int> ndxsStack = handlersStack;
                if (handlersStack != null && fr_onFormInit_E2List != null && ndxsStack.Count != 0)
                {
                    int ndx;
                    if ((ndx = ndxsStack.Peek()) < fr_onFormInit_E2List.Count)
                    {
                        while (ndx < fr_onFormInit_E2TypeList.Count && !instance.GetType().Equals(fr_onFormInit_E2TypeList[ndx]) && !instance.GetType().IsSubclassOf(fr_onFormInit_E2TypeList[ndx]))
                        {
                            ndx++;
                        }

                        if (ndx >= fr_onFormInit_E2List.Count)
                        {
                            ndxsStack.Pop();
                            ndxsStack.Push(ndx);
                        }
                        else
                        {
                            FormInitDelegate called = fr_onFormInit_E2List[ndx];
                            FormRun _this = instance;
                            Stack<int> _ndxs = ndxsStack;
                            _ndxs.Pop();
                            _ndxs.Push(ndx + 1);
                            called(_this);
                            return;
                        }
                    }
                }

                if (fr_onFormInit_E2Override != null)
                {
                    fr_onFormInit_E2Override(instance);
                }
                else
                {
                    FormRun_E2_Extension.__noCoC_method_fr_onFormInit_E2(instance);
                }
            }

            [DebuggerHidden]
            public static void FormRun_onFormInit(FormRun instance, FormRun arg0)
            {
                Stack<int> handlersStack = FormRun_E2_Extension.onFormInitNextHandlers;
                Stack<int> ndxsStack = handlersStack;
                if (handlersStack != null && FormRun_onFormInitList != null && ndxsStack.Count != 0)
                {
                    int ndx;
                    if ((ndx = ndxsStack.Peek()) < FormRun_onFormInitList.Count)
                    {
                        OnFormInitDelegate called = FormRun_onFormInitList[ndx];
                        FormRun _formInstance = arg0;
                        Stack<int> _ndxs = ndxsStack;
                        _ndxs.Pop();
                        _ndxs.Push(ndx + 1);
                        called(_formInstance);
                        return;
                    }
                }

                if (FormRun_onFormInitOverride != null)
                {
                    FormRun_onFormInitOverride(arg0);
                }
                else
                {
                    FormRun_E2_Extension.__noCoC_method_FormRun_onFormInit(arg0);
                }
            }
        }

        public delegate Common DocCursorDelegate(FormRun _this);

        public delegate void DocuSelectDelegate(FormRun _this);

        public delegate void OnFormInitDelegate(FormRun _formInstance);

        public delegate void FormInitDelegate(FormRun _this);

        public delegate FormRun GetFormPartByIdDelegate(FormRun _this, int id);

        public delegate FormRun GetFormPartByNameDelegate(FormRun _this, string _name);

        public delegate FormPartReferenceControl GetPartControlByIdDelegate(FormRun _this, int id);

        public delegate FormPartControl GetPartControlByNameDelegate(FormRun _this, string _name);

        public delegate FormRun ParmDDFormRunNextDelegate(FormRun _this, FormRun _ddFormRun);

        public delegate FormRun ParmDDFormRunDelegate(FormRun _this, FormRun _ddFormRun, bool m_callAsActualName);
    }
}
