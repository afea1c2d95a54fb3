namespace Dynamics.AX.Application.Forms
{
    using Dynamics.AX.Application;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.FormsEngineExtension;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics;

    [CompilerTypeAttribute(CompilerElementType.Form)]
    public partial class DocuTypeRelation_E2 : FormRun
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int classId;
        public static XppPrePostDelegate initPreHandler;

        [DebuggerHidden]
        public override void init()
        {
            if (Dynamics.AX.Application.Forms.DocuTypeRelation_E2.DocuTypeRelation_E2CoCHelper.initList.Count > 0)
            {
                Stack<int> stack = this.getCallStack("init");
                stack.Push(0);
                try
                {
                    Dynamics.AX.Application.Forms.DocuTypeRelation_E2.DocuTypeRelation_E2CoCHelper.nextInit(this);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.removeCallStack("init");
                    }
                }
            }
            else
            {
                this.initImplementation();
            }
        }

        public void initImplementation()
        {
            bool flag = false;
            try
            {
                XppPrePostArgs e = null;
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeRelation_E2::init", 14);
                flag = ManagedSessionState.EnterPublisherScope("form:DocuTypeRelation_E2.init", 2, "Fenvaza");
                ReflectionCallHelper.TrackFormInitializationMethodStarted("`init", this);
                try
                {
                    using (ReflectionCallHelper.DisposableInitExtDesignETWEvent())
                    {
                        Dynamics.AX.Application.Forms.DocuTypeRelation_E2.__InitializeExtDesign(this);
                    }
                    if (initPreHandler != null || initPostHandler != null)
                    {
                        e = new XppPrePostArgs(this);
                        if (initPreHandler != null)
                        {
                            initPreHandler(e);
                        }
                    }
                    base.init();
                    this.DocuTypeColumnRelation_E2.visible(DragDropHelper_E2.checkFeature(Dynamics.AX.Application.DragDropFeature_E2.ColumnRelation));
                    if (initPostHandler != null)
                    {
                        e.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        initPostHandler(e);
                    }
                }
                finally
                {
                    ReflectionCallHelper.TrackFormInitializationMethodEnded("`init", this);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeRelation_E2::init", 14);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("form:DocuTypeRelation_E2.init", 2, "Fenvaza");
                }
            }
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitMember()
        {
            bool flag = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeRelation_E2::__InitMember", 0);
                flag = ManagedSessionState.EnterPublisherScope("form:DocuTypeRelation_E2.__InitMember", 2, "Fenvaza");
                FormDataSource docuTypeRelation_E2_ds = (FormDataSource)base.dataSource("DocuTypeRelation_E2");
                this.DocuTypeRelation_E2_ds = docuTypeRelation_E2_ds;
                int name = this.controlId("DocuTypeColumnRelation_E2");
                FormFunctionButtonControl docuTypeColumnRelation_E2 = (FormFunctionButtonControl)base.control(name);
                this.DocuTypeColumnRelation_E2 = docuTypeColumnRelation_E2;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeRelation_E2::__InitMember", 0);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("form:DocuTypeRelation_E2.__InitMember", 2, "Fenvaza");
                }
            }
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitDataMethods()
        {
            bool flag = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeRelation_E2::__InitDataMethods", 0);
                flag = ManagedSessionState.EnterPublisherScope("form:DocuTypeRelation_E2.__InitDataMethods", 2, "Fenvaza");
                this.addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "DocuTypeRelation_E2", true);
                if (CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
                {
                    CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("DocuTypeRelation_E2");
                }
                CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(this);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeRelation_E2::__InitDataMethods", 0);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("form:DocuTypeRelation_E2.__InitDataMethods", 2, "Fenvaza");
                }
            }
        }

        private Stack<int> getCallStack(string methodName)
        {
            Stack<int> stack;
            if (this.callStacks == null)
            {
                this.callStacks = new Dictionary<string, Stack<int>>();
            }
            if (this.callStacks.TryGetValue(methodName, out stack))
            {
                return stack;
            }
            stack = new Stack<int>();
            this.callStacks.Add(methodName, stack);
            return stack;
        }

        private void removeCallStack(string methodName)
        {
            this.callStacks.Remove(methodName);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dynamics.AX.Application.DocuTypeRelation_E2 DocuTypeRelation_E2Record
        {
            get
            {
                if (this._DocuTypeRelation_E2 == null)
                {
                    FormObjectSet set = this.dataSource("DocuTypeRelation_E2");
                    if (set == null)
                    {
                        return new Dynamics.AX.Application.DocuTypeRelation_E2();
                    }
                    this._DocuTypeRelation_E2 = set.cursor() as Dynamics.AX.Application.DocuTypeRelation_E2;
                }
                return this._DocuTypeRelation_E2;
            }
            set
            {
                this._DocuTypeRelation_E2 = value;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Query DocuTypeRelation_E2_q
        {
            get
            {
                if (this._DocuTypeRelation_E2_q == null)
                {
                    FormObjectSet set = this.dataSource("DocuTypeRelation_E2");
                    this._DocuTypeRelation_E2_q = ((FormDataSource)set).query() as Query;
                }
                return this._DocuTypeRelation_E2_q;
            }
            set
            {
                this._DocuTypeRelation_E2_q = value;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private QueryRun DocuTypeRelation_E2_qr
        {
            get
            {
                if (this._DocuTypeRelation_E2_qr == null)
                {
                    FormObjectSet set = this.dataSource("DocuTypeRelation_E2");
                    this._DocuTypeRelation_E2_qr = ((FormDataSource)set).queryRun() as QueryRun;
                }
                return this._DocuTypeRelation_E2_qr;
            }
            set
            {
                this._DocuTypeRelation_E2_qr = value;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DocuTypeRelation_E2), this);
            }
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DocuTypeRelation_E2()
        {
            try
            {
                Dynamics.AX.Application.Forms.DocuTypeRelation_E2.classId = PredefinedFunctions.ClassName2Id("FormRun");
                ReflectionCallHelper.InitializeXppType("Form.DocuTypeRelation_E2");
            }
            catch (Exception exception1)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception1);
            }
        }

        public class DocuTypeRelation_E2CoCHelper
        {
            public static List<Dynamics.AX.Application.Forms.DocuTypeRelation_E2._DocuTypeRelation_E2CoCHelper_init_PreMethodWrapper> initList;
            public static List<Type> initTypeList;

            static DocuTypeRelation_E2CoCHelper()
            {
                List<DocuTypeRelation_E2._DocuTypeRelation_E2CoCHelper_init_PreMethodWrapper> list1 = new List<Dynamics.AX.Application.Forms.DocuTypeRelation_E2._DocuTypeRelation_E2CoCHelper_init_PreMethodWrapper>(4);
                List<Type> list2 = new List<Type>(4);
                initList = list1;
                initTypeList = list2;
            }

            [DebuggerHidden]
            public static void nextInit(DocuTypeRelation_E2 instance)
            {
                Stack<int> stack = instance.getCallStack("init");
                Stack<int> stack2 = stack;
                if ((stack != null) && (initList != null) && (stack2.Count != 0))
                {
                    int num = stack2.Peek();
                    if (num < initList.Count)
                    {
                        while (num < initTypeList.Count
                            && !(instance.GetType().Equals(initTypeList[num]) || instance.GetType().IsSubclassOf(initTypeList[num])))
                        {
                            num++;
                        }
                        if (num < initList.Count)
                        {
                            DocuTypeRelation_E2._DocuTypeRelation_E2CoCHelper_init_PreMethodWrapper _wrapper1 = initList[num];
                            DocuTypeRelation_E2 instance1 = instance;
                            Stack<int> stack3 = stack2;
                            stack3.Pop();
                            stack3.Push(num + 1);
                            _wrapper1(instance1);
                            return;
                        }
                        stack2.Pop();
                        stack2.Push(num);
                    }
                }
                instance.initImplementation();
            }
        }
    }
}
