using Dynamics.AX.Application.Forms;

namespace Dynamics.AX.Application
{
	using Microsoft.Dynamics.Ax.Xpp;
	using System;
	using Microsoft.Dynamics.AX.XppExecutionTraces;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Diagnostics;
	using System.Diagnostics.CodeAnalysis;
	using System.CodeDom.Compiler;
	using System.Diagnostics.Contracts;

	using Microsoft.Dynamics.AX.Metadata;
	using Microsoft.Dynamics.AX.Metadata.Attributes;
	using Attributes = Microsoft.Dynamics.AX.Metadata.Attributes;
	using Microsoft.Dynamics.AX.Metadata.Core.MetaModel;
	using Microsoft.Dynamics.AX.Metadata.Core.Types;
	using Microsoft.Dynamics.AX.Metadata.MetaModel;
	using Microsoft.Dynamics.AX.Metadata.Types;
	using Microsoft.Dynamics.Ax.Xpp;
	using Microsoft.Dynamics.AX.Data.Core;
	using Microsoft.Dynamics.Platform.Integration.SharePoint;
	using BaseDataTypes = System;
	using Microsoft.Dynamics.Ax.Xpp.ClassFactory;
	using Microsoft.Dynamics.AX.Xpp.Support;
	using Microsoft.Dynamics.AX.Xpp.AxShared;
	using Dynamics.AX.Application.Properties;
	using Dynamics.AX.Application.Attributes;
	using Dynamics.AX.Directory;

	[ExtensionOf("DocuParameters")]
	public sealed class DocuParameters_Ixronex_Extension : XppObjectBase
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_DocuParameters_Ixronex_ExtensionId;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static ConditionalWeakTable<DocuParameters, DocuParameters_Ixronex_Extension> __HostToExtensionMap__;
		public static XppPrePostDelegate ahd;
		public static XppPrePostDelegate ahe;
		public static XppPrePostDelegate ahf;
		public static XppPrePostDelegate ahg;
		public static XppPrePostDelegate ahh;
		public static XppPrePostDelegate ahi;
		public static XppPrePostDelegate ahj;
		public static XppPrePostDelegate ahk;

		[GeneratedCode("xppc", "7.0.0.0")]
		static DocuParameters_Ixronex_Extension()
		{
			try
			{
				__HostToExtensionMap__ = new ConditionalWeakTable<DocuParameters, DocuParameters_Ixronex_Extension>();
				ReflectionCallHelper.InitializeXppType("DocuParameters_Ixronex_Extension");
				__k_DocuParameters_Ixronex_ExtensionId = PredefinedFunctions.ClassName2Id("DocuParameters_Ixronex_Extension");
			}
			catch (System.Exception ex)
			{
				throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
			}
		}

		public override int handle()
		{
			return __k_DocuParameters_Ixronex_ExtensionId;
		}

		[DebuggerHidden]
		public static DocuParameters_Ixronex_Extension __GetExtensionFromHost__(DocuParameters e)
		{
			return __HostToExtensionMap__.GetOrCreateValue(e);
		}

		public static void init([In] DocuParameters _this)
		{
			bool enterPublisherScope = false;
			XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DocuParameters_Ixronex_Extension.xpp", "Dynamics.AX.Application.DocuParameters_Ixronex_Extension::init", 27U);
				enterPublisherScope = ManagedSessionState.EnterPublisherScope("class:DocuParameters_Ixronex_Extension.init", 1, "Fenvaza");
				if (ahd != null || ahe != null)
				{
					xppPrePostArgs = new XppPrePostArgs(_this);
					if (ahd != null)
					{
						ahd(xppPrePostArgs);
					}
				}
				#region XppAdapterCode
				DocuParameters.DocuParametersCoCHelper.__nedf5550e2b3a412e32b4d4bc(_this);
				#endregion
				bool licenseUsed = DragDropParameters_E2.find().getFunc(true) == DragDropLicenseType_E2.LicenseUsed;
				FormControl control = _this.design().controlName("Defaults_DocumentTypeSelection");
				if (TrueFalseHelper.TrueFalse(control))
				{
					control.visible(licenseUsed);
				}
				control = _this.design().controlName("Defaults_ImageThumbs");
				if (TrueFalseHelper.TrueFalse(control))
				{
					control.visible(licenseUsed);
				}
				showHideControls_E2(_this);
				if (ahe != null)
				{
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					ahe(xppPrePostArgs);
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DocuParameters_Ixronex_Extension.xpp", "Dynamics.AX.Application.DocuParameters_Ixronex_Extension::init", 27U);
				if (enterPublisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:DocuParameters_Ixronex_Extension.init", 1, "Fenvaza");
				}
			}
		}

