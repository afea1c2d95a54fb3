using Microsoft.Dynamics.Ax.Xpp;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Dynamics.AX.Application;
using ExtensibleEnumValues = Dynamics.AX.Application.ExtensibleEnumValues;

namespace Dynamics.AX.Application.Forms
{
    /// <summary>
    /// The <c>DragDropParameters_E2</c> form
    /// </summary>
    [CompilerTypeAttribute(CompilerElementType.Form)]
    public class DragDropParameters_E2 : FormRun
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int identifier;
        public static XppPrePostDelegate init_PreEventHandler;
        public static XppPrePostDelegate init_PostEventHandler;
        public static XppPrePostDelegate updateEnumValues_PreEventHandler;
        public static XppPrePostDelegate updateEnumValues_PostEventHandler;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> cocPreExecutionStates;

        public Set allowedEnumValues;
        public SysFormEnumComboBox sysFormEnumComboBox;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dynamics.AX.Application.DragDropParameters_E2 _DragDropParameters_E2;

        public FormDataSource DragDropParameters_E2_ds;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Microsoft.Dynamics.Ax.Xpp.Query _DragDropParameters_E2_q;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Microsoft.Dynamics.Ax.Xpp.QueryRun _DragDropParameters_E2_qr;

        public Form form;
        public DragDropParameters_E2 element;
        private xArgs xArgs;

        private static System.Action<xFormRun> FormDataMethodResolver_Delg;

        /// <summary>
        /// The initialize method
        /// </summary>
        public DragDropParameters_E2()
        {
            this.__InitFields();
            Args lArgs = new Args();
            lArgs.name("DragDropParameters_E2");
            this.__SetupArgs(lArgs);
        }

        private void __InitFields()
        {
        }

        public override int handle()
        {
            return identifier;
        }

