namespace Dynamics.AX.Application.Forms
{
    using System;
    using System.Diagnostics;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    
    #pragma warning disable 252, 108

    [CompilerType(CompilerElementType.Form)]
    public class GenericForm_E2 : FormRun
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int classId;

        public Form form;
        public GenericForm_E2 element;
        private xArgs xArgs;
        private static Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;

        public GenericForm_E2()
        {
            this.__InitFields();

            Args args = new Args();
            args.name("GenericForm_E2");
            this.__SetupArgs(args);
        }

        private void __InitFields()
        {
        }

        public override int handle()
        {
            return GenericForm_E2.classId;
        }

        public override int kernelhandle()
        {
            return GenericForm_E2.classId;
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static GenericForm_E2()
        {
            try
            {
                GenericForm_E2.classId = PredefinedFunctions.ClassName2Id("FormRun");
                ReflectionCallHelper.InitializeXppType("Form.GenericForm_E2");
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
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_GenericForm_E2.xpp", "Dynamics.AX.Application.Forms.GenericForm_E2::__InitMember", 0u);
                    __managedSessionStatePublisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:GenericForm_E2.__InitMember", 2, "Fenvaza");
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_GenericForm_E2.xpp", "Dynamics.AX.Application.Forms.GenericForm_E2::__InitMember", 0u);
                if (__managedSessionStatePublisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("form:GenericForm_E2.__InitMember", 2, "Fenvaza");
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
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_GenericForm_E2.xpp", "Dynamics.AX.Application.Forms.GenericForm_E2::__InitDataMethods", 0u);
                    __managedSessionStatePublisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:GenericForm_E2.__InitDataMethods", 2, "Fenvaza");
                    
                    if (GenericForm_E2.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
                    {
                        GenericForm_E2.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("GenericForm_E2");
                    }

                    GenericForm_E2.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions((xFormRun)this);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_GenericForm_E2.xpp", "Dynamics.AX.Application.Forms.GenericForm_E2::__InitDataMethods", 0u);
                if (__managedSessionStatePublisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("form:GenericForm_E2.__InitDataMethods", 2, "Fenvaza");
                }
            }
        }

        // void init()
        public override void init()
        {
            bool __managedSessionStatePublisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_GenericForm_E2.xpp", "Dynamics.AX.Application.Forms.GenericForm_E2::init", 0u);
                    __managedSessionStatePublisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:GenericForm_E2.init", 2, "Fenvaza");
                    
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
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_GenericForm_E2.xpp", "Dynamics.AX.Application.Forms.GenericForm_E2::init", 0u);
                if (__managedSessionStatePublisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("form:GenericForm_E2.init", 2, "Fenvaza");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof (GenericForm_E2), this);
            }
        }

        private void __SetupArgs(xArgs args)
        {
            this.xArgs = args;
            
            if (this.xArgs.@object() == null)
            {
                this.xArgs.name("GenericForm_E2");
            }

            this.element = this;
            this.@new(this.xArgs);
            this.form = this.form();
            this.RegisterXppILImplementation("Forms.GenericForm_E2");
        }

        public GenericForm_E2(xArgs args)
        {
            this.__InitFields();
            this.__SetupArgs(args);
        }

        internal static Form __InitializeExtDesign([System.Runtime.InteropServices.In] FormRun formRun_)
        {
            bool __managedSessionStatePublisherScopeEntered = false;
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_GenericForm_E2.xpp", "Dynamics.AX.Application.Forms.GenericForm_E2::__InitializeExtDesign", 11u);
            try {
            __managedSessionStatePublisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:GenericForm_E2.__InitializeExtDesign", 2, "Fenvaza");
            {
                Form __result = formRun_.form();
                FormBuildDesign designBuild_1 = null;
                FormBuildControl control_2 = null;
                designBuild_1 = __result.design();
                return __result;
            }
            } finally {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_GenericForm_E2.xpp", "Dynamics.AX.Application.Forms.GenericForm_E2::__InitializeExtDesign", 11u);
                if (__managedSessionStatePublisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:GenericForm_E2.__InitializeExtDesign", 2, "Fenvaza");
                }
            }
        }

        public class GenericForm_E2CoCHelper
        {
        }
    }
}
