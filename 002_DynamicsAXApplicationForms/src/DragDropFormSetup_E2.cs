/*
 * Runs a form whose FormName data field and string control both open the table's form-name lookup,
 * and whose button and initialization both start FormNameHelper_E2.runFormNameAsync. Construction
 * goes through __SetupArgs, which binds the runtime args and registers the implementation. init
 * then either runs init_Original directly or, when interceptors are listed in
 * DragDropFormSetup_E2CoCHelper.initList, routes through Invoke_init, which walks that list using
 * a per-method stack of indexes kept in methodCallStacks. init_Original adds a quick filter
 * control to the design, fires the optional static pre and post handlers around base.init, and
 * starts the asynchronous name rebuild. Each method body is wrapped in enter and exit trace events
 * and a publisher scope that is left only if it was entered.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.Forms
{
    [CompilerTypeAttribute(CompilerElementType.Form)]
    public class DragDropFormSetup_E2 : FormRun
    {
        /// <summary>
        /// Set once by the static constructor to the id of FormRun, and returned by both handle and
        /// kernelhandle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int classId;
        /// <summary>
        /// Static, so a handler assigned here fires for every instance of this form; init_Original
        /// calls it before base.init only when it is non-null.
        /// </summary>
        public static XppPrePostDelegate initPreEventHandler;
        /// <summary>
        /// Called after base.init and the name rebuild, with the same XppPrePostArgs object the pre
        /// handler received, switched to the Post phase.
        /// </summary>
        public static XppPrePostDelegate initPostEventHandler;
        /// <summary>
        /// Created lazily by getMethodCallStack; maps a method name to a stack of next-interceptor
        /// indexes, one entry per nested call in progress.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> methodCallStacks;
        /// <summary>
        /// Backing cache for currentRecord; null means the cursor has not been read yet.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dynamics.AX.Application.DragDropFormSetup_E2 _DragDropFormSetup_E2;
        /// <summary>
        /// Assigned by __InitMember from the runtime data source of the same name.
        /// </summary>
        public FormDataSource DragDropFormSetup_E2_ds;
        /// <summary>
        /// Lazy cache behind DragDropFormSetup_E2_q; null means it is fetched from the data source
        /// on next read.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Query _DragDropFormSetup_E2_q;
        /// <summary>
        /// Lazy cache behind DragDropFormSetup_E2_qr, with the same null-means-refetch rule.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private QueryRun _DragDropFormSetup_E2_qr;
        /// <summary>
        /// Taken from base.form() in __SetupArgs, after base.@new has run with the args.
        /// </summary>
        public Form form;
        /// <summary>
        /// Points at this instance once __SetupArgs runs, so code written against element reaches
        /// the form itself.
        /// </summary>
        public DragDropFormSetup_E2 element;
        /// <summary>
        /// The args this form was opened with; __SetupArgs stores them before passing them to
        /// base.@new.
        /// </summary>
        private xArgs xArgs;
        /// <summary>
        /// Static and filled on first use in __InitDataMethods, so the resolver is built once and
        /// shared by all instances of the form.
        /// </summary>
        private static Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;

        /// <summary>
        /// Opens the form with fresh args carrying only the form's name.
        /// </summary>
        public DragDropFormSetup_E2()
        {
            __InitFields();
            Args args = new Args();
            args.name("DragDropFormSetup_E2");
            __SetupArgs(args);
        }

        /// <summary>
        /// Opens the form with caller-supplied args; __SetupArgs fills in the name only when the
        /// args carry no object.
        /// </summary>
        public DragDropFormSetup_E2(xArgs _args)
        {
            __InitFields();
            __SetupArgs(_args);
        }

        /// <summary>
        /// A failure here is rethrown as an ApplicationException; as a static constructor exception
        /// it then surfaces as a TypeInitializationException on every later use of the type.
        /// </summary>
        static DragDropFormSetup_E2()
        {
            try
            {
                // Uses the id of FormRun itself, so handle and kernelhandle report that id rather
                // than one specific to this form.
                classId = PredefinedFunctions.ClassName2Id("FormRun");
                ReflectionCallHelper.InitializeXppType("Form.DragDropFormSetup_E2");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        /// <summary>
        /// Has no body; both constructors call it first, before __SetupArgs.
        /// </summary>
        private void __InitFields()
        {
        }

        /// <summary>
        /// Returns the FormRun class id cached by the static constructor.
        /// </summary>
        public override int handle()
        {
            return classId;
        }

        public override int kernelhandle()
        {
            return classId;
        }

        /// <summary>
        /// Order matters: element must be set and base.@new run with the args before base.form() is
        /// read and the implementation is registered.
        /// </summary>
        private void __SetupArgs(xArgs _args)
        {
            this.xArgs = _args;
            // Only args that carry no object get the form name written into them; otherwise the
            // supplied name is kept.
            if (this.xArgs.@object() == null)
            {
                this.xArgs.name("DragDropFormSetup_E2");
            }
            element = this;
            base.@new(this.xArgs);
            form = base.form();
            base.RegisterXppILImplementation("Forms.DragDropFormSetup_E2");
        }

        #region Form methods
        /// <summary>
        /// Hidden from the debugger so stepping passes straight through the interception plumbing.
        /// </summary>
        [DebuggerHidden]
        public override void init()
        {
            // With no registered interceptors, the stack bookkeeping is skipped entirely.
            if (DragDropFormSetup_E2CoCHelper.initList.Count <= 0)
            {
                init_Original();
                return;
            }

            Stack<int> stack = null;
            try
            {
                // Reuses the existing stack when init is already running on this instance, so each
                // nested call pushes its own index onto the shared stack.
                stack = getMethodCallStack("init");
                // Index 0 means the walk in Invoke_init starts at the first interceptor in
                // initList.
                stack.Push(0);
                DragDropFormSetup_E2CoCHelper.Invoke_init(this);
            }
            finally
            {
                // Popped in finally so a throwing interceptor still unwinds this call's entry; the
                // dictionary entry is dropped only when no outer init call still uses it.
                stack.Pop();
                if (stack.Count <= 0)
                {
                    removeMethodCallStack("init");
                }
            }
        }

        /// <summary>
        /// The body that interceptors wrap: tracing and publisher scope on the outside,
        /// initialization tracking inside that, then the design extension, handlers and base.init.
        /// </summary>
        public void init_Original()
        {
            // Stays false unless EnterPublisherScope reports it entered a scope, so the finally
            // block leaves only a scope that was actually entered.
            var __callPublisher = false;
            XppPrePostArgs __prePostArgs = null;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormSetup_E2::init", 12);
                __callPublisher = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DragDropFormSetup_E2.init", 1, "Fenvaza");
                // Paired with TrackFormInitializationMethodEnded in the inner finally, so the end
                // is recorded even when base.init or a handler throws.
                ReflectionCallHelper.TrackFormInitializationMethodStarted("`init", this);

                try
                {
                    using (ReflectionCallHelper.DisposableInitExtDesignETWEvent())
                    {
                        // Runs before the pre handler and base.init, so the quick filter control
                        // already exists in the design when the form initializes; the returned
                        // Form is ignored here.
                        __InitializeExtDesign(this);
                    }

                    // The args object is created only when at least one handler is assigned; the
                    // post step below reuses it.
                    if (initPreEventHandler != null || initPostEventHandler != null)
                    {
                        __prePostArgs = new XppPrePostArgs(this);
                        if (initPreEventHandler != null)
                        {
                            initPreEventHandler(__prePostArgs);
                        }
                    }

                    // Runs between the pre and post handlers, so a pre handler sees the form
                    // before base initialization.
                    base.init();

                    // Starts the name rebuild with the connull container, whereas the
                    // RebuildFormNames button passes a one-element container holding true.
                    FormNameHelper_E2.runFormNameAsync((object[])ContainerHelper.connull);

                    if (initPostEventHandler != null)
                    {
                        // The same args object is reused and only its phase is switched to Post
                        // before the post handler runs.
                        __prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        initPostEventHandler(__prePostArgs);
                    }
                }
                finally
                {
                    ReflectionCallHelper.TrackFormInitializationMethodEnded("`init", this);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormSetup_E2::init", 12);
                if (__callPublisher)
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DragDropFormSetup_E2.init", 1, "Fenvaza");
            }
        }

        /// <summary>
        /// Looks up the runtime data source by name and stores it in DragDropFormSetup_E2_ds.
        /// </summary>
        public override void __InitMember()
        {
            var __callPublisher = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormSetup_E2::__InitMember", 0);
                __callPublisher = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DragDropFormSetup_E2.__InitMember", 1, "Fenvaza");

                FormDataSource __DragDropFormSetup_E2_ds;

                __DragDropFormSetup_E2_ds = (FormDataSource)this.dataSource("DragDropFormSetup_E2");
                DragDropFormSetup_E2_ds = __DragDropFormSetup_E2_ds;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormSetup_E2::__InitMember", 0);
                if (__callPublisher)
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DragDropFormSetup_E2.__InitMember", 1, "Fenvaza");
            }
        }

        /// <summary>
        /// Registers extension data methods for this instance through a resolver function that is
        /// built only once.
        /// </summary>
        public override void __InitDataMethods()
        {
            var __callPublisher = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormSetup_E2::__InitDataMethods", 0);
                __callPublisher = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DragDropFormSetup_E2.__InitDataMethods", 1, "Fenvaza");

                // Built on the first call and cached in a static field, so every later instance
                // skips the resolver lookup.
                if (CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
                {
                    CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = Microsoft.Dynamics.Ax.Xpp.FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("DragDropFormSetup_E2");
                }
                // Called for every instance, including the first, with this form as its argument.
                CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(this);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormSetup_E2::__InitDataMethods", 0);
                if (__callPublisher)
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DragDropFormSetup_E2.__InitDataMethods", 1, "Fenvaza");
            }
        }

        /// <summary>
        /// Static, taking the FormRun, so it works on whatever design that run holds; it edits the
        /// build-time design before base.init runs.
        /// </summary>
        internal static Form __InitializeExtDesign(FormRun formRun)
        {
            var __callPublisher = false;
            Form result;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormSetup_E2::__InitializeExtDesign", 41);
                __callPublisher = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DragDropFormSetup_E2.__InitializeExtDesign", 1, "Fenvaza");

                Form formDesign = formRun.form();
                FormBuildDesign design = formDesign.design();
                FormBuildDataSource dataSource = formDesign.dataSource("DragDropFormSetup_E2");
                // Binds the FormName field of the data source to the nested FormName class, whose
                // lookup override then handles lookups on that field.
                dataSource.RegisterXppDataFieldILImplementation("FormName", "Forms.DragDropFormSetup_E2+FormDataField.DragDropFormSetup_E2.FormName");

                // Assumes a design control named FormGroupControl1; the new quick filter is added
                // inside that group.
                FormBuildControl groupControl = design.control("FormGroupControl1") as FormBuildControl;
                // The trailing true is passed to addControlEx together with a null control
                // argument when adding the filter to the group.
                QuickFilterControlBuild quickFilter = (QuickFilterControlBuild)(object)groupControl.addControlEx("QuickFilterControl", "QuickFilterControl1", (FormBuildControl)null, true);
                ((FormBuildControl)quickFilter).name("QuickFilterControl1");
                // Points the filter at FormGridControl1, so typing in it filters that grid.
                quickFilter.targetControlName("FormGridControl1");

                result = formDesign;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormSetup_E2::__InitializeExtDesign", 41);
                if (__callPublisher)
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DragDropFormSetup_E2.__InitializeExtDesign", 1, "Fenvaza");
            }
            // Returned after the finally block has written the exit trace event.
            return result;
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Returns the stack for the method name, creating both the dictionary and the stack on
        /// first request; repeated calls with one name return the same stack.
        /// </summary>
        private Stack<int> getMethodCallStack(string _methodName)
        {
            if (methodCallStacks == null)
            {
                methodCallStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> stack;
            if (methodCallStacks.TryGetValue(_methodName, out stack))
            {
                return stack;
            }
            stack = new Stack<int>();
            methodCallStacks.Add(_methodName, stack);
            return stack;
        }

        /// <summary>
        /// Called from init only once the stack is empty, so the next top-level call starts with a
        /// new stack.
        /// </summary>
        private void removeMethodCallStack(string _methodName)
        {
            methodCallStacks.Remove(_methodName);
        }

        /// <summary>
        /// Shows extension classes attached to this object as root-level entries in the debugger.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get { return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DragDropFormSetup_E2), this); }
        }

        /// <summary>
        /// Lazily reads the data source cursor; the setter can replace the cached record or set it
        /// to null to force a re-read.
        /// </summary>
        private Dynamics.AX.Application.DragDropFormSetup_E2 currentRecord
        {
            get
            {
                if (_DragDropFormSetup_E2 == null)
                {
                    FormObjectSet dataSourceSet = this.dataSource("DragDropFormSetup_E2");
                    // Without a data source, a new empty record is returned and not cached, so the
                    // next read tries the data source again.
                    if (dataSourceSet == null)
                    {
                        return new Dynamics.AX.Application.DragDropFormSetup_E2();
                    }
                    // The as cast yields null when the cursor is not this table type, and a null
                    // cache is re-read on the next access.
                    _DragDropFormSetup_E2 = dataSourceSet.cursor() as Dynamics.AX.Application.DragDropFormSetup_E2;
                }
                return _DragDropFormSetup_E2;
            }
            set { _DragDropFormSetup_E2 = value; }
        }

        /// <summary>
        /// Cached after the first read of the data source query; assigning null forces it to be
        /// read again.
        /// </summary>
        private Query DragDropFormSetup_E2_q
        {
            get
            {
                if (_DragDropFormSetup_E2_q == null)
                {
                    FormObjectSet dataSourceSet = this.dataSource("DragDropFormSetup_E2");
                    _DragDropFormSetup_E2_q = ((FormDataSource)dataSourceSet).query() as Query;
                }
                return _DragDropFormSetup_E2_q;
            }
            set { _DragDropFormSetup_E2_q = value; }
        }

        /// <summary>
        /// Cached like DragDropFormSetup_E2_q, but holds the data source's QueryRun.
        /// </summary>
        private QueryRun DragDropFormSetup_E2_qr
        {
            get
            {
                if (_DragDropFormSetup_E2_qr == null)
                {
                    FormObjectSet dataSourceSet = this.dataSource("DragDropFormSetup_E2");
                    _DragDropFormSetup_E2_qr = ((FormDataSource)dataSourceSet).queryRun() as QueryRun;
                }
                return _DragDropFormSetup_E2_qr;
            }
            set { _DragDropFormSetup_E2_qr = value; }
        }
        #endregion

        #region DataField methods
        /// <summary>
        /// Runtime object for the FormName data field, bound to this class by the registration in
        /// __InitializeExtDesign.
        /// </summary>
        private class FormName : FormDataObject
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DragDropFormSetup_E2 _form;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DragDropFormSetup_E2 _element;

            private DragDropFormSetup_E2 form
            {
                get { return _form; }
                set { _form = value; }
            }
            private DragDropFormSetup_E2 element
            {
                get { return _element; }
                set { _element = value; }
            }

            /// <summary>
            /// Keeps the owning form in both form and element so the members read like form-level
            /// code; the other constructors leave both null.
            /// </summary>
            public FormName(IntPtr _xppHandle, object _formRun)
                : base(_xppHandle)
            {
                form = (DragDropFormSetup_E2)_formRun;
                element = form;
            }

            public FormName()
                : base()
            {}

            public FormName(IntPtr _xppHandle)
                : base(_xppHandle)
            {}

            /// <summary>
            /// Ignores _filterStr and hands the control, cast to FormStringControl, to the table's
            /// lookupFormName.
            /// </summary>
            public override void lookup(FormControl _formControl
                , string _filterStr
            )
            {
                var __callPublisher = false;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormSetup_E2+FormName::lookup", 29);
                    __callPublisher = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DragDropFormSetup_E2.lookup", 1, "Fenvaza");

                    // The cast assumes the field is bound to a string control; any other control
                    // type throws InvalidCastException.
                    Dynamics.AX.Application.DragDropFormSetup_E2.lookupFormName((FormStringControl)_formControl);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormSetup_E2+FormName::lookup", 29);
                    if (__callPublisher)
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DragDropFormSetup_E2.lookup", 1, "Fenvaza");
                }
            }
        }
        #endregion

        #region Control methods
        #region RebuildFormNames
        /// <summary>
        /// Button whose click starts the same name rebuild as init, with different parameters.
        /// </summary>
        private class RebuildFormNames : FormButtonControl
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DragDropFormSetup_E2 _form;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DragDropFormSetup_E2 _element;

            private DragDropFormSetup_E2 form
            {
                get { return _form; }
                set { _form = value; }
            }
            private DragDropFormSetup_E2 element
            {
                get { return _element; }
                set { _element = value; }
            }

            public RebuildFormNames()
            {}

            /// <summary>
            /// Stores the owning form as both form and element; the parameterless and
            /// single-argument constructors leave them null.
            /// </summary>
            public RebuildFormNames(IntPtr _xppHandle
                , object _formRun
            )
                : base(_xppHandle)
            {
                form = (DragDropFormSetup_E2)_formRun;
                element = form;
            }

            public RebuildFormNames(IntPtr _xppHandle)
                : base(_xppHandle)
            {}

            /// <summary>
            /// Default click handling runs first, then the rebuild is started.
            /// </summary>
            public override void clicked()
            {
                var __callPublisher = false;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormSetup_E2+RebuildFormNames::clicked", 45);
                    __callPublisher = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DragDropFormSetup_E2.clicked", 1, "Fenvaza");

                    base.clicked();

                    // A one-element container; AddToContainer places true at index 0 before it is
                    // passed on.
                    object[] parameters = new object[1];
                    PredefinedFunctions.AddToContainer(true, 0, parameters);
                    // Same call as in init_Original, which passes connull instead of this
                    // one-element container.
                    FormNameHelper_E2.runFormNameAsync(parameters);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormSetup_E2+RebuildFormNames::clicked", 45);
                    if (__callPublisher)
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DragDropFormSetup_E2.clicked", 1, "Fenvaza");
                }
            }
        }
        #endregion

        #region DragDropFormSetup_E2_FormName
        /// <summary>
        /// String control whose lookup is replaced by the table's form-name lookup.
        /// </summary>
        private class DragDropFormSetup_E2_FormName : FormStringControl
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DragDropFormSetup_E2 _form;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DragDropFormSetup_E2 _element;

            private DragDropFormSetup_E2 form
            {
                get { return _form; }
                set { _form = value; }
            }
            private DragDropFormSetup_E2 element
            {
                get { return _element; }
                set { _element = value; }
            }

            public DragDropFormSetup_E2_FormName()
                : base()
            {}

            public DragDropFormSetup_E2_FormName(IntPtr _xppHandle
                , object _formRun
            )
                : base(_xppHandle)
            {
                form = (DragDropFormSetup_E2)_formRun;
                element = form;
            }

            public DragDropFormSetup_E2_FormName(IntPtr _xppHandle)
                : base(_xppHandle)
            {}

            /// <summary>
            /// Does not call base.lookup, so the standard lookup never opens for this control.
            /// </summary>
            public override void lookup()
            {
                var __callPublisher = false;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormSetup_E2+DragDropFormSetup_E2_FormName::lookup", 59);
                    __callPublisher = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DragDropFormSetup_E2.lookup", 1, "Fenvaza");

                    // Same static lookup the FormName data field uses, so the control and the
                    // field offer the same list.
                    Dynamics.AX.Application.DragDropFormSetup_E2.lookupFormName(this);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormSetup_E2+DragDropFormSetup_E2_FormName::lookup", 59);
                    if (__callPublisher)
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DragDropFormSetup_E2.lookup", 1, "Fenvaza");
                }
            }
        }
        #endregion
        #endregion

        #region CoC
        /// <summary>
        /// Helper class defining and implementing CoC request interception in Dynamics.AX.Application.Forms.DragDropFormSetup_E2
        /// </summary>
        public class DragDropFormSetup_E2CoCHelper
        {
            #region Properties
            /// <summary>
            /// Static list of interceptors wrapping the request for DragDropFormSetup_E2::init
            /// </summary>
            public static List<DragDropFormSetup_E2_init_Interceptor_Delegate> initList = new List<DragDropFormSetup_E2_init_Interceptor_Delegate>(4);
            /// <summary>
            /// Static list of types which defines what classes are an inheritor of DragDropFormSetup_E2 to ensure that only 1 interceptor is enabled per type
            /// </summary>
            public static List<Type> initTypeList = new List<Type>(4);
            #endregion Properties

            #region Methods
            /// <summary>
            /// Method for intercepting request for DragDropFormSetup_E2::init
            /// </summary>
            /// <param name="instance">DragDropFormSetup_E2 instance</param>
            [DebuggerHidden]
            public static void Invoke_init(DragDropFormSetup_E2 instance)
            {
                // Reads the stack that init created and pushed onto; a non-empty top holds the
                // index to resume scanning initList from.
                Stack<int> stack = instance.getMethodCallStack("init");
                Stack<int> methodStack = stack;
                // With no stack, no list or an empty stack, the interceptors are skipped and
                // init_Original runs directly.
                if (stack != null && initList != null && methodStack.Count != 0)
                {
                    // Peeks rather than pops, because the top entry is rewritten below before any
                    // interceptor is called.
                    int i = methodStack.Peek();
                    if (i < initList.Count)
                    {
                        // Skips interceptors whose registered type is neither this instance's type
                        // nor a base of it; the scan stops at the end of initTypeList. Example:
                        // initTypeList [OtherForm, DragDropFormSetup_E2] with two interceptors
                        // makes i go from 0 to 1.
                        while (i < initTypeList.Count && !(instance.GetType().Equals(initTypeList[i]) || instance.GetType().IsSubclassOf(initTypeList[i])))
                        {
                            i++;
                        }

                        // A match inside initList runs that interceptor; otherwise the scan
                        // position is stored and init_Original runs.
                        if (i < initList.Count)
                        {
                            DragDropFormSetup_E2_init_Interceptor_Delegate interceptor = initList[i];
                            // The top is replaced with i + 1 before the call, so a re-entry into
                            // Invoke_init during the interceptor resumes after it. In the example,
                            // top becomes 2, and with two interceptors a re-entry falls through to
                            // init_Original.
                            methodStack.Pop();
                            methodStack.Push(i + 1);
                            // Returns right after the interceptor, so init_Original runs here only
                            // if the interceptor leads back into Invoke_init with the list
                            // exhausted.
                            interceptor(instance);
                            return;
                        }

                        // Records how far the scan got even though no interceptor ran.
                        methodStack.Pop();
                        methodStack.Push(i);
                    }
                }

                // Reached when no stack entry exists or no further interceptor applies to this
                // instance's type.
                instance.init_Original();
            }
            #endregion Methods
        }

        /// <summary>
        /// Shape of each entry in initList: takes the form instance and returns nothing.
        /// </summary>
        public delegate void DragDropFormSetup_E2_init_Interceptor_Delegate(DragDropFormSetup_E2 _instance);
        #endregion CoC
    }
}
