using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Microsoft.Dynamics.Ax.Xpp;
using Dynamics.AX.Application.Attributes;

// Class

namespace Dynamics.AX.Application
{
	#region DocuParameters

	[ExtensionOf("DocuParameters")]
	public sealed class DocuParameters_E2_Extension : XppObjectBase
	{
		#region DocuParameters_E2_Extension

		// Methods

		#region DocuParameters_E2_Extension method handle

		/// <summary>
		/// Returns the "normalized"/effective runtime id for this type. That means for
		/// an extension, it returns the id of the extended class. Actually, it's an
		/// "Object ID" for the object in the model store database, because those ID's
		/// are stable wrt. model uninstall.
		/// WARNING: Do not change this method !
		/// </summary>
		/// <returns>
		/// The persisted id for the type DocuParameters_E2_Extension.
		/// </returns>
		public override int handle()
		{
			return DocuParameters_E2_Extension.__k_DocuParameters_E2_ExtensionId;
		}

		#endregion

		#region DocuParameters_E2_Extension __GetExtensionFromHost__

		/// <summary>
		/// Returns the extension instance for a given instance of its host
		/// </summary>
		/// <param name = "e">The instance of the host to get the extension part for</param>
		/// <returns>
		/// An instance of the extension.
		/// </returns>
		[DebuggerHidden()]
		public static DocuParameters_E2_Extension __GetExtensionFromHost__(Dynamics.AX.Application.Forms.DocuParameters e)
		{
			return __HostToExtensionMap__.GetOrCreateValue(e);
		}

		#endregion

		#region DocuParameters_E2_Extension CheckForLicenseclicked

		/// <summary>
		/// Checks for an updated licence and refreshes the 'DragDropParameters_E2' data source of the 'DocuParameters' form.
		/// </summary>
		/// <param name = "@this">
		/// The 'DocuParameters' form.
		/// </param>
		public static void CheckForLicenseclicked(Dynamics.AX.Application.Forms.DocuParameters @this)
		{
			bool xppEnterPubscope = false;

			XppPrePostArgs xppy = null;

			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.

				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DocuParameters_E2_Extension.xpp", "Dynamics.AX.Application.DocuParameters_E2_Extension::CheckForLicenseclicked", 19U);
				xppEnterPubscope = ManagedSessionState.EnterPublisherScope("class:DocuParameters_E2_Extension.CheckForLicenseclicked", 2, "Fenvaza");

				// Preevent handler(s)
				if (__CheckForLicenseclicked_E2_PreEventHandler != null || __CheckForLicenseclicked_E2_PostEventHandler != null)
				{
					xppy = new XppPrePostArgs(@this);
					if (__CheckForLicenseclicked_E2_PreEventHandler != null)
					{
						__CheckForLicenseclicked_E2_PreEventHandler(xppy);
					}
				}

				DragDropHelper_E2.checkForUpdatedLicense();
				((FormDataSource)((xFormRun)@this).dataSource("DragDropParameters_E2")).research();

				// Postevent handler(s)
				if (__CheckForLicenseclicked_E2_PostEventHandler != null)
				{
					xppy.setCalledWhen(XppEventHandlerCalledWhen.Post);
					__CheckForLicenseclicked_E2_PostEventHandler(xppy);
				}
			}
			finally
			{
				// We always need to run the epilog to balance out we 
				// called the enter code earlier regardless of exceptions.
				Microsoft.Dynamics.AX.XppExecutionTraces.

				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DocuParameters_E2_Extension.xpp", "Dynamics.AX.Application.DocuParameters_E2_Extension::CheckForLicenseclicked", 19U);
				if (xppEnterPubscope)
				{
					ManagedSessionState.LeavePublisherScope("class:DocuParameters_E2_Extension.CheckForLicenseclicked", 2, "Fenvaza");
				}
			}
		}

		#endregion

		#region DocuParameters_E2_Extension CheckForUpdatedLicense_OnClicked

