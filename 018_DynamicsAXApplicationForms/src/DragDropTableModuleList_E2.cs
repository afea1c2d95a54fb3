/*
 * Runs a form that lists tables from a temporary-table buffer, with a quick filter added over its
 * grid. On init the form asks the user to confirm a slow load: OK fills fullList from
 * DocuTypeRelation_E2.getFullTableList, and Cancel closes the form. Each time the TmpTableName_E2
 * data source runs its query, it first binds its cursor to fullList's temporary data, so the grid
 * shows what fullList holds. Calls to init first pass through any handlers registered in
 * DragDropTableModuleList_E2CoCHelper, which advance through them using an index kept on a
 * per-method stack in chainStacks, and the chain ends in initImplementation.
 */
namespace Dynamics.AX.Application.Forms
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.Xpp.Support;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using Microsoft.Dynamics.FormsEngine;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.InteropServices;

    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Form)]
    public partial class DragDropTableModuleList_E2 : FormRun
    {
        /// <summary>
        /// Set once by the static constructor to the id of FormRun, and returned by both handle and
        /// kernelhandle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int classId;
        /// <summary>
        /// Optional delegates run just before and just after base.init in initImplementation; when
        /// either is set, both receive the same XppPrePostArgs built around this form.
        /// </summary>
        public static XppPrePostDelegate preInitHandler;
        public static XppPrePostDelegate postInitHandler;
        /// <summary>
        /// Maps a method name to a stack of next-handler indexes; each active init call owns one
        /// entry, and the map entry is removed once its stack empties. getChainStack creates the
        /// map on first use.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, global::System.Collections.Generic.Stack<int>> chainStacks;
        /// <summary>
        /// Table list shown in the grid; executeQuery binds the data source cursor to this buffer's
        /// temporary data, and initImplementation replaces it with the loaded list.
        /// </summary>
        public TmpTableName_E2 fullList;
        /// <summary>
        /// Cached data source cursor, filled on the first read of the TmpTableName_E2 property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private TmpTableName_E2 _TmpTableName_E2;
        /// <summary>
        /// Cached query and query run of the same data source, each filled on first read of its
        /// property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Query _TmpTableName_E2_q;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private QueryRun _TmpTableName_E2_qr;
        public Form form;
        /// <summary>
        /// Always this same instance, set in __SetupArgs.
        /// </summary>
        public DragDropTableModuleList_E2 element;
        private xArgs xArgs;
        /// <summary>
        /// Static, so it is built on the first __InitDataMethods call and then reused by every
        /// later instance of this form.
        /// </summary>
        private static Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;

        /// <summary>
        /// Default constructor: builds args named after this form, because no caller args exist.
        /// </summary>
        public DragDropTableModuleList_E2()
        {
            // Runs before __SetupArgs, so fullList already holds a fresh buffer when @new is
            // called.
            this.__InitFields();
            Args args = new Args();
            args.name("DragDropTableModuleList_E2");
            this.__SetupArgs(args);
        }

        private void __InitFields()
        {
            this.fullList = new TmpTableName_E2();
        }

        /// <summary>
        /// Both handle and kernelhandle return the FormRun id held in classId.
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
        /// Resolves classId and registers the type once per process; any failure is rethrown as
        /// ApplicationException wrapping the cause, and a type initializer that throws leaves the
        /// type unusable.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DragDropTableModuleList_E2()
        {
            try
            {
                classId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("FormRun");
                ReflectionCallHelper.InitializeXppType("Form.DragDropTableModuleList_E2");
            }
            catch (System.Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        [DebuggerHidden()]
        public override void init()
        {
            // With handlers registered, this pushes index 0 on the init stack and lets nextInit
            // call them in order. The finally block pops even when a handler throws, and drops the
            // map entry once the stack is empty. With no handlers, initImplementation runs
            // directly.
            if (DragDropTableModuleList_E2.DragDropTableModuleList_E2CoCHelper.initList.Count > 0)
            {
                Stack<int> stack = default(Stack<int>);
                try
                {
                    stack = this.getChainStack("init");
                    stack.Push(0);
                    DragDropTableModuleList_E2.DragDropTableModuleList_E2CoCHelper.nextInit(this);
                }
                finally
                {
                    // Pops this call's entry; nested init calls each push and pop their own, so
                    // the stack depth equals the number of init calls in progress.
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.removeChainStack("init");
                    }
                }
            }
            else
            {
                this.initImplementation();
            }
        }

        /// <summary>
        /// Body of init: extends the design, runs the pre handler, base.init, the confirm-and-load
        /// step, then the post handler, all inside trace and publisher-scope bookkeeping.
        /// </summary>
        public void initImplementation()
        {
            bool flag = false;
            XppPrePostArgs xppPrePostArg = default(XppPrePostArgs);
            try
            {
                // Enter and exit trace events bracket the body; the exit event sits in the outer
                // finally, so it is written even if init throws.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropTableModuleList_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableModuleList_E2::init", 0x15);
                // The publisher scope is left in the finally only when entering it returned true,
                // which flag records.
                flag = ManagedSessionState.EnterPublisherScope("form:DragDropTableModuleList_E2.init", 2, "Fenvaza");
                ReflectionCallHelper.TrackFormInitializationMethodStarted("`init", this);
                try
                {
                    // Runs before base.init, so the added quick filter control is already in the
                    // design when the base init runs.
                    using (ReflectionCallHelper.DisposableInitExtDesignETWEvent())
                    {
                        DragDropTableModuleList_E2.__InitializeExtDesign(this);
                    }
                    // XppPrePostArgs is created only when some handler exists; the post handler
                    // reuses the same object after switching it to Post.
                    if (preInitHandler != null || postInitHandler != null)
                    {
                        xppPrePostArg = new XppPrePostArgs(this);
                        if (preInitHandler != null)
                        {
                            preInitHandler(xppPrePostArg);
                        }
                    }
                    base.init();
                    // Shows a modal OK/Cancel box whose default button is Cancel; only OK loads
                    // the list.
                    if (Box.okCancel("Populate Table list? - this WILL take a few minutes", DialogButton.Cancel) == DialogButton.Ok)
                    {
                        // Replaces the buffer from __InitFields with the loaded list; executeQuery
                        // later binds the grid's cursor to it.
                        fullList = Dynamics.AX.Application.DocuTypeRelation_E2.getFullTableList();
                    }
                    else
                    {
                        // Cancel closes the form, and fullList keeps the buffer from __InitFields.
                        this.close();
                    }

                    if (postInitHandler != null)
                    {
                        xppPrePostArg.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        postInitHandler(xppPrePostArg);
                    }
                }
                finally
                {
                    // Ends the initialization tracking started above, whether or not the body
                    // throws.
                    ReflectionCallHelper.TrackFormInitializationMethodEnded("`init", this);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropTableModuleList_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableModuleList_E2::init", 0x15);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropTableModuleList_E2.init", 2, "Fenvaza");
                }
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        public override void __InitMember()
        {
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropTableModuleList_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableModuleList_E2::__InitMember", 0u);
                flag = ManagedSessionState.EnterPublisherScope("form:DragDropTableModuleList_E2.__InitMember", 2, "Fenvaza");
                // Binds the data source member to the TmpTableName_E2 data source, cast to the
                // nested TmpTableName_E2DataSource whose executeQuery loads fullList.
                this.TmpTableName_E2_ds = ((DragDropTableModuleList_E2.TmpTableName_E2DataSource)(object)base.dataSource("TmpTableName_E2"));
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropTableModuleList_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableModuleList_E2::__InitMember", 0u);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropTableModuleList_E2.__InitMember", 2, "Fenvaza");
                }
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        public override void __InitDataMethods()
        {
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropTableModuleList_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableModuleList_E2::__InitDataMethods", 0u);
                flag = ManagedSessionState.EnterPublisherScope("form:DragDropTableModuleList_E2.__InitDataMethods", 2, "Fenvaza");
                // Registers the named display method against the TmpTableName_E2 data source.
                this.addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "TmpTableName_E2", true);
                // The registering function is looked up by form name only while the static field
                // is null, then applied to this instance.
                if (DragDropTableModuleList_E2.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
                {
                    DragDropTableModuleList_E2.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("DragDropTableModuleList_E2");
                }
                DragDropTableModuleList_E2.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(this);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropTableModuleList_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableModuleList_E2::__InitDataMethods", 0u);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropTableModuleList_E2.__InitDataMethods", 2, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Returns the stack for methodName, creating the map and the stack on first use; later
        /// calls with the same name return the same stack.
        /// </summary>
        private Stack<int> getChainStack(string methodName)
        {
            if (this.chainStacks == null)
            {
                this.chainStacks = new Dictionary<string, global::System.Collections.Generic.Stack<int>>();
            }
            Stack<int> result;
            if (this.chainStacks.TryGetValue(methodName, out result))
            {
                return result;
            }
            result = new Stack<int>();
            this.chainStacks.Add(methodName, result);
            return result;
        }

        /// <summary>
        /// Called from init only after the stack has emptied, so the map exists by then.
        /// </summary>
        private void removeChainStack(string methodName)
        {
            this.chainStacks.Remove(methodName);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                // Exposes extension class data on this instance to the debugger.
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DragDropTableModuleList_E2), this);
            }
        }

        /// <summary>
        /// Lazily reads the data source cursor; if no such data source exists, each read returns a
        /// new buffer without caching it, so the next read looks again.
        /// </summary>
        private TmpTableName_E2 TmpTableName_E2
        {
            get
            {
                if (this._TmpTableName_E2 == null)
                {
                    FormObjectSet formObjectSet = this.dataSource("TmpTableName_E2");
                    if (formObjectSet == null)
                    {
                        return new TmpTableName_E2();
                    }
                    // The as cast yields null when the cursor is not a TmpTableName_E2, and a null
                    // cache makes the next read repeat the lookup.
                    this._TmpTableName_E2 = (formObjectSet.cursor() as TmpTableName_E2);
                }
                return this._TmpTableName_E2;
            }
            set
            {
                this._TmpTableName_E2 = value;
            }
        }

        /// <summary>
        /// Caches the data source's query on first read; the setter replaces the cached value.
        /// </summary>
        private Query TmpTableName_E2_q
        {
            get
            {
                if (this._TmpTableName_E2_q == null)
                {
                    FormObjectSet formObjectSet = this.dataSource("TmpTableName_E2");
                    this._TmpTableName_E2_q = (((FormDataSource)formObjectSet).query() as Query);
                }
                return this._TmpTableName_E2_q;
            }
            set
            {
                this._TmpTableName_E2_q = value;
            }
        }

        /// <summary>
        /// Caches the data source's query run on first read; the setter replaces the cached value.
        /// </summary>
        private QueryRun TmpTableName_E2_qr
        {
            get
            {
                if (this._TmpTableName_E2_qr == null)
                {
                    FormObjectSet formObjectSet = this.dataSource("TmpTableName_E2");
                    this._TmpTableName_E2_qr = (((FormDataSource)formObjectSet).queryRun() as QueryRun);
                }
                return this._TmpTableName_E2_qr;
            }
            set
            {
                this._TmpTableName_E2_qr = value;
            }
        }

        private void __SetupArgs(xArgs _Args)
        {
            this.xArgs = _Args;
            if (this.xArgs.@object() == null)
            {
                this.xArgs.name("DragDropTableModuleList_E2");
            }
            this.element = this;
            this.@new(this.xArgs);
            this.form = this.form();
            // Registers the form's implementation under its name.
            this.RegisterXppILImplementation("Forms.DragDropTableModuleList_E2");
        }

        /// <summary>
        /// Uses the caller's args; __SetupArgs names them after this form only when they carry no
        /// object.
        /// </summary>
        public DragDropTableModuleList_E2(xArgs _xArgs)
        {
            this.__InitFields();
            this.__SetupArgs(_xArgs);
        }

        /// <summary>
        /// Adds a quick filter control named QuickFilterControl1 inside FormGroupControl1, aimed at
        /// FormGridControl1 and starting on the TmpTableName_E2_TableSysName column. It returns the
        /// form whose design it changed.
        /// </summary>
        internal static Form __InitializeExtDesign([In] FormRun _formRun)
        {
            bool flag = false;
            Form ret;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropTableModuleList_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableModuleList_E2::__InitializeExtDesign", 0x29);
                flag = ManagedSessionState.EnterPublisherScope("form:DragDropTableModuleList_E2.__InitializeExtDesign", 2, "Fenvaza");
                Form form = _formRun.form();
                FormBuildDesign formBuildDesign = null;
                FormBuildControl formBuildControl = null;
                FormBuildDataSource formBuildDataSource = null;
                QuickFilterControlBuild quickFilterControlBuild = null;
                formBuildDesign = form.design();
                formBuildDataSource = form.dataSource("TmpTableName_E2");
                formBuildControl = (formBuildDesign.control("FormGroupControl1") as FormBuildControl);
                // addControlEx creates the control by type name; the direct cast throws
                // InvalidCastException if the result is not a QuickFilterControlBuild.
                quickFilterControlBuild = (QuickFilterControlBuild)(((FormBuildControl)formBuildControl).addControlEx("QuickFilterControl", "QuickFilterControl1", null, true));
                ((FormBuildControl)quickFilterControlBuild).name("QuickFilterControl1");
                quickFilterControlBuild.targetControlName("FormGridControl1");
                quickFilterControlBuild.defaultColumnName("TmpTableName_E2_TableSysName");
                ret = form;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropTableModuleList_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableModuleList_E2::__InitializeExtDesign", 0x29);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropTableModuleList_E2.__InitializeExtDesign", 2, "Fenvaza");
                }
            }
            return ret;
        }

        /// <summary>
        /// Data source for the temporary table list; its executeQuery fills the cursor from the
        /// owning form's fullList.
        /// </summary>
        private class TmpTableName_E2DataSource : FormDataSource
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DragDropTableModuleList_E2 _form;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DragDropTableModuleList_E2 _element;

            private DragDropTableModuleList_E2 form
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

            private DragDropTableModuleList_E2 element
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

            /// <summary>
            /// The form run passed in becomes both form and element; the other two constructors
            /// leave both unset.
            /// </summary>
            public TmpTableName_E2DataSource(nint handle, object formRun) : base(handle)
            {
                this.form = (DragDropTableModuleList_E2)formRun;
                this.element = this.form;
            }

            public TmpTableName_E2DataSource()
            {
            }

            public TmpTableName_E2DataSource(nint handle) : base(handle)
            {
            }

            [DebuggerHidden()]
            public override void executeQuery()
            {
                // When an extension wraps executeQuery on this data source, the call goes through
                // the extension manager with this data source as its argument; otherwise the body
                // runs directly.
                if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("executeQuery", "TmpTableName_E2", "DragDropTableModuleList_E2"))
                {
                    FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "executeQuery", "TmpTableName_E2", "DragDropTableModuleList_E2");
                    object[] callArgs = new object[]
                    {
                        this
                    };
                    FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("executeQuery", callArgs);
                }
                else
                {
                    this.__n995b7d92b48676e535db934e();
                }
            }

            /// <summary>
            /// Body of executeQuery: binds the temporary data, then runs the base query.
            /// </summary>
            public virtual void __n995b7d92b48676e535db934e()
            {
                bool flag = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropTableModuleList_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableModuleList_E2+TmpTableName_E2::executeQuery", 0x21u);
                    flag = ManagedSessionState.EnterPublisherScope("form:DragDropTableModuleList_E2.executeQuery", 2, "Fenvaza");
                    // Points the form's data source cursor at fullList's temporary data before
                    // querying, so the grid lists the rows in fullList.
                    this.form.TmpTableName_E2.setTmpData(this.form.fullList);
                    // Runs the standard query over the bound temporary data.
                    base.executeQuery();
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropTableModuleList_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableModuleList_E2+TmpTableName_E2::executeQuery", 0x21u);
                    if (flag)
                    {
                        ManagedSessionState.LeavePublisherScope("form:DragDropTableModuleList_E2.executeQuery", 2, "Fenvaza");
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the registered init handlers and, at the same index, the form type each applies
        /// to; nextInit uses both lists to step through the chain.
        /// </summary>
        public class DragDropTableModuleList_E2CoCHelper
        {
            /// <summary>
            /// 4 is only the initial capacity; the lists grow as handlers register.
            /// </summary>
            public static List<InitChainHandler> initList = new List<InitChainHandler>(4);

            public static List<Type> initTypeList = new List<Type>(4);

            [DebuggerHidden]
            public static void nextInit(DragDropTableModuleList_E2 instance)
            {
                // Example with two matching handlers: init pushes 0; this call runs handler 0 with
                // the top set to 1. That handler's nextInit runs handler 1 with the top set to 2,
                // and the next nextInit finds 2 ≥ 2 and runs initImplementation.
                Stack<int> stack = instance.getChainStack("init");
                Stack<int> stack2 = stack;
                // With no stack entry or no handler list, the chain ends straight in
                // initImplementation.
                if (stack != null && DragDropTableModuleList_E2.DragDropTableModuleList_E2CoCHelper.initList != null && stack2.Count != 0)
                {
                    int num = stack2.Peek();
                    // An index at or past the handler count means the chain is used up.
                    if (num < DragDropTableModuleList_E2.DragDropTableModuleList_E2CoCHelper.initList.Count)
                    {
                        // Skips handlers whose registered type is neither this instance's type nor
                        // a base class of it.
                        while (num < initTypeList.Count)
                        {
                            if (instance.GetType().Equals(DragDropTableModuleList_E2.DragDropTableModuleList_E2CoCHelper.initTypeList[num]) || instance.GetType().IsSubclassOf(DragDropTableModuleList_E2.DragDropTableModuleList_E2CoCHelper.initTypeList[num]))
                            {
                                break;
                            }

                            num++;
                        }

                        // No matching handler remains, so the top is set to that index and control
                        // falls through to initImplementation.
                        if (num >= DragDropTableModuleList_E2.DragDropTableModuleList_E2CoCHelper.initList.Count)
                        {
                            stack2.Pop();
                            stack2.Push(num);
                        }
                        else
                        {
                            // The top is set to num + 1 before the handler runs, so a handler that
                            // calls nextInit resumes with the next handler.
                            DragDropTableModuleList_E2.InitChainHandler handler = DragDropTableModuleList_E2.DragDropTableModuleList_E2CoCHelper.initList[num];
                            DragDropTableModuleList_E2 formInstance = instance;
                            Stack<int> stack3 = stack2;
                            stack3.Pop();
                            stack3.Push(num + 1);
                            handler(formInstance);
                            // Returns right after the handler; initImplementation is left to the
                            // handler's own call to nextInit.
                            return;
                        }
                    }
                }
                instance.initImplementation();
            }
        }
        /// <summary>
        /// Signature every registered init handler must match; it receives the form instance.
        /// </summary>
        public delegate void InitChainHandler(DragDropTableModuleList_E2 p0);
    }
}
