namespace Dynamics.AX.Application.Forms
{
    using System;
    using Microsoft.Dynamics.Ax.Xpp;
    using Dynamics.AX.Application;

    using System.Diagnostics;
    using System.Collections.Generic;

    [CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.FORM)]

    public class DragDropForm_E2 : FormRun
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int classId;
        public static XppPrePostDelegate initPreHandler;
        public static XppPrePostDelegate initPostHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> callStacks;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private PowerBIConfig _PowerBIConfig;
        public FormDataSource PowerBIConfig_ds;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Query _PowerBIConfig_q;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private QueryRun _PowerBIConfig_qr;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DocuRef _DocuRef;
        public FormDataSource DocuRef_ds;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Query _DocuRef_q;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private QueryRun _DocuRef_qr;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DocuValue _DocuValue;
        public FormDataSource DocuValue_ds;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Query _DocuValue_q;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private QueryRun _DocuValue_qr;

        public DragDropControl_E2 DragDropControl_E21;

        public Form form;
        public DragDropForm_E2 element;
        private xArgs xArgs;

        static Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;

        public DragDropForm_E2()
        {
            __InitFields();

            var args = new Args();
            args.name("DragDropForm_E2");
            __SetupArgs(args);

        }

        private void __InitFields()
        {


        }

        public override int handle()
        {
            return DragDropForm_E2.classId;
        }

        public override int kernelhandle()
        {
            return DragDropForm_E2.classId;
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static DragDropForm_E2()
        {
            try
            {
                classId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("FormRun");
                ReflectionCallHelper.InitializeXppType("Form.DragDropForm_E2");
            }
            catch (Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        public class DragDropForm_E2CoCHelper
        {
            public static List<InitDelegate> initList = new List<InitDelegate>(4);
            public static List<Type> initTypeList = new List<Type>(4);

        [DebuggerHidden]
        public static void nextInit(DragDropForm_E2 instance)
        {
            var initStack = instance.getCallStack("init");
            Stack<int> @_resultStack = initStack;
            if (initStack != null && initList != null && _resultStack.Count != 0)
            {
                int index = _resultStack.Peek();
                if (index < initList.Count)
                {
                    while (index < initTypeList.Count)
                    {
                        if (instance.GetType().Equals(initTypeList[index]) || instance.GetType().IsSubclassOf(initTypeList[index]))
                        {
                            break;
                        }
                        index++;
                    }
                    if (index >= initList.Count)
                    {
                        _resultStack.Pop();
                        _resultStack.Push(index);
                        instance.initImplementation();
                        return;
                    }
                    var @delegate = initList[index];
                    var @strong = instance;
                    var @_resultStack2 = _resultStack;
                    @_resultStack2.Pop();
                    @_resultStack2.Push(index + 1);
                    @delegate(@strong);
                    return;
                }
            }
            instance.initImplementation();
        }
        }

        public delegate void InitDelegate(DragDropForm_E2 p0);

        [DebuggerHidden]
        public override void init()
        {
            if (DragDropForm_E2CoCHelper.initList.Count > 0)
            {
                Stack<int> initStack = null;
                try
                {
                    initStack = this.getCallStack("init");
                    initStack.Push(0);
                    DragDropForm_E2CoCHelper.nextInit(this);
                }
                finally
                {
                    initStack.Pop();
                    if (initStack.Count <= 0)
                    {
                        this.removeCallStack("init");
                    }
                }
                return;
            }
            this.initImplementation();
        }

        public void initImplementation()
        {
            var _trace_guard = false;
            //PrePostVariables
            XppPrePostArgs ___Args = null;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex" + @"\" + "AxForm_DragDropForm_E2.xpp", "Dynamics.AX.Application.Forms.DragDropForm_E2::init", 23U);
                _trace_guard = ManagedSessionState.EnterPublisherScope("form:DragDropForm_E2.init", 2, @"Fenvaza");
                ReflectionCallHelper.TrackFormInitializationMethodStarted("`init", this);
                try
                {
                    using (ReflectionCallHelper.DisposableInitExtDesignETWEvent())
                    {
                        DragDropForm_E2.__InitializeExtDesign(this);
                    }
                    if (DragDropForm_E2.initPreHandler != null || DragDropForm_E2.initPostHandler != null)
                    {
                        ___Args = new XppPrePostArgs(this);
                        if (DragDropForm_E2.initPreHandler != null)
                        {
                            DragDropForm_E2.initPreHandler(___Args);
                        }
                    }
                    base.init();
                    QueryBuildDataSource    qbds1   = SysQuery.findOrCreateDataSource(DocuRef_q, Dynamics.AX.Application.DocuRef.__k_DocuRefId);

                    SysQuery.findOrCreateRange(qbds1, Dynamics.AX.Application.DocuRef.__k_RefTableId_ID).value(SysQuery.value(Dynamics.AX.Application.PowerBIConfig.__k_PowerBIConfigId));

                    if (DragDropForm_E2.initPostHandler != null)
                    {
                        ___Args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                        DragDropForm_E2.initPostHandler(___Args);
                    }
                }
                finally
                {
                    ReflectionCallHelper.TrackFormInitializationMethodEnded("`init", this);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex" + @"\" + "AxForm_DragDropForm_E2.xpp", "Dynamics.AX.Application.Forms.DragDropForm_E2::init", 23U);
                if (_trace_guard)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropForm_E2.init", 2, @"Fenvaza");
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitMember()
        {
            var _trace_guard = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex" + @"\" + "AxForm_DragDropForm_E2.xpp", "Dynamics.AX.Application.Forms.DragDropForm_E2::__InitMember", 0U);
                _trace_guard = ManagedSessionState.EnterPublisherScope("form:DragDropForm_E2.__InitMember", 2, @"Fenvaza");
                FormDataSource             source1   = (FormDataSource)this.dataSource("PowerBIConfig");
                this.PowerBIConfig_ds = source1;


                FormDataSource             source2   = (FormDataSource)this.dataSource("DocuRef");
                this.DocuRef_ds = source2;


                FormDataSource             source3   = (FormDataSource)this.dataSource("DocuValue");
                this.DocuValue_ds = source3;

                int    controlIdForClasslocked0   = this.controlId("DragDropControl_E21");
                var control0 = (DragDropControl_E2)this.control(controlIdForClasslocked0);
                this.DragDropControl_E21 = control0;

            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex" + @"\" + "AxForm_DragDropForm_E2.xpp", "Dynamics.AX.Application.Forms.DragDropForm_E2::__InitMember", 0U);
                if (_trace_guard)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropForm_E2.__InitMember", 2, @"Fenvaza");
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitDataMethods()
        {
            var _trace_guard = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex" + @"\" + "AxForm_DragDropForm_E2.xpp", "Dynamics.AX.Application.Forms.DragDropForm_E2::__InitDataMethods", 0U);
                _trace_guard = ManagedSessionState.EnterPublisherScope("form:DragDropForm_E2.__InitDataMethods", 2, @"Fenvaza");
                this.addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "PowerBIConfig", true);


                this.addDisplayMethod("fileExtension", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("smmFileExtension"), 0, "DocuRef", true);

                this.addDisplayMethod("fileType", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("FilenameType"), 0, "DocuRef", true);

                this.addDisplayMethod("tableLabel", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("TableLabel"), 0, "DocuRef", true);

                this.addDisplayMethod("firstLine", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("FirstLine"), 0, "DocuRef", true);

                this.addDisplayMethod("isValueAttached", 1, 20, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("DocuIsValueAttached"), 0, "DocuRef", true);

                this.addDisplayMethod("originalFileName", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("Filename"), 0, "DocuRef", true);

                this.addDisplayMethod("refCaption", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("TableCaption"), 0, "DocuRef", true);

                this.addDisplayMethod("refTablename", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("TableName"), 0, "DocuRef", true);

                this.addDisplayMethod("url", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("URL"), 0, "DocuRef", true);

                this.addDisplayMethod("DocuRef_E2_Extension.getThumbnail_E2", 3, 7, 0, Dynamics.AX.Application.DocuRef.__k_DocuRefId, "DocuRef", true);

                this.addDisplayMethod("DocuRef_E2_Extension.tableLabelE2", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("TableLabel"), 0, "DocuRef", true);

                this.addDisplayMethod("DocuRef_E2_Extension.fileIdentifier_E2", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef", true);

                this.addDisplayMethod("DocuRef_E2_Extension.fileDetails_E2", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef", true);

                this.addDisplayMethod("DocuRef_E2_Extension.recordIdentifiers_E2", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef", true);

                this.addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "DocuRef", true);


                this.addDisplayMethod("fileName", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("Filename"), 0, "DocuValue", true);

                this.addDisplayMethod("fileNameValue", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("Filename"), 0, "DocuValue", true);

                this.addDisplayMethod("GetFriendlyTimeSpan", 1, 0, 0, 0, "DocuValue", true);

                this.addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "DocuValue", true);

                if (CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
                {
                    CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("DragDropForm_E2");
                }
                CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(this);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex" + @"\" + "AxForm_DragDropForm_E2.xpp", "Dynamics.AX.Application.Forms.DragDropForm_E2::__InitDataMethods", 0U);
                if (_trace_guard)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropForm_E2.__InitDataMethods", 2, @"Fenvaza");
                }
            }
        }

        private Stack<int> getCallStack(string key)
        {
            if (callStacks == null)
            {
                callStacks = new Dictionary<string, Stack<int>>();
            }

            Stack<int> stack;
            if (callStacks.TryGetValue(key, out stack))
            {
                return stack;
            }

            stack = new Stack<int>();
            callStacks.Add(key, stack);
            return stack;
        }

        private void removeCallStack(string key)
        {
            callStacks.Remove(key);
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]

        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Forms.DragDropForm_E2), this);
            }
        }


        private PowerBIConfig PowerBIConfig
        {
            get
            {
                if (_PowerBIConfig == null)
                {
                    FormObjectSet target = this.dataSource("PowerBIConfig") as FormObjectSet;

                    if (target == null)
                    {
                        return new PowerBIConfig();
                    }

                    _PowerBIConfig = target.cursor() as PowerBIConfig;
                }

                return _PowerBIConfig;
            }

            set
            {
                _PowerBIConfig = value;
            }
        }

        private Query PowerBIConfig_q
        {
            get
            {
                if (_PowerBIConfig_q == null)
                {
                    FormObjectSet target = this.dataSource("PowerBIConfig") as FormObjectSet;

                    _PowerBIConfig_q = ((FormDataSource)target).query() as Query;
                }

                return _PowerBIConfig_q;
            }

            set
            {
                _PowerBIConfig_q = value;
            }
        }

        private QueryRun PowerBIConfig_qr
        {
            get
            {
                if (_PowerBIConfig_qr == null)
                {
                    FormObjectSet target = this.dataSource("PowerBIConfig") as FormObjectSet;

                    _PowerBIConfig_qr = ((FormDataSource)target).queryRun() as QueryRun;
                }

                return _PowerBIConfig_qr;
            }

            set
            {
                _PowerBIConfig_qr = value;
            }
        }

        private DocuRef DocuRef
        {
            get
            {
                if (_DocuRef == null)
                {
                    FormObjectSet target = this.dataSource("DocuRef") as FormObjectSet;

                    if (target == null)
                    {
                        return new DocuRef();
                    }

                    _DocuRef = target.cursor() as DocuRef;
                }

                return _DocuRef;
            }

            set
            {
                _DocuRef = value;
            }
        }

        private Query DocuRef_q
        {
            get
            {
                if (_DocuRef_q == null)
                {
                    FormObjectSet target = this.dataSource("DocuRef") as FormObjectSet;

                    _DocuRef_q = ((FormDataSource)target).query() as Query;
                }

                return _DocuRef_q;
            }

            set
            {
                _DocuRef_q = value;
            }
        }

        private QueryRun DocuRef_qr
        {
            get
            {
                if (_DocuRef_qr == null)
                {
                    FormObjectSet target = this.dataSource("DocuRef") as FormObjectSet;

                    _DocuRef_qr = ((FormDataSource)target).queryRun() as QueryRun;
                }

                return _DocuRef_qr;
            }

            set
            {
                _DocuRef_qr = value;
            }
        }

        private DocuValue DocuValue
        {
            get
            {
                if (_DocuValue == null)
                {
                    FormObjectSet target = this.dataSource("DocuValue") as FormObjectSet;

                    if (target == null)
                    {
                        return new DocuValue();
                    }

                    _DocuValue = target.cursor() as DocuValue;
                }

                return _DocuValue;
            }

            set
            {
                _DocuValue = value;
            }
        }

        private Query DocuValue_q
        {
            get
            {
                if (_DocuValue_q == null)
                {
                    FormObjectSet target = this.dataSource("DocuValue") as FormObjectSet;

                    _DocuValue_q = ((FormDataSource)target).query() as Query;
                }

                return _DocuValue_q;
            }

            set
            {
                _DocuValue_q = value;
            }
        }

        private QueryRun DocuValue_qr
        {
            get
            {
                if (_DocuValue_qr == null)
                {
                    FormObjectSet target = this.dataSource("DocuValue") as FormObjectSet;

                    _DocuValue_qr = ((FormDataSource)target).queryRun() as QueryRun;
                }

                return _DocuValue_qr;
            }

            set
            {
                _DocuValue_qr = value;
            }
        }

        private void __SetupArgs(xArgs args)
        {
            this.xArgs = args;

            if (this.xArgs.@object() == null)
            {
                this.xArgs.name("DragDropForm_E2");
            }

            element = this;

            base.@new(this.xArgs);

            this.form = base.form();

            base.RegisterXppILImplementation("Forms.DragDropForm_E2");
        }

        public DragDropForm_E2(xArgs args)
        {
            __InitFields();

            __SetupArgs(args);
        }
        internal static Form __InitializeExtDesign([System.Runtime.InteropServices.In] FormRun formRun)
        {
            var _trace_guard = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex" + @"\" + "AxForm_DragDropForm_E2.xpp", "Dynamics.AX.Application.Forms.DragDropForm_E2::__InitializeExtDesign", 65U);
                _trace_guard = ManagedSessionState.EnterPublisherScope("form:DragDropForm_E2.__InitializeExtDesign", 2, @"Fenvaza");
                Form formRun_2              = formRun.form();
                FormBuildDesign    design            = null;
                FormBuildDataSource dataSource1       = null;
                FormBuildDataSource dataSource2       = null;
                FormBuildDataSource dataSource3       = null;
                DragDropControlBuild_E2 control41                = null;
                design      = formRun_2.design();
                dataSource1 = formRun_2.dataSource("PowerBIConfig");
                dataSource2 = formRun_2.dataSource("DocuRef");
                dataSource3 = formRun_2.dataSource("DocuValue");
                control41                = (DragDropControlBuild_E2)design.addControlEx("DragDropControl_E2", "DragDropControl_E21", null, true);


                control41.autoDeclaration(true);
                control41.helpText("Drag and Drop Control");
                control41.name("DragDropControl_E21");
                control41.height(500, -1);
                control41.width(1000, -1);
                control41.style(
                                        (FileUploadStyle)Global.symbol2Enum(
                                            Global.enumName2Id("FileUploadStyle"),
                                                "Minimal")
                                    );

                control41.baseFileUploadStrategyClassName("FileUploadTemporaryStorageStrategy");

                control41.imageMaxWidth(0);

                control41.imageMaxHeight(0);



                return formRun_2;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex" + @"\" + "AxForm_DragDropForm_E2.xpp", "Dynamics.AX.Application.Forms.DragDropForm_E2::__InitializeExtDesign", 65U);
                if (_trace_guard)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropForm_E2.__InitializeExtDesign", 2, @"Fenvaza");
                }
            }
        }
    }
}
