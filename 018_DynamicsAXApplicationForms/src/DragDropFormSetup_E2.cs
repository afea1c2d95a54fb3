namespace Dynamics.AX.Application.Forms
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using XppExecutionTraces = Microsoft.Dynamics.AX.XppExecutionTraces;

    [CompilerType(CompilerElementType.Form)]
    public class DragDropFormSetup_E2 : FormRun
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int classId;
        public static XppPrePostDelegate initPreHandler;
        public static XppPrePostDelegate initPostHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> cocStacks;
        public int focusCnt;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dynamics.AX.Application.DragDropFormSetup_E2 _DragDropFormSetup_E2;
        public FormDataSource DragDropFormSetup_E2_ds;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Query _DragDropFormSetup_E2_q;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private QueryRun _DragDropFormSetup_E2_qr;
        public FormActionPaneTabControl FeaturesTab;
        public Form form;
        public DragDropFormSetup_E2 element;
        private xArgs xArgs;
        private static Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;

        public DragDropFormSetup_E2()
        {
            this.__InitFields();
            Args e = new Args();
            e.name("DragDropFormSetup_E2");
            this.__SetupArgs(e);
        }

        private void __InitFields()
        {
            this.focusCnt = 0;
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
        static DragDropFormSetup_E2()
        {
            try
            {
                classId = PredefinedFunctions.ClassName2Id("FormRun");
                ReflectionCallHelper.InitializeXppType("Form.DragDropFormSetup_E2");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        [DebuggerHidden]
        public override void init()
        {
            if (DragDropFormSetup_E2CoCHelper.initList.Count <= 0)
            {
                this.initImplementation();
                return;
            }
            Stack<int> cocExecuteCode = null;

            try
            {
                cocExecuteCode = this.getCocStack("init");
                cocExecuteCode.Push(0);
                DragDropFormSetup_E2CoCHelper.nextInit(this);
            }
            finally
            {
                cocExecuteCode.Pop();
                if (cocExecuteCode.Count <= 0)
                {
                    this.removeCocStack("init");
                }
            }
        }

        public void initImplementation()
        {
            bool flag = false;
            XppPrePostArgs args = null;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormSetup_E2::init", 14);
                flag = ManagedSessionState.EnterPublisherScope("form:DragDropFormSetup_E2.init", 2, "Fenvaza");
                ReflectionCallHelper.TrackFormInitializationMethodStarted("`init", this);
                try
                {
                    using (Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.DisposableInitExtDesignETWEvent())
                    {
                        __InitializeExtDesign(this);
                    }
                    if ((initPreHandler != null) || (initPostHandler != null))
                    {
                        args = new XppPrePostArgs(this);
                        if (initPreHandler != null)
                        {
                            initPreHandler(args);
                        }
                    }
                    base.init();
                    FormNameHelper_E2.runFormNameAsync(ContainerHelper.connull);
                    if (initPostHandler != null)
                    {
                        args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        initPostHandler(args);
                    }
                }
                finally
                {
                    ReflectionCallHelper.TrackFormInitializationMethodEnded("`init", this);
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormSetup_E2::init", 14);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropFormSetup_E2.init", 2, "Fenvaza");
                }
            }
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitMember()
        {
            bool flag = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormSetup_E2::__InitMember", 0);
                flag = ManagedSessionState.EnterPublisherScope("form:DragDropFormSetup_E2.__InitMember", 2, "Fenvaza");
                FormDataSource formDataSource = (FormDataSource)this.dataSource("DragDropFormSetup_E2");
                this.DragDropFormSetup_E2_ds = formDataSource;
                int num = this.controlId("FeaturesTab");
                FormActionPaneTabControl formActionPaneTabControl = (FormActionPaneTabControl)this.control(num);
                this.FeaturesTab = formActionPaneTabControl;
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormSetup_E2::__InitMember", 0);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropFormSetup_E2.__InitMember", 2, "Fenvaza");
                }
            }
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitDataMethods()
        {
            bool flag = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormSetup_E2::__InitDataMethods", 0);
                flag = ManagedSessionState.EnterPublisherScope("form:DragDropFormSetup_E2.__InitDataMethods", 2, "Fenvaza");
                base.addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "DragDropFormSetup_E2", true);
                if (CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
                {
                    CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("DragDropFormSetup_E2");
                }
                CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(this);
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormSetup_E2::__InitDataMethods", 0);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropFormSetup_E2.__InitDataMethods", 2, "Fenvaza");
                }
            }
        }

        private Stack<int> getCocStack(string _cocLocator)
        {
            if (this.cocStacks == null)
            {
                this.cocStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> item;
            if (this.cocStacks.TryGetValue(_cocLocator, out item))
            {
                return item;
            }
            item = new Stack<int>();
            this.cocStacks.Add(_cocLocator, item);
            return item;
        }

        private void removeCocStack(string _cocLocator)
        {
            this.cocStacks.Remove(_cocLocator);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DragDropFormSetup_E2), this);
            }
        }

        private Dynamics.AX.Application.DragDropFormSetup_E2 DragDropFormSetup_E2_buffer
        {
            get
            {
                if (this._DragDropFormSetup_E2 == null)
                {
                    FormObjectSet objDataSource = this.dataSource("DragDropFormSetup_E2");
                    if (objDataSource == null)
                    {
                        return new Dynamics.AX.Application.DragDropFormSetup_E2();
                    }
                    this._DragDropFormSetup_E2 = objDataSource.cursor() as Dynamics.AX.Application.DragDropFormSetup_E2;
                }
                return this._DragDropFormSetup_E2;
            }
            set
            {
                this._DragDropFormSetup_E2 = value;
            }
        }

        private Query DragDropFormSetup_E2_q
        {
            get
            {
                if (this._DragDropFormSetup_E2_q == null)
                {
                    FormObjectSet dataSource = this.dataSource("DragDropFormSetup_E2");
                    this._DragDropFormSetup_E2_q = ((FormDataSource) dataSource).query() as Query;
                }
                return this._DragDropFormSetup_E2_q;
            }
            set
            {
                this._DragDropFormSetup_E2_q = value;
            }
        }

        private QueryRun DragDropFormSetup_E2_qr
        {
            get
            {
                if (this._DragDropFormSetup_E2_qr == null)
                {
                    FormObjectSet dataSource = this.dataSource("DragDropFormSetup_E2");
                    this._DragDropFormSetup_E2_qr = ((FormDataSource) dataSource).queryRun() as QueryRun;
                }
                return this._DragDropFormSetup_E2_qr;
            }
            set
            {
                this._DragDropFormSetup_E2_qr = value;
            }
        }

        private void __SetupArgs(xArgs args)
        {
            this.xArgs = args;
            if (this.xArgs.@object() == null)
            {
                this.xArgs.name("DragDropFormSetup_E2");
            }
            this.element = this;
            this.@new(this.xArgs);
            this.form = this.form();
            base.RegisterXppILImplementation("Forms.DragDropFormSetup_E2");
        }

        public DragDropFormSetup_E2(xArgs args)
        {
            this.__InitFields();
            this.__SetupArgs(args);
        }

        internal static Form __InitializeExtDesign(
            [In] FormRun formRun)
        {
            bool flag = false;
            Form response;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormSetup_E2::__InitializeExtDesign", 63);
                flag = ManagedSessionState.EnterPublisherScope("form:DragDropFormSetup_E2.__InitializeExtDesign", 2, "Fenvaza");
                Form o = formRun.form();
                FormBuildDesign q = null;
                FormBuildControl q2 = null;
                FormBuildDataSource q3 = null;
                QuickFilterControlBuild q17 = null;
                q = o.design();
                q3 = o.dataSource("DragDropFormSetup_E2");
                q3.RegisterXppDataFieldILImplementation("FormName", "Forms.DragDropFormSetup_E2+FormDataField.DragDropFormSetup_E2.FormName");
                q2 = q.control("FormGroupControl1") as FormBuildControl;
                q17 = (QuickFilterControlBuild) q2.addControlEx("QuickFilterControl", "QuickFilterControl1", null, true);
                q17.name("QuickFilterControl1");
                q17.targetControlName("FormGridControl1");
                response = o;
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormSetup_E2::__InitializeExtDesign", 63);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropFormSetup_E2.__InitializeExtDesign", 2, "Fenvaza");
                }
            }
            return response;
        }

        private class FormName : FormDataObject
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DragDropFormSetup_E2 _form;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DragDropFormSetup_E2 _element;

            private DragDropFormSetup_E2 form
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

            private DragDropFormSetup_E2 element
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

            public FormName(IntPtr _elementHndl, object _caller) : base(_elementHndl)
            {
                this.form = (DragDropFormSetup_E2) _caller;
                this.element = this.form;
            }

            public FormName()
            {
            }

            public FormName(IntPtr _elementHndl) : base(_elementHndl)
            {
            }

            public override void lookup([In] FormControl _formControl, [In] string _filterStr)
            {
                bool flag = false;
                try
                {
                    XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormSetup_E2+FormName::lookup", 31);
                    flag = ManagedSessionState.EnterPublisherScope("form:DragDropFormSetup_E2.lookup", 2, "Fenvaza");
                    Dynamics.AX.Application.DragDropFormSetup_E2.lookupFormName((FormStringControl) _formControl);
                }
                finally
                {
                    XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormSetup_E2+FormName::lookup", 31);
                    if (flag)
                    {
                        ManagedSessionState.LeavePublisherScope("form:DragDropFormSetup_E2.lookup", 2, "Fenvaza");
                    }
                }
            }
        }

        private class RebuildFormNames : FormButtonControl
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DragDropFormSetup_E2 _form;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DragDropFormSetup_E2 _element;

            private DragDropFormSetup_E2 form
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

            private DragDropFormSetup_E2 element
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

            public RebuildFormNames()
            {
            }

            public RebuildFormNames(IntPtr _elementHndl, object _caller) : base(_elementHndl)
            {
                this.form = (DragDropFormSetup_E2) _caller;
                this.element = this.form;
            }

            public RebuildFormNames(IntPtr _elementHndl) : base(_elementHndl)
            {
            }

            public override void clicked()
            {
                bool flag = false;
                try
                {
                    XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormSetup_E2+RebuildFormNames::clicked", 47);
                    flag = ManagedSessionState.EnterPublisherScope("form:DragDropFormSetup_E2.clicked", 2, "Fenvaza");
                    base.clicked();
                    int num = 1;
                    object[] objArray = new object[1];
                    PredefinedFunctions.AddToContainer(num != 0, 0, objArray);
                    FormNameHelper_E2.runFormNameAsync(objArray);
                }
                finally
                {
                    XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormSetup_E2+RebuildFormNames::clicked", 47);
                    if (flag)
                    {
                        ManagedSessionState.LeavePublisherScope("form:DragDropFormSetup_E2.clicked", 2, "Fenvaza");
                    }
                }
            }
        }

        private class DragDropFormSetup_E2_FormName : FormStringControl
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DragDropFormSetup_E2 _form;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DragDropFormSetup_E2 _element;

            private DragDropFormSetup_E2 form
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

            private DragDropFormSetup_E2 element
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

            public DragDropFormSetup_E2_FormName()
            {
            }

            public DragDropFormSetup_E2_FormName(IntPtr _elementHndl, object _caller) : base(_elementHndl)
            {
                this.form = (DragDropFormSetup_E2) _caller;
                this.element = this.form;
            }

            public DragDropFormSetup_E2_FormName(IntPtr _elementHndl) : base(_elementHndl)
            {
            }

            public override void lookup()
            {
                bool flag = false;
                try
                {
                    XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormSetup_E2+DragDropFormSetup_E2_FormName::lookup", 61);
                    flag = ManagedSessionState.EnterPublisherScope("form:DragDropFormSetup_E2.lookup", 2, "Fenvaza");
                    Dynamics.AX.Application.DragDropFormSetup_E2.lookupFormName((FormStringControl) this);
                }
                finally
                {
                    XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormSetup_E2+DragDropFormSetup_E2_FormName::lookup", 61);
                    if (flag)
                    {
                        ManagedSessionState.LeavePublisherScope("form:DragDropFormSetup_E2.lookup", 2, "Fenvaza");
                    }
                }
            }
        }

        private class FormImageControl1 : FormWindowControl
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DragDropFormSetup_E2 _form;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DragDropFormSetup_E2 _element;

            private DragDropFormSetup_E2 form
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

            private DragDropFormSetup_E2 element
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

            public FormImageControl1()
            {
            }

            public FormImageControl1(IntPtr _elementHndl, object _caller) : base(_elementHndl)
            {
                this.form = (DragDropFormSetup_E2) _caller;
                this.element = this.form;
            }

            public FormImageControl1(IntPtr _elementHndl) : base(_elementHndl)
            {
            }

            public override void clicked()
            {
                bool flag = false;
                try
                {
                    XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormSetup_E2+FormImageControl1::clicked", 77);
                    flag = ManagedSessionState.EnterPublisherScope("form:DragDropFormSetup_E2.clicked", 2, "Fenvaza");
                    base.clicked();
                    this.form.focusCnt = this.form.focusCnt + 1;
                    if (this.form.focusCnt > 4)
                    {
                        this.form.FeaturesTab.visible(true);
                    }
                }
                finally
                {
                    XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormSetup_E2+FormImageControl1::clicked", 77);
                    if (flag)
                    {
                        ManagedSessionState.LeavePublisherScope("form:DragDropFormSetup_E2.clicked", 2, "Fenvaza");
                    }
                }
            }
        }

        public class DragDropFormSetup_E2CoCHelper
        {
            public static List<DragDropFormSetup_E2.InitDelegate> initList = new List<DragDropFormSetup_E2.InitDelegate>(4);
            public static List<Type> initTypeList = new List<Type>(4);

            [DebuggerHidden]
            public static void nextInit(DragDropFormSetup_E2 instance)
            {
                Stack<int> cocStackForNextExecution = instance.getCocStack("init");
                if (cocStackForNextExecution != null && (initList != null) && (cocStackForNextExecution.Count != 0))
                {
                    int i = cocStackForNextExecution.Peek();
                    if (i < initList.Count)
                    {
                        while (i < initTypeList.Count
                            && !(instance.GetType().Equals(initTypeList[i]) || instance.GetType().IsSubclassOf(initTypeList[i])))
                        {
                            i++;
                        }
                        if (i < initList.Count)
                        {
                            cocStackForNextExecution.Pop();
                            cocStackForNextExecution.Push(i + 1);
                            initList[i](instance);
                            return;
                        }
                        cocStackForNextExecution.Pop();
                        cocStackForNextExecution.Push(i);
                    }
                }
                instance.initImplementation();
            }
        }

        public delegate void InitDelegate(DragDropFormSetup_E2 p0);
    }
}
