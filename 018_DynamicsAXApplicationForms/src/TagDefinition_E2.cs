using XppPredef = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions;
using System;
using System.CodeDom.Compiler;
using System.Security;
using System.Runtime.CompilerServices;
using System.Diagnostics;

using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;


namespace Dynamics.AX.Application.Forms
{
    [CompilerTypeAttribute(CompilerElementType.Form)]
    public class TagDefinition_E2 : FormRun
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        new public static readonly int classId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dynamics.AX.Application.TagDefinition_E2 _TagDefinition_E2;
        public FormDataSource TagDefinition_E2_ds;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Query _TagDefinition_E2_q;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private QueryRun _TagDefinition_E2_qr;
        public Form form;
        public TagDefinition_E2 element;
        xArgs xArgs;
        private static Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;

        public TagDefinition_E2()
        {
            __InitFields();
            Args args = new Args();
            args.name("TagDefinition_E2");
            this.__SetupArgs(args);
        }
        
        private void __InitFields()
        {
        }
        
        public override int handle()
        {
            return TagDefinition_E2.classId;
        }
        
        public override int kernelhandle()
        {
            return TagDefinition_E2.classId;
        }

        [GeneratedCode(@"xppc", @"7.0.0.0")]
        static TagDefinition_E2()
        {
            try
            {
                classId = XppPredef.ClassName2Id("FormRun");
                ReflectionCallHelper.InitializeXppType("Form.TagDefinition_E2");
            }
            catch (Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }
        
        [GeneratedCode(@"xppc", @"7.0.0.0")]
        public override void __InitMember()
        {
            bool inPublisherScope = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxForm_TagDefinition_E2.xpp", "Dynamics.AX.Application.Forms.TagDefinition_E2::__InitMember", 0u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("form:TagDefinition_E2.__InitMember", 2, "Fenvaza");
                TagDefinition_E2_ds = (FormDataSource)this.dataSource("TagDefinition_E2");
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxForm_TagDefinition_E2.xpp", "Dynamics.AX.Application.Forms.TagDefinition_E2::__InitMember", 0u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("form:TagDefinition_E2.__InitMember", 2, "Fenvaza");
                }
            }
        }

        [GeneratedCode(@"xppc", @"7.0.0.0")]
        public override void __InitDataMethods()
        {
            bool inPublisherScope = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxForm_TagDefinition_E2.xpp", "Dynamics.AX.Application.Forms.TagDefinition_E2::__InitDataMethods", 0u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("form:TagDefinition_E2.__InitDataMethods", 2, "Fenvaza");
                addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "TagDefinition_E2", true);
                if (CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
                {
                    CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("TagDefinition_E2");
                }
                CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(this);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxForm_TagDefinition_E2.xpp", "Dynamics.AX.Application.Forms.TagDefinition_E2::__InitDataMethods", 0u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("form:TagDefinition_E2.__InitDataMethods", 2, "Fenvaza");
                }
            }
        }
        
        public override void init()
        {
            bool inPublisherScope = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxForm_TagDefinition_E2.xpp", "Dynamics.AX.Application.Forms.TagDefinition_E2::init", 0u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("form:TagDefinition_E2.init", 2, "Fenvaza");
                ReflectionCallHelper.TrackFormInitializationMethodStarted("init", this);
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
                    ReflectionCallHelper.TrackFormInitializationMethodEnded("init", this);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxForm_TagDefinition_E2.xpp", "Dynamics.AX.Application.Forms.TagDefinition_E2::init", 0u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("form:TagDefinition_E2.init", 2, "Fenvaza");
                }
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.Forms.TagDefinition_E2), (object)this);
            }
        }
        
        private Dynamics.AX.Application.TagDefinition_E2 TagDefinition_E2Record
        {
            get
            {
                if (_TagDefinition_E2 == null)
                {
                    FormObjectSet __frmDsDataLink = this.dataSource("TagDefinition_E2");
                    if (__frmDsDataLink == null)
                    {
                        return new Dynamics.AX.Application.TagDefinition_E2();
                    }
                    _TagDefinition_E2 = __frmDsDataLink.cursor() as Dynamics.AX.Application.TagDefinition_E2;
                }
                return _TagDefinition_E2;
            }
            set
            {
                _TagDefinition_E2 = value;
            }
        }
        
        private Query TagDefinition_E2_q
        {
            get
            {
                if (_TagDefinition_E2_q == null)
                {
                    FormObjectSet __frmDsDataLink = this.dataSource("TagDefinition_E2");
                    _TagDefinition_E2_q = ((FormDataSource)__frmDsDataLink).query() as Query;
                }
                return _TagDefinition_E2_q;
            }
            set
            {
                _TagDefinition_E2_q = value;
            }
        }
        
        private QueryRun TagDefinition_E2_qr
        {
            get
            {
                if (_TagDefinition_E2_qr == null)
                {
                    FormObjectSet __frmDsDataLink = this.dataSource("TagDefinition_E2");
                    _TagDefinition_E2_qr = ((FormDataSource)__frmDsDataLink).queryRun() as QueryRun;
                }
                return _TagDefinition_E2_qr;
            }
            set
            {
                _TagDefinition_E2_qr = value;
            }
        }
        
        private void __SetupArgs(xArgs _args)
        {
            xArgs = _args;
            if (xArgs.@object() == null)
            {
                xArgs.name("TagDefinition_E2");
            }
            
            this.element = this;
            base.@new(xArgs);
            this.form = base.form();
            base.RegisterXppILImplementation("Forms.TagDefinition_E2");
        }
        
        public TagDefinition_E2(xArgs _args)
        {
            __InitFields();
            __SetupArgs(_args);
        }
        
        internal static Form __InitializeExtDesign(FormRun formRun)
        {
            bool inPublisherScope = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxForm_TagDefinition_E2.xpp", "Dynamics.AX.Application.Forms.TagDefinition_E2::__InitializeExtDesign", 33u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("form:TagDefinition_E2.__InitializeExtDesign", 2, "Fenvaza");
                Form f = ((FormRun)formRun).form();
                FormBuildDesign design = null;
                FormBuildDataSource dataSource = null;
                design = f.design();
                dataSource = f.dataSource("TagDefinition_E2");
                return f;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxForm_TagDefinition_E2.xpp", "Dynamics.AX.Application.Forms.TagDefinition_E2::__InitializeExtDesign", 33u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("form:TagDefinition_E2.__InitializeExtDesign", 2, "Fenvaza");
                }
            }
        }

        public class TagDefinition_E2CoCHelper
        {
            static TagDefinition_E2CoCHelper()
            {
            }
        }
    }
    
}