		public static void showHideControls_E2([In] DocuParameters _this)
		{
			bool enterPublisherScope = false;
			XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DocuParameters_Ixronex_Extension.xpp", "Dynamics.AX.Application.DocuParameters_Ixronex_Extension::showHideControls_E2", 42U);
				enterPublisherScope = ManagedSessionState.EnterPublisherScope("class:DocuParameters_Ixronex_Extension.showHideControls_E2", 1, "Fenvaza");
				if (ahf != null || ahg != null)
				{
					xppPrePostArgs = new XppPrePostArgs(_this);
					if (ahf != null)
					{
						ahf(xppPrePostArgs);
					}
				}
				DragDropParameters_E2 parameters = (DragDropParameters_E2)((FormObjectSet)_this.dataSource("DragDropParameters_E2")).cursor();
				FormDataSource formDataSource = (FormDataSource)_this.dataSource("DragDropParameters_E2");
				formDataSource.@object(DragDropParameters_E2.__k_TagCreation_ID).visible(parameters.BasicDocuLinks == NoYes.No);
				formDataSource.@object(DragDropParameters_E2.__k_TagDynamicGeneration_E2_ID).visible(parameters.BasicDocuLinks == NoYes.No);
				formDataSource.@object(DragDropParameters_E2.__k_TagAsyncGeneration_E2_ID).visible(parameters.BasicDocuLinks == NoYes.No);
				FormGroupControl generatorGroup = (FormGroupControl)_this.design().controlName("GeneratorGroup");
				if (TrueFalseHelper.TrueFalse(generatorGroup))
				{
					generatorGroup.visible(parameters.BasicDocuLinks == NoYes.No);
				}
				if (ahg != null)
				{
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					ahg(xppPrePostArgs);
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DocuParameters_Ixronex_Extension.xpp", "Dynamics.AX.Application.DocuParameters_Ixronex_Extension::showHideControls_E2", 42U);
				if (enterPublisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:DocuParameters_Ixronex_Extension.showHideControls_E2", 1, "Fenvaza");
				}
			}
		}

		[FormDataFieldEventHandler("BasicDocuLinks", FormDataFieldEventType.Modified)]
		public static void BasicDocuLinks_OnModified([In] DocuParameters _this, [In] FormDataObject sender, [In] FormDataFieldEventArgs e)
		{
			bool enterPublisherScope = false;
			XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DocuParameters_Ixronex_Extension.xpp", "Dynamics.AX.Application.DocuParameters_Ixronex_Extension::BasicDocuLinks_OnModified", 53U);
				enterPublisherScope = ManagedSessionState.EnterPublisherScope("class:DocuParameters_Ixronex_Extension.BasicDocuLinks_OnModified", 1, "Fenvaza");
				if (ahh != null || ahi != null)
				{
					xppPrePostArgs = new XppPrePostArgs(_this);
					if (ahh != null)
					{
						xppPrePostArgs.addArg("sender", sender);
						xppPrePostArgs.addArg("e", e);
						ahh(xppPrePostArgs);
						sender = (FormDataObject)xppPrePostArgs.getArg("sender");
						e = (FormDataFieldEventArgs)xppPrePostArgs.getArg("e");
					}
				}
				showHideControls_E2(_this);
				if (ahi != null)
				{
					xppPrePostArgs.setArg("sender", sender);
					xppPrePostArgs.setArg("e", e);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					ahi(xppPrePostArgs);
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DocuParameters_Ixronex_Extension.xpp", "Dynamics.AX.Application.DocuParameters_Ixronex_Extension::BasicDocuLinks_OnModified", 53U);
				if (enterPublisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:DocuParameters_Ixronex_Extension.BasicDocuLinks_OnModified", 1, "Fenvaza");
				}
			}
		}

		[FormControlEventHandler("GetLatestVersion", FormControlEventType.Clicked)]
		public static void GetLatestVersion_OnClicked([In] FormControl sender, [In] FormControlEventArgs e)
		{
			bool enterPublisherScope = false;
			XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DocuParameters_Ixronex_Extension.xpp", "Dynamics.AX.Application.DocuParameters_Ixronex_Extension::GetLatestVersion_OnClicked", 64U);
				enterPublisherScope = ManagedSessionState.EnterPublisherScope("class:DocuParameters_Ixronex_Extension.GetLatestVersion_OnClicked", 1, "Fenvaza");
				if (ahj != null || ahk != null)
				{
					xppPrePostArgs = new XppPrePostArgs(null);
					if (ahj != null)
					{
						xppPrePostArgs.addArg("sender", sender);
						xppPrePostArgs.addArg("e", e);
						ahj(xppPrePostArgs);
						sender = (FormControl)xppPrePostArgs.getArg("sender");
						e = (FormControlEventArgs)xppPrePostArgs.getArg("e");
					}
				}
				#region XppAdapterCode
				((xBrowser)((Browser)new Browser().VerifyKernelClass())).navigate(DragDropHelper_E2.ettachDownloadURL, true);
				#endregion
				if (ahk != null)
				{
					xppPrePostArgs.setArg("sender", sender);
					xppPrePostArgs.setArg("e", e);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					ahk(xppPrePostArgs);
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DocuParameters_Ixronex_Extension.xpp", "Dynamics.AX.Application.DocuParameters_Ixronex_Extension::GetLatestVersion_OnClicked", 64U);
				if (enterPublisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:DocuParameters_Ixronex_Extension.GetLatestVersion_OnClicked", 1, "Fenvaza");
				}
			}
		}

		public static void BasicDocuLinks_OnModified(FormDataObject e, FormDataFieldEventArgs i)
		{
			BasicDocuLinks_OnModified((DocuParameters)((FormObjectSet)e.datasource()).formRun(), e, i);
		}
	}
}
