/*
 * Adds drag-and-drop lookup, form part lookup, document cursor selection and form-init behaviour
 * to FormRun. It keeps one extension object per form in a weak table and exposes its logic as
 * static methods that take the form as @this. Each extended method has a public entry point. When
 * wrappers are registered in FormRun_E2_ExtensionCoCHelper, the entry pushes a frame on a
 * per-form, per-method index stack and walks the wrapper list through the matching Next method,
 * ending in the Core method; with no wrappers it calls Core directly. Every Core method writes
 * enter and exit traces, holds a publisher scope, and runs optional static pre handlers (which may
 * replace arguments) and post handlers (which may replace the result). The ddFormRun field links
 * the parts: parmDDFormRun sets or reads it, getDragDropControl_E2 fills it with the host form
 * when it is empty, and DocuSelect_E2 calls back into it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Dynamics.AX.Application.Attributes;
using XppExecutionTraces = Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// Extends FormRun with per-form state. The shown code never creates an instance directly; each
    /// one is reached through __GetExtensionFromHost__, which creates it the first time a form is
    /// used, so each FormRun gets its own ddFormRun and its own call stacks.
    /// </summary>
    [ExtensionOf("FormRun")]
    public sealed class FormRun_E2_Extension : XppObjectBase
    {
        /// <summary>
        /// Class id, assigned once in the static constructor from ClassName2Id and returned by
        /// handle(). It stays 0 only if that lookup throws, and in that case the type fails to
        /// initialise anyway.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_FormRun_E2_ExtensionId;
        /// <summary>
        /// Maps each FormRun to its extension object. A ConditionalWeakTable does not keep its keys
        /// alive, so when a form is collected its extension, ddFormRun reference and callStacks
        /// dictionary become collectable with it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        static ConditionalWeakTable<FormRun, FormRun_E2_Extension> __HostToExtensionMap__;
        
        /// <summary>
        /// The form whose controls getDragDropControl_E2 searches and which DocuSelect_E2Core
        /// notifies through onCallerContextChange. It is null until parmDDFormRun stores a value or
        /// getDragDropControl_E2 falls back to the host form. It may point to a form other than the
        /// host.
        /// </summary>
        public FormRun ddFormRun;

        /// <summary>
        /// Wrapper signatures, one per extended method. Each takes the host form first and then the
        /// same arguments and return type as the matching entry point, so a wrapper can be stored
        /// in the helper's list and invoked by the Next method.
        /// </summary>
        public delegate FormRun ParmDDFormRunDelegate(FormRun formRun, FormRun ddFormRun);
        public delegate void DocuSelectDelegate(FormRun formRun, string controlName);
        public delegate Common DocCursorDelegate(FormRun formRun);
        public delegate FormRun GetFormPartByIdDelegate(FormRun formRun, int id);
        public delegate FormPartReferenceControl GetPartControlByIdDelegate(FormRun formRun, int id);
        public delegate FormRun GetFormPartByNameDelegate(FormRun formRun, string name);
        public delegate FormPartControl GetPartControlByNameDelegate(FormRun formRun, string name);
        public delegate void FormInitDelegate(FormRun formRun);
        /// <summary>
        /// The subscriber has no host object, so this delegate receives only the form that raised
        /// onFormInit.
        /// </summary>
        public delegate void OnFormInitDelegate(FormRun formInstance);
        public delegate DragDropControl_E2 GetDragDropControlDelegate(FormRun formRun);

        /// <summary>
        /// Holds the static wrapper registry and the Next methods that walk it. For each method
        /// there is a delegate list, tried in index order, and usually a parallel type list. These
        /// lists are shared by every form in the process, while the position reached in a list is
        /// kept per form in that form's call stack.
        /// </summary>
        public class FormRun_E2_ExtensionCoCHelper
        {
            /// <summary>
            /// Wrappers for parmDDFormRun in the order they are tried, index 0 first. The capacity
            /// of 4 is only the initial allocation, not a limit.
            /// </summary>
            public static System.Collections.Generic.List<ParmDDFormRunDelegate> parmDDFormRunList = new System.Collections.Generic.List<ParmDDFormRunDelegate>(4);
            
            /// <summary>
            /// Parallel to parmDDFormRunList: entry i is the FormRun class that wrapper i applies
            /// to. Wrapper i runs only when the host's runtime type equals that class or derives
            /// from it.
            /// </summary>
            public static System.Collections.Generic.List<System.Type> parmDDFormRunTypeList = new System.Collections.Generic.List<System.Type>(4);
            
            /// <summary>
            /// Runs the next applicable parmDDFormRun wrapper, or the Core method once none is
            /// left. The top of the host's stack is the first index still to try. Example with two
            /// wrappers whose types are [A, B] and a host of type B: the entry pushes 0, so A is
            /// skipped and wrapper 1 runs with the top set to 2. If wrapper 1 calls Next again, the
            /// peek gives 2, which is not below Count 2, so Core runs.
            /// </summary>
            [DebuggerHidden]
            public static FormRun parmDDFormRunNext(FormRun instance, FormRun _ddFormRun, bool useDefaults)
            {
                // The stack is looked up by method name on the host's extension, so chains for
                // different methods on the same form, and chains on different forms, do not share
                // positions.
                System.Collections.Generic.Stack<int> callStack = FormRun_E2_Extension.__GetExtensionFromHost__(instance).getCallStack("parmDDFormRun");
                // With no frame pushed, for example when Next is called without going through the
                // entry point, the method goes straight to Core.
                if ((callStack != null) && (parmDDFormRunList != null) && (callStack.Count != 0))
                {
                    int index;
                    // An index at or past the end of the list means every wrapper has already run
                    // or been skipped, so control falls through to Core.
                    if ((index = callStack.Peek()) < parmDDFormRunList.Count)
                    {
                        // Skips wrappers whose registered class the host neither is nor derives
                        // from. The scan is bounded by the type list, which is indexed in step
                        // with the delegate list.
                        while (index < parmDDFormRunTypeList.Count)
                        {
                            if (((object)instance).GetType().Equals(parmDDFormRunTypeList[index]) || ((object)instance).GetType().IsSubclassOf(parmDDFormRunTypeList[index]))
                            {
                                break;
                            }
                            index++;
                        }
                        if (index < parmDDFormRunList.Count)
                        {
                            ParmDDFormRunDelegate next = parmDDFormRunList[index];
                            // The top is replaced with the following index before the wrapper
                            // runs. A wrapper that calls Next therefore continues with the next
                            // wrapper instead of running itself again.
                            callStack.Pop();
                            callStack.Push(index + 1);
                            return next(instance, _ddFormRun);
                        }
                        // No applicable wrapper remains, so the scan position is written back
                        // before Core runs.
                        callStack.Pop();
                        callStack.Push(index);
                    }
                }
                // The end of every chain: the wrapper list is exhausted or there is no frame, and
                // the actual get/set logic runs.
                return FormRun_E2_Extension.parmDDFormRunCore(instance, _ddFormRun, useDefaults);
            }
            
            /// <summary>
            /// Wrappers for DocuSelect_E2, tried from index 0 upward. The list is shared by all
            /// forms.
            /// </summary>
            public static System.Collections.Generic.List<DocuSelectDelegate> DocuSelect_E2List = new System.Collections.Generic.List<DocuSelectDelegate>(4);
            
            /// <summary>
            /// Entry i is the FormRun class that DocuSelect_E2 wrapper i applies to, matched by
            /// exact type or subclass.
            /// </summary>
            public static System.Collections.Generic.List<System.Type> DocuSelect_E2TypeList = new System.Collections.Generic.List<System.Type>(4);
            
            /// <summary>
            /// Same walk as parmDDFormRunNext, but the method returns nothing. After a wrapper
            /// runs, the method returns at once, and Core runs only if that wrapper calls Next
            /// itself.
            /// </summary>
            [DebuggerHidden]
            public static void DocuSelect_E2Next(FormRun instance, string _controlName, bool useDefaults)
            {
                System.Collections.Generic.Stack<int> callStack = FormRun_E2_Extension.__GetExtensionFromHost__(instance).getCallStack("DocuSelect_E2");
                if ((callStack != null) && (DocuSelect_E2List != null) && (callStack.Count != 0))
                {
                    int index;
                    if ((index = callStack.Peek()) < DocuSelect_E2List.Count)
                    {
                        while (index < DocuSelect_E2TypeList.Count)
                        {
                            if (((object)instance).GetType().Equals(DocuSelect_E2TypeList[index]) || ((object)instance).GetType().IsSubclassOf(DocuSelect_E2TypeList[index]))
                            {
                                break;
                            }
                            index++;
                        }
                        if (index < DocuSelect_E2List.Count)
                        {
                            DocuSelectDelegate next = DocuSelect_E2List[index];
                            callStack.Pop();
                            callStack.Push(index + 1);
                            // Forwards the control name only. The useDefaults flag stays with this
                            // method and is passed to Core only when the list is exhausted.
                            next(instance, _controlName);
                            return;
                        }
                        callStack.Pop();
                        callStack.Push(index);
                    }
                }
                // The flag still matters here only as a passed value; the default name was already
                // applied by the entry point.
                FormRun_E2_Extension.DocuSelect_E2Core(instance, _controlName, useDefaults);
            }
            
            /// <summary>
            /// Wrappers for DocCursor_E2, tried in index order.
            /// </summary>
            public static System.Collections.Generic.List<DocCursorDelegate> DocCursor_E2List = new System.Collections.Generic.List<DocCursorDelegate>(4);
            
            /// <summary>
            /// Entry i is the FormRun class that DocCursor_E2 wrapper i applies to.
            /// </summary>
            public static System.Collections.Generic.List<System.Type> DocCursor_E2TypeList = new System.Collections.Generic.List<System.Type>(4);
            
            /// <summary>
            /// Walks the DocCursor_E2 wrappers from the index on top of the host's stack. It
            /// returns the first applicable wrapper's cursor, or the Core result when no wrapper
            /// remains.
            /// </summary>
            [DebuggerHidden]
            public static Common DocCursor_E2Next(FormRun instance)
            {
                System.Collections.Generic.Stack<int> callStack = FormRun_E2_Extension.__GetExtensionFromHost__(instance).getCallStack("DocCursor_E2");
                if ((callStack != null) && (DocCursor_E2List != null) && (callStack.Count != 0))
                {
                    int index;
                    if ((index = callStack.Peek()) < DocCursor_E2List.Count)
                    {
                        while (index < DocCursor_E2TypeList.Count)
                        {
                            if (((object)instance).GetType().Equals(DocCursor_E2TypeList[index]) || ((object)instance).GetType().IsSubclassOf(DocCursor_E2TypeList[index]))
                            {
                                break;
                            }
                            index++;
                        }
                        if (index < DocCursor_E2List.Count)
                        {
                            DocCursorDelegate next = DocCursor_E2List[index];
                            callStack.Pop();
                            callStack.Push(index + 1);
                            return next(instance);
                        }
                        callStack.Pop();
                        callStack.Push(index);
                    }
                }
                return FormRun_E2_Extension.DocCursor_E2Core(instance);
            }
            
            /// <summary>
            /// Wrappers for getFormPartById_E2, tried in index order.
            /// </summary>
            public static System.Collections.Generic.List<GetFormPartByIdDelegate> getFormPartById_E2List = new System.Collections.Generic.List<GetFormPartByIdDelegate>(4);
            
            /// <summary>
            /// Entry i is the FormRun class that getFormPartById_E2 wrapper i applies to.
            /// </summary>
            public static System.Collections.Generic.List<System.Type> getFormPartById_E2TypeList = new System.Collections.Generic.List<System.Type>(4);
            
            /// <summary>
            /// Walks the getFormPartById_E2 wrappers. The id is passed through unchanged, and the
            /// part form comes from a wrapper or, at the end, from Core.
            /// </summary>
            [DebuggerHidden]
            public static FormRun getFormPartById_E2Next(FormRun instance, int id)
            {
                System.Collections.Generic.Stack<int> callStack = FormRun_E2_Extension.__GetExtensionFromHost__(instance).getCallStack("getFormPartById_E2");
                if ((callStack != null) && (getFormPartById_E2List != null) && (callStack.Count != 0))
                {
                    int index;
                    if ((index = callStack.Peek()) < getFormPartById_E2List.Count)
                    {
                        while (index < getFormPartById_E2TypeList.Count)
                        {
                            if (((object)instance).GetType().Equals(getFormPartById_E2TypeList[index]) || ((object)instance).GetType().IsSubclassOf(getFormPartById_E2TypeList[index]))
                            {
                                break;
                            }
                            index++;
                        }
                        if (index < getFormPartById_E2List.Count)
                        {
                            GetFormPartByIdDelegate next = getFormPartById_E2List[index];
                            callStack.Pop();
                            callStack.Push(index + 1);
                            return next(instance, id);
                        }
                        callStack.Pop();
                        callStack.Push(index);
                    }
                }
                return FormRun_E2_Extension.getFormPartById_E2Core(instance, id);
            }
            
            /// <summary>
            /// Wrappers for getPartControlById_E2, tried in index order.
            /// </summary>
            public static System.Collections.Generic.List<GetPartControlByIdDelegate> getPartControlById_E2List = new System.Collections.Generic.List<GetPartControlByIdDelegate>(4);
            
            /// <summary>
            /// Entry i is the FormRun class that getPartControlById_E2 wrapper i applies to.
            /// </summary>
            public static System.Collections.Generic.List<System.Type> getPartControlById_E2TypeList = new System.Collections.Generic.List<System.Type>(4);
            
            /// <summary>
            /// Walks the getPartControlById_E2 wrappers. getFormPartById_E2Core calls the entry
            /// point of this method, so these wrappers also take part in id-based part form
            /// lookups.
            /// </summary>
            [DebuggerHidden]
            public static FormPartReferenceControl getPartControlById_E2Next(FormRun instance, int id)
            {
                System.Collections.Generic.Stack<int> callStack = FormRun_E2_Extension.__GetExtensionFromHost__(instance).getCallStack("getPartControlById_E2");
                if ((callStack != null) && (getPartControlById_E2List != null) && (callStack.Count != 0))
                {
                    int index;
                    if ((index = callStack.Peek()) < getPartControlById_E2List.Count)
                    {
                        while (index < getPartControlById_E2TypeList.Count)
                        {
                            if (((object)instance).GetType().Equals(getPartControlById_E2TypeList[index]) || ((object)instance).GetType().IsSubclassOf(getPartControlById_E2TypeList[index]))
                            {
                                break;
                            }
                            index++;
                        }
                        if (index < getPartControlById_E2List.Count)
                        {
                            GetPartControlByIdDelegate next = getPartControlById_E2List[index];
                            callStack.Pop();
                            callStack.Push(index + 1);
                            return next(instance, id);
                        }
                        callStack.Pop();
                        callStack.Push(index);
                    }
                }
                return FormRun_E2_Extension.getPartControlById_E2Core(instance, id);
            }
            
            /// <summary>
            /// Wrappers for getFormPartByName_E2, tried in index order.
            /// </summary>
            public static System.Collections.Generic.List<GetFormPartByNameDelegate> getFormPartByName_E2List = new System.Collections.Generic.List<GetFormPartByNameDelegate>(4);
            
            /// <summary>
            /// Entry i is the FormRun class that getFormPartByName_E2 wrapper i applies to.
            /// </summary>
            public static System.Collections.Generic.List<System.Type> getFormPartByName_E2TypeList = new System.Collections.Generic.List<System.Type>(4);
            
            /// <summary>
            /// Walks the getFormPartByName_E2 wrappers with the name passed through. It ends in the
            /// Core method, which resolves the name through getPartControlByName_E2.
            /// </summary>
            [DebuggerHidden]
            public static FormRun getFormPartByName_E2Next(FormRun instance, string _name)
            {
                System.Collections.Generic.Stack<int> callStack = FormRun_E2_Extension.__GetExtensionFromHost__(instance).getCallStack("getFormPartByName_E2");
                if ((callStack != null) && (getFormPartByName_E2List != null) && (callStack.Count != 0))
                {
                    int index;
                    if ((index = callStack.Peek()) < getFormPartByName_E2List.Count)
                    {
                        while (index < getFormPartByName_E2TypeList.Count)
                        {
                            if (((object)instance).GetType().Equals(getFormPartByName_E2TypeList[index]) || ((object)instance).GetType().IsSubclassOf(getFormPartByName_E2TypeList[index]))
                            {
                                break;
                            }
                            index++;
                        }
                        if (index < getFormPartByName_E2List.Count)
                        {
                            GetFormPartByNameDelegate next = getFormPartByName_E2List[index];
                            callStack.Pop();
                            callStack.Push(index + 1);
                            return next(instance, _name);
                        }
                        callStack.Pop();
                        callStack.Push(index);
                    }
                }
                return FormRun_E2_Extension.getFormPartByName_E2Core(instance, _name);
            }
            
            /// <summary>
            /// Wrappers for getPartControlByName_E2, tried in index order.
            /// </summary>
            public static System.Collections.Generic.List<GetPartControlByNameDelegate> getPartControlByName_E2List = new System.Collections.Generic.List<GetPartControlByNameDelegate>(4);
            
            /// <summary>
            /// Entry i is the FormRun class that getPartControlByName_E2 wrapper i applies to.
            /// </summary>
            public static System.Collections.Generic.List<System.Type> getPartControlByName_E2TypeList = new System.Collections.Generic.List<System.Type>(4);
            
            /// <summary>
            /// Walks the getPartControlByName_E2 wrappers. The result is the control a wrapper
            /// returns, or the first name or target-name match found by Core.
            /// </summary>
            [DebuggerHidden]
            public static FormPartControl getPartControlByName_E2Next(FormRun instance, string _name)
            {
                System.Collections.Generic.Stack<int> callStack = FormRun_E2_Extension.__GetExtensionFromHost__(instance).getCallStack("getPartControlByName_E2");
                if ((callStack != null) && (getPartControlByName_E2List != null) && (callStack.Count != 0))
                {
                    int index;
                    if ((index = callStack.Peek()) < getPartControlByName_E2List.Count)
                    {
                        while (index < getPartControlByName_E2TypeList.Count)
                        {
                            if (((object)instance).GetType().Equals(getPartControlByName_E2TypeList[index]) || ((object)instance).GetType().IsSubclassOf(getPartControlByName_E2TypeList[index]))
                            {
                                break;
                            }
                            index++;
                        }
                        if (index < getPartControlByName_E2List.Count)
                        {
                            GetPartControlByNameDelegate next = getPartControlByName_E2List[index];
                            callStack.Pop();
                            callStack.Push(index + 1);
                            return next(instance, _name);
                        }
                        callStack.Pop();
                        callStack.Push(index);
                    }
                }
                return FormRun_E2_Extension.getPartControlByName_E2Core(instance, _name);
            }
            
            /// <summary>
            /// Wrappers for fr_onFormInit_E2, tried in index order.
            /// </summary>
            public static System.Collections.Generic.List<FormInitDelegate> fr_onFormInit_E2List = new System.Collections.Generic.List<FormInitDelegate>(4);
            
            /// <summary>
            /// Entry i is the FormRun class that fr_onFormInit_E2 wrapper i applies to.
            /// </summary>
            public static System.Collections.Generic.List<System.Type> fr_onFormInit_E2TypeList = new System.Collections.Generic.List<System.Type>(4);
            
            /// <summary>
            /// Walks the fr_onFormInit_E2 wrappers for the form being initialised. It returns
            /// straight after a wrapper, so Core's form-part styling runs only if the chain reaches
            /// it.
            /// </summary>
            [DebuggerHidden]
            public static void fr_onFormInit_E2Next(FormRun instance)
            {
                System.Collections.Generic.Stack<int> callStack = FormRun_E2_Extension.__GetExtensionFromHost__(instance).getCallStack("fr_onFormInit_E2");
                if ((callStack != null) && (fr_onFormInit_E2List != null) && (callStack.Count != 0))
                {
                    int index;
                    if ((index = callStack.Peek()) < fr_onFormInit_E2List.Count)
                    {
                        while (index < fr_onFormInit_E2TypeList.Count)
                        {
                            if (((object)instance).GetType().Equals(fr_onFormInit_E2TypeList[index]) || ((object)instance).GetType().IsSubclassOf(fr_onFormInit_E2TypeList[index]))
                            {
                                break;
                            }
                            index++;
                        }
                        if (index < fr_onFormInit_E2List.Count)
                        {
                            FormInitDelegate next = fr_onFormInit_E2List[index];
                            callStack.Pop();
                            callStack.Push(index + 1);
                            next(instance);
                            return;
                        }
                        callStack.Pop();
                        callStack.Push(index);
                    }
                }
                FormRun_E2_Extension.fr_onFormInit_E2Core(instance);
            }
            
            /// <summary>
            /// Wrappers for the onFormInit subscriber. This list has no parallel type list because
            /// the subscriber is static, so every wrapper is eligible.
            /// </summary>
            public static System.Collections.Generic.List<OnFormInitDelegate> FormRun_onFormInitList = new System.Collections.Generic.List<OnFormInitDelegate>(4);
            
            /// <summary>
            /// Unlike the other Next methods, this one reads its stack from session state, not from
            /// a host extension, and applies no type filter. Each wrapper runs in list order as
            /// long as each calls Next. The instance parameter is not read; the entry passes null.
            /// </summary>
            [DebuggerHidden]
            public static void FormRun_onFormInitNext(FormRun instance, FormRun _formInstance)
            {
                System.Collections.Generic.Stack<int> callStack = FormRun_E2_Extension.getOnFormInitCallStack();
                if ((callStack != null) && (FormRun_onFormInitList != null) && (callStack.Count != 0))
                {
                    int index;
                    if ((index = callStack.Peek()) < FormRun_onFormInitList.Count)
                    {
                        OnFormInitDelegate next = FormRun_onFormInitList[index];
                        callStack.Pop();
                        callStack.Push(index + 1);
                        // Only the raising form is handed on, matching the one-argument delegate.
                        next(_formInstance);
                        return;
                    }
                }
                FormRun_E2_Extension.FormRun_onFormInitCore(_formInstance);
            }
            
            /// <summary>
            /// Wrappers for getDragDropControl_E2, tried in index order.
            /// </summary>
            public static System.Collections.Generic.List<GetDragDropControlDelegate> getDragDropControl_E2List = new System.Collections.Generic.List<GetDragDropControlDelegate>(4);
            
            /// <summary>
            /// Entry i is the FormRun class that getDragDropControl_E2 wrapper i applies to.
            /// </summary>
            public static System.Collections.Generic.List<System.Type> getDragDropControl_E2TypeList = new System.Collections.Generic.List<System.Type>(4);
            
            /// <summary>
            /// Walks the getDragDropControl_E2 wrappers. Core is reached only when none is left,
            /// and it is where ddFormRun may be filled with the host form.
            /// </summary>
            [DebuggerHidden]
            public static DragDropControl_E2 getDragDropControl_E2Next(FormRun instance)
            {
                System.Collections.Generic.Stack<int> callStack = FormRun_E2_Extension.__GetExtensionFromHost__(instance).getCallStack("getDragDropControl_E2");
                if ((callStack != null) && (getDragDropControl_E2List != null) && (callStack.Count != 0))
                {
                    int index;
                    if ((index = callStack.Peek()) < getDragDropControl_E2List.Count)
                    {
                        while (index < getDragDropControl_E2TypeList.Count)
                        {
                            if (((object)instance).GetType().Equals(getDragDropControl_E2TypeList[index]) || ((object)instance).GetType().IsSubclassOf(getDragDropControl_E2TypeList[index]))
                            {
                                break;
                            }
                            index++;
                        }
                        if (index < getDragDropControl_E2List.Count)
                        {
                            GetDragDropControlDelegate next = getDragDropControl_E2List[index];
                            callStack.Pop();
                            callStack.Push(index + 1);
                            return next(instance);
                        }
                        callStack.Pop();
                        callStack.Push(index);
                    }
                }
                return FormRun_E2_Extension.getDragDropControl_E2Core(instance);
            }
        }
        
        /// <summary>
        /// Public parameterless constructor. GetOrCreateValue on the weak table uses it to build
        /// the extension for a form seen for the first time.
        /// </summary>
        [DebuggerHidden]
        public FormRun_E2_Extension()
        {
            this.__InitFields();
        }
        
        /// <summary>
        /// Builds the weak table before any lookup can run, registers the type and fetches its
        /// class id. Any failure is rethrown as an ApplicationException that wraps the original, so
        /// type initialisation reports the id assignment as the cause.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static FormRun_E2_Extension()
        {
            try
            {
                FormRun_E2_Extension.__HostToExtensionMap__ = new ConditionalWeakTable<FormRun, FormRun_E2_Extension>();
                ReflectionCallHelper.InitializeXppType("FormRun_E2_Extension");
                FormRun_E2_Extension.__k_FormRun_E2_ExtensionId = PredefinedFunctions.ClassName2Id("FormRun_E2_Extension");
            }
            catch (System.Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }
        
        /// <summary>
        /// The class has no field initialisers, so this is empty. ddFormRun and callStacks start as
        /// null.
        /// </summary>
        private void __InitFields()
        {
        }
        
        /// <summary>
        /// Returns the class id fetched in the static constructor.
        /// </summary>
        public override int handle()
        {
            return FormRun_E2_Extension.__k_FormRun_E2_ExtensionId;
        }
        
        /// <summary>
        /// True only when the type passed in is exactly this class; any other type, including a
        /// subclass, gives false.
        /// </summary>
        [DebuggerStepThrough]
        protected override bool __shouldCallNew(System.Type type)
        {
            return type == typeof(FormRun_E2_Extension);
        }
        
        /// <summary>
        /// Returns the form's extension, creating and storing one on first use. For a non-null host
        /// it therefore never returns null. A null host makes ConditionalWeakTable throw
        /// ArgumentNullException, which is why the Core methods check for null first.
        /// </summary>
        [DebuggerHidden]
        public static FormRun_E2_Extension __GetExtensionFromHost__(FormRun host)
        {
            return FormRun_E2_Extension.__HostToExtensionMap__.GetOrCreateValue(host);
        }
        
        /// <summary>
        /// Full entry for parmDDFormRun. With useDefaults true it acts as a getter: the argument is
        /// replaced by the current ddFormRun, so Core writes the same value back and returns it.
        /// With false it acts as a setter. Example: parmDDFormRun(f) returns f's current form
        /// unchanged; parmDDFormRun(f, g) stores g and returns g, unless a post handler replaces
        /// it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [DebuggerHidden]
        public static FormRun parmDDFormRun([In] FormRun @this, [In] FormRun _ddFormRun, [DefaultParameterValue(true), In] bool useDefaults)
        {
            if (useDefaults)
            {
                // The null check comes before the extension lookup so that a null form fails with
                // NullReferenceException, as an instance call would, not with an exception from
                // the weak table.
                if (@this == null)
                {
                    throw new NullReferenceException();
                }
                _ddFormRun = FormRun_E2_Extension.__GetExtensionFromHost__(@this).ddFormRun;
            }
            // With no wrappers registered, no stack is created and Core runs directly.
            if (FormRun_E2_Extension.FormRun_E2_ExtensionCoCHelper.parmDDFormRunList.Count <= 0)
            {
                return FormRun_E2_Extension.parmDDFormRunCore(@this, _ddFormRun, useDefaults);
            }
            System.Collections.Generic.Stack<int> callStack = null;
            try
            {
                // Pushes a fresh frame starting at wrapper 0. A nested parmDDFormRun call on the
                // same form pushes its own frame, so it walks the full chain without disturbing
                // the outer call's position.
                callStack = FormRun_E2_Extension.__GetExtensionFromHost__(@this).getCallStack("parmDDFormRun");
                callStack.Push(0);
                return FormRun_E2_Extension.FormRun_E2_ExtensionCoCHelper.parmDDFormRunNext(@this, _ddFormRun, useDefaults);
            }
            finally
            {
                // Runs even if a wrapper or Core throws, so the frame never leaks. The stack is
                // dropped from the dictionary only when the outermost call ends, leaving it in
                // place for any call still active further up.
                callStack.Pop();
                if (callStack.Count <= 0)
                {
                    FormRun_E2_Extension.__GetExtensionFromHost__(@this).removeCallStack("parmDDFormRun");
                }
            }
        }
        
        /// <summary>
        /// Getter overload: the local null is ignored because useDefaults is true and the stored
        /// ddFormRun replaces it.
        /// </summary>
        [DebuggerHidden]
        public static FormRun parmDDFormRun([In] FormRun @this)
        {
            FormRun ddFormRun = default;
            return FormRun_E2_Extension.parmDDFormRun(@this, ddFormRun, true);
        }
        
        /// <summary>
        /// Setter overload: useDefaults is false, so the given form, even null, is stored.
        /// </summary>
        [DebuggerHidden]
        public static FormRun parmDDFormRun([In] FormRun @this, [In] FormRun _ddFormRun)
        {
            return FormRun_E2_Extension.parmDDFormRun(@this, _ddFormRun, false);
        }
        
        /// <summary>
        /// Stores _ddFormRun in the host's extension and returns the stored value. A pre handler
        /// may change the value before it is stored, and a post handler may change what is returned
        /// without changing what was stored.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        public static FormRun parmDDFormRunCore([In] FormRun @this, [In] FormRun _ddFormRun, [DefaultParameterValue(true), In] bool useDefaults)
        {
            XppPrePostArgs args = default;
            bool inPublisherScope = false;
            FormRun result;
            try
            {
                // The trace pair brackets the whole body. The matching exit is written in finally,
                // so it appears even when a handler or the body throws.
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::parmDDFormRun", 12);
                // The returned flag records whether a scope was actually entered, and finally
                // leaves the scope only in that case.
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:FormRun_E2_Extension.parmDDFormRun", 2, "Fenvaza");
                // The args object is built when either handler exists. The post handler further
                // down relies on this, since args is otherwise left at default.
                if (FormRun_E2_Extension.parmDDFormRunPreHandler != null || FormRun_E2_Extension.parmDDFormRunPostHandler != null)
                {
                    args = new XppPrePostArgs(@this);
                    if (FormRun_E2_Extension.parmDDFormRunPreHandler != null)
                    {
                        // The pre handler sees the argument by name and may replace it; the value
                        // read back is cast to FormRun and used from here on.
                        args.addArg("_ddFormRun", _ddFormRun);
                        FormRun_E2_Extension.parmDDFormRunPreHandler(args);
                        _ddFormRun = (FormRun)args.getArg("_ddFormRun");
                    }
                }
                if (@this == null)
                {
                    throw new NullReferenceException();
                }
                // Writes then reads back through the same extension, so the result is exactly the
                // value just stored.
                FormRun_E2_Extension.__GetExtensionFromHost__(@this).ddFormRun = _ddFormRun;
                result = FormRun_E2_Extension.__GetExtensionFromHost__(@this).ddFormRun;
                if (FormRun_E2_Extension.parmDDFormRunPostHandler != null)
                {
                    // The post handler receives the final argument and the result, marked as a
                    // post call, and its return value replaces the result.
                    args.setArg("_ddFormRun", _ddFormRun);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    FormRun_E2_Extension.parmDDFormRunPostHandler(args);
                    result = (FormRun)args.getReturnValue();
                }
            }
            finally
            {
                // Exit trace with the same source tag and method name as the enter trace, so the
                // pair can be matched.
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::parmDDFormRun", 12);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:FormRun_E2_Extension.parmDDFormRun", 2, "Fenvaza");
                }
            }
            return result;
        }
        
        /// <summary>
        /// Full entry for DocuSelect_E2. With useDefaults true, any passed name is replaced by the
        /// default name before dispatch, so DocuSelect_E2(f) and DocuSelect_E2(f, anything, true)
        /// behave the same.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [DebuggerHidden]
        public static void DocuSelect_E2([In] FormRun @this, [In] string _controlName, [DefaultParameterValue(true), In] bool useDefaults)
        {
            if (useDefaults)
            {
                _controlName = "";
            }
            // No wrappers: Core runs directly and no call stack is created.
            if (FormRun_E2_Extension.FormRun_E2_ExtensionCoCHelper.DocuSelect_E2List.Count <= 0)
            {
                FormRun_E2_Extension.DocuSelect_E2Core(@this, _controlName, useDefaults);
                return;
            }
            System.Collections.Generic.Stack<int> callStack = null;
            try
            {
                // Pushes a frame at wrapper 0 on this form's DocuSelect_E2 stack, then walks the
                // chain.
                callStack = FormRun_E2_Extension.__GetExtensionFromHost__(@this).getCallStack("DocuSelect_E2");
                callStack.Push(0);
                FormRun_E2_Extension.FormRun_E2_ExtensionCoCHelper.DocuSelect_E2Next(@this, _controlName, useDefaults);
            }
            finally
            {
                // Pops the frame whether or not the chain threw, and removes the stack once no
                // DocuSelect_E2 call on this form is still active.
                callStack.Pop();
                if (callStack.Count <= 0)
                {
                    FormRun_E2_Extension.__GetExtensionFromHost__(@this).removeCallStack("DocuSelect_E2");
                }
            }
        }
        
        /// <summary>
        /// One-argument overload: the name passed on is discarded in favour of the default because
        /// useDefaults is true.
        /// </summary>
        [DebuggerHidden]
        public static void DocuSelect_E2([In] FormRun @this)
        {
            string controlName = default;
            FormRun_E2_Extension.DocuSelect_E2(@this, controlName, true);
        }
        
        /// <summary>
        /// Two-argument overload: the given name is used as is, since useDefaults is false.
        /// </summary>
        [DebuggerHidden]
        public static void DocuSelect_E2([In] FormRun @this, [In] string _controlName)
        {
            FormRun_E2_Extension.DocuSelect_E2(@this, _controlName, false);
        }
        
        /// <summary>
        /// Tells the form in ddFormRun that the caller's context changed. When ddFormRun is set and
        /// that form declares onCallerContextChange, the method calls it by reflection with the
        /// host form and the control name. Otherwise the body does nothing beyond tracing and
        /// handlers.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        public static void DocuSelect_E2Core([In] FormRun @this, [In] string _controlName, [DefaultParameterValue(true), In] bool useDefaults)
        {
            bool inPublisherScope = false;
            XppPrePostArgs args = default;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::DocuSelect_E2", 32);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:FormRun_E2_Extension.DocuSelect_E2", 2, "Fenvaza");
                if (FormRun_E2_Extension.DocuSelect_E2PreHandler != null || FormRun_E2_Extension.DocuSelect_E2PostHandler != null)
                {
                    args = new XppPrePostArgs(@this);
                    if (FormRun_E2_Extension.DocuSelect_E2PreHandler != null)
                    {
                        args.addArg("_controlName", _controlName);
                        FormRun_E2_Extension.DocuSelect_E2PreHandler(args);
                        // The pre handler's replacement is converted with ObjectToString, so a
                        // non-string value is coerced instead of failing a cast.
                        _controlName = CastHelper.ObjectToString(args.getArg("_controlName"));
                    }
                }
                if (@this == null)
                {
                    // A null host fails here, before the extension lookup.
                    throw new NullReferenceException();
                }
                // Without a ddFormRun there is no form to notify, so the call is skipped.
                if (TrueFalseHelper.TrueFalse(FormRun_E2_Extension.__GetExtensionFromHost__(@this).ddFormRun))
                {
                    // Checks that the method exists first, so forms that do not declare
                    // onCallerContextChange are skipped instead of failing in the reflection call.
                    if (SysFormRun.hasMethod(FormRun_E2_Extension.__GetExtensionFromHost__(@this).ddFormRun, "onCallerContextChange"))
                    {
                        XppObjectBase ddFormRun = FormRun_E2_Extension.__GetExtensionFromHost__(@this).ddFormRun;
                        // Arguments are passed positionally: the host form first, then the control
                        // name.
                        XppObjectBase.MakeReflectionCallOnObjectType(ddFormRun, "onCallerContextChange", new object[] { @this, _controlName });
                    }
                }
                if (FormRun_E2_Extension.DocuSelect_E2PostHandler != null)
                {
                    // The method has no return value, so the post handler only sees the final
                    // argument.
                    args.setArg("_controlName", _controlName);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    FormRun_E2_Extension.DocuSelect_E2PostHandler(args);
                }
            }
            finally
            {
                // Exit trace, written even if the reflection call throws.
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::DocuSelect_E2", 32);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:FormRun_E2_Extension.DocuSelect_E2", 2, "Fenvaza");
                }
            }
        }
        
        /// <summary>
        /// Entry for DocCursor_E2, with no optional arguments to default. It dispatches through the
        /// wrapper chain when any wrappers exist.
        /// </summary>
        [DebuggerHidden]
        public static Common DocCursor_E2([In] FormRun @this)
        {
            if (FormRun_E2_Extension.FormRun_E2_ExtensionCoCHelper.DocCursor_E2List.Count <= 0)
            {
                return FormRun_E2_Extension.DocCursor_E2Core(@this);
            }
            System.Collections.Generic.Stack<int> callStack = null;
            try
            {
                callStack = FormRun_E2_Extension.__GetExtensionFromHost__(@this).getCallStack("DocCursor_E2");
                callStack.Push(0);
                return FormRun_E2_Extension.FormRun_E2_ExtensionCoCHelper.DocCursor_E2Next(@this);
            }
            finally
            {
                callStack.Pop();
                if (callStack.Count <= 0)
                {
                    FormRun_E2_Extension.__GetExtensionFromHost__(@this).removeCallStack("DocCursor_E2");
                }
            }
        }
        
        /// <summary>
        /// Chooses the record cursor that stands for the form's current document. Two forms,
        /// identified by name, use the cursor of a named data source. The SalesTable form may use
        /// its SalesTable data source, and every other form uses docCursor(). When a post handler
        /// exists, a null result from it is replaced by an empty null cursor object.
        /// </summary>
        public static Common DocCursor_E2Core([In] FormRun @this)
        {
            XppPrePostArgs args = default;
            bool inPublisherScope = false;
            Common result;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::DocCursor_E2", 69);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:FormRun_E2_Extension.DocCursor_E2", 2, "Fenvaza");
                if (FormRun_E2_Extension.DocCursor_E2PreHandler != null || FormRun_E2_Extension.DocCursor_E2PostHandler != null)
                {
                    args = new XppPrePostArgs(@this);
                    if (FormRun_E2_Extension.DocCursor_E2PreHandler != null)
                    {
                        FormRun_E2_Extension.DocCursor_E2PreHandler(args);
                    }
                }
                // The form name is read through xFormRun. EqualHelper compares it with each
                // literal below.
                string formName = ((xFormRun)@this).name();
                // For these two forms the data source named in each branch gives the cursor,
                // whatever docCursor() returns.
                if (EqualHelper.Equal(formName, "EngChgReleasedProductVersion"))
                {
                    result = @this.dataHelper().FindDataSource("EngChgReleasedProductVersion").cursor();
                }
                else if (EqualHelper.Equal(formName, "LedgerPeriodCloseProjectTaskListPage"))
                {
                    result = @this.dataHelper().FindDataSource("LedgerPeriodCloseProjectTask").cursor();
                }
                else
                {
                    // Only the SalesTable form can set useSalesTable. A test on its current
                    // docCursor decides between the SalesTable data source cursor and docCursor().
                    bool useSalesTable = false;
                    if (EqualHelper.Equal(formName, "SalesTable"))
                    {
                        Common docCursor = @this.docCursor();
                        useSalesTable = !TrueFalseHelper.TrueFalse(docCursor) ? docCursor.TableId == SalesTable.__k_SalesTableId : false;
                    }
                    if (useSalesTable)
                    {
                        result = @this.dataHelper().FindDataSource("SalesTable").cursor();
                    }
                    else
                    {
                        // The path taken by every form not named above, and by SalesTable when the
                        // test leaves useSalesTable false.
                        result = @this.docCursor();
                    }
                }
                if (FormRun_E2_Extension.DocCursor_E2PostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    FormRun_E2_Extension.DocCursor_E2PostHandler(args);
                    // ObjectToCommon converts the post handler's return value. A null from it is
                    // not passed on as is.
                    Common returnValue = CastHelper.ObjectToCommon(args.getReturnValue());
                    Common cursor;
                    if (returnValue != null)
                    {
                        cursor = returnValue;
                    }
                    else
                    {
                        // Builds a Common marked as a null cursor, so after a post handler the
                        // result is a Common object, never a null reference.
                        Common nullCursor = new Common();
                        nullCursor.SetNullCursor();
                        cursor = nullCursor;
                    }
                    result = cursor;
                }
            }
            finally
            {
                // Exit trace for DocCursor_E2, paired with the enter trace above.
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::DocCursor_E2", 69);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:FormRun_E2_Extension.DocCursor_E2", 2, "Fenvaza");
                }
            }
            return result;
        }
        
        /// <summary>
        /// Entry for getFormPartById_E2. It dispatches through this form's wrapper chain when
        /// wrappers exist.
        /// </summary>
        [DebuggerHidden]
        public static FormRun getFormPartById_E2([In] FormRun @this, [In] int id)
        {
            if (FormRun_E2_Extension.FormRun_E2_ExtensionCoCHelper.getFormPartById_E2List.Count <= 0)
            {
                return FormRun_E2_Extension.getFormPartById_E2Core(@this, id);
            }
            System.Collections.Generic.Stack<int> callStack = null;
            try
            {
                callStack = FormRun_E2_Extension.__GetExtensionFromHost__(@this).getCallStack("getFormPartById_E2");
                callStack.Push(0);
                return FormRun_E2_Extension.FormRun_E2_ExtensionCoCHelper.getFormPartById_E2Next(@this, id);
            }
            finally
            {
                callStack.Pop();
                if (callStack.Count <= 0)
                {
                    FormRun_E2_Extension.__GetExtensionFromHost__(@this).removeCallStack("getFormPartById_E2");
                }
            }
        }
        
        /// <summary>
        /// Returns the FormRun shown in the part whose id matches, or null when no part matches.
        /// The control is found through the getPartControlById_E2 entry point, not its Core, so
        /// wrappers and handlers on that method also shape this result.
        /// </summary>
        public static FormRun getFormPartById_E2Core([In] FormRun @this, [In] int id)
        {
            XppPrePostArgs args = default;
            bool inPublisherScope = false;
            FormRun result;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::getFormPartById_E2", 114);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:FormRun_E2_Extension.getFormPartById_E2", 2, "Fenvaza");
                if (FormRun_E2_Extension.getFormPartById_E2PreHandler != null || FormRun_E2_Extension.getFormPartById_E2PostHandler != null)
                {
                    args = new XppPrePostArgs(@this);
                    if (FormRun_E2_Extension.getFormPartById_E2PreHandler != null)
                    {
                        args.addArg("id", id);
                        FormRun_E2_Extension.getFormPartById_E2PreHandler(args);
                        // The pre handler's replacement id goes through ObjectToInt before use.
                        id = CastHelper.ObjectToInt(args.getArg("id"));
                    }
                }
                FormPartControl partControl = null;
                FormRun partFormRun = null;
                if (@this == null)
                {
                    throw new NullReferenceException();
                }
                // Goes through the dispatching entry point, so any getPartControlById_E2 wrappers
                // and handlers take part in this lookup.
                partControl = FormRun_E2_Extension.getPartControlById_E2(@this, id);
                // TrueFalse is false for a null control, so an unmatched id leaves the result null
                // without calling getPartFormRun.
                if (TrueFalseHelper.TrueFalse(partControl))
                {
                    partFormRun = partControl.getPartFormRun();
                }
                result = partFormRun;
                if (FormRun_E2_Extension.getFormPartById_E2PostHandler != null)
                {
                    // The post handler sees the final id and may replace the part form.
                    args.setArg("id", id);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    FormRun_E2_Extension.getFormPartById_E2PostHandler(args);
                    result = (FormRun)args.getReturnValue();
                }
            }
            finally
            {
                // Exit trace for getFormPartById_E2, written even if the lookup throws.
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::getFormPartById_E2", 114);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:FormRun_E2_Extension.getFormPartById_E2", 2, "Fenvaza");
                }
            }
            return result;
        }
        
        /// <summary>
        /// Entry for getPartControlById_E2. It pushes a frame on this form's stack for the method
        /// while wrappers run.
        /// </summary>
        [DebuggerHidden]
        public static FormPartReferenceControl getPartControlById_E2([In] FormRun @this, [In] int id)
        {
            if (FormRun_E2_Extension.FormRun_E2_ExtensionCoCHelper.getPartControlById_E2List.Count <= 0)
            {
                return FormRun_E2_Extension.getPartControlById_E2Core(@this, id);
            }
            System.Collections.Generic.Stack<int> callStack = null;
            try
            {
                callStack = FormRun_E2_Extension.__GetExtensionFromHost__(@this).getCallStack("getPartControlById_E2");
                callStack.Push(0);
                return FormRun_E2_Extension.FormRun_E2_ExtensionCoCHelper.getPartControlById_E2Next(@this, id);
            }
            finally
            {
                callStack.Pop();
                if (callStack.Count <= 0)
                {
                    FormRun_E2_Extension.__GetExtensionFromHost__(@this).removeCallStack("getPartControlById_E2");
                }
            }
        }
        
        /// <summary>
        /// Scans the form's formpartIdToControl map for the first key equal to id and returns its
        /// control as a FormPartReferenceControl, or null if no key matches. The scan is linear, so
        /// its cost grows with the number of parts.
        /// </summary>
        public static FormPartReferenceControl getPartControlById_E2Core([In] FormRun @this, [In] int id)
        {
            XppPrePostArgs args = default;
            bool inPublisherScope = false;
            FormPartReferenceControl result;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::getPartControlById_E2", 131);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:FormRun_E2_Extension.getPartControlById_E2", 2, "Fenvaza");
                if (FormRun_E2_Extension.getPartControlById_E2PreHandler != null || FormRun_E2_Extension.getPartControlById_E2PostHandler != null)
                {
                    args = new XppPrePostArgs(@this);
                    if (FormRun_E2_Extension.getPartControlById_E2PreHandler != null)
                    {
                        args.addArg("id", id);
                        FormRun_E2_Extension.getPartControlById_E2PreHandler(args);
                        id = CastHelper.ObjectToInt(args.getArg("id"));
                    }
                }
                FormPartControl partControl = null;
                // Enumerates the whole map on each call; no index is kept between calls.
                MapEnumerator enumerator = @this.formpartIdToControl.getEnumerator();
                while (enumerator.Movenext())
                {
                    // Keys are converted with ObjectToInt before comparing with id. The loop stops
                    // at the first equal key.
                    if (CastHelper.ObjectToInt(enumerator.currentKey()) == id)
                    {
                        // The as cast yields null when the stored value is not a FormPartControl,
                        // and the loop still stops at that key.
                        partControl = enumerator.currentValue() as FormPartControl;
                        break;
                    }
                }
                // A null control passes this cast unchanged, so a missing id gives a null result.
                result = (FormPartReferenceControl)partControl;
                if (FormRun_E2_Extension.getPartControlById_E2PostHandler != null)
                {
                    args.setArg("id", id);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    FormRun_E2_Extension.getPartControlById_E2PostHandler(args);
                    // The post handler may swap in a different control; its return value is cast
                    // back to FormPartReferenceControl.
                    result = (FormPartReferenceControl)args.getReturnValue();
                }
            }
            finally
            {
                // Exit trace for getPartControlById_E2.
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::getPartControlById_E2", 131);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:FormRun_E2_Extension.getPartControlById_E2", 2, "Fenvaza");
                }
            }
            return result;
        }
        
        /// <summary>
        /// Entry for getFormPartByName_E2. It dispatches through this form's wrapper chain when
        /// wrappers exist.
        /// </summary>
        [DebuggerHidden]
        public static FormRun getFormPartByName_E2([In] FormRun @this, [In] string _name)
        {
            if (FormRun_E2_Extension.FormRun_E2_ExtensionCoCHelper.getFormPartByName_E2List.Count <= 0)
            {
                return FormRun_E2_Extension.getFormPartByName_E2Core(@this, _name);
            }
            System.Collections.Generic.Stack<int> callStack = null;
            try
            {
                callStack = FormRun_E2_Extension.__GetExtensionFromHost__(@this).getCallStack("getFormPartByName_E2");
                callStack.Push(0);
                return FormRun_E2_Extension.FormRun_E2_ExtensionCoCHelper.getFormPartByName_E2Next(@this, _name);
            }
            finally
            {
                callStack.Pop();
                if (callStack.Count <= 0)
                {
                    FormRun_E2_Extension.__GetExtensionFromHost__(@this).removeCallStack("getFormPartByName_E2");
                }
            }
        }
        
        /// <summary>
        /// Returns the FormRun of the part found by name, or null when no part matches. The part is
        /// found through the getPartControlByName_E2 entry point, so a part matches on either its
        /// own name or its target name, and wrappers on that lookup apply.
        /// </summary>
        public static FormRun getFormPartByName_E2Core([In] FormRun @this, [In] string _name)
        {
            XppPrePostArgs args = default;
            bool inPublisherScope = false;
            FormRun result;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::getFormPartByName_E2", 146);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:FormRun_E2_Extension.getFormPartByName_E2", 2, "Fenvaza");
                if (FormRun_E2_Extension.getFormPartByName_E2PreHandler != null || FormRun_E2_Extension.getFormPartByName_E2PostHandler != null)
                {
                    args = new XppPrePostArgs(@this);
                    if (FormRun_E2_Extension.getFormPartByName_E2PreHandler != null)
                    {
                        args.addArg("_name", _name);
                        FormRun_E2_Extension.getFormPartByName_E2PreHandler(args);
                        // The pre handler's replacement name goes through ObjectToString before
                        // use.
                        _name = CastHelper.ObjectToString(args.getArg("_name"));
                    }
                }
                FormPartControl partControl = null;
                FormRun partFormRun = null;
                if (@this == null)
                {
                    throw new NullReferenceException();
                }
                // Uses the dispatching entry point, so wrappers and handlers on the name lookup
                // apply here too.
                partControl = FormRun_E2_Extension.getPartControlByName_E2(@this, _name);
                // A null control leaves the part form null.
                if (TrueFalseHelper.TrueFalse(partControl))
                {
                    partFormRun = partControl.getPartFormRun();
                }
                result = partFormRun;
                if (FormRun_E2_Extension.getFormPartByName_E2PostHandler != null)
                {
                    // The post handler sees the final name and may replace the part form.
                    args.setArg("_name", _name);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    FormRun_E2_Extension.getFormPartByName_E2PostHandler(args);
                    result = (FormRun)args.getReturnValue();
                }
            }
            finally
            {
                // Exit trace for getFormPartByName_E2.
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::getFormPartByName_E2", 146);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:FormRun_E2_Extension.getFormPartByName_E2", 2, "Fenvaza");
                }
            }
            return result;
        }
        
        /// <summary>
        /// Entry for getPartControlByName_E2. It pushes and pops its frame around the wrapper
        /// chain.
        /// </summary>
        [DebuggerHidden]
        public static FormPartControl getPartControlByName_E2([In] FormRun @this, [In] string _name)
        {
            if (FormRun_E2_Extension.FormRun_E2_ExtensionCoCHelper.getPartControlByName_E2List.Count <= 0)
            {
                return FormRun_E2_Extension.getPartControlByName_E2Core(@this, _name);
            }
            System.Collections.Generic.Stack<int> callStack = null;
            try
            {
                callStack = FormRun_E2_Extension.__GetExtensionFromHost__(@this).getCallStack("getPartControlByName_E2");
                callStack.Push(0);
                return FormRun_E2_Extension.FormRun_E2_ExtensionCoCHelper.getPartControlByName_E2Next(@this, _name);
            }
            finally
            {
                callStack.Pop();
                if (callStack.Count <= 0)
                {
                    FormRun_E2_Extension.__GetExtensionFromHost__(@this).removeCallStack("getPartControlByName_E2");
                }
            }
        }
        
        /// <summary>
        /// Scans the form's formpartIdToControl map for the first part whose name() or targetName()
        /// equals _name, and returns null when none does. Example: a part whose name is "Lines" and
        /// whose target name is "LinesPart" is returned for either string. If two parts match, the
        /// one the enumerator reaches first wins.
        /// </summary>
        public static FormPartControl getPartControlByName_E2Core([In] FormRun @this, [In] string _name)
        {
            XppPrePostArgs args = default;
            bool inPublisherScope = false;
            FormPartControl result;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::getPartControlByName_E2", 164);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:FormRun_E2_Extension.getPartControlByName_E2", 2, "Fenvaza");
                if (FormRun_E2_Extension.getPartControlByName_E2PreHandler != null || FormRun_E2_Extension.getPartControlByName_E2PostHandler != null)
                {
                    args = new XppPrePostArgs(@this);
                    if (FormRun_E2_Extension.getPartControlByName_E2PreHandler != null)
                    {
                        args.addArg("_name", _name);
                        FormRun_E2_Extension.getPartControlByName_E2PreHandler(args);
                        // The pre handler's replacement name goes through ObjectToString.
                        _name = CastHelper.ObjectToString(args.getArg("_name"));
                    }
                }
                FormPartControl partControl = null;
                FormPartControl current = null;
                MapEnumerator enumerator = @this.formpartIdToControl.getEnumerator();
                while (enumerator.Movenext())
                {
                    // This cast, unlike the as cast in the id lookup, throws InvalidCastException
                    // when a value in the map is not a FormPartControl.
                    current = (FormPartControl)enumerator.currentValue();
                    // Both comparisons use EqualHelper.Equal against the same name. The first
                    // match ends the loop.
                    if (EqualHelper.Equal(current.name(), _name) || EqualHelper.Equal(current.targetName(), _name))
                    {
                        partControl = enumerator.currentValue() as FormPartControl;
                        break;
                    }
                }
                result = partControl;
                if (FormRun_E2_Extension.getPartControlByName_E2PostHandler != null)
                {
                    args.setArg("_name", _name);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    FormRun_E2_Extension.getPartControlByName_E2PostHandler(args);
                    // The post handler's return value replaces the control found.
                    result = (FormPartControl)args.getReturnValue();
                }
            }
            finally
            {
                // Exit trace for getPartControlByName_E2.
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::getPartControlByName_E2", 164);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:FormRun_E2_Extension.getPartControlByName_E2", 2, "Fenvaza");
                }
            }
            return result;
        }
        
        /// <summary>
        /// Runs when the form starts initialising. It is not routed through a wrapper list, so only
        /// its pre and post handlers can change it. It first calls
        /// FormRun.FormRunCoCHelper.__ne1e5293118a51b8167b3baa2 with the form, the event args and
        /// false, then registers the form with DragDropHelper_E2.addControl. The post handler sees
        /// the args as they were after the pre handler.
        /// </summary>
        public static void RaiseOnInitializing([In] FormRun @this, [In] FormEventArgs e)
        {
            bool inPublisherScope = false;
            XppPrePostArgs args = default;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::RaiseOnInitializing", 171);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:FormRun_E2_Extension.RaiseOnInitializing", 2, "Fenvaza");
                if (FormRun_E2_Extension.RaiseOnInitializingPreHandler != null || FormRun_E2_Extension.RaiseOnInitializingPostHandler != null)
                {
                    args = new XppPrePostArgs(@this);
                    if (FormRun_E2_Extension.RaiseOnInitializingPreHandler != null)
                    {
                        args.addArg("e", e);
                        FormRun_E2_Extension.RaiseOnInitializingPreHandler(args);
                        // The pre handler may replace the event args object; the replacement is
                        // cast back to FormEventArgs.
                        e = (FormEventArgs)args.getArg("e");
                    }
                }
                // This call comes before addControl, so addControl runs after it has finished with
                // the form.
                FormRun.FormRunCoCHelper.__ne1e5293118a51b8167b3baa2(@this, e, false);
                DragDropHelper_E2.addControl(@this);
                if (FormRun_E2_Extension.RaiseOnInitializingPostHandler != null)
                {
                    // The post handler has no return value to change; it receives the args object
                    // used by the body.
                    args.setArg("e", e);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    FormRun_E2_Extension.RaiseOnInitializingPostHandler(args);
                }
            }
            finally
            {
                // Exit trace for RaiseOnInitializing, written even if addControl throws.
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::RaiseOnInitializing", 171);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:FormRun_E2_Extension.RaiseOnInitializing", 2, "Fenvaza");
                }
            }
        }
        
        /// <summary>
        /// Entry for fr_onFormInit_E2. FormRun_onFormInitCore calls it, so its wrappers run each
        /// time the onFormInit event reaches this class.
        /// </summary>
        [DebuggerHidden]
        public static void fr_onFormInit_E2([In] FormRun @this)
        {
            if (FormRun_E2_Extension.FormRun_E2_ExtensionCoCHelper.fr_onFormInit_E2List.Count <= 0)
            {
                FormRun_E2_Extension.fr_onFormInit_E2Core(@this);
                return;
            }
            System.Collections.Generic.Stack<int> callStack = null;
            try
            {
                // Uses the form's own per-method stack, unlike the subscriber above it, which has
                // no host.
                callStack = FormRun_E2_Extension.__GetExtensionFromHost__(@this).getCallStack("fr_onFormInit_E2");
                callStack.Push(0);
                FormRun_E2_Extension.FormRun_E2_ExtensionCoCHelper.fr_onFormInit_E2Next(@this);
            }
            finally
            {
                // Pops this call's frame and drops the stack when no fr_onFormInit_E2 call is
                // active on the form.
                callStack.Pop();
                if (callStack.Count <= 0)
                {
                    FormRun_E2_Extension.__GetExtensionFromHost__(@this).removeCallStack("fr_onFormInit_E2");
                }
            }
        }
        
        /// <summary>
        /// Applies styling to form parts during initialisation. When the form is running as a form
        /// part, its design style is set to 8; other forms are left unchanged.
        /// </summary>
        public static void fr_onFormInit_E2Core([In] FormRun @this)
        {
            bool inPublisherScope = false;
            XppPrePostArgs args = default;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::fr_onFormInit_E2", 182);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:FormRun_E2_Extension.fr_onFormInit_E2", 2, "Fenvaza");
                if (FormRun_E2_Extension.fr_onFormInit_E2PreHandler != null || FormRun_E2_Extension.fr_onFormInit_E2PostHandler != null)
                {
                    args = new XppPrePostArgs(@this);
                    if (FormRun_E2_Extension.fr_onFormInit_E2PreHandler != null)
                    {
                        FormRun_E2_Extension.fr_onFormInit_E2PreHandler(args);
                    }
                }
                // isFormPart is read through xFormRun. For a standalone form the branch is skipped
                // and only tracing and handlers run.
                if (((xFormRun)@this).isFormPart())
                {
                    ((xFormRun)@this).form().design().style(8);
                }
                if (FormRun_E2_Extension.fr_onFormInit_E2PostHandler != null)
                {
                    // The post handler receives the args object created above, which exists
                    // because the post handler itself is non-null.
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    FormRun_E2_Extension.fr_onFormInit_E2PostHandler(args);
                }
            }
            finally
            {
                // Exit trace for fr_onFormInit_E2.
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::fr_onFormInit_E2", 182);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:FormRun_E2_Extension.fr_onFormInit_E2", 2, "Fenvaza");
                }
            }
        }
        
        [DebuggerHidden]
        [SubscribesTo("FormRun", "onFormInit")]
        public static void FormRun_onFormInit([In] FormRun _formInstance)
        {
            // With no wrappers, the event goes straight to Core and no session stack is created.
            if (FormRun_E2_Extension.FormRun_E2_ExtensionCoCHelper.FormRun_onFormInitList.Count <= 0)
            {
                FormRun_E2_Extension.FormRun_onFormInitCore(_formInstance);
                return;
            }
            try
            {
                // The session stack is created on first use and shared by nested onFormInit calls
                // in the same session.
                if (FormRun_E2_Extension.getOnFormInitCallStack() == null)
                {
                    FormRun_E2_Extension.setOnFormInitCallStack(new System.Collections.Generic.Stack<int>());
                }
                FormRun_E2_Extension.getOnFormInitCallStack().Push(0);
                // null is passed as the instance because there is no host object; Next reads only
                // the form argument.
                FormRun_E2_Extension.FormRun_E2_ExtensionCoCHelper.FormRun_onFormInitNext(null, _formInstance);
            }
            finally
            {
                // Pops this call's frame. When the last frame is gone the session slot is cleared,
                // so the next event starts from a fresh stack.
                FormRun_E2_Extension.getOnFormInitCallStack().Pop();
                if (FormRun_E2_Extension.getOnFormInitCallStack().Count <= 0)
                {
                    FormRun_E2_Extension.setOnFormInitCallStack(null);
                }
            }
        }
        
        /// <summary>
        /// Forwards the onFormInit event to fr_onFormInit_E2 for the form that raised it. The args
        /// object carries a null instance because the method is static, and the form travels as a
        /// named argument that the pre handler may replace.
        /// </summary>
        public static void FormRun_onFormInitCore([In] FormRun _formInstance)
        {
            bool inPublisherScope = false;
            XppPrePostArgs args = default;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::FormRun_onFormInit", 188);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:FormRun_E2_Extension.FormRun_onFormInit", 2, "Fenvaza");
                if (FormRun_E2_Extension.FormRun_onFormInitPreHandler != null || FormRun_E2_Extension.FormRun_onFormInitPostHandler != null)
                {
                    args = new XppPrePostArgs(null);
                    if (FormRun_E2_Extension.FormRun_onFormInitPreHandler != null)
                    {
                        args.addArg("_formInstance", _formInstance);
                        FormRun_E2_Extension.FormRun_onFormInitPreHandler(args);
                        _formInstance = (FormRun)args.getArg("_formInstance");
                    }
                }
                // Checked after the pre handler, so a handler that replaces the form with null
                // makes this call throw.
                if (_formInstance == null)
                {
                    throw new NullReferenceException();
                }
                // Calls the dispatching entry point, so fr_onFormInit_E2 wrappers and handlers run
                // for every initialised form.
                FormRun_E2_Extension.fr_onFormInit_E2(_formInstance);
                if (FormRun_E2_Extension.FormRun_onFormInitPostHandler != null)
                {
                    // The post handler sees the form actually forwarded, including any replacement
                    // made by the pre handler.
                    args.setArg("_formInstance", _formInstance);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    FormRun_E2_Extension.FormRun_onFormInitPostHandler(args);
                }
            }
            finally
            {
                // Exit trace for the onFormInit subscriber.
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::FormRun_onFormInit", 188);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:FormRun_E2_Extension.FormRun_onFormInit", 2, "Fenvaza");
                }
            }
        }
        
        /// <summary>
        /// Entry for getDragDropControl_E2. It walks the form's wrapper chain when wrappers exist,
        /// otherwise it calls Core.
        /// </summary>
        [DebuggerHidden]
        public static DragDropControl_E2 getDragDropControl_E2([In] FormRun @this)
        {
            if (FormRun_E2_Extension.FormRun_E2_ExtensionCoCHelper.getDragDropControl_E2List.Count <= 0)
            {
                return FormRun_E2_Extension.getDragDropControl_E2Core(@this);
            }
            System.Collections.Generic.Stack<int> callStack = null;
            try
            {
                callStack = FormRun_E2_Extension.__GetExtensionFromHost__(@this).getCallStack("getDragDropControl_E2");
                callStack.Push(0);
                return FormRun_E2_Extension.FormRun_E2_ExtensionCoCHelper.getDragDropControl_E2Next(@this);
            }
            finally
            {
                callStack.Pop();
                if (callStack.Count <= 0)
                {
                    FormRun_E2_Extension.__GetExtensionFromHost__(@this).removeCallStack("getDragDropControl_E2");
                }
            }
        }
        
        /// <summary>
        /// Finds the drag-and-drop control on the form held in ddFormRun. It first makes sure
        /// ddFormRun is set, falling back to the host form. Then it checks the license type stored
        /// in DragDropParameters_E2. For Full or Trial it returns the first control in ddFormRun's
        /// control list whose class id is DragDropControl_E2's; for any other type it returns null
        /// without scanning.
        /// </summary>
        public static DragDropControl_E2 getDragDropControl_E2Core([In] FormRun @this)
        {
            XppPrePostArgs args = default;
            bool inPublisherScope = false;
            DragDropControl_E2 result;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::getDragDropControl_E2", 229);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:FormRun_E2_Extension.getDragDropControl_E2", 2, "Fenvaza");
                if (FormRun_E2_Extension.getDragDropControl_E2PreHandler != null || FormRun_E2_Extension.getDragDropControl_E2PostHandler != null)
                {
                    args = new XppPrePostArgs(@this);
                    if (FormRun_E2_Extension.getDragDropControl_E2PreHandler != null)
                    {
                        FormRun_E2_Extension.getDragDropControl_E2PreHandler(args);
                    }
                }
                // A null host fails here, before the extension lookup and the ddFormRun fallback.
                if (@this == null)
                {
                    throw new NullReferenceException();
                }
                // When nothing is stored, the host form itself is saved as ddFormRun. This write
                // persists, so later DocuSelect_E2 and parmDDFormRun calls see the host.
                if (!TrueFalseHelper.TrueFalse(FormRun_E2_Extension.__GetExtensionFromHost__(@this).ddFormRun))
                {
                    FormRun_E2_Extension.__GetExtensionFromHost__(@this).ddFormRun = @this;
                }
                bool licensed = false;
                // The parameters record is found again on every call and is not cached here.
                DragDropParameters_E2 parameters = DragDropParameters_E2.find();
                DragDropLicenseType_E2 licenseType = parameters.getFunc();
                // Only these two license values enable the search. Every other value leaves
                // licensed false and the result null.
                if (EqualHelper.Equal((System.Enum)licenseType, (System.Enum)DragDropLicenseType_E2.Full)
                    || EqualHelper.Equal((System.Enum)licenseType, (System.Enum)DragDropLicenseType_E2.Trial))
                {
                    licensed = true;
                }
                result = null;
                if (licensed)
                {
                    // The controls searched belong to ddFormRun, which may be a different form
                    // from the host if it was set through parmDDFormRun.
                    List controls = FormRun_E2_Extension.__GetExtensionFromHost__(@this).ddFormRun.controlList();
                    ListEnumerator enumerator = controls.getEnumerator();
                    while (enumerator.Movenext())
                    {
                        FormControl control = (FormControl)enumerator.Current();
                        // Each control's class id is compared with DragDropControl_E2's id; the
                        // first equal one is returned and ends the scan.
                        int classId = PredefinedFunctions.classidget(control, FormControl.__k_FormControlId);
                        if (EqualHelper.Equal(classId, DragDropControl_E2.__k_DragDropControl_E2Id))
                        {
                            result = (DragDropControl_E2)control;
                            break;
                        }
                    }
                }
                if (FormRun_E2_Extension.getDragDropControl_E2PostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    FormRun_E2_Extension.getDragDropControl_E2PostHandler(args);
                    // The post handler's return value, cast to DragDropControl_E2, replaces the
                    // control found.
                    result = (DragDropControl_E2)args.getReturnValue();
                }
            }
            finally
            {
                // Exit trace for getDragDropControl_E2.
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormRun_E2_Extension.xpp", "Dynamics.AX.Application.FormRun_E2_Extension::getDragDropControl_E2", 229);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:FormRun_E2_Extension.getDragDropControl_E2", 2, "Fenvaza");
                }
            }
            return result;
        }
        
        /// <summary>
        /// Static pre and post handler pairs, one pair per Core method, shared by every form. A
        /// null field means the Core method skips that handler. A non-null one is invoked with an
        /// XppPrePostArgs object for the call.
        /// </summary>
        public static XppPrePostDelegate parmDDFormRunPreHandler;
        public static XppPrePostDelegate parmDDFormRunPostHandler;
        public static XppPrePostDelegate DocuSelect_E2PreHandler;
        public static XppPrePostDelegate DocuSelect_E2PostHandler;
        public static XppPrePostDelegate DocCursor_E2PreHandler;
        public static XppPrePostDelegate DocCursor_E2PostHandler;
        public static XppPrePostDelegate getFormPartById_E2PreHandler;
        public static XppPrePostDelegate getFormPartById_E2PostHandler;
        public static XppPrePostDelegate getPartControlById_E2PreHandler;
        public static XppPrePostDelegate getPartControlById_E2PostHandler;
        public static XppPrePostDelegate getFormPartByName_E2PreHandler;
        public static XppPrePostDelegate getFormPartByName_E2PostHandler;
        public static XppPrePostDelegate getPartControlByName_E2PreHandler;
        public static XppPrePostDelegate getPartControlByName_E2PostHandler;
        public static XppPrePostDelegate RaiseOnInitializingPreHandler;
        public static XppPrePostDelegate RaiseOnInitializingPostHandler;
        public static XppPrePostDelegate fr_onFormInit_E2PreHandler;
        public static XppPrePostDelegate fr_onFormInit_E2PostHandler;
        public static XppPrePostDelegate FormRun_onFormInitPreHandler;
        public static XppPrePostDelegate FormRun_onFormInitPostHandler;
        public static XppPrePostDelegate getDragDropControl_E2PreHandler;
        public static XppPrePostDelegate getDragDropControl_E2PostHandler;
        /// <summary>
        /// Per-form dictionary of wrapper index stacks, keyed by method name. It is created lazily
        /// on the first wrapped call, and a key is removed when its stack empties.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> callStacks;
        
        /// <summary>
        /// Returns the stack for methodName, creating the dictionary and the stack when missing.
        /// The same stack object comes back for nested calls, so every frame of one method on one
        /// form shares it.
        /// </summary>
        private System.Collections.Generic.Stack<int> getCallStack(string methodName)
        {
            if (this.callStacks == null)
            {
                this.callStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> callStack;
            if (this.callStacks.TryGetValue(methodName, out callStack))
            {
                return callStack;
            }
            callStack = new System.Collections.Generic.Stack<int>();
            this.callStacks.Add(methodName, callStack);
            return callStack;
        }
        
        /// <summary>
        /// Called only from the entry points' finally blocks, after getCallStack has run, so the
        /// dictionary already exists. Removing a name that is absent does nothing.
        /// </summary>
        private void removeCallStack(string methodName)
        {
            this.callStacks.Remove(methodName);
        }
        
        /// <summary>
        /// Reads the onFormInit wrapper stack from the current session. The key is built from this
        /// class's type handle and slot 1. It returns null until setOnFormInitCallStack stores a
        /// stack, and again after the subscriber clears it.
        /// </summary>
        [SpecialName]
        public static System.Collections.Generic.Stack<int> getOnFormInitCallStack()
        {
            return (System.Collections.Generic.Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(FormRun_E2_Extension).TypeHandle.Value, 1));
        }
        
        /// <summary>
        /// Stores the onFormInit stack under the same session key that the getter reads; passing
        /// null clears the slot.
        /// </summary>
        [SpecialName]
        public static void setOnFormInitCallStack(System.Collections.Generic.Stack<int> callStack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(FormRun_E2_Extension).TypeHandle.Value, 1), (object)callStack);
        }
    }
}
