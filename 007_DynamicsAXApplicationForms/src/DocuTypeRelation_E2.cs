using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Dynamics.AX.Application.Forms
{
	[CompilerTypeAttribute((CompilerElementType)1)]
	public partial class DocuTypeRelation_E2 : FormRun
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int ClassHandle;

		public static XppPrePostDelegate PreInitMember;

		public static XppPrePostDelegate PostInitMember;

		public static XppPrePostDelegate PreInitDataMethods;

		public static XppPrePostDelegate PostInitDataMethods;

		public static XppPrePostDelegate PreInit;

		public static XppPrePostDelegate PostInit;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Dynamics.AX.Application.DocuTypeRelation_E2 _DocuTypeRelation_E2;

		public FormDataSource DocuTypeRelation_E2_ds;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Query _DocuTypeRelation_E2_q;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private QueryRun _DocuTypeRelation_E2_qr;

		public Form form;

		public DocuTypeRelation_E2 element;

		private xArgs xArgs;

		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions
		{
			[return: System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
			get
			{
				return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.Forms.DocuTypeRelation_E2), this);
			}
		}

		private static System.Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions
		{
			[return: System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
			get;
			[param: System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
			set;
		}

		private Dynamics.AX.Application.DocuTypeRelation_E2 CurrentRecord
		{
			[return: System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
			get
			{
				if (_DocuTypeRelation_E2 == null)
				{
					FormObjectSet formObjectSet = dataSource("DocuTypeRelation_E2");
					if (formObjectSet == null)
					{
						return new Dynamics.AX.Application.DocuTypeRelation_E2();
					}
					_DocuTypeRelation_E2 = ((object)formObjectSet.cursor()) as Dynamics.AX.Application.DocuTypeRelation_E2;
				}
				return _DocuTypeRelation_E2;
			}
			[param: System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
			set
			{
				_DocuTypeRelation_E2 = value;
			}
		}

		private Query DocuTypeRelation_E2_q
		{
			[return: System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
			get
			{
				if (_DocuTypeRelation_E2_q == null)
				{
					FormObjectSet formObjectSet = dataSource("DocuTypeRelation_E2");
					_DocuTypeRelation_E2_q = ((object)((FormDataSource)(object)formObjectSet).query()) as Query;
				}
				return _DocuTypeRelation_E2_q;
			}
			[param: System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
			set
			{
				_DocuTypeRelation_E2_q = value;
			}
		}

		private QueryRun DocuTypeRelation_E2_qr
		{
			[return: System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
			get
			{
				if (_DocuTypeRelation_E2_qr == null)
				{
					FormObjectSet formObjectSet = dataSource("DocuTypeRelation_E2");
					_DocuTypeRelation_E2_qr = ((object)((FormDataSource)(object)formObjectSet).queryRun()) as QueryRun;
				}
				return _DocuTypeRelation_E2_qr;
			}
			[param: System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
			set
			{
				_DocuTypeRelation_E2_qr = value;
			}
		}

		public DocuTypeRelation_E2()
		{
			__InitFields();
			Args args = new Args();
			((xArgs)args).name("DocuTypeRelation_E2");
			__SetupArgs(args);
		}

		private void __InitFields()
		{
		}

		public override int handle()
		{
			return ClassHandle;
		}

		public override int kernelhandle()
		{
			return ClassHandle;
		}

		[GeneratedCode("xppc", "7.0.0.0")]
		static DocuTypeRelation_E2()
		{
			try
			{
				ClassHandle = PredefinedFunctions.ClassName2Id("FormRun");
			}
			catch (System.Exception ex)
			{
				throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
			}
		}

		[GeneratedCode("xppc", "7.0.0.0")]
		public override void __InitMember()
		{
			bool flag = default(bool);
			FormDataSource dataSourceObject = default(FormDataSource);
			XppPrePostArgs prePostArgs = default(XppPrePostArgs);
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeRelation_E2::__InitMember", 0u);
				flag = ManagedSessionState.EnterPublisherScope("form:DocuTypeRelation_E2.__InitMember", 62, "Fenvaza");
				dataSourceObject = (FormDataSource)(object)dataSource("DocuTypeRelation_E2");
				DocuTypeRelation_E2_ds = dataSourceObject;
				if (PreInitMember != null || PostInitMember != null)
				{
					prePostArgs = new XppPrePostArgs((object)this);
					if (PreInitMember != null)
					{
						PreInitMember(prePostArgs);
					}
				}
				if (PostInitMember != null)
				{
					prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					PostInitMember(prePostArgs);
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeRelation_E2::__InitMember", 0u);
				if (flag)
				{
					ManagedSessionState.LeavePublisherScope("form:DocuTypeRelation_E2.__InitMember", 62, "Fenvaza");
				}
			}
		}

		[GeneratedCode("xppc", "7.0.0.0")]
		public override void __InitDataMethods()
		{
			bool flag = default(bool);
			XppPrePostArgs prePostArgs = default(XppPrePostArgs);
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeRelation_E2::__InitDataMethods", 0u);
				flag = ManagedSessionState.EnterPublisherScope("form:DocuTypeRelation_E2.__InitDataMethods", 62, "Fenvaza");
				if (CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
				{
					CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("DocuTypeRelation_E2");
				}
				CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions((xFormRun)this);
				if (PreInitDataMethods != null || PostInitDataMethods != null)
				{
					prePostArgs = new XppPrePostArgs((object)this);
					if (PreInitDataMethods != null)
					{
						PreInitDataMethods(prePostArgs);
					}
				}
				if (PostInitDataMethods != null)
				{
					prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					PostInitDataMethods(prePostArgs);
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeRelation_E2::__InitDataMethods", 0u);
				if (flag)
				{
					ManagedSessionState.LeavePublisherScope("form:DocuTypeRelation_E2.__InitDataMethods", 62, "Fenvaza");
				}
			}
		}

		public override void init()
		{
			bool flag = default(bool);
			XppPrePostArgs prePostArgs = default(XppPrePostArgs);
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeRelation_E2::init", 0u);
				flag = ManagedSessionState.EnterPublisherScope("form:DocuTypeRelation_E2.init", 62, "Fenvaza");
				ReflectionCallHelper.TrackFormInitializationMethodStarted("init", (xFormRun)this);
				try
				{
					using (ReflectionCallHelper.DisposableInitExtDesignETWEvent())
					{
						__InitializeExtDesign(this);
					}
					if (PreInit != null || PostInit != null)
					{
						prePostArgs = new XppPrePostArgs((object)this);
						if (PreInit != null)
						{
							PreInit(prePostArgs);
						}
					}
					base.init();
					if (PostInit != null)
					{
						prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
						PostInit(prePostArgs);
					}
				}
				finally
				{
					ReflectionCallHelper.TrackFormInitializationMethodEnded("init", (xFormRun)this);
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeRelation_E2::init", 0u);
				if (flag)
				{
					ManagedSessionState.LeavePublisherScope("form:DocuTypeRelation_E2.init", 62, "Fenvaza");
				}
			}
		}

		private void __SetupArgs(xArgs _P0)
		{
			xArgs = _P0;
			if (xArgs.@object() == null)
			{
				xArgs.name("DocuTypeRelation_E2");
			}
			element = this;
			base.@new(xArgs);
			form = base.form();
			base.RegisterXppILImplementation("Forms.DocuTypeRelation_E2");
		}

		public DocuTypeRelation_E2(xArgs _P0)
		{
			__InitFields();
			__SetupArgs(_P0);
		}

		internal static Form __InitializeExtDesign([In] FormRun _formRun)
		{
			bool flag = default(bool);
			Form result = default(Form);
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeRelation_E2::__InitializeExtDesign", 41u);
				flag = ManagedSessionState.EnterPublisherScope("form:DocuTypeRelation_E2.__InitializeExtDesign", 62, "Fenvaza");
				Form extForm = ((xFormRun)_formRun).form();
				FormBuildDesign design = null;
				FormBuildControl groupControl = null;
				FormBuildDataSource buildDataSource = null;
				QuickFilterControlBuild quickFilter = null;
				design = extForm.design();
				buildDataSource = extForm.dataSource("DocuTypeRelation_E2");
				buildDataSource.RegisterXppDataFieldILImplementation("Tablelabel", "Forms.DocuTypeRelation_E2+FormDataField.DocuTypeRelation_E2.Tablelabel");
				groupControl = ((object)design.control("FormGroupControl1")) as FormBuildControl;
				quickFilter = (QuickFilterControlBuild)(object)groupControl.addControlEx("QuickFilterControl", "QuickFilterControl1", (FormBuildControl)null, true);
				((FormBuildControl)quickFilter).name("QuickFilterControl1");
				quickFilter.targetControlName("FormGridControl1");
				result = extForm;
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeRelation_E2::__InitializeExtDesign", 41u);
				if (flag)
				{
					ManagedSessionState.LeavePublisherScope("form:DocuTypeRelation_E2.__InitializeExtDesign", 62, "Fenvaza");
				}
			}
			return result;
		}
	}
}