        public override int kernelhandle()
        {
            return identifier;
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static DragDropParameters_E2()
        {
            try
            {
                identifier = PredefinedFunctions.ClassName2Id("FormRun");
                ReflectionCallHelper.InitializeXppType("Form.DragDropParameters_E2");
            }
            catch (System.Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        [System.Diagnostics.DebuggerHidden()]
        public override void init()
        {
            if (DragDropParameters_E2CoCHelper.initList.Count <= 0)
            {
                this.initImplementation();
                return;
            }

            Stack<int> __coc_stack = null;
            try
            {
                __coc_stack = this.GetPreExecutionStateStack("init");
                __coc_stack.Push(0);
                DragDropParameters_E2CoCHelper.CallNext_init(this);
            }
            finally
            {
                __coc_stack.Pop();
                if (__coc_stack.Count <= 0)
                {
                    this.RemovePreExecutionStateStack("init");
                }
            }
        }

        public void initImplementation()
        {
            bool addedPublisherScope = false;
            XppPrePostArgs args = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    "xppSource://Source/Ixronex\\AxForm_DragDropParameters_E2.xpp", "Dynamics.AX.Application.Forms.DragDropParameters_E2::init",
                    17);

                addedPublisherScope = ManagedSessionState.EnterPublisherScope("form:DragDropParameters_E2.init", 2, "Fenvaza");
                ReflectionCallHelper.TrackFormInitializationMethodStarted("`init", this);
                try
                {
                    using (var _extDesignEvents = ReflectionCallHelper.DisposableInitExtDesignETWEvent())
                    {
                        __InitializeExtDesign(this);
                    }

                    if (init_PreEventHandler != null || init_PostEventHandler != null)
                    {
                        args = new XppPrePostArgs(this);
                        if (init_PreEventHandler != null)
                        {
                            init_PreEventHandler(args);
                        }
                    }

                    base.init();

                    if (init_PostEventHandler != null)
                    {
                        args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        init_PostEventHandler(args);
                    }
                }
                finally
                {
                    ReflectionCallHelper.TrackFormInitializationMethodEnded("`init", this);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    "xppSource://Source/Ixronex\\AxForm_DragDropParameters_E2.xpp", "Dynamics.AX.Application.Forms.DragDropParameters_E2::init",
                    17);
                if (addedPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropParameters_E2.init", 2, "Fenvaza");
                }
            }
        }

        [System.Diagnostics.DebuggerHidden()]
        public override void updateEnumValues()
        {
            if (DragDropParameters_E2CoCHelper.updateEnumValuesList.Count <= 0)
            {
                this.updateEnumValuesImplementation();
                return;
            }

            Stack<int> __coc_stack = null;
            try
            {
                __coc_stack = this.GetPreExecutionStateStack("updateEnumValues");
                __coc_stack.Push(0);
                DragDropParameters_E2CoCHelper.CallNext_updateEnumValues(this);
            }
            finally
            {
                __coc_stack.Pop();
                if (__coc_stack.Count <= 0)
                {
                    this.RemovePreExecutionStateStack("updateEnumValues");
                }
            }
        }

        public void updateEnumValuesImplementation()
        {
            XppPrePostArgs args = null;
            bool addedPublisherScope = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    "xppSource://Source/Ixronex\\AxForm_DragDropParameters_E2.xpp", "Dynamics.AX.Application.Forms.DragDropParameters_E2::updateEnumValues",
                    41);

                addedPublisherScope = ManagedSessionState.EnterPublisherScope("form:DragDropParameters_E2.updateEnumValues", 2, "Fenvaza");

                if (updateEnumValues_PreEventHandler != null || updateEnumValues_PostEventHandler != null)
                {
                    args = new XppPrePostArgs(this);
                    if (updateEnumValues_PreEventHandler != null)
                    {
                        updateEnumValues_PreEventHandler(args);
                    }
                }

                allowedEnumValues = new Set(Types.Enum);
                DragDropLicenseType_E2 licenseType = Dynamics.AX.Application.DragDropParameters_E2.find().getFunc(true);
                if (licenseType == DragDropLicenseType_E2.Enterprise || licenseType == DragDropLicenseType_E2.Basic)
                {
                    allowedEnumValues.add(ExtensibleEnumValues.DragDropFunctionalityType_E2_Values.Full);
                }
                allowedEnumValues.add(ExtensibleEnumValues.DragDropFunctionalityType_E2_Values.Basic);
                allowedEnumValues.add(ExtensibleEnumValues.DragDropFunctionalityType_E2_Values.Disabled);

                if (updateEnumValues_PostEventHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    updateEnumValues_PostEventHandler(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    "xppSource://Source/Ixronex\\AxForm_DragDropParameters_E2.xpp", "Dynamics.AX.Application.Forms.DragDropParameters_E2::updateEnumValues",
                    41);
                if (addedPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropParameters_E2.updateEnumValues", 2, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Initializes the data source member of the form.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitMember()
        {
            bool addedPublisherScope = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                "xppSource://Source/Ixronex\\AxForm_DragDropParameters_E2.xpp", "Dynamics.AX.Application.Forms.DragDropParameters_E2::__InitMember",
                0);
                addedPublisherScope = ManagedSessionState.EnterPublisherScope("form:DragDropParameters_E2.__InitMember", 2, "Fenvaza");

                FormDataSource tmp_DragDropParameters_E2_ds;

                tmp_DragDropParameters_E2_ds = (FormDataSource)this.dataSource("DragDropParameters_E2");
                this.DragDropParameters_E2_ds = (FormDataSource)tmp_DragDropParameters_E2_ds;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    "xppSource://Source/Ixronex\\AxForm_DragDropParameters_E2.xpp", "Dynamics.AX.Application.Forms.DragDropParameters_E2::__InitMember",
                    0);
                if (addedPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropParameters_E2.__InitMember", 2, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Registers the display and edit methods of the form.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitDataMethods()
        {
            bool addedPublisherScope = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                "xppSource://Source/Ixronex\\AxForm_DragDropParameters_E2.xpp", "Dynamics.AX.Application.Forms.DragDropParameters_E2::__InitDataMethods",
                0);
                addedPublisherScope = ManagedSessionState.EnterPublisherScope("form:DragDropParameters_E2.__InitDataMethods", 2, "Fenvaza");
                //LicenseEdit
                this.addDisplayMethod("LicenseEdit", 2, 16, PredefinedFunctions.Typename2id("SMTPPassword"), 0, "DragDropParameters_E2", true);

                //displayExpiryDate
                this.addDisplayMethod("displayExpiryDate", 1, 19, PredefinedFunctions.Typename2id("ExpirationDate"), 0, "DragDropParameters_E2", true);

                //displayversionNumber
                this.addDisplayMethod("displayversionNumber", 1, 16, PredefinedFunctions.Typename2id("DragDropVersion_E2"), 0, "DragDropParameters_E2", true);

                //displayLicensedTenant
                this.addDisplayMethod("displayLicensedTenant", 1, 16, PredefinedFunctions.Typename2id("LicensedTenant_E2"), 0, "DragDropParameters_E2", true);

                //displayLicenseType
                this.addDisplayMethod("displayLicenseType", 1, 4, Global.enumName2Id("DragDropLicenseType_E2"), 0, "DragDropParameters_E2", true);

                //MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF
                this.addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "DragDropParameters_E2", true);
                if (FormDataMethodResolver_Delg == null)
                    FormDataMethodResolver_Delg = FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(@"DragDropParameters_E2");
                FormDataMethodResolver_Delg(this);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    "xppSource://Source/Ixronex\\AxForm_DragDropParameters_E2.xpp", "Dynamics.AX.Application.Forms.DragDropParameters_E2::__InitDataMethods",
                    0);
                if (addedPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropParameters_E2.__InitDataMethods", 2, "Fenvaza");
                }
            }
        }

        private Stack<int> GetPreExecutionStateStack(string name)
        {
            if (this.cocPreExecutionStates == null)
            {
                this.cocPreExecutionStates = new Dictionary<string, System.Collections.Generic.Stack<int>>();
            }

            if (this.cocPreExecutionStates.TryGetValue(name, out var stack))
            {
                return stack;
            }

            stack = new System.Collections.Generic.Stack<int>();
            this.cocPreExecutionStates.Add(name, stack);

            return stack;
        }

        private void RemovePreExecutionStateStack(string name)
        {
            this.cocPreExecutionStates.Remove(name);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DragDropParameters_E2), this);
            }
        }

        /// <summary>
        /// Gets the current record of the data source
        /// </summary>
        private Dynamics.AX.Application.DragDropParameters_E2 DragDropParameters_E2Buffer
        {
            get
            {
                if (_DragDropParameters_E2 == null)
                {
                    FormObjectSet cursor = (FormObjectSet)this.dataSource("DragDropParameters_E2");
                    if (cursor == null)
                        return new Dynamics.AX.Application.DragDropParameters_E2();
                    else
                        _DragDropParameters_E2 = cursor.cursor() as Dynamics.AX.Application.DragDropParameters_E2;
                }
                return _DragDropParameters_E2;
            }
            set
            {
                _DragDropParameters_E2 = value;
            }
        }

        /// <summary>
        /// Gets the Query of the data source
        /// </summary>
        /// <value>
        /// Returns the the query for this form
        /// </value>
        private Microsoft.Dynamics.Ax.Xpp.Query DragDropParameters_E2_q
        {
            get
            {
                if (_DragDropParameters_E2_q == null)
                {
                    FormDataSource o = (FormDataSource)this.dataSource("DragDropParameters_E2");
                    _DragDropParameters_E2_q = o.query() as Microsoft.Dynamics.Ax.Xpp.Query;
                }
                return _DragDropParameters_E2_q;
            }
            set
            {
                _DragDropParameters_E2_q = value;
            }
        }

        /// <summary>
        /// Gets the QueryRun instance of the data source.
        /// </summary>
        /// <value>
        /// Returns the query run for this form
        /// </value>
        private Microsoft.Dynamics.Ax.Xpp.QueryRun DragDropParameters_E2_qr
        {
            get
            {
                if (_DragDropParameters_E2_qr == null)
                {
                    FormDataSource c = (FormDataSource)this.dataSource("DragDropParameters_E2");
                    _DragDropParameters_E2_qr = c.queryRun() as Microsoft.Dynamics.Ax.Xpp.QueryRun;
                }
                return _DragDropParameters_E2_qr;
            }
            set
            {
                _DragDropParameters_E2_qr = value;
            }
        }

        /// <summary>
        /// Defines the form setup by passing <see cref="Args"/> parameters.
        /// </summary>
        /// <param name="_args">
        /// The <see cref="Args"/> of the form
        /// </param>
        private void __SetupArgs(xArgs _args)
        {
            this.xArgs = _args;
            if (this.xArgs.@object() == null)
            {
                this.xArgs.name("DragDropParameters_E2");
            }
            this.element = this;
            base.@new(this.xArgs);
            form = base.form();
            this.RegisterXppILImplementation("Forms.DragDropParameters_E2");
        }

        /// <summary>
        /// Initializes a new instance of the <c>DragDropParameters_E2</c> class.
        /// </summary>
        /// <param name="lArgs">
        /// The parameters
        /// </param>
        public DragDropParameters_E2(xArgs lArgs)
        {
            this.__InitFields();
            this.__SetupArgs(lArgs);
        }

        /// <summary>
        /// Initializes the design and data source of the <c>form</c>.
        /// </summary>
        /// <param name="_formRun">
        /// The run time object.
        /// </param>
        internal static Form __InitializeExtDesign([In()] FormRun _formRun)
        {
            bool addedPublisherScope = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    "xppSource://Source/Ixronex\\AxForm_DragDropParameters_E2.xpp", "Dynamics.AX.Application.Forms.DragDropParameters_E2::__InitializeExtDesign",
                    51);
                addedPublisherScope = ManagedSessionState.EnterPublisherScope("form:DragDropParameters_E2.__InitializeExtDesign", 2, "Fenvaza");

                Form form = _formRun.form();
                FormBuildDesign _formBuildDesign = null;
                FormBuildDataSource _formBuildDataSource = null;
                _formBuildDesign = form.design();
                _formBuildDataSource = form.dataSource("DragDropParameters_E2");
                return form;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    "xppSource://Source/Ixronex\\AxForm_DragDropParameters_E2.xpp", "Dynamics.AX.Application.Forms.DragDropParameters_E2::__InitializeExtDesign",
                    51);
                if (addedPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropParameters_E2.__InitializeExtDesign", 2, "Fenvaza");
                }
            }
        }

        private class CheckForUpdatedLicense : FormButtonControl
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private DragDropParameters_E2 _form;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private DragDropParameters_E2 _element;
            private DragDropParameters_E2 form
            {
                get
                {
                    return _form;
                }
                set
                {
                    _form = value;
                }
            }
            private DragDropParameters_E2 element
            {
                get
                {
                    return _element;
                }
                set
                {
                    _element = value;
                }
            }

            public CheckForUpdatedLicense()
            {
            }

            public CheckForUpdatedLicense(nint _nIndex, object _form) : base(_nIndex)
            {
                this.form = (DragDropParameters_E2)_form;
                this.element = this.form;
            }

            public CheckForUpdatedLicense(nint _nIndex) : base(_nIndex)
            {
            }

            /// <summary>
            /// The <c>Clicked</c> method
            /// </summary>
            public override void clicked()
            {
                bool addedPublisherScope = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                        "xppSource://Source/Ixronex\\AxForm_DragDropParameters_E2.xpp", "Dynamics.AX.Application.Forms.DragDropParameters_E2+CheckForUpdatedLicense::clicked",
                        58);
                    addedPublisherScope = ManagedSessionState.EnterPublisherScope("form:DragDropParameters_E2.clicked", 2, "Fenvaza");

                    base.clicked();

                    DragDropHelper_E2.checkForUpdatedLicense();
                    this.form.DragDropParameters_E2_ds.research();
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                        "xppSource://Source/Ixronex\\AxForm_DragDropParameters_E2.xpp", "Dynamics.AX.Application.Forms.DragDropParameters_E2+CheckForUpdatedLicense::clicked",
                        58);
                    if (addedPublisherScope)
                    {
                        ManagedSessionState.LeavePublisherScope("form:DragDropParameters_E2.clicked", 2, "Fenvaza");
                    }
                }
            }
        }

        private class GenerateMissingTags : FormButtonControl
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private DragDropParameters_E2 _form;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private DragDropParameters_E2 _element;
            private DragDropParameters_E2 form
            {
                get
                {
                    return _form;
                }
                set
                {
                    _form = value;
                }
            }
            private DragDropParameters_E2 element
            {
                get
                {
                    return _element;
                }
                set
                {
                    _element = value;
                }
            }

            public GenerateMissingTags()
            {
            }

            public GenerateMissingTags(nint _nIndex, object _form) : base(_nIndex)
            {
                this.form = (DragDropParameters_E2)_form;
                this.element = this.form;
            }

            public GenerateMissingTags(nint _nIndex) : base(_nIndex)
            {
            }

            /// <summary>
            /// The <c>Clicked</c> method
            /// </summary>
            public override void clicked()
            {
                bool addedPublisherScope = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                        "xppSource://Source/Ixronex\\AxForm_DragDropParameters_E2.xpp", "Dynamics.AX.Application.Forms.DragDropParameters_E2+GenerateMissingTags::clicked",
                        86);
                    addedPublisherScope = ManagedSessionState.EnterPublisherScope("form:DragDropParameters_E2.clicked", 2, "Fenvaza");

                    base.clicked();

                    DialogButton rebuildTags = Box.yesNoCancel("Rebuild from scratch?", DialogButton.No, "Rebuild tags", "Rebuild all tags or just missing ones");
                    bool rebuildFromScratch = rebuildTags == DialogButton.Yes;
                    if (rebuildTags != DialogButton.Cancel)
                    {
                        TagGenerator_E2.initializeBaseDocTags(rebuildFromScratch);
                    }
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                        "xppSource://Source/Ixronex\\AxForm_DragDropParameters_E2.xpp", "Dynamics.AX.Application.Forms.DragDropParameters_E2+GenerateMissingTags::clicked",
                        86);
                    if (addedPublisherScope)
                    {
                        ManagedSessionState.LeavePublisherScope("form:DragDropParameters_E2.clicked", 2, "Fenvaza");
                    }
                }
            }
        }

        public class DragDropParameters_E2CoCHelper
        {
            public static System.Collections.Generic.List<Delegate_init> initList = new System.Collections.Generic.List<Delegate_init>(4);

            public static System.Collections.Generic.List<System.Type> initTypeList = new System.Collections.Generic.List<System.Type>(4);

            public static System.Collections.Generic.List<Delegate_updateEnumValues> updateEnumValuesList = new System.Collections.Generic.List<Delegate_updateEnumValues>(4);

            public static System.Collections.Generic.List<System.Type> updateEnumValuesTypeList = new System.Collections.Generic.List<System.Type>(4);

            [System.Diagnostics.DebuggerHidden()]
            public static void CallNext_init(DragDropParameters_E2 _instance)
            {
                Stack<int> __coc_stack = _instance.GetPreExecutionStateStack("init");
                var executionStack = __coc_stack;
                if (executionStack != null && initList != null && executionStack.Count != 0)
                {
                    int i = executionStack.Peek();
                    if (i < initList.Count)
                    {
                        for (; i < initTypeList.Count; i++)
                        {
                            if (_instance.GetType().Equals(initTypeList[i]) || _instance.GetType().IsSubclassOf(initTypeList[i]))
                            {
                                break;
                            }
                        }

                        if (i < initList.Count)
                        {
                            Delegate_init nextDelegate = initList[i];
                            executionStack.Pop();
                            executionStack.Push(i + 1);
                            nextDelegate(_instance);
                            return;
                        }

                        executionStack.Pop();
                        executionStack.Push(i);
                    }
                }

                _instance.initImplementation();
            }

            [System.Diagnostics.DebuggerHidden()]
            public static void CallNext_updateEnumValues(DragDropParameters_E2 _instance)
            {
                Stack<int> __coc_stack = _instance.GetPreExecutionStateStack("updateEnumValues");
                var executionStack = __coc_stack;
                if (executionStack != null && updateEnumValuesList != null && executionStack.Count != 0)
                {
                    int i = executionStack.Peek();
                    if (i < updateEnumValuesList.Count)
                    {
                        for (; i < updateEnumValuesTypeList.Count; i++)
                        {
                            if (_instance.GetType().Equals(updateEnumValuesTypeList[i]) || _instance.GetType().IsSubclassOf(updateEnumValuesTypeList[i]))
                            {
                                break;
                            }
                        }

                        if (i < updateEnumValuesList.Count)
                        {
                            Delegate_updateEnumValues nextDelegate = updateEnumValuesList[i];
                            executionStack.Pop();
                            executionStack.Push(i + 1);
                            nextDelegate(_instance);
                            return;
                        }

                        executionStack.Pop();
                        executionStack.Push(i);
                    }
                }

                _instance.updateEnumValuesImplementation();
            }
        }

        public delegate void Delegate_init(DragDropParameters_E2 element);
        public delegate void Delegate_updateEnumValues(DragDropParameters_E2 element);
    }
}
