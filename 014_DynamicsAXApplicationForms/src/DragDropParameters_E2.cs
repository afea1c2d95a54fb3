/*
 * Runs the settings form for the drag-and-drop parameters record: it binds the form's one data
 * source, builds the set of functionality values allowed by the stored license type, registers the
 * display methods and handles two buttons (license refresh and tag rebuild). init and
 * updateEnumValues first go through a chain-of-command dispatch. Each dispatch hop uses a
 * per-method index stack held in cocMethodIndexStacks, and the chain ends in the matching
 * __..._Xpp_Disabled body. Every body is wrapped the same way: it writes an enter trace, opens a
 * publisher scope and runs optional static pre and post handlers around the real work. In a
 * finally block it then writes the exit trace and leaves the scope.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Microsoft.Dynamics.Ax.Xpp;

#pragma warning disable 162, 219, 414

namespace Dynamics.AX.Application.Forms
{
    #region Imports
    using global::Dynamics.AX.Application.ExtensibleEnumValues;
    #endregion

    public partial class DragDropParameters_E2 : FormRun
    {
        /// <summary>
        /// Passed to every enter/exit trace call, so traces from all methods of this form share one
        /// source key.
        /// </summary>
        private const string XppSourcePath = "xppSource://Source/Ixronex\\AxForm_DragDropParameters_E2.xpp";
        private const string PublisherName = "Fenvaza";
        /// <summary>
        /// Passed with PublisherName to every Enter/LeavePublisherScope pair; both calls must get
        /// the same values.
        /// </summary>
        private const int PublisherLayer = 60;

        private xArgs xArgs;
        /// <summary>
        /// Set once in the static constructor and returned by both handle() and kernelhandle().
        /// </summary>
        public static readonly int classId;
        /// <summary>
        /// Static, so a handler attached here fires for every instance of this form, not just one.
        /// </summary>
        public static XppPrePostDelegate preInitHandler;
        public static XppPrePostDelegate postInitHandler;
        public static XppPrePostDelegate preUpdateEnumValuesHandler;
        public static XppPrePostDelegate postUpdateEnumValuesHandler;
        public static XppPrePostDelegate preInitMemberHandler;
        public static XppPrePostDelegate postInitMemberHandler;
        public static XppPrePostDelegate preInitDataMethodsHandler;
        public static XppPrePostDelegate postInitDataMethodsHandler;
        /// <summary>
        /// Created lazily by GetCoCMethodIndexStack, keyed by method name ("init",
        /// "updateEnumValues"); each entry is removed again once its stack empties.
        /// </summary>
        private Dictionary<string, Stack<int>> cocMethodIndexStacks;
        /// <summary>
        /// Built once per process by the first __InitDataMethods call and then reused by every
        /// later form instance.
        /// </summary>
        private static Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;

        /// <summary>
        /// Rebuilt from scratch on each updateEnumValues call, so values from an earlier license
        /// type do not carry over.
        /// </summary>
        public Set allowedEnumValues;
        public SysFormEnumComboBox sysFormEnumComboBox;
        public Form form;
        /// <summary>
        /// Points back at this instance; it is set in __SetupArgs before base.@new runs, so code
        /// reached during construction can already use it.
        /// </summary>
        public DragDropParameters_E2 element;
        #region Class declaration

        #region Datasources

        private global::Dynamics.AX.Application.DragDropParameters_E2 _DragDropParameters_E2;
        public FormDataSource DragDropParameters_E2_ds;

        #endregion
        /// <summary>
        /// Gives the current record of the data source, cached after the first successful lookup.
        /// </summary>
        private global::Dynamics.AX.Application.DragDropParameters_E2 DragDropParameters_E2Record
        {
            get
            {
                if (_DragDropParameters_E2 == null)
                {
                    FormObjectSet formObjectSet = (FormObjectSet)this.dataSource("DragDropParameters_E2");

                    if (formObjectSet == null)
                    {
                        // The fresh empty record is not cached, so a later read can still pick up
                        // the real cursor once the data source exists.
                        return new global::Dynamics.AX.Application.DragDropParameters_E2();
                    }
                    else
                    {
                        // If the cursor is not of this record type, the `as` cast yields null and
                        // the next read tries the lookup again.
                        _DragDropParameters_E2 = formObjectSet.cursor() as global::Dynamics.AX.Application.DragDropParameters_E2;
                    }
                }
                return _DragDropParameters_E2;
            }
            set
            {
                _DragDropParameters_E2 = value;
            }
        }


        #region QueryRun declarations

        private Query _DragDropParameters_E2_q;
        private QueryRun _DragDropParameters_E2_qr;


        #endregion

        #region Fields

        /// <summary>
        /// Lazily caches the data source's query. Unlike the record property there is no null
        /// check, so the data source must already exist on first read.
        /// </summary>
        private Query DragDropParameters_E2_q
        {
            get
            {
                if (_DragDropParameters_E2_q == null)
                {
                    FormObjectSet formObjectSet = (FormObjectSet)this.dataSource("DragDropParameters_E2");

                    _DragDropParameters_E2_q = ((FormDataSource)formObjectSet).query() as Query;
                }
                return _DragDropParameters_E2_q;
            }
            set
            {
                _DragDropParameters_E2_q = value;
            }
        }
        /// <summary>
        /// Lazily caches the data source's QueryRun, with the same requirement that the data source
        /// already exists.
        /// </summary>
        private QueryRun DragDropParameters_E2_qr
        {
            get
            {
                if (_DragDropParameters_E2_qr == null)
                {
                    FormObjectSet formObjectSet = (FormObjectSet)this.dataSource("DragDropParameters_E2");
                    _DragDropParameters_E2_qr = ((FormDataSource)formObjectSet).queryRun() as QueryRun;
                }
                return _DragDropParameters_E2_qr;
            }
            set
            {
                _DragDropParameters_E2_qr = value;
            }
        }
        #endregion
        #endregion
        #region Construction

        /// <summary>
        /// The parameterless path makes its own Args named after the form and then runs the same
        /// setup as the Args-taking constructor.
        /// </summary>
        public DragDropParameters_E2()
        {
            this.__InitFields();
            Args args = new Args();
            args.name("DragDropParameters_E2");
            this.__SetupArgs(args);
        }
        private void __SetupArgs(xArgs args)
        {
            this.xArgs = args;
            // The form name is set only when the caller's Args carries no object, so
            // caller-supplied Args that carry one keep their name.
            if (this.xArgs.@object() == null)
            {
                this.xArgs.name("DragDropParameters_E2");
            }

            this.element = this;
            base.@new(this.xArgs);
            // Read after base.@new, because the form definition is only available once the base
            // run has been constructed.
            this.form = base.form();

            base.RegisterXppILImplementation("Forms.DragDropParameters_E2");
        }
        public DragDropParameters_E2(xArgs args)
        {
            this.__InitFields();
            this.__SetupArgs(args);
        }

        private void __InitFields()
        {
        }

        #endregion
        #region Class handler
        public override int handle()
        {
            return classId;
        }

        public override int kernelhandle()
        {
            return classId;
        }
        #endregion
        /// <summary>
        /// Resolves the runtime class id by the name "FormRun", so handle() reports the id of
        /// FormRun rather than one specific to this form. Any failure becomes an
        /// ApplicationException with the cause attached, which surfaces when the type is first
        /// used.
        /// </summary>
        static DragDropParameters_E2()
        {
            try
            {
                classId = PredefinedFunctions.ClassName2Id(@"FormRun");
            }
            catch (global::System.Exception exception)
            {
                throw new global::System.ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }

        }

        [DebuggerHidden]
        public override void init()
        {
            // When no extension has registered an init wrapper, the call skips the index stack. It
            // goes either to the installed redirect or straight to the body.
            if (DragDropParameters_E2CoCHelper.initList.Count <= 0)
            {
                if (DragDropParameters_E2CoCHelper.BaseRedirectInit != null)
                {
                    DragDropParameters_E2CoCHelper.BaseRedirectInit.Invoke(this);
                    return;
                }
                this.__init_Xpp_Disabled();
                return;
            }

            Stack<int> indexStack = null;
            try
            {
                // Each call pushes its own frame starting at index 0, so a nested or repeated init
                // walks the wrapper list from the start without disturbing an outer call's
                // position.
                indexStack = this.GetCoCMethodIndexStack("init");
                indexStack.Push(0);
                DragDropParameters_E2CoCHelper.Method_Wrapper_init(this);
            }
            finally
            {
                // Runs even if a handler throws, so the stack depth always matches the number of
                // active init calls; the dictionary entry is dropped when the outermost call
                // finishes.
                indexStack.Pop();
                if (indexStack.Count <= 0)
                {
                    this.RemoveCoCMethodIndexStack("init");
                }
            }
        }

        public void __init_Xpp_Disabled()
        {
            bool inPublisherScope = false;
            XppPrePostArgs prePostArgs = null;
            try
            {
                // The trace exit in the outer finally pairs with this enter even when the body
                // throws.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(XppSourcePath, "Dynamics.AX.Application.Forms.DragDropParameters_E2::init", 17u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("form:DragDropParameters_E2.init", PublisherLayer, PublisherName);
                // The matching TrackFormInitializationMethodEnded sits in the inner finally, so
                // the tracker is closed before the trace exit and scope exit run.
                ReflectionCallHelper.TrackFormInitializationMethodStarted("`init", this);
                try
                {
                    using (ReflectionCallHelper.DisposableInitExtDesignETWEvent())
                    {
                        // The extension design is initialised before any pre handler or base.init,
                        // so handlers and the base already see the form definition it touches.
                        __InitializeExtDesign(this);
                    }

                    // One XppPrePostArgs is created when either handler exists and is shared, so
                    // changes a pre handler makes to it are visible to the post handler. Because
                    // the check includes the post handler, the args are never null when the post
                    // branch runs.
                    if (preInitHandler != null || postInitHandler != null)
                    {
                        prePostArgs = new XppPrePostArgs(this);
                        if (preInitHandler != null)
                        {
                            preInitHandler.Invoke(prePostArgs);
                        }
                    }

                    base.init();

                    if (postInitHandler != null)
                    {
                        prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        postInitHandler.Invoke(prePostArgs);
                    }
                }
                finally
                {
                    ReflectionCallHelper.TrackFormInitializationMethodEnded("`init", this);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(XppSourcePath, "Dynamics.AX.Application.Forms.DragDropParameters_E2::init", 17u);
                // The scope is left only if EnterPublisherScope reported entering it, so an
                // exception before or during entry does not unbalance the scope.
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropParameters_E2.init", PublisherLayer, PublisherName);
                }
            }
        }

        [DebuggerHidden]
        public virtual void updateEnumValues()
        {
            // Uses the same dispatch as init: with no registered wrappers the call goes to the
            // redirect or to the body; otherwise a fresh frame at index 0 drives the wrapper
            // chain.
            if (DragDropParameters_E2CoCHelper.updateEnumValuesList.Count <= 0)
            {
                if (DragDropParameters_E2CoCHelper.BaseRedirectupdateEnumValues != null)
                {
                    DragDropParameters_E2CoCHelper.BaseRedirectupdateEnumValues.Invoke(this);
                    return;
                }
                this.__updateEnumValues_Xpp_Disabled();
                return;
            }

            Stack<int> indexStack = null;
            try
            {
                indexStack = this.GetCoCMethodIndexStack("updateEnumValues");
                indexStack.Push(0);
                DragDropParameters_E2CoCHelper.Method_Wrapper_updateEnumValues(this);
            }
            finally
            {
                indexStack.Pop();
                if (indexStack.Count <= 0)
                {
                    this.RemoveCoCMethodIndexStack("updateEnumValues");
                }
            }
        }

        /// <summary>
        /// The allowed set always contains Basic and Disabled, and contains Full only when the
        /// stored license type is Full or Trial. For example, with any other license type the set
        /// ends up as {Basic, Disabled}.
        /// </summary>
        public void __updateEnumValues_Xpp_Disabled()
        {
            XppPrePostArgs prePostArgs = null;
            bool inPublisherScope = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(XppSourcePath, "Dynamics.AX.Application.Forms.DragDropParameters_E2::updateEnumValues", 41u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("form:DragDropParameters_E2.updateEnumValues", PublisherLayer, PublisherName);

                if (preUpdateEnumValuesHandler != null || postUpdateEnumValuesHandler != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (preUpdateEnumValuesHandler != null)
                    {
                        preUpdateEnumValuesHandler.Invoke(prePostArgs);
                    }
                }

                allowedEnumValues = new Set(Types.Enum);
                // Reads the license type through find() on the parameters table, not from this
                // form's cached record, so it reflects what is stored at the time of the call.
                DragDropLicenseType_E2 licenseType = global::Dynamics.AX.Application.DragDropParameters_E2.find().getFunc(true);

                if (licenseType == DragDropLicenseType_E2.Full || licenseType == DragDropLicenseType_E2.Trial)
                {
                    allowedEnumValues.add(DragDropFunctionalityType_E2_Values.Full);
                }
                allowedEnumValues.add(DragDropFunctionalityType_E2_Values.Basic);
                allowedEnumValues.add(DragDropFunctionalityType_E2_Values.Disabled);

                if (postUpdateEnumValuesHandler != null)
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    postUpdateEnumValuesHandler.Invoke(prePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(XppSourcePath, "Dynamics.AX.Application.Forms.DragDropParameters_E2::updateEnumValues", 41u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropParameters_E2.updateEnumValues", PublisherLayer, PublisherName);
                }
            }
        }

        /// <summary>
        /// Binds DragDropParameters_E2_ds before any pre handler runs, so handlers can rely on the
        /// field being set.
        /// </summary>
        public override void __InitMember()
        {
            bool inPublisherScope = false;
            XppPrePostArgs prePostArgs = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(XppSourcePath, "Dynamics.AX.Application.Forms.DragDropParameters_E2::__InitMember", 0u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("form:DragDropParameters_E2.__InitMember", PublisherLayer, PublisherName);

                DragDropParameters_E2_ds = (FormDataSource)base.dataSource("DragDropParameters_E2");

                if (preInitMemberHandler != null || postInitMemberHandler != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (preInitMemberHandler != null)
                    {
                        preInitMemberHandler.Invoke(prePostArgs);
                    }
                }

                if (postInitMemberHandler != null)
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    postInitMemberHandler.Invoke(prePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(XppSourcePath, "Dynamics.AX.Application.Forms.DragDropParameters_E2::__InitMember", 0u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropParameters_E2.__InitMember", PublisherLayer, PublisherName);
                }
            }
        }

        /// <summary>
        /// Registers each display method twice, once under its plain name and once under the
        /// backtick-prefixed name. After that, extension data methods are registered before the
        /// pre/post handlers run.
        /// </summary>
        public override void __InitDataMethods()
        {
            bool inPublisherScope = false;
            XppPrePostArgs prePostArgs = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(XppSourcePath, "Dynamics.AX.Application.Forms.DragDropParameters_E2::__InitDataMethods", 0u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("form:DragDropParameters_E2.__InitDataMethods", PublisherLayer, PublisherName);

                addDisplayMethod("LicenseEdit", 2, 16, PredefinedFunctions.Typename2id("SMTPPassword"), 0, "DragDropParameters_E2", true);
                addDisplayMethod("displayExpiryDate", 1, 19, PredefinedFunctions.Typename2id("ExpirationDate"), 0, "DragDropParameters_E2", true);
                addDisplayMethod("displayLicensedTenant", 1, 16, PredefinedFunctions.Typename2id("LicensedTenant_E2"), 0, "DragDropParameters_E2", true);
                addDisplayMethod("displayLicenseType", 1, 4, Global.enumName2Id("DragDropLicenseType_E2"), 0, "DragDropParameters_E2", true);
                addDisplayMethod("`LicenseEdit", 2, 16, PredefinedFunctions.Typename2id("SMTPPassword"), 0, "DragDropParameters_E2", true);
                addDisplayMethod("`displayExpiryDate", 1, 19, PredefinedFunctions.Typename2id("ExpirationDate"), 0, "DragDropParameters_E2", true);
                addDisplayMethod("`displayLicensedTenant", 1, 16, PredefinedFunctions.Typename2id("LicensedTenant_E2"), 0, "DragDropParameters_E2", true);
                addDisplayMethod("`displayLicenseType", 1, 4, Global.enumName2Id("DragDropLicenseType_E2"), 0, "DragDropParameters_E2", true);

                // The resolver for extension data methods is built once and stored statically;
                // every form instance then invokes the cached delegate with itself.
                if (CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
                {
                    CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("DragDropParameters_E2");
                }
                CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions.Invoke(this);

                if (preInitDataMethodsHandler != null || postInitDataMethodsHandler != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (preInitDataMethodsHandler != null)
                    {
                        preInitDataMethodsHandler.Invoke(prePostArgs);
                    }
                }

                if (postInitDataMethodsHandler != null)
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    postInitDataMethodsHandler.Invoke(prePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(XppSourcePath, "Dynamics.AX.Application.Forms.DragDropParameters_E2::__InitDataMethods", 0u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropParameters_E2.__InitDataMethods", PublisherLayer, PublisherName);
                }
            }
        }

        /// <summary>
        /// Returns the stack for the method name and creates both the dictionary and the stack on
        /// first use, so callers never get null back.
        /// </summary>
        private Stack<int> GetCoCMethodIndexStack(string methodName)
        {
            if (cocMethodIndexStacks == null)
            {
                cocMethodIndexStacks = new Dictionary<string, Stack<int>>();
            }

            Stack<int> indexStack;
            if (cocMethodIndexStacks.TryGetValue(methodName, out indexStack))
            {
                return indexStack;
            }

            indexStack = new Stack<int>();
            cocMethodIndexStacks.Add(methodName, indexStack);
            return indexStack;
        }

        /// <summary>
        /// Only called after GetCoCMethodIndexStack has run for the same name, so the dictionary
        /// exists at that point.
        /// </summary>
        private void RemoveCoCMethodIndexStack(string methodName)
        {
            cocMethodIndexStacks.Remove(methodName);
        }

        /// <summary>
        /// Exposes this instance's extensions in the debugger; RootHidden shows them inline instead
        /// of under a separate node.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DragDropParameters_E2), this);
            }
        }

        /// <summary>
        /// Looks up the form definition and reads its design and data source. The return values of
        /// design() and dataSource() are discarded, and the form definition is returned. It is
        /// static and takes the run as an argument, so it does not depend on instance fields.
        /// </summary>
        internal static Form __InitializeExtDesign(FormRun formRun)
        {
            bool inPublisherScope = false;
            Form formDefinition;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(XppSourcePath, "Dynamics.AX.Application.Forms.DragDropParameters_E2::__InitializeExtDesign", 51u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("form:DragDropParameters_E2.__InitializeExtDesign", PublisherLayer, PublisherName);

                formDefinition = formRun.form();
                formDefinition.design();
                formDefinition.dataSource("DragDropParameters_E2");
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(XppSourcePath, "Dynamics.AX.Application.Forms.DragDropParameters_E2::__InitializeExtDesign", 51u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropParameters_E2.__InitializeExtDesign", PublisherLayer, PublisherName);
                }
            }
            return formDefinition;
        }

        /// <summary>
        /// Its form and element are set only by the (handle, formRun) constructor; clicked needs
        /// form, so the other constructors only suit instances that never get clicked.
        /// </summary>
        private class CheckForUpdatedLicense : FormButtonControl
        {
            private DragDropParameters_E2 form
            {
                get;
                set;
            }

            private DragDropParameters_E2 element
            {
                get;
                set;
            }

            public CheckForUpdatedLicense()
            {
            }

            public CheckForUpdatedLicense(IntPtr handle, object formRun) : base(handle)
            {
                this.form = (DragDropParameters_E2)formRun;
                this.element = this.form;
            }

            public CheckForUpdatedLicense(IntPtr handle) : base(handle)
            {
            }

            /// <summary>
            /// Runs the base click, asks the helper to check for an updated license and then
            /// re-runs the data source query. The re-query makes the displayed license fields
            /// reflect whatever the check stored.
            /// </summary>
            public override void clicked()
            {
                bool inPublisherScope = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(XppSourcePath, "Dynamics.AX.Application.Forms.DragDropParameters_E2+CheckForUpdatedLicense::clicked", 58u);
                    inPublisherScope = ManagedSessionState.EnterPublisherScope("form:DragDropParameters_E2.clicked", PublisherLayer, PublisherName);

                    base.clicked();
                    DragDropHelper_E2.checkForUpdatedLicense();
                    this.form.DragDropParameters_E2_ds.research();
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(XppSourcePath, "Dynamics.AX.Application.Forms.DragDropParameters_E2+CheckForUpdatedLicense::clicked", 58u);
                    if (inPublisherScope)
                    {
                        ManagedSessionState.LeavePublisherScope("form:DragDropParameters_E2.clicked", PublisherLayer, PublisherName);
                    }
                }
            }
        }

        private class GenerateMissingTags : FormButtonControl
        {
            private DragDropParameters_E2 form
            {
                get;
                set;
            }

            private DragDropParameters_E2 element
            {
                get;
                set;
            }

            public GenerateMissingTags()
            {
            }

            public GenerateMissingTags(IntPtr handle, object formRun) : base(handle)
            {
                this.form = (DragDropParameters_E2)formRun;
                this.element = this.form;
            }

            public GenerateMissingTags(IntPtr handle) : base(handle)
            {
            }

            /// <summary>
            /// Asks whether to rebuild tags from scratch, with No as the default. Yes rebuilds all
            /// tags, No builds only missing ones, and Cancel does nothing.
            /// </summary>
            public override void clicked()
            {
                bool inPublisherScope = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(XppSourcePath, "Dynamics.AX.Application.Forms.DragDropParameters_E2+GenerateMissingTags::clicked", 86u);
                    inPublisherScope = ManagedSessionState.EnterPublisherScope("form:DragDropParameters_E2.clicked", PublisherLayer, PublisherName);

                    base.clicked();
                    DialogButton answer = Box.yesNoCancel("Rebuild from scratch?", DialogButton.No, "Rebuild tags", "Rebuild all tags or just missing ones");
                    // Computed before the cancel check; it is only used when the answer is Yes or
                    // No.
                    bool rebuildAll = answer == DialogButton.Yes;

                    if (answer != DialogButton.Cancel)
                    {
                        TagGenerator_E2.initializeBaseDocTags(rebuildAll);
                    }
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(XppSourcePath, "Dynamics.AX.Application.Forms.DragDropParameters_E2+GenerateMissingTags::clicked", 86u);
                    if (inPublisherScope)
                    {
                        ManagedSessionState.LeavePublisherScope("form:DragDropParameters_E2.clicked", PublisherLayer, PublisherName);
                    }
                }
            }
        }
    }

}
