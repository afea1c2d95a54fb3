using System;
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Dynamics.AX.Application.Attributes;

    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Microsoft.Dynamics.AX.XppExecutionTraces;

    /// <summary>
    ///    Extends <c>FormRun</c> with a linked form, form part lookups and drag and drop registration.
    /// </summary>
    [ExtensionOf("FormRun")]
    public sealed class FormRun_E2_Extension : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [GeneratedCode("xppc", "7.0.0.0")]
        public static readonly int __k_FormRun_E2_ExtensionId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [GeneratedCode("xppc", "7.0.0.0")]
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<FormRun, FormRun_E2_Extension> __HostToExtensionMap__ = null;

        #region FormRun_E2_ExtensionCoCHelper class

        public class FormRun_E2_ExtensionCoCHelper
        {
            #region Static delegates

            public static FormRun_E2_Extension.ParmDDFormRunDelegate parmDDFormRunOverride = null;

            public static FormRun_E2_Extension.DocuSelectDelegate DocuSelect_E2Override = null;

            public static FormRun_E2_Extension.DocCursorDelegate DocCursor_E2Override = null;

            public static FormRun_E2_Extension.GetFormPartByIdDelegate getFormPartById_E2Override = null;

            public static FormRun_E2_Extension.GetPartControlByIdDelegate getPartControlById_E2Override = null;

            public static FormRun_E2_Extension.GetFormPartByNameDelegate getFormPartByName_E2Override = null;

            public static FormRun_E2_Extension.GetPartControlByNameDelegate getPartControlByName_E2Override = null;

            #endregion

            #region Static C# CoC event delegate collections and type lists

            public static System.Collections.Generic.List<FormRun_E2_Extension.ParmDDFormRunNextDelegate> parmDDFormRunList = new System.Collections.Generic.List<FormRun_E2_Extension.ParmDDFormRunNextDelegate>(4);

            public static System.Collections.Generic.List<System.Type> parmDDFormRunTypeList = new System.Collections.Generic.List<System.Type>(4);

            public static System.Collections.Generic.List<FormRun_E2_Extension.DocuSelectDelegate> DocuSelect_E2List = new System.Collections.Generic.List<FormRun_E2_Extension.DocuSelectDelegate>(4);

            public static System.Collections.Generic.List<System.Type> DocuSelect_E2TypeList = new System.Collections.Generic.List<System.Type>(4);

            public static System.Collections.Generic.List<FormRun_E2_Extension.DocCursorDelegate> DocCursor_E2List = new System.Collections.Generic.List<FormRun_E2_Extension.DocCursorDelegate>(4);

            public static System.Collections.Generic.List<System.Type> DocCursor_E2TypeList = new System.Collections.Generic.List<System.Type>(4);

            public static System.Collections.Generic.List<FormRun_E2_Extension.GetFormPartByIdDelegate> getFormPartById_E2List = new System.Collections.Generic.List<FormRun_E2_Extension.GetFormPartByIdDelegate>(4);

            public static System.Collections.Generic.List<System.Type> getFormPartById_E2TypeList = new System.Collections.Generic.List<System.Type>(4);

            public static System.Collections.Generic.List<FormRun_E2_Extension.GetPartControlByIdDelegate> getPartControlById_E2List = new System.Collections.Generic.List<FormRun_E2_Extension.GetPartControlByIdDelegate>(4);

            public static System.Collections.Generic.List<System.Type> getPartControlById_E2TypeList = new System.Collections.Generic.List<System.Type>(4);

            public static System.Collections.Generic.List<FormRun_E2_Extension.GetFormPartByNameDelegate> getFormPartByName_E2List = new System.Collections.Generic.List<FormRun_E2_Extension.GetFormPartByNameDelegate>(4);

            public static System.Collections.Generic.List<System.Type> getFormPartByName_E2TypeList = new System.Collections.Generic.List<System.Type>(4);

            public static System.Collections.Generic.List<FormRun_E2_Extension.GetPartControlByNameDelegate> getPartControlByName_E2List = new System.Collections.Generic.List<FormRun_E2_Extension.GetPartControlByNameDelegate>(4);

            public static System.Collections.Generic.List<System.Type> getPartControlByName_E2TypeList = new System.Collections.Generic.List<System.Type>(4);

            #endregion

            #region Static C# CoC event wrappers

            [DebuggerHidden]
            public static FormRun parmDDFormRunNext(FormRun instance, FormRun arg0, bool e)
            {
                System.Collections.Generic.Stack<int> callStack = FormRun_E2_Extension.__GetExtensionFromHost__(instance).getCallStack("parmDDFormRun");
                if (callStack != null && parmDDFormRunList != null && callStack.Count != 0)
                {
                    int index = callStack.Peek();
                    if (index < parmDDFormRunList.Count)
                    {
                        while (index < parmDDFormRunTypeList.Count
                            && !(instance.GetType().Equals(parmDDFormRunTypeList[index]) || instance.GetType().IsSubclassOf(parmDDFormRunTypeList[index])))
                        {
                            index++;
                        }
                        callStack.Pop();
                        if (index < parmDDFormRunList.Count)
                        {
                            callStack.Push(index + 1);
                            return parmDDFormRunList[index](instance, arg0);
                        }
                        callStack.Push(index);
                    }
                }
                if (parmDDFormRunOverride != null)
                {
                    return parmDDFormRunOverride(instance, arg0, e);
                }
                return FormRun_E2_Extension.parmDDFormRunImpl(instance, arg0, e);
            }

            [DebuggerHidden]
            public static void DocuSelect_E2Next(FormRun instance)
            {
                System.Collections.Generic.Stack<int> callStack = FormRun_E2_Extension.__GetExtensionFromHost__(instance).getCallStack("DocuSelect_E2");
                if (callStack != null && DocuSelect_E2List != null && callStack.Count != 0)
                {
                    int index = callStack.Peek();
                    if (index < DocuSelect_E2List.Count)
                    {
                        while (index < DocuSelect_E2TypeList.Count
                            && !(instance.GetType().Equals(DocuSelect_E2TypeList[index]) || instance.GetType().IsSubclassOf(DocuSelect_E2TypeList[index])))
                        {
                            index++;
                        }
                        callStack.Pop();
                        if (index < DocuSelect_E2List.Count)
                        {
                            callStack.Push(index + 1);
                            DocuSelect_E2List[index](instance);
                            return;
                        }
                        callStack.Push(index);
                    }
                }
                if (DocuSelect_E2Override != null)
                {
                    DocuSelect_E2Override(instance);
                    return;
                }
                FormRun_E2_Extension.DocuSelect_E2Impl(instance);
            }

            [DebuggerHidden]
            public static Microsoft.Dynamics.Ax.Xpp.Common DocCursor_E2Next(FormRun instance)
            {
                System.Collections.Generic.Stack<int> callStack = FormRun_E2_Extension.__GetExtensionFromHost__(instance).getCallStack("DocCursor_E2");
                if (callStack != null && DocCursor_E2List != null && callStack.Count != 0)
                {
                    int index = callStack.Peek();
                    if (index < DocCursor_E2List.Count)
                    {
                        while (index < DocCursor_E2TypeList.Count
                            && !(instance.GetType().Equals(DocCursor_E2TypeList[index]) || instance.GetType().IsSubclassOf(DocCursor_E2TypeList[index])))
                        {
                            index++;
                        }
                        callStack.Pop();
                        if (index < DocCursor_E2List.Count)
                        {
                            callStack.Push(index + 1);
                            return DocCursor_E2List[index](instance);
                        }
                        callStack.Push(index);
                    }
                }
                if (DocCursor_E2Override != null)
                {
                    return DocCursor_E2Override(instance);
                }
                return FormRun_E2_Extension.DocCursor_E2Impl(instance);
            }

            [DebuggerHidden]
            public static FormRun getFormPartById_E2Next(FormRun instance, int arg0)
            {
                System.Collections.Generic.Stack<int> callStack = FormRun_E2_Extension.__GetExtensionFromHost__(instance).getCallStack("getFormPartById_E2");
                if (callStack != null && getFormPartById_E2List != null && callStack.Count != 0)
                {
                    int index = callStack.Peek();
                    if (index < getFormPartById_E2List.Count)
                    {
                        while (index < getFormPartById_E2TypeList.Count
                            && !(instance.GetType().Equals(getFormPartById_E2TypeList[index]) || instance.GetType().IsSubclassOf(getFormPartById_E2TypeList[index])))
                        {
                            index++;
                        }
                        callStack.Pop();
                        if (index < getFormPartById_E2List.Count)
                        {
                            callStack.Push(index + 1);
                            return getFormPartById_E2List[index](instance, arg0);
                        }
                        callStack.Push(index);
                    }
                }
                if (getFormPartById_E2Override != null)
                {
                    return getFormPartById_E2Override(instance, arg0);
                }
                return FormRun_E2_Extension.getFormPartById_E2Impl(instance, arg0);
            }

            [DebuggerHidden]
            public static FormPartReferenceControl getPartControlById_E2Next(FormRun instance, int arg0)
            {
                System.Collections.Generic.Stack<int> callStack = FormRun_E2_Extension.__GetExtensionFromHost__(instance).getCallStack("getPartControlById_E2");
                if (callStack != null && getPartControlById_E2List != null && callStack.Count != 0)
                {
                    int index = callStack.Peek();
                    if (index < getPartControlById_E2List.Count)
                    {
                        while (index < getPartControlById_E2TypeList.Count
                            && !(instance.GetType().Equals(getPartControlById_E2TypeList[index]) || instance.GetType().IsSubclassOf(getPartControlById_E2TypeList[index])))
                        {
                            index++;
                        }
                        callStack.Pop();
                        if (index < getPartControlById_E2List.Count)
                        {
                            callStack.Push(index + 1);
                            return getPartControlById_E2List[index](instance, arg0);
                        }
                        callStack.Push(index);
                    }
                }
                if (getPartControlById_E2Override != null)
                {
                    return getPartControlById_E2Override(instance, arg0);
                }
                return FormRun_E2_Extension.getPartControlById_E2Impl(instance, arg0);
            }

            [DebuggerHidden]
            public static FormRun getFormPartByName_E2Next(FormRun instance, string arg0)
            {
                System.Collections.Generic.Stack<int> callStack = FormRun_E2_Extension.__GetExtensionFromHost__(instance).getCallStack("getFormPartByName_E2");
                if (callStack != null && getFormPartByName_E2List != null && callStack.Count != 0)
                {
                    int index = callStack.Peek();
                    if (index < getFormPartByName_E2List.Count)
                    {
                        while (index < getFormPartByName_E2TypeList.Count
                            && !(instance.GetType().Equals(getFormPartByName_E2TypeList[index]) || instance.GetType().IsSubclassOf(getFormPartByName_E2TypeList[index])))
                        {
                            index++;
                        }
                        callStack.Pop();
                        if (index < getFormPartByName_E2List.Count)
                        {
                            callStack.Push(index + 1);
                            return getFormPartByName_E2List[index](instance, arg0);
                        }
                        callStack.Push(index);
                    }
                }
                if (getFormPartByName_E2Override != null)
                {
                    return getFormPartByName_E2Override(instance, arg0);
                }
                return FormRun_E2_Extension.getFormPartByName_E2Impl(instance, arg0);
            }

            [DebuggerHidden]
            public static FormPartControl getPartControlByName_E2Next(FormRun instance, string arg0)
            {
                System.Collections.Generic.Stack<int> callStack = FormRun_E2_Extension.__GetExtensionFromHost__(instance).getCallStack("getPartControlByName_E2");
                if (callStack != null && getPartControlByName_E2List != null && callStack.Count != 0)
                {
                    int index = callStack.Peek();
                    if (index < getPartControlByName_E2List.Count)
                    {
                        while (index < getPartControlByName_E2TypeList.Count
                            && !(instance.GetType().Equals(getPartControlByName_E2TypeList[index]) || instance.GetType().IsSubclassOf(getPartControlByName_E2TypeList[index])))
                        {
                            index++;
                        }
                        callStack.Pop();
                        if (index < getPartControlByName_E2List.Count)
                        {
                            callStack.Push(index + 1);
                            return getPartControlByName_E2List[index](instance, arg0);
                        }
                        callStack.Push(index);
                    }
                }
                if (getPartControlByName_E2Override != null)
                {
                    return getPartControlByName_E2Override(instance, arg0);
                }
                return FormRun_E2_Extension.getPartControlByName_E2Impl(instance, arg0);
            }

            #endregion
        }

        #endregion

        [DebuggerHidden]
        public FormRun_E2_Extension()
        {
            __InitFields();
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static FormRun_E2_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new global::System.Runtime.CompilerServices.ConditionalWeakTable<FormRun, FormRun_E2_Extension>();
                FormRun_E2_Extension.__k_FormRun_E2_ExtensionId = PredefinedFunctions.ClassName2Id("FormRun_E2_Extension");
            }
            catch (global::System.Exception ex)
            {
                throw new global::System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        private void __InitFields()
        {
        }

        public override int handle()
        {
            return __k_FormRun_E2_ExtensionId;
        }

        [DebuggerStepThrough]
        protected override bool __shouldCallNew(System.Type e)
        {
            return typeof(FormRun_E2_Extension) == e;
        }

        [DebuggerHidden]
        public static FormRun_E2_Extension __GetExtensionFromHost__(FormRun e)
        {
            return __HostToExtensionMap__.GetOrCreateValue(e);
        }

        public FormRun ddFormRun;

        /// <summary>
        ///    Gets or sets the linked form that is notified when the caller context changes.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute]
        [DebuggerHidden]
        public static FormRun parmDDFormRun([In] FormRun @this, [In] FormRun _ddFormRun, [In, DefaultParameterValue(true)] bool e)
        {
            if (e)
            {
                if (@this == null)
                {
                    throw new global::System.NullReferenceException();
                }
                _ddFormRun = __GetExtensionFromHost__(@this).ddFormRun;
            }
            if (FormRun_E2_ExtensionCoCHelper.parmDDFormRunList.Count <= 0)
            {
                if (FormRun_E2_ExtensionCoCHelper.parmDDFormRunOverride != null)
                {
                    return FormRun_E2_ExtensionCoCHelper.parmDDFormRunOverride(@this, _ddFormRun, e);
                }
                return parmDDFormRunImpl(@this, _ddFormRun, e);
            }
            System.Collections.Generic.Stack<int> callStack = null;
            try
            {
                callStack = __GetExtensionFromHost__(@this).getCallStack("parmDDFormRun");
                callStack.Push(0);
                return FormRun_E2_ExtensionCoCHelper.parmDDFormRunNext(@this, _ddFormRun, e);
            }
            finally
            {
                callStack.Pop();
                if (callStack.Count <= 0)
                {
                    __GetExtensionFromHost__(@this).removeCallStack("parmDDFormRun");
                }
            }
        }

        [DebuggerHidden]
        public static FormRun parmDDFormRun([In] FormRun @this)
        {
            return parmDDFormRun(@this, null, true);
        }

        [DebuggerHidden]
        public static FormRun parmDDFormRun([In] FormRun @this, [In] FormRun _ddFormRun)
        {
            return parmDDFormRun(@this, _ddFormRun, false);
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute]
        public static FormRun parmDDFormRunImpl([In] FormRun @this, [In] FormRun _ddFormRun, [In, DefaultParameterValue(true)] bool e)
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool inPublisherScope = false;
            FormRun result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::parmDDFormRun", 12u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:FormRun_E2_Extension.parmDDFormRun", 60, "Fenvaza");
                if (preParmDDFormRun != null || postParmDDFormRun != null)
                {
                    args = new XppPrePostArgs(@this);
                    if (preParmDDFormRun != null)
                    {
                        args.addArg("_ddFormRun", _ddFormRun);
                        preParmDDFormRun(args);
                        _ddFormRun = (FormRun)args.getArg("_ddFormRun");
                    }
                }
                if (@this == null)
                {
                    throw new global::System.NullReferenceException();
                }
                __GetExtensionFromHost__(@this).ddFormRun = _ddFormRun;
                result = __GetExtensionFromHost__(@this).ddFormRun;
                if (postParmDDFormRun != null)
                {
                    args.setArg("_ddFormRun", _ddFormRun);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    postParmDDFormRun(args);
                    result = (FormRun)args.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::parmDDFormRun", 12u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:FormRun_E2_Extension.parmDDFormRun", 60, "Fenvaza");
                }
            }
            return result;
        }

        /// <summary>
        ///    Notifies the linked form of a caller context change when it implements <c>onCallerContextChange</c>.
        /// </summary>
        [DebuggerHidden]
        public static void DocuSelect_E2([In] FormRun @this)
        {
            if (FormRun_E2_ExtensionCoCHelper.DocuSelect_E2List.Count <= 0)
            {
                if (FormRun_E2_ExtensionCoCHelper.DocuSelect_E2Override != null)
                {
                    FormRun_E2_ExtensionCoCHelper.DocuSelect_E2Override(@this);
                    return;
                }
                DocuSelect_E2Impl(@this);
                return;
            }
            System.Collections.Generic.Stack<int> callStack = null;
            try
            {
                callStack = __GetExtensionFromHost__(@this).getCallStack("DocuSelect_E2");
                callStack.Push(0);
                FormRun_E2_ExtensionCoCHelper.DocuSelect_E2Next(@this);
            }
            finally
            {
                callStack.Pop();
                if (callStack.Count <= 0)
                {
                    __GetExtensionFromHost__(@this).removeCallStack("DocuSelect_E2");
                }
            }
        }

        public static void DocuSelect_E2Impl([In] FormRun @this)
        {
            bool inPublisherScope = false;
            XppPrePostArgs args = default(XppPrePostArgs);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::DocuSelect_E2", 32u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:FormRun_E2_Extension.DocuSelect_E2", 60, "Fenvaza");
                if (preDocuSelect_E2 != null || postDocuSelect_E2 != null)
                {
                    args = new XppPrePostArgs(@this);
                    if (preDocuSelect_E2 != null)
                    {
                        preDocuSelect_E2(args);
                    }
                }
                if (@this == null)
                {
                    throw new global::System.NullReferenceException();
                }
                FormRun_E2_Extension extension = __GetExtensionFromHost__(@this);
                if (TrueFalseHelper.TrueFalse(extension.ddFormRun)
                    && SysFormRun.hasMethod(extension.ddFormRun, "onCallerContextChange"))
                {
                    Microsoft.Dynamics.Ax.Xpp.XppObjectBase linkedForm = extension.ddFormRun;
                    Microsoft.Dynamics.Ax.Xpp.XppObjectBase.MakeReflectionCallOnObjectType(linkedForm, "onCallerContextChange", new object[]
                    {
                        @this
                    });
                }
                if (postDocuSelect_E2 != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    postDocuSelect_E2(args);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::DocuSelect_E2", 32u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:FormRun_E2_Extension.DocuSelect_E2", 60, "Fenvaza");
                }
            }
        }

        /// <summary>
        ///    Returns the document cursor of the form.
        /// </summary>
        [DebuggerHidden]
        public static Microsoft.Dynamics.Ax.Xpp.Common DocCursor_E2([In] FormRun @this)
        {
            if (FormRun_E2_ExtensionCoCHelper.DocCursor_E2List.Count <= 0)
            {
                if (FormRun_E2_ExtensionCoCHelper.DocCursor_E2Override != null)
                {
                    return FormRun_E2_ExtensionCoCHelper.DocCursor_E2Override(@this);
                }
                return DocCursor_E2Impl(@this);
            }
            System.Collections.Generic.Stack<int> callStack = null;
            try
            {
                callStack = __GetExtensionFromHost__(@this).getCallStack("DocCursor_E2");
                callStack.Push(0);
                return FormRun_E2_ExtensionCoCHelper.DocCursor_E2Next(@this);
            }
            finally
            {
                callStack.Pop();
                if (callStack.Count <= 0)
                {
                    __GetExtensionFromHost__(@this).removeCallStack("DocCursor_E2");
                }
            }
        }

        public static Microsoft.Dynamics.Ax.Xpp.Common DocCursor_E2Impl([In] FormRun @this)
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool inPublisherScope = false;
            Microsoft.Dynamics.Ax.Xpp.Common result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::DocCursor_E2", 37u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:FormRun_E2_Extension.DocCursor_E2", 60, "Fenvaza");
                if (preDocCursor_E2 != null || postDocCursor_E2 != null)
                {
                    args = new XppPrePostArgs(@this);
                    if (preDocCursor_E2 != null)
                    {
                        preDocCursor_E2(args);
                    }
                }
                result = @this.docCursor();
                if (postDocCursor_E2 != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    postDocCursor_E2(args);
                    Microsoft.Dynamics.Ax.Xpp.Common returnedCursor = CastHelper.ObjectToCommon(args.getReturnValue());
                    if (returnedCursor != null)
                    {
                        result = returnedCursor;
                    }
                    else
                    {
                        result = new Microsoft.Dynamics.Ax.Xpp.Common();
                        result.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::DocCursor_E2", 37u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:FormRun_E2_Extension.DocCursor_E2", 60, "Fenvaza");
                }
            }
            return result;
        }

        [DebuggerHidden]
        public static FormRun getFormPartById_E2([In] FormRun @this, [In] int id)
        {
            if (FormRun_E2_ExtensionCoCHelper.getFormPartById_E2List.Count <= 0)
            {
                if (FormRun_E2_ExtensionCoCHelper.getFormPartById_E2Override != null)
                {
                    return FormRun_E2_ExtensionCoCHelper.getFormPartById_E2Override(@this, id);
                }
                return getFormPartById_E2Impl(@this, id);
            }
            System.Collections.Generic.Stack<int> callStack = null;
            try
            {
                callStack = __GetExtensionFromHost__(@this).getCallStack("getFormPartById_E2");
                callStack.Push(0);
                return FormRun_E2_ExtensionCoCHelper.getFormPartById_E2Next(@this, id);
            }
            finally
            {
                callStack.Pop();
                if (callStack.Count <= 0)
                {
                    __GetExtensionFromHost__(@this).removeCallStack("getFormPartById_E2");
                }
            }
        }

        public static FormRun getFormPartById_E2Impl([In] FormRun @this, [In] int id)
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool inPublisherScope = false;
            FormRun result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::getFormPartById_E2", 52u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:FormRun_E2_Extension.getFormPartById_E2", 60, "Fenvaza");
                if (preGetFormPartById_E2 != null || postGetFormPartById_E2 != null)
                {
                    args = new XppPrePostArgs(@this);
                    if (preGetFormPartById_E2 != null)
                    {
                        args.addArg("id", id);
                        preGetFormPartById_E2(args);
                        id = CastHelper.ObjectToInt(args.getArg("id"));
                    }
                }
                FormPartControl formPartControl = null;
                FormRun formRun = null;
                if (@this == null)
                {
                    throw new global::System.NullReferenceException();
                }
                formPartControl = getPartControlById_E2(@this, id);
                if (TrueFalseHelper.TrueFalse(formPartControl))
                {
                    formRun = formPartControl.getPartFormRun();
                }
                result = formRun;
                if (postGetFormPartById_E2 != null)
                {
                    args.setArg("id", id);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    postGetFormPartById_E2(args);
                    result = (FormRun)args.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::getFormPartById_E2", 52u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:FormRun_E2_Extension.getFormPartById_E2", 60, "Fenvaza");
                }
            }
            return result;
        }

        [DebuggerHidden]
        public static FormPartReferenceControl getPartControlById_E2([In] FormRun @this, [In] int id)
        {
            if (FormRun_E2_ExtensionCoCHelper.getPartControlById_E2List.Count <= 0)
            {
                if (FormRun_E2_ExtensionCoCHelper.getPartControlById_E2Override != null)
                {
                    return FormRun_E2_ExtensionCoCHelper.getPartControlById_E2Override(@this, id);
                }
                return getPartControlById_E2Impl(@this, id);
            }
            System.Collections.Generic.Stack<int> callStack = null;
            try
            {
                callStack = __GetExtensionFromHost__(@this).getCallStack("getPartControlById_E2");
                callStack.Push(0);
                return FormRun_E2_ExtensionCoCHelper.getPartControlById_E2Next(@this, id);
            }
            finally
            {
                callStack.Pop();
                if (callStack.Count <= 0)
                {
                    __GetExtensionFromHost__(@this).removeCallStack("getPartControlById_E2");
                }
            }
        }

        public static FormPartReferenceControl getPartControlById_E2Impl([In] FormRun @this, [In] int id)
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool inPublisherScope = false;
            FormPartReferenceControl result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::getPartControlById_E2", 69u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:FormRun_E2_Extension.getPartControlById_E2", 60, "Fenvaza");
                if (preGetPartControlById_E2 != null || postGetPartControlById_E2 != null)
                {
                    args = new XppPrePostArgs(@this);
                    if (preGetPartControlById_E2 != null)
                    {
                        args.addArg("id", id);
                        preGetPartControlById_E2(args);
                        id = CastHelper.ObjectToInt(args.getArg("id"));
                    }
                }
                FormPartControl formPartControl = null;
                MapEnumerator enumerator = @this.formpartIdToControl.getEnumerator();
                while (enumerator.Movenext())
                {
                    if (CastHelper.ObjectToInt(enumerator.currentKey()) == id)
                    {
                        formPartControl = enumerator.currentValue() as FormPartControl;
                        break;
                    }
                }
                result = (FormPartReferenceControl)formPartControl;
                if (postGetPartControlById_E2 != null)
                {
                    args.setArg("id", id);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    postGetPartControlById_E2(args);
                    result = (FormPartReferenceControl)args.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::getPartControlById_E2", 69u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:FormRun_E2_Extension.getPartControlById_E2", 60, "Fenvaza");
                }
            }
            return result;
        }

        [DebuggerHidden]
        public static FormRun getFormPartByName_E2([In] FormRun @this, [In] string _name)
        {
            if (FormRun_E2_ExtensionCoCHelper.getFormPartByName_E2List.Count <= 0)
            {
                if (FormRun_E2_ExtensionCoCHelper.getFormPartByName_E2Override != null)
                {
                    return FormRun_E2_ExtensionCoCHelper.getFormPartByName_E2Override(@this, _name);
                }
                return getFormPartByName_E2Impl(@this, _name);
            }
            System.Collections.Generic.Stack<int> callStack = null;
            try
            {
                callStack = __GetExtensionFromHost__(@this).getCallStack("getFormPartByName_E2");
                callStack.Push(0);
                return FormRun_E2_ExtensionCoCHelper.getFormPartByName_E2Next(@this, _name);
            }
            finally
            {
                callStack.Pop();
                if (callStack.Count <= 0)
                {
                    __GetExtensionFromHost__(@this).removeCallStack("getFormPartByName_E2");
                }
            }
        }

        public static FormRun getFormPartByName_E2Impl([In] FormRun @this, [In] string _name)
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool inPublisherScope = false;
            FormRun result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::getFormPartByName_E2", 84u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:FormRun_E2_Extension.getFormPartByName_E2", 60, "Fenvaza");
                if (preGetFormPartByName_E2 != null || postGetFormPartByName_E2 != null)
                {
                    args = new XppPrePostArgs(@this);
                    if (preGetFormPartByName_E2 != null)
                    {
                        args.addArg("_name", _name);
                        preGetFormPartByName_E2(args);
                        _name = CastHelper.ObjectToString(args.getArg("_name"));
                    }
                }
                FormPartControl formPartControl = null;
                FormRun formRun = null;
                if (@this == null)
                {
                    throw new global::System.NullReferenceException();
                }
                formPartControl = getPartControlByName_E2(@this, _name);
                if (TrueFalseHelper.TrueFalse(formPartControl))
                {
                    formRun = formPartControl.getPartFormRun();
                }
                result = formRun;
                if (postGetFormPartByName_E2 != null)
                {
                    args.setArg("_name", _name);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    postGetFormPartByName_E2(args);
                    result = (FormRun)args.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::getFormPartByName_E2", 84u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:FormRun_E2_Extension.getFormPartByName_E2", 60, "Fenvaza");
                }
            }
            return result;
        }

        [DebuggerHidden]
        public static FormPartControl getPartControlByName_E2([In] FormRun @this, [In] string _name)
        {
            if (FormRun_E2_ExtensionCoCHelper.getPartControlByName_E2List.Count <= 0)
            {
                if (FormRun_E2_ExtensionCoCHelper.getPartControlByName_E2Override != null)
                {
                    return FormRun_E2_ExtensionCoCHelper.getPartControlByName_E2Override(@this, _name);
                }
                return getPartControlByName_E2Impl(@this, _name);
            }
            System.Collections.Generic.Stack<int> callStack = null;
            try
            {
                callStack = __GetExtensionFromHost__(@this).getCallStack("getPartControlByName_E2");
                callStack.Push(0);
                return FormRun_E2_ExtensionCoCHelper.getPartControlByName_E2Next(@this, _name);
            }
            finally
            {
                callStack.Pop();
                if (callStack.Count <= 0)
                {
                    __GetExtensionFromHost__(@this).removeCallStack("getPartControlByName_E2");
                }
            }
        }

        public static FormPartControl getPartControlByName_E2Impl([In] FormRun @this, [In] string _name)
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool inPublisherScope = false;
            FormPartControl result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::getPartControlByName_E2", 102u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:FormRun_E2_Extension.getPartControlByName_E2", 60, "Fenvaza");
                if (preGetPartControlByName_E2 != null || postGetPartControlByName_E2 != null)
                {
                    args = new XppPrePostArgs(@this);
                    if (preGetPartControlByName_E2 != null)
                    {
                        args.addArg("_name", _name);
                        preGetPartControlByName_E2(args);
                        _name = CastHelper.ObjectToString(args.getArg("_name"));
                    }
                }
                FormPartControl formPartControl = null;
                MapEnumerator enumerator = @this.formpartIdToControl.getEnumerator();
                while (enumerator.Movenext())
                {
                    FormPartControl currentControl = (FormPartControl)enumerator.currentValue();
                    if (EqualHelper.Equal(((FormContainerControl)currentControl).name(), _name)
                        || EqualHelper.Equal(currentControl.targetName(), _name))
                    {
                        formPartControl = enumerator.currentValue() as FormPartControl;
                        break;
                    }
                }
                result = formPartControl;
                if (postGetPartControlByName_E2 != null)
                {
                    args.setArg("_name", _name);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    postGetPartControlByName_E2(args);
                    result = (FormPartControl)args.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::getPartControlByName_E2", 102u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:FormRun_E2_Extension.getPartControlByName_E2", 60, "Fenvaza");
                }
            }
            return result;
        }

        public static void RaiseOnInitializing([In] FormRun @this, [In] FormEventArgs e)
        {
            bool inPublisherScope = false;
            XppPrePostArgs args = default(XppPrePostArgs);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::RaiseOnInitializing", 109u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:FormRun_E2_Extension.RaiseOnInitializing", 60, "Fenvaza");
                if (preRaiseOnInitializing != null || postRaiseOnInitializing != null)
                {
                    args = new XppPrePostArgs(@this);
                    if (preRaiseOnInitializing != null)
                    {
                        args.addArg("e", e);
                        preRaiseOnInitializing(args);
                        e = (FormEventArgs)args.getArg("e");
                    }
                }
                FormRun.FormRunCoCHelper.__ne1e5293118a51b8167b3baa2(@this, e, false);
                DragDropHelper_E2.addControl(@this);
                if (postRaiseOnInitializing != null)
                {
                    args.setArg("e", e);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    postRaiseOnInitializing(args);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::RaiseOnInitializing", 109u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:FormRun_E2_Extension.RaiseOnInitializing", 60, "Fenvaza");
                }
            }
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> callStacks = null;

        [DebuggerHidden]
        [GeneratedCode("xppc", "7.0.0.0")]
        private System.Collections.Generic.Stack<int> getCallStack(string e)
        {
            if (this.callStacks == null)
            {
                this.callStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> result;
            if (this.callStacks.TryGetValue(e, out result))
            {
                return result;
            }
            result = new System.Collections.Generic.Stack<int>();
            this.callStacks.Add(e, result);
            return result;
        }

        [DebuggerHidden]
        [GeneratedCode("xppc", "7.0.0.0")]
        private void removeCallStack(string e)
        {
            this.callStacks.Remove(e);
        }

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate preParmDDFormRun = null;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postParmDDFormRun = null;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate preDocuSelect_E2 = null;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postDocuSelect_E2 = null;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate preDocCursor_E2 = null;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postDocCursor_E2 = null;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate preGetFormPartById_E2 = null;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postGetFormPartById_E2 = null;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate preGetPartControlById_E2 = null;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postGetPartControlById_E2 = null;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate preGetFormPartByName_E2 = null;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postGetFormPartByName_E2 = null;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate preGetPartControlByName_E2 = null;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postGetPartControlByName_E2 = null;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate preRaiseOnInitializing = null;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postRaiseOnInitializing = null;

        #region Extension classes for CoC handling

        // --- CoC delegate handling C# classes for static methods ---

        [GeneratedCode("xppc", "7.0.0.0")]
        public delegate Microsoft.Dynamics.Ax.Xpp.Common DocCursorDelegate(FormRun p0);

        [GeneratedCode("xppc", "7.0.0.0")]
        public delegate void DocuSelectDelegate(FormRun p0);

        [GeneratedCode("xppc", "7.0.0.0")]
        public delegate FormRun GetFormPartByIdDelegate(FormRun p0, int p1);

        [GeneratedCode("xppc", "7.0.0.0")]
        public delegate FormRun GetFormPartByNameDelegate(FormRun p0, string p1);

        [GeneratedCode("xppc", "7.0.0.0")]
        public delegate FormPartReferenceControl GetPartControlByIdDelegate(FormRun p0, int p1);

        [GeneratedCode("xppc", "7.0.0.0")]
        public delegate FormPartControl GetPartControlByNameDelegate(FormRun p0, string p1);

        [GeneratedCode("xppc", "7.0.0.0")]
        public delegate FormRun ParmDDFormRunNextDelegate(FormRun p0, FormRun p1);

        [GeneratedCode("xppc", "7.0.0.0")]
        public delegate FormRun ParmDDFormRunDelegate(FormRun p0, FormRun p1, bool p2);

        #endregion

    }
}
