namespace Dynamics.AX.Application.Forms
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Runtime.InteropServices;

    [CompilerType(CompilerElementType.Form)]
    public partial class DragDropTableSetup_E2 : FormRun
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int classId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dynamics.AX.Application.DragDropTagSetupTable_E2 _DragDropTagSetupTable_E2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Query _DragDropTagSetupTable_E2_q;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private QueryRun _DragDropTagSetupTable_E2_qr;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dynamics.AX.Application.DragDropParameters_E2 _DragDropParameters_E2;
        public FormDataSource DragDropParameters_E2_ds;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Query _DragDropParameters_E2_q;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private QueryRun _DragDropParameters_E2_qr;
        public Form form;
        public DragDropTableSetup_E2 element;
        private xArgs xArgs;
        private static Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;

        public DragDropTableSetup_E2()
        {
            this.__InitFields();
            Args e = new Args();
            e.name("DragDropTableSetup_E2");
            this.__SetupArgs(e);
        }

        private void __InitFields()
        {
        }

        public override int handle()
        {
            return classId;
        }

        public override int kernelhandle()
        {
            return classId;
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DragDropTableSetup_E2()
        {
            try
            {
                classId = PredefinedFunctions.ClassName2Id("FormRun");
                ReflectionCallHelper.InitializeXppType("Form.DragDropTableSetup_E2");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        private void updateForm()
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxForm_DragDropTableSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableSetup_E2::updateForm", 0x11);
                bool flag = true;
                if ((this.DragDropTagSetupTable_E2.Manual == NoYes.No) && (this.DragDropTagSetupTable_E2.UseTags == NoYes.No))
                {
                    flag = false;
                }
                this.DragDropTagSetupTable_E2_ds.@object((Dynamics.AX.Application.DragDropTagSetupTable_E2.__k_CopyFrom_ID)).enabled(flag);
                this.DragDropTagSetupTable_E2_ds.@object((Dynamics.AX.Application.DragDropTagSetupTable_E2.__k_CopyTo_ID)).enabled(flag);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxForm_DragDropTableSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableSetup_E2::updateForm", 0x11);
            }
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitMember()
        {
            bool scopeStarted = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxForm_DragDropTableSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableSetup_E2::__InitMember", 0);
                scopeStarted = ManagedSessionState.EnterPublisherScope("form:DragDropTableSetup_E2.__InitMember", 2, "Fenvaza");
                Dynamics.AX.Application.Forms.DragDropTableSetup_E2.TagSetupDataSource tagSetupDataSource = (Dynamics.AX.Application.Forms.DragDropTableSetup_E2.TagSetupDataSource) base.dataSource("DragDropTagSetupTable_E2");
                this.DragDropTagSetupTable_E2_ds = tagSetupDataSource;
                FormDataSource source = (FormDataSource) base.dataSource("DragDropParameters_E2");
                this.DragDropParameters_E2_ds = source;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxForm_DragDropTableSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableSetup_E2::__InitMember", 0);
                if (scopeStarted)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropTableSetup_E2.__InitMember", 2, "Fenvaza");
                }
            }
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitDataMethods()
        {
            bool scopeStarted = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxForm_DragDropTableSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableSetup_E2::__InitDataMethods", 0);
                scopeStarted = ManagedSessionState.EnterPublisherScope("form:DragDropTableSetup_E2.__InitDataMethods", 2, "Fenvaza");
                this.addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "DragDropTagSetupTable_E2", true);
                this.addDisplayMethod("LicenseEdit", 2, 0x10, PredefinedFunctions.Typename2id("SMTPPassword"), 0, "DragDropParameters_E2", true);
                this.addDisplayMethod("displayExpiryDate", 1, 0x13, PredefinedFunctions.Typename2id("ExpirationDate"), 0, "DragDropParameters_E2", true);
                this.addDisplayMethod("displayversionNumber", 1, 0x10, PredefinedFunctions.Typename2id("DragDropVersion_E2"), 0, "DragDropParameters_E2", true);
                this.addDisplayMethod("displayLicensedTenant", 1, 0x10, PredefinedFunctions.Typename2id("LicensedTenant_E2"), 0, "DragDropParameters_E2", true);
                this.addDisplayMethod("displayLicenseType", 1, 4, Global.enumName2Id("DragDropLicenseType_E2"), 0, "DragDropParameters_E2", true);
                this.addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "DragDropParameters_E2", true);
                if (CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
                {
                    CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("DragDropTableSetup_E2");
                }
                CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(this);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxForm_DragDropTableSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableSetup_E2::__InitDataMethods", 0);
                if (scopeStarted)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropTableSetup_E2.__InitDataMethods", 2, "Fenvaza");
                }
            }
        }

        public override void init()
        {
            bool scopeStarted = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxForm_DragDropTableSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableSetup_E2::init", 0);
                scopeStarted = ManagedSessionState.EnterPublisherScope("form:DragDropTableSetup_E2.init", 2, "Fenvaza");
                ReflectionCallHelper.TrackFormInitializationMethodStarted("init", this);
                try
                {
                    using (ReflectionCallHelper.DisposableInitExtDesignETWEvent())
                    {
                        Dynamics.AX.Application.Forms.DragDropTableSetup_E2.__InitializeExtDesign(this);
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
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxForm_DragDropTableSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableSetup_E2::init", 0);
                if (scopeStarted)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropTableSetup_E2.init", 2, "Fenvaza");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.Forms.DragDropTableSetup_E2), this);
            }
        }

        private Dynamics.AX.Application.DragDropTagSetupTable_E2 DragDropTagSetupTable_E2
        {
            get
            {
                if (this._DragDropTagSetupTable_E2 == null)
                {
                    FormObjectSet set = this.dataSource("DragDropTagSetupTable_E2");
                    if (set == null)
                    {
                        return new Dynamics.AX.Application.DragDropTagSetupTable_E2();
                    }
                    this._DragDropTagSetupTable_E2 = set.cursor() as Dynamics.AX.Application.DragDropTagSetupTable_E2;
                }
                return this._DragDropTagSetupTable_E2;
            }
            set
            {
                this._DragDropTagSetupTable_E2 = value;
            }
        }

        private Query DragDropTagSetupTable_E2_q
        {
            get
            {
                if (this._DragDropTagSetupTable_E2_q == null)
                {
                    FormObjectSet o = this.dataSource("DragDropTagSetupTable_E2");
                    this._DragDropTagSetupTable_E2_q = ((FormDataSource) o).query() as Query;
                }
                return this._DragDropTagSetupTable_E2_q;
            }
            set
            {
                this._DragDropTagSetupTable_E2_q = value;
            }
        }

        private QueryRun DragDropTagSetupTable_E2_qr
        {
            get
            {
                if (this._DragDropTagSetupTable_E2_qr == null)
                {
                    FormObjectSet o = this.dataSource("DragDropTagSetupTable_E2");
                    this._DragDropTagSetupTable_E2_qr = ((FormDataSource) o).queryRun() as QueryRun;
                }
                return this._DragDropTagSetupTable_E2_qr;
            }
            set
            {
                this._DragDropTagSetupTable_E2_qr = value;
            }
        }

        private Dynamics.AX.Application.DragDropParameters_E2 DragDropParameters_E2
        {
            get
            {
                if (this._DragDropParameters_E2 == null)
                {
                    FormObjectSet set = this.dataSource("DragDropParameters_E2");
                    if (set == null)
                    {
                        return new Dynamics.AX.Application.DragDropParameters_E2();
                    }
                    this._DragDropParameters_E2 = set.cursor() as Dynamics.AX.Application.DragDropParameters_E2;
                }
                return this._DragDropParameters_E2;
            }
            set
            {
                this._DragDropParameters_E2 = value;
            }
        }

        private Query DragDropParameters_E2_q
        {
            get
            {
                if (this._DragDropParameters_E2_q == null)
                {
                    FormObjectSet o = this.dataSource("DragDropParameters_E2");
                    this._DragDropParameters_E2_q = ((FormDataSource) o).query() as Query;
                }
                return this._DragDropParameters_E2_q;
            }
            set
            {
                this._DragDropParameters_E2_q = value;
            }
        }

        private QueryRun DragDropParameters_E2_qr
        {
            get
            {
                if (this._DragDropParameters_E2_qr == null)
                {
                    FormObjectSet o = this.dataSource("DragDropParameters_E2");
                    this._DragDropParameters_E2_qr = ((FormDataSource) o).queryRun() as QueryRun;
                }
                return this._DragDropParameters_E2_qr;
            }
            set
            {
                this._DragDropParameters_E2_qr = value;
            }
        }

        private void __SetupArgs(xArgs _args)
        {
            this.xArgs = _args;
            if (this.xArgs.@object() == null)
            {
                this.xArgs.name("DragDropTableSetup_E2");
            }
            this.element = this;
            base.@new(this.xArgs);
            this.form = base.form();
            base.RegisterXppILImplementation("Forms.DragDropTableSetup_E2");
        }

        public DragDropTableSetup_E2(xArgs _args)
        {
            this.__InitFields();
            this.__SetupArgs(_args);
        }

        internal static Form __InitializeExtDesign([In] FormRun formRun)
        {
            bool scopeStarted = false;
            Form RetVal;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxForm_DragDropTableSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableSetup_E2::__InitializeExtDesign", 0x2d);
                scopeStarted = ManagedSessionState.EnterPublisherScope("form:DragDropTableSetup_E2.__InitializeExtDesign", 2, "Fenvaza");
                Form form = formRun.form();
                FormBuildDataSource source = null;
                source = form.dataSource("DragDropTagSetupTable_E2");
                source.RegisterXppDataFieldILImplementation("UseTags", "Forms.DragDropTableSetup_E2+FormDataField.DragDropTagSetupTable_E2.UseTags");
                RetVal = form;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxForm_DragDropTableSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableSetup_E2::__InitializeExtDesign", 0x2d);
                if (scopeStarted)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropTableSetup_E2.__InitializeExtDesign", 2, "Fenvaza");
                }
            }
            return RetVal;
        }
    }
}
