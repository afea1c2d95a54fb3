namespace Dynamics.AX.Application.Forms
{
    using Dynamics.AX.Application;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Class declaration for DragDropTableSetup_E2
    /// </summary>
    [CompilerType(CompilerElementType.Form)]
    public partial class DragDropTableSetup_E2 : FormRun
    {

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int et;

        #region Methods

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DragDropTagSetupTable_E2 _DragDropTagSetupTable_E2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Query _DragDropTagSetupTable_E2_q;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private QueryRun _DragDropTagSetupTable_E2_qr;

        public Form form;

        public DragDropTableSetup_E2 element;

        private xArgs xArgs;

        private static Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;

        public override int handle()
        {
            return et;
        }

        public override int kernelhandle()
        {
            return et;
        }
        
        #region Initializers

        [GeneratedCode("xppc", "7.0.0.0")]
        static DragDropTableSetup_E2()
        {
            try
            {
                et = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("FormRun");
                ReflectionCallHelper.InitializeXppType("Form.DragDropTableSetup_E2");
            }
            catch (Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }
        #endregion


        private void updateForm()
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropTableSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableSetup_E2::updateForm", 17u);
                bool enabled = true;
                if (DragDropTagSetupTable_E2.Manual != Microsoft.Dynamics.Ax.Xpp.NoYes.No || DragDropTagSetupTable_E2.UseTags == Microsoft.Dynamics.Ax.Xpp.NoYes.No)
                {
                    enabled = false;
                }




                DragDropTagSetupTable_E2_ds
                    .@object(DragDropTagSetupTable_E2.__k_CopyFrom_ID).enabled(enabled);
                DragDropTagSetupTable_E2_ds
                    .@object(DragDropTagSetupTable_E2.__k_CopyTo_ID).enabled(enabled);

            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropTableSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableSetup_E2::updateForm", 17u);
            }
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitMember()
        {
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropTableSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableSetup_E2::__InitMember", 0u);
                flag = ManagedSessionState.EnterPublisherScope("form:DragDropTableSetup_E2.__InitMember", 1, "Fenvaza");
                DragDropTagSetupTable_E2_DataSource source = (DragDropTagSetupTable_E2_DataSource)base.dataSource("DragDropTagSetupTable_E2");
                DragDropTagSetupTable_E2_ds = source;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropTableSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableSetup_E2::__InitMember", 0u);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropTableSetup_E2.__InitMember", 1, "Fenvaza");
                }
            }
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitDataMethods()
        {
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropTableSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableSetup_E2::__InitDataMethods", 0u);
                flag = ManagedSessionState.EnterPublisherScope("form:DragDropTableSetup_E2.__InitDataMethods", 1, "Fenvaza");
                addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "DragDropTagSetupTable_E2", true);
                if (CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
                {
                    CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("DragDropTableSetup_E2");
                }
                CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(this);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropTableSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableSetup_E2::__InitDataMethods", 0u);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropTableSetup_E2.__InitDataMethods", 1, "Fenvaza");
                }
            }
        }

        #endregion

        #region Event Handlers

            #region Form

                #region init

        public override void init()
        {
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropTableSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableSetup_E2::init", 0u);
                flag = ManagedSessionState.EnterPublisherScope("form:DragDropTableSetup_E2.init", 1, "Fenvaza");
                ReflectionCallHelper.TrackFormInitializationMethodStarted("init", this);
                try
                {
                    using (Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.DisposableInitExtDesignETWEvent())
                    {
                        DragDropTableSetup_E2.__InitializeExtDesign(this);
                    }
                    base.init();
                }
                finally
                {
                    ReflectionCallHelper.TrackFormInitializationMethodEnded("init", this);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropTableSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableSetup_E2::init", 0u);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropTableSetup_E2.init", 1, "Fenvaza");
                }
            }
        }
                #endregion
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions => ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DragDropTableSetup_E2), this);
            #endregion
        #endregion

        #region Class Reference Properties

        private DragDropTagSetupTable_E2 DragDropTagSetupTable_E2
        {
            get
            {
                if (_DragDropTagSetupTable_E2 == null)
                {
                    var formObjectSet = this.dataSource("DragDropTagSetupTable_E2");
                    if (formObjectSet == null)
                    {
                        return new DragDropTagSetupTable_E2();
                    }
                    _DragDropTagSetupTable_E2 = formObjectSet.cursor() as DragDropTagSetupTable_E2;
                }
                return _DragDropTagSetupTable_E2;
            }
            set
            {
                _DragDropTagSetupTable_E2 = value;
            }
        }

        private Query DragDropTagSetupTable_E2_q
        {
            get
            {
                if (_DragDropTagSetupTable_E2_q == null)
                {
                    var formObjectSet = this.dataSource("DragDropTagSetupTable_E2");
                    _DragDropTagSetupTable_E2_q = ((FormDataSource)formObjectSet).query() as Query;
                }
                return _DragDropTagSetupTable_E2_q;
            }
            set
            {
                _DragDropTagSetupTable_E2_q = value;
            }
        }

        private QueryRun DragDropTagSetupTable_E2_qr
        {
            get
            {
                if (_DragDropTagSetupTable_E2_qr == null)
                {
                    var formObjectSet = this.dataSource("DragDropTagSetupTable_E2");
                    _DragDropTagSetupTable_E2_qr = ((FormDataSource)formObjectSet).queryRun() as QueryRun;
                }
                return _DragDropTagSetupTable_E2_qr;
            }
            set
            {
                _DragDropTagSetupTable_E2_qr = value;
            }
        }

        #endregion





        #region Constructor
            private void __SetupArgs(xArgs _args)
            {
                xArgs = _args;
                if (xArgs.@object() == null)
                {
                    xArgs.name("DragDropTableSetup_E2");
                }
                element = this;
                base.@new(xArgs);
                form = base.form();
                RegisterXppILImplementation("Forms.DragDropTableSetup_E2");


            }
            public DragDropTableSetup_E2()
            {
                __InitFields();
                Args _formArgs = new Args();
                _formArgs.name("DragDropTableSetup_E2");
                __SetupArgs(_formArgs);
            }

            
            private void __InitFields()
            {
            }
            public DragDropTableSetup_E2(xArgs _args)
            {
                __InitFields();
                __SetupArgs(_args);
            }

            internal static Form __InitializeExtDesign([In] FormRun _formRun)
            {
                bool _publisherScopeEntered = false;
                Form result;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropTableSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableSetup_E2::__InitializeExtDesign", 37u);
                    _publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DragDropTableSetup_E2.__InitializeExtDesign", 1, "Fenvaza");
                    Form form = _formRun.form();
                    FormBuildDesign _formBuildDesign = null;
                    FormBuildDataSource _formBuildDataSource = null;

                    _formBuildDesign = form.design();
                    _formBuildDataSource = form.dataSource("DragDropTagSetupTable_E2");
                    _formBuildDataSource.RegisterXppDataFieldILImplementation("UseTags", "Forms.DragDropTableSetup_E2+FormDataField.DragDropTagSetupTable_E2.UseTags");
                    result = form;
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropTableSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableSetup_E2::__InitializeExtDesign", 37u);
                    if (_publisherScopeEntered)
                    {
                        ManagedSessionState.LeavePublisherScope("form:DragDropTableSetup_E2.__InitializeExtDesign", 1, "Fenvaza");
                    }
                }
                return result;
            }
        #endregion




        #region Classes
            private class DragDropTagSetupTable_E2_DataSource : FormDataSource
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                private DragDropTableSetup_E2 _form;

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                private DragDropTableSetup_E2 _element;

                private DragDropTableSetup_E2 form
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

                private DragDropTableSetup_E2 element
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

                public DragDropTagSetupTable_E2_DataSource(IntPtr _form, object _initializer) :
                    base(_form)
                {
                    form = (DragDropTableSetup_E2)_initializer;
                    element = form;
                }


                public DragDropTagSetupTable_E2_DataSource() : base()
                {
                }

                public DragDropTagSetupTable_E2_DataSource(IntPtr _pointer) :
                    base(_pointer)
                {
                }

                [DebuggerHidden]
                public override void initValue()
                {
                    if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("initValue", "DragDropTagSetupTable_E2", "DragDropTableSetup_E2"))
                    {
                        FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "initValue", "DragDropTagSetupTable_E2", "DragDropTableSetup_E2");
                        FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("initValue", new object[]
                        {
                            this
                        });
                        return;
                    }
                    this.__n94c64f38c8cd41aaf067bcc7();
                }

                public override void __n94c64f38c8cd41aaf067bcc7()
                {
                    bool publisherScopeEntered = false;
                    try
                    {
                        Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropTableSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableSetup_E2+DragDropTagSetupTable_E2::initValue", 29u);
                        publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DragDropTableSetup_E2.initValue", 1, "Fenvaza");
                        base.initValue();
                        form.DragDropTagSetupTable_E2.Manual = Microsoft.Dynamics.Ax.Xpp.NoYes.Yes;
                    }
                    finally
                    {
                        Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropTableSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableSetup_E2+DragDropTagSetupTable_E2::initValue", 29u);
                        if (publisherScopeEntered)
                        {
                            ManagedSessionState.LeavePublisherScope("form:DragDropTableSetup_E2.initValue", 1, "Fenvaza");
                        }
                    }
                }

                [DebuggerHidden]
                public override int active()
                {
                    if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("active", "DragDropTagSetupTable_E2", "DragDropTableSetup_E2"))
                    {
                        FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "active", "DragDropTagSetupTable_E2", "DragDropTableSetup_E2");
                        return CastHelper.ObjectToInt(FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("active", new object[]
                        {
                            this
                        }));
                    }
                    return this.__nc17c2e91d92137fa308bd418();
                }

                public override int __nc17c2e91d92137fa308bd418()
                {
                    bool publisherScopeEntered = false;
                    int result;
                    try
                    {
                        Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropTableSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableSetup_E2+DragDropTagSetupTable_E2::active", 44u);
                        publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DragDropTableSetup_E2.active", 1, "Fenvaza");
                        int _result = 0;
                        _result = base.active();
                        element.updateForm();
                        result = _result;
                    }
                    finally
                    {
                        Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropTableSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableSetup_E2+DragDropTagSetupTable_E2::active", 44u);
                        if (publisherScopeEntered)
                        {
                            ManagedSessionState.LeavePublisherScope("form:DragDropTableSetup_E2.active", 1, "Fenvaza");
                        }
                    }
                    return result;
                }
            }
        #endregion

        #region Classes
            private class UseTags : FormDataObject
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                private DragDropTableSetup_E2 _form;

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                private DragDropTableSetup_E2 _element;

                private DragDropTableSetup_E2 form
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

                private DragDropTableSetup_E2 element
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

                public UseTags(IntPtr _form, object _initializer) :
                    base(_form)
                {
                    form = (DragDropTableSetup_E2)_initializer;
                    element = form;
                }

                public UseTags() : base()
                {
                }

                public UseTags(IntPtr _pointer) :
                    base(_pointer)
                {
                }

                public override void modified()
                {
                    bool publisherScopeEntered = false;
                    try
                    {
                        Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropTableSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableSetup_E2+UseTags::modified", 56u);
                        publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DragDropTableSetup_E2.modified", 1, "Fenvaza");
                        base.modified();
                        element.updateForm();
                    }
                    finally
                    {
                        Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropTableSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableSetup_E2+UseTags::modified", 56u);
                        if (publisherScopeEntered)
                        {
                            ManagedSessionState.LeavePublisherScope("form:DragDropTableSetup_E2.modified", 1, "Fenvaza");
                        }
                    }
                }
            }
        #endregion

        #region Classes
            private class GenerateMissing : FormButtonControl
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                private DragDropTableSetup_E2 _form;

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                private DragDropTableSetup_E2 _element;

                private DragDropTableSetup_E2 form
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

                private DragDropTableSetup_E2 element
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

                public GenerateMissing()
                {
                }

                public GenerateMissing(IntPtr _form, object _initializer) :
                    base(_form)
                {
                    form = (DragDropTableSetup_E2)_initializer;
                    element = form;
                }

                public GenerateMissing(IntPtr _pointer) :
                    base(_pointer)
                {
                }

                public override void clicked()
                {
                    bool publisherScopeEntered = false;
                    try
                    {
                        Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropTableSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableSetup_E2+GenerateMissing::clicked", 103u);
                        publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DragDropTableSetup_E2.clicked", 1, "Fenvaza");
                        base.clicked();
                        bool resetData = false;
                        DialogButton _info = Box.yesNoCancel("Clear existing values?",
                                        DialogButton.No,
                                        "Generate Defaults",
                                        "Create missing table setup records, or re-create from scratch");

                        if (_info == DialogButton.Yes)
                        {
                            resetData = true;
                        }

                        if (_info == DialogButton.Cancel)
                        {
                            Global.info(PredefinedFunctions.strfmt("Cancelled - no defaults created", new object[0]));
                        }
                        else
                        {
                            if (resetData)
                            {
                                DragDropTagSetupTable_E2 tbl = new DragDropTagSetupTable_E2();
                                tbl.skipDatabaseLog(true);
                                tbl.skipDeleteMethod(true);

                                tbl.skipDataMethods(true);
                                tbl.skipDeleteActions(true);

                                tbl.skipEvents(true);
                                tbl.skipBusinessEvents(true);

                                Common.CrossCompany(null, 1);

                                ((Common)tbl).Find(tbl.__tablehandle());
                                ((Common)tbl).DeleteAll();

                                Global.info(PredefinedFunctions.strfmt("Removed existing table setup records and initialized Default tables", new object[0]));
                            }
                            else
                            {
                                Global.info(PredefinedFunctions.strfmt("Initialized missing table setup", new object[0]));
                            }

                            TagGenerator_E2.initializeBaseTableSetup();

                            form.DragDropTagSetupTable_E2_ds.executeQuery();
                        }
                    }
                    finally
                    {
                        Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropTableSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableSetup_E2+GenerateMissing::clicked", 103u);
                        if (publisherScopeEntered)
                        {
                            ManagedSessionState.LeavePublisherScope("form:DragDropTableSetup_E2.clicked", 1, "Fenvaza");
                        }
                    }
                }
            }
        #endregion

        public class DragDropTableSetup_E2CoCHelper
        {
            static DragDropTableSetup_E2CoCHelper()
            {
            }
        }
    }
}
