namespace Dynamics.AX.Application.Forms
{
    using System;
    using System.Diagnostics;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    
    #pragma warning disable 252, 108

    [CompilerType(CompilerElementType.Form)]
    public class DragDropFeature_E2 : FormRun
    {
        private DragDropFeatureTable_E2 DragDropFeatureTable_E2
        {
            get
            {
                FormObjectSet DragDropFeatureTable_E2Local;

                if (this._DragDropFeatureTable_E2 == null)
                {
                    DragDropFeatureTable_E2Local = this.dataSource("DragDropFeatureTable_E2");

                    if (DragDropFeatureTable_E2Local == null)
                    {
                        return new DragDropFeatureTable_E2();
                    }

                    this._DragDropFeatureTable_E2 = DragDropFeatureTable_E2Local.cursor() as DragDropFeatureTable_E2;
                }

                return this._DragDropFeatureTable_E2;
            }

            set
            {
                this._DragDropFeatureTable_E2 = value;
            }
        }

        private Query DragDropFeatureTable_E2_q
        {
            get
            {
                if (this._DragDropFeatureTable_E2_q == null)
                {
                    FormDataSource DragDropFeatureTable_E2Local = (FormDataSource)this.dataSource("DragDropFeatureTable_E2");
                    this._DragDropFeatureTable_E2_q = DragDropFeatureTable_E2Local.query() as Query;
                }

                return this._DragDropFeatureTable_E2_q;
            }

            set
            {
                this._DragDropFeatureTable_E2_q = value;
            }
        }