		/// <summary>
		/// Processes the 'OnClicked' event on the 'CheckForUpdatedLicense' control of the 'DocuParameters' form.
		/// </summary>
		/// <param name = "@this">
		/// The 'DocuParameters' form.
		/// </param>
		/// <param name = "sender">
		/// The control that triggered the event.
		/// </param>
		/// <param name = "e">
		/// Provides data for the event.
		/// </param>
		[FormControlEventHandler("CheckForUpdatedLicense", FormControlEventType.Clicked)]
		public static void CheckForUpdatedLicense_OnClicked(Dynamics.AX.Application.Forms.DocuParameters @this, FormControl sender, FormControlEventArgs e)
		{
			bool xppEnterPubscope = false;

			XppPrePostArgs xppy = null;

			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.

				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DocuParameters_E2_Extension.xpp", "Dynamics.AX.Application.DocuParameters_E2_Extension::CheckForUpdatedLicense_OnClicked", 30U);
				xppEnterPubscope = ManagedSessionState.EnterPublisherScope("class:DocuParameters_E2_Extension.CheckForUpdatedLicense_OnClicked", 2, "Fenvaza");

				// Preevent handler(s)
				if (__CheckForUpdatedLicense_OnClicked_E2_PreEventHandler != null || __CheckForUpdatedLicense_OnClicked_E2_PostEventHandler != null)
				{
					xppy = new XppPrePostArgs(@this);
					if (__CheckForUpdatedLicense_OnClicked_E2_PreEventHandler != null)
					{
						xppy.addArg("sender", sender);
						xppy.addArg("e", e);

						// Call event handler(s).
						__CheckForUpdatedLicense_OnClicked_E2_PreEventHandler(xppy);
						sender = (FormControl)xppy.getArg("sender");
						e = (FormControlEventArgs)xppy.getArg("e");
					}
				}

				if (@this == null)
				{
					throw new NullReferenceException();
				}
				CheckForLicenseclicked(@this);

				// Postevent handler(s)
				if (__CheckForUpdatedLicense_OnClicked_E2_PostEventHandler != null)
				{
					xppy.setArg("sender", sender);
					xppy.setArg("e", e);
					xppy.setCalledWhen(XppEventHandlerCalledWhen.Post);
					__CheckForUpdatedLicense_OnClicked_E2_PostEventHandler(xppy);
				}
			}
			finally
			{
				// We always need to run the epilog to balance out we 
				// called the enter code earlier regardless of exceptions.
				Microsoft.Dynamics.AX.XppExecutionTraces.

				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DocuParameters_E2_Extension.xpp", "Dynamics.AX.Application.DocuParameters_E2_Extension::CheckForUpdatedLicense_OnClicked", 30U);
				if (xppEnterPubscope)
				{
					ManagedSessionState.LeavePublisherScope("class:DocuParameters_E2_Extension.CheckForUpdatedLicense_OnClicked", 2, "Fenvaza");
				}
			}
		}

		public static void CheckForUpdatedLicense_OnClicked(FormControl e, FormControlEventArgs i)
		{
			CheckForUpdatedLicense_OnClicked((Dynamics.AX.Application.Forms.DocuParameters)e.formRun(), e, i);
		}

		#endregion

		#region DocuParameters_E2_Extension GenerateTagsClicked

		/// <summary>
		/// Asks whether to rebuild all document tags or only the missing ones and generates them.
		/// </summary>
		/// <param name = "@this">
		/// The 'DocuParameters' form.
		/// </param>
		public static void GenerateTagsClicked(Dynamics.AX.Application.Forms.DocuParameters @this)
		{
			XppPrePostArgs xppy = null;

			bool xppEnterPubscope = false;

			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.

				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DocuParameters_E2_Extension.xpp", "Dynamics.AX.Application.DocuParameters_E2_Extension::GenerateTagsClicked", 49U);
				xppEnterPubscope = ManagedSessionState.EnterPublisherScope("class:DocuParameters_E2_Extension.GenerateTagsClicked", 2, "Fenvaza");

				// Preevent handler(s)
				if (__GenerateTagsClicked_E2_PreEventHandler != null || __GenerateTagsClicked_E2_PostEventHandler != null)
				{
					xppy = new XppPrePostArgs(@this);
					if (__GenerateTagsClicked_E2_PreEventHandler != null)
					{
						__GenerateTagsClicked_E2_PreEventHandler(xppy);
					}
				}

				{
					#region Local Variables
					DialogButton dialogButton;
					bool rebuild;
					#endregion

					dialogButton = Box.yesNoCancel(@"Rebuild from scratch?", DialogButton.No, @"Rebuild tags", @"Rebuild all tags or just missing ones");
					rebuild = dialogButton == DialogButton.Yes;
					switch (dialogButton)
					{
					case DialogButton.Yes:
					case DialogButton.No:
						TagGenerator_E2.initializeBaseDocTags(rebuild);

						break;
					}
				}

				// Postevent handler(s)
				if (__GenerateTagsClicked_E2_PostEventHandler != null)
				{
					xppy.setCalledWhen(XppEventHandlerCalledWhen.Post);
					__GenerateTagsClicked_E2_PostEventHandler(xppy);
				}
			}
			finally
			{
				// We always need to run the epilog to balance out we 
				// called the enter code earlier regardless of exceptions.
				Microsoft.Dynamics.AX.XppExecutionTraces.

				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DocuParameters_E2_Extension.xpp", "Dynamics.AX.Application.DocuParameters_E2_Extension::GenerateTagsClicked", 49U);
				if (xppEnterPubscope)
				{
					ManagedSessionState.LeavePublisherScope("class:DocuParameters_E2_Extension.GenerateTagsClicked", 2, "Fenvaza");
				}
			}
		}

		#endregion

		#region DocuParameters_E2_Extension GenerateMissingTags_OnClicked

		/// <summary>
		/// Processes the 'OnClicked' event on the 'GenerateMissingTags' control of the 'DocuParameters' form.
		/// </summary>
		/// <param name = "@this">
		/// The 'DocuParameters' form.
		/// </param>
		/// <param name = "sender">
		/// The control that triggered the event.
		/// </param>
		/// <param name = "e">
		/// Provides data for the event.
		/// </param>
		[FormControlEventHandler("GenerateMissingTags", FormControlEventType.Clicked)]
		public static void GenerateMissingTags_OnClicked(Dynamics.AX.Application.Forms.DocuParameters @this, FormControl sender, FormControlEventArgs e)
		{
			bool xppEnterPubscope = false;

			XppPrePostArgs xppy = null;

			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.

				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DocuParameters_E2_Extension.xpp", "Dynamics.AX.Application.DocuParameters_E2_Extension::GenerateMissingTags_OnClicked", 60U);
				xppEnterPubscope = ManagedSessionState.EnterPublisherScope("class:DocuParameters_E2_Extension.GenerateMissingTags_OnClicked", 2, "Fenvaza");

				// Preevent handler(s)
				if (__GenerateMissingTags_OnClicked_E2_PreEventHandler != null || __GenerateMissingTags_OnClicked_E2_PostEventHandler != null)
				{
					xppy = new XppPrePostArgs(@this);
					if (__GenerateMissingTags_OnClicked_E2_PreEventHandler != null)
					{
						xppy.addArg("sender", sender);
						xppy.addArg("e", e);

						// Call event handler(s).
						__GenerateMissingTags_OnClicked_E2_PreEventHandler(xppy);
						sender = (FormControl)xppy.getArg("sender");
						e = (FormControlEventArgs)xppy.getArg("e");
					}
				}

				if (@this == null)
				{
					throw new NullReferenceException();
				}
				GenerateTagsClicked(@this);

				// Postevent handler(s)
				if (__GenerateMissingTags_OnClicked_E2_PostEventHandler != null)
				{
					xppy.setArg("sender", sender);
					xppy.setArg("e", e);
					xppy.setCalledWhen(XppEventHandlerCalledWhen.Post);
					__GenerateMissingTags_OnClicked_E2_PostEventHandler(xppy);
				}
			}
			finally
			{
				// We always need to run the epilog to balance out we 
				// called the enter code earlier regardless of exceptions.
				Microsoft.Dynamics.AX.XppExecutionTraces.

				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DocuParameters_E2_Extension.xpp", "Dynamics.AX.Application.DocuParameters_E2_Extension::GenerateMissingTags_OnClicked", 60U);
				if (xppEnterPubscope)
				{
					ManagedSessionState.LeavePublisherScope("class:DocuParameters_E2_Extension.GenerateMissingTags_OnClicked", 2, "Fenvaza");
				}
			}
		}

		public static void GenerateMissingTags_OnClicked(FormControl e, FormControlEventArgs i)
		{
			GenerateMissingTags_OnClicked((Dynamics.AX.Application.Forms.DocuParameters)e.formRun(), e, i);
		}

		#endregion

		#region DocuParameters_E2_Extension refreshCacheClicked

		/// <summary>
		/// Resets the cached configuration and licence values after confirmation; only allowed for system administrators.
		/// </summary>
		/// <param name = "@this">
		/// The 'DocuParameters' form.
		/// </param>
		public static void refreshCacheClicked(Dynamics.AX.Application.Forms.DocuParameters @this)
		{
			bool xppEnterPubscope = false;

			XppPrePostArgs xppy = null;

			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.

				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DocuParameters_E2_Extension.xpp", "Dynamics.AX.Application.DocuParameters_E2_Extension::refreshCacheClicked", 83U);
				xppEnterPubscope = ManagedSessionState.EnterPublisherScope("class:DocuParameters_E2_Extension.refreshCacheClicked", 2, "Fenvaza");

				// Preevent handler(s)
				if (__refreshCacheClicked_E2_PreEventHandler != null || __refreshCacheClicked_E2_PostEventHandler != null)
				{
					xppy = new XppPrePostArgs(@this);
					if (__refreshCacheClicked_E2_PreEventHandler != null)
					{
						__refreshCacheClicked_E2_PreEventHandler(xppy);
					}
				}

				if (!Global.isSystemAdministrator())
				{
					Global.warning("Only a system administrator can reset the caches.");
				}
				else if (Box.yesNo(@"Reset all e-ttach cached configuration and licence values?", DialogButton.No, @"Reset caches") == DialogButton.Yes)
				{
					DragDropHelper_E2.resetAllCaches();
					Global.info("The e-ttach caches have been invalidated.");
				}

				// Postevent handler(s)
				if (__refreshCacheClicked_E2_PostEventHandler != null)
				{
					xppy.setCalledWhen(XppEventHandlerCalledWhen.Post);
					__refreshCacheClicked_E2_PostEventHandler(xppy);
				}
			}
			finally
			{
				// We always need to run the epilog to balance out we 
				// called the enter code earlier regardless of exceptions.
				Microsoft.Dynamics.AX.XppExecutionTraces.

				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DocuParameters_E2_Extension.xpp", "Dynamics.AX.Application.DocuParameters_E2_Extension::refreshCacheClicked", 83U);
				if (xppEnterPubscope)
				{
					ManagedSessionState.LeavePublisherScope("class:DocuParameters_E2_Extension.refreshCacheClicked", 2, "Fenvaza");
				}
			}
		}

		#endregion

		#region DocuParameters_E2_Extension ResetCache_OnClicked

		/// <summary>
		/// Processes the 'OnClicked' event on the 'ResetCache' control of the 'DocuParameters' form.
		/// </summary>
		/// <param name = "@this">
		/// The 'DocuParameters' form.
		/// </param>
		/// <param name = "sender">
		/// The control that triggered the event.
		/// </param>
		/// <param name = "e">
		/// Provides data for the event.
		/// </param>
		[FormControlEventHandler("ResetCache", FormControlEventType.Clicked)]
		public static void ResetCache_OnClicked(Dynamics.AX.Application.Forms.DocuParameters @this, FormControl sender, FormControlEventArgs e)
		{
			bool xppEnterPubscope = false;

			XppPrePostArgs xppy = null;

			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.

				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DocuParameters_E2_Extension.xpp", "Dynamics.AX.Application.DocuParameters_E2_Extension::ResetCache_OnClicked", 94U);
				xppEnterPubscope = ManagedSessionState.EnterPublisherScope("class:DocuParameters_E2_Extension.ResetCache_OnClicked", 2, "Fenvaza");

				// Preevent handler(s)
				if (__ResetCache_OnClicked_E2_PreEventHandler != null || __ResetCache_OnClicked_E2_PostEventHandler != null)
				{
					xppy = new XppPrePostArgs(@this);
					if (__ResetCache_OnClicked_E2_PreEventHandler != null)
					{
						xppy.addArg("sender", sender);
						xppy.addArg("e", e);

						// Call event handler(s).
						__ResetCache_OnClicked_E2_PreEventHandler(xppy);
						sender = (FormControl)xppy.getArg("sender");
						e = (FormControlEventArgs)xppy.getArg("e");
					}
				}

				if (@this == null)
				{
					throw new NullReferenceException();
				}
				refreshCacheClicked(@this);

				// Postevent handler(s)
				if (__ResetCache_OnClicked_E2_PostEventHandler != null)
				{
					xppy.setArg("sender", sender);
					xppy.setArg("e", e);
					xppy.setCalledWhen(XppEventHandlerCalledWhen.Post);
					__ResetCache_OnClicked_E2_PostEventHandler(xppy);
				}
			}
			finally
			{
				// We always need to run the epilog to balance out we 
				// called the enter code earlier regardless of exceptions.
				Microsoft.Dynamics.AX.XppExecutionTraces.

				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DocuParameters_E2_Extension.xpp", "Dynamics.AX.Application.DocuParameters_E2_Extension::ResetCache_OnClicked", 94U);
				if (xppEnterPubscope)
				{
					ManagedSessionState.LeavePublisherScope("class:DocuParameters_E2_Extension.ResetCache_OnClicked", 2, "Fenvaza");
				}
			}
		}

		public static void ResetCache_OnClicked(FormControl e, FormControlEventArgs i)
		{
			ResetCache_OnClicked((Dynamics.AX.Application.Forms.DocuParameters)e.formRun(), e, i);
		}

		#endregion

		#endregion

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_DocuParameters_E2_ExtensionId;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static ConditionalWeakTable<Dynamics.AX.Application.Forms.DocuParameters, DocuParameters_E2_Extension> __HostToExtensionMap__;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate __CheckForLicenseclicked_E2_PreEventHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate __CheckForLicenseclicked_E2_PostEventHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate __CheckForUpdatedLicense_OnClicked_E2_PreEventHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate __CheckForUpdatedLicense_OnClicked_E2_PostEventHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate __GenerateTagsClicked_E2_PreEventHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate __GenerateTagsClicked_E2_PostEventHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate __GenerateMissingTags_OnClicked_E2_PreEventHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate __GenerateMissingTags_OnClicked_E2_PostEventHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate __refreshCacheClicked_E2_PreEventHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate __refreshCacheClicked_E2_PostEventHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate __ResetCache_OnClicked_E2_PreEventHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate __ResetCache_OnClicked_E2_PostEventHandler;

		[DebuggerHidden()]
		public DocuParameters_E2_Extension()
		{
		}

		[GeneratedCode("xppc", "7.0.0.0")]
		static DocuParameters_E2_Extension()
		{
			// Create the per class extension-to-host look-up table shared across
			// all instances of this extension class.
			try
			{
				__HostToExtensionMap__ = new ConditionalWeakTable<Dynamics.AX.Application.Forms.DocuParameters, DocuParameters_E2_Extension>();
				ReflectionCallHelper.InitializeXppType("DocuParameters_E2_Extension");
				__k_DocuParameters_E2_ExtensionId = PredefinedFunctions.ClassName2Id("DocuParameters_E2_Extension");
			}
			catch (Exception ex)
			{
				throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
			}
		}
	}

	#endregion
}