        private QueryRun DragDropFeatureTable_E2_qr
        {
            get
            {
                if (this._DragDropFeatureTable_E2_qr == null)
                {
                    FormDataSource DragDropFeatureTable_E2Local = (FormDataSource)this.dataSource("DragDropFeatureTable_E2");
                    this._DragDropFeatureTable_E2_qr = DragDropFeatureTable_E2Local.queryRun() as QueryRun;
                }

                return this._DragDropFeatureTable_E2_qr;
            }

            set
            {
                this._DragDropFeatureTable_E2_qr = value;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int classId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DragDropFeatureTable_E2 _DragDropFeatureTable_E2;
        public FormDataSource DragDropFeatureTable_E2_ds;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Query _DragDropFeatureTable_E2_q;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private QueryRun _DragDropFeatureTable_E2_qr;
        public Form form;
        public DragDropFeature_E2 element;
        private xArgs xArgs;
        private static Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;

        public DragDropFeature_E2()
        {
            this.__InitFields();

            Args args = new Args();
            args.name("DragDropFeature_E2");
            this.__SetupArgs(args);
        }

        private void __InitFields()
        {
        }

        public override int handle()
        {
            return DragDropFeature_E2.classId;
        }

        public override int kernelhandle()
        {
            return DragDropFeature_E2.classId;
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static DragDropFeature_E2()
        {
            try
            {
                DragDropFeature_E2.classId = PredefinedFunctions.ClassName2Id("FormRun");
                ReflectionCallHelper.InitializeXppType("Form.DragDropFeature_E2");
            }
            catch (Exception exc)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exc);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitMember()
        {
            bool __managedSessionStatePublisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFeature_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFeature_E2::__InitMember", 0u);
                    __managedSessionStatePublisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DragDropFeature_E2.__InitMember", 2, "Fenvaza");
                    
                    FormDataSource fs = (FormDataSource)this.dataSource("DragDropFeatureTable_E2");
                    this.DragDropFeatureTable_E2_ds = fs;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFeature_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFeature_E2::__InitMember", 0u);
                if (__managedSessionStatePublisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropFeature_E2.__InitMember", 2, "Fenvaza");
                }
            }
        }

        // void __InitDataMethods()
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitDataMethods()
        {
            bool __managedSessionStatePublisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFeature_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFeature_E2::__InitDataMethods", 0u);
                    __managedSessionStatePublisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DragDropFeature_E2.__InitDataMethods", 2, "Fenvaza");
                    
                    this.addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "DragDropFeatureTable_E2", true);
                    if (DragDropFeature_E2.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
                    {
                        DragDropFeature_E2.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("DragDropFeature_E2");
                    }

                    DragDropFeature_E2.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions((xFormRun)this);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFeature_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFeature_E2::__InitDataMethods", 0u);
                if (__managedSessionStatePublisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropFeature_E2.__InitDataMethods", 2, "Fenvaza");
                }
            }
        }

        // void init()
        public override void init()
        {
            bool __managedSessionStatePublisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFeature_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFeature_E2::init", 0u);
                    __managedSessionStatePublisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DragDropFeature_E2.init", 2, "Fenvaza");
                    
                    ReflectionCallHelper.TrackFormInitializationMethodStarted("init", (xFormRun)this);
                    try
                    {
                        using (ReflectionCallHelper.DisposableInitExtDesignETWEvent())
                        {
                            __InitializeExtDesign(this);
                        }
                        base.init();
                    }
                    finally
                    {
                        ReflectionCallHelper.TrackFormInitializationMethodEnded("init", (xFormRun)this);
                    }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFeature_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFeature_E2::init", 0u);
                if (__managedSessionStatePublisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropFeature_E2.init", 2, "Fenvaza");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof (DragDropFeature_E2), this);
            }
        }

        private void __SetupArgs(xArgs args)
        {
            this.xArgs = args;
            
            if (this.xArgs.@object() == null)
            {
                this.xArgs.name("DragDropFeature_E2");
            }

            this.element = this;
            this.@new(this.xArgs);
            this.form = this.form();
            this.RegisterXppILImplementation("Forms.DragDropFeature_E2");
        }

        public DragDropFeature_E2(xArgs args)
        {
            this.__InitFields();
            this.__SetupArgs(args);
        }

        internal static Form __InitializeExtDesign([System.Runtime.InteropServices.In] FormRun formRun_)
        {
            bool __managedSessionStatePublisherScopeEntered = false;
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFeature_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFeature_E2::__InitializeExtDesign", 35u);
            try {
            __managedSessionStatePublisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DragDropFeature_E2.__InitializeExtDesign", 2, "Fenvaza");
            {
                Form __result = formRun_.form();
                FormBuildDesign designBuild_1 = null;
                FormBuildControl control_2 = null;
                FormBuildDataSource fbDataSourceBuild_1 = null;
                FormBuildActionPaneControl fbActionPane_1 = null;
                FormBuildButtonGroupControl fbButtonGrpBuild_1 = null;
                FormBuildButtonControl fbActionBuild_1 = null;
                FormBuildButtonControl fbActionBuild_2 = null;
                FormBuildTabControl fbTabBuild_1 = null;
                FormBuildTabPageControl fbTabPagePBuild_1 = null;
                FormBuildGridControl fbGridBuild_1 = null;
                FormBuildStringControl fbStringBuild_1 = null;
                FormBuildStringControl fbStringBuild_2 = null;
                FormBuildComboBoxControl fbComboBoxBuild_1 = null;
                designBuild_1 = __result.design();
                fbDataSourceBuild_1 = __result.dataSource("DragDropFeatureTable_E2");
                return __result;
            }
            } finally {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFeature_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFeature_E2::__InitializeExtDesign", 35u);
                if (__managedSessionStatePublisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DragDropFeature_E2.__InitializeExtDesign", 2, "Fenvaza");
                }
            }
        }

        private class CreateBlank : FormButtonControl
        {
            [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DragDropFeature_E2 _form;
            [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DragDropFeature_E2 _element;

            private DragDropFeature_E2 form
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

            private DragDropFeature_E2 element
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

            public CreateBlank()
            {
            }

            public CreateBlank(System.IntPtr handle, object formRun) : base(handle)
            {
                this.form = (DragDropFeature_E2)formRun;
                this.element = this.form;
            }

            public CreateBlank(System.IntPtr handle) : base(handle)
            {
            }
            
            public override void clicked()
            {
                bool __managedSessionStatePublisherScopeEntered = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFeature_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFeature_E2+CreateBlank::clicked", 17u);
                        __managedSessionStatePublisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DragDropFeature_E2.clicked", 2, "Fenvaza");
                        
                        base.clicked();
                        Dynamics.AX.Application.DragDropFeatureTable_E2.findorCreate("REPLACEME", Dynamics.AX.Application.ExtensibleEnumValues.DragDropFunctionalityType_E2_Values.Disabled);
                        this.form.DragDropFeatureTable_E2_ds.executeQuery();
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFeature_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFeature_E2+CreateBlank::clicked", 17u);
                    if (__managedSessionStatePublisherScopeEntered)
                    {
                        ManagedSessionState.LeavePublisherScope("form:DragDropFeature_E2.clicked", 2, "Fenvaza");
                    }
                }
            }
        }

        private class GenerateMissing : FormButtonControl
        {
            [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DragDropFeature_E2 _form;
            [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DragDropFeature_E2 _element;

            private DragDropFeature_E2 form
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

            private DragDropFeature_E2 element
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

            public GenerateMissing()
            {
            }

            public GenerateMissing(System.IntPtr handle, object formRun) : base(handle)
            {
                this.form = (DragDropFeature_E2)formRun;
                this.element = this.form;
            }

            public GenerateMissing(System.IntPtr handle) : base(handle)
            {
            }
            
            public override void clicked()
            {
                bool __managedSessionStatePublisherScopeEntered = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFeature_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFeature_E2+GenerateMissing::clicked", 62u);
                        __managedSessionStatePublisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DragDropFeature_E2.clicked", 2, "Fenvaza");
                        
                        Common existingRec = null;
                        bool removeExisting = false;

                        base.clicked();

                        DialogButton dialogResult = Box.yesNoCancel("Clear existing values?", DialogButton.DialogButton_No, "Generate Defaults", "Create missing feature records, or re-create from scratch");
                        if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(dialogResult, (System.Enum)DialogButton.DialogButton_Yes))
                        {
                            removeExisting = true;
                        }
                        else
                        {
                            if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(dialogResult, (System.Enum)DialogButton.DialogButton_Cancel))
                            {
                                Dynamics.AX.Application.Global.info(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt("Cancelled - no defaults created"));
                                return;
                            }
                        }

                        if (removeExisting)
                        {
                            existingRec = new DragDropFeatureTable_E2();
                            existingRec.skipDatabaseLog(true);
                            existingRec.skipDeleteMethod(true);
                            existingRec.skipDataMethods(true);
                            existingRec.skipDeleteActions(true);
                            existingRec.skipEvents(true);
                            existingRec.skipBusinessEvents(true);
                            Microsoft.Dynamics.Ax.Xpp.Common.CrossCompany(null, 1);
                            existingRec.Find(existingRec.__tablehandle());
                            existingRec.DeleteAll();
                            Dynamics.AX.Application.Global.info(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt("Removed existing feature records and initialized Default features"));
                        }
                        else
                        {
                            Dynamics.AX.Application.Global.info(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt("Initialized missing features"));
                        }

                        Dynamics.AX.Application.TagGenerator_E2.initializeFeatureTable();
                        this.form.DragDropFeatureTable_E2_ds.executeQuery();
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFeature_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFeature_E2+GenerateMissing::clicked", 62u);
                    if (__managedSessionStatePublisherScopeEntered)
                    {
                        ManagedSessionState.LeavePublisherScope("form:DragDropFeature_E2.clicked", 2, "Fenvaza");
                    }
                }
            }
        }

        public class DragDropFeature_E2CoCHelper
        {
        }
    }
}
