/*
 * Registers a fixed set of handlers with the application's event sources, all inside one static
 * method. Handlers are attached in three ways: appending to static pre/post delegate fields with
 * +=, merging typed delegate fields through Delegate.Combine, and calling the Subscribe methods of
 * the data, form control, form data source and form data field event managers. Those managers key
 * each handler by table, form, control, data source or field name strings plus an event type.
 * Nothing checks for an earlier registration, so each call of InitMethod adds every handler once
 * more and each event would then run it again.
 */
using System;
using System.Diagnostics;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.EventHandler
{
	public class EventHandlersInitializeClass
	{
		/// <summary>
		/// These attributes keep the debugger from stepping into or stopping in this method, so
		/// breakpoints belong in the registered handlers.
		/// </summary>
		[DebuggerHidden]
		[DebuggerStepThrough]
		public static void InitMethod()
		{
			Global.__nc8bcbb148039a96e291aad27 += new XppPrePostDelegate(DragDropHelper_E2.Global_Post_isRunningSyncEngine);
			// This FormRun field gets two handlers, and a multicast delegate runs them in the
			// order added, so DragDropHelper_E2.postInit runs before FormNoteHelper_E2.postInit;
			// moving these lines changes that sequence.
			FormRun.__nb7f0741db7730d1be1933d7f += new XppPrePostDelegate(DragDropHelper_E2.postInit);
			// Delegate.Combine returns a plain Delegate, hence the cast back to the field's type;
			// combining with a null field yields just the new handler, so the first registration
			// needs no special case.
			Info.__nbde54522a5de8a70dab41029 = (Info.docu_reSearchType)Delegate.Combine(Info.__nbde54522a5de8a70dab41029, new Info.docu_reSearchType(DragDropHelper_E2.docu_reSearchSubscriber));
			RuntimeFormExtensionApplier.__nf617c4a79e16e45bebd662de += new XppPrePostDelegate(DragDropHelper_E2.ApplyFormParts);
			RuntimeFormExtensionApplier.__nbaf46ee2c201e91e74eb450f += new XppPrePostDelegate(DragDropHelper_E2.ApplyFormPart);
			// Same field as the line above, so the FormNoteHelper_E2 handler runs after the
			// DragDropHelper_E2 one.
			RuntimeFormExtensionApplier.__nbaf46ee2c201e91e74eb450f += new XppPrePostDelegate(FormNoteHelper_E2.ApplyFormPart);
			FormRun.__nb7f0741db7730d1be1933d7f += new XppPrePostDelegate(FormNoteHelper_E2.postInit);
			Info.__nbde54522a5de8a70dab41029 = (Info.docu_reSearchType)Delegate.Combine(Info.__nbde54522a5de8a70dab41029, new Info.docu_reSearchType(FormNoteHelper_E2.docu_reSearchSubscriber));
			Info.__n99c473ceeb82cd677fa97e7a = (Info.onActivateType)Delegate.Combine(Info.__n99c473ceeb82cd677fa97e7a, new Info.onActivateType(FormNoteHelper_E2.Info_onActivate));
			Docu.__n59422de7f60c3d2c50d998cd = (Docu.OnCopyType)Delegate.Combine(Docu.__n59422de7f60c3d2c50d998cd, new Docu.OnCopyType(DragDropRecordHandler_E2.addEttachTagsToCopiedDocuRef));
			VendInvoiceInfoTable.__n390cf1bcffacab526d93069b += new XppPrePostDelegate(DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_initFromPurchTable);
			VendInvoiceInfoTable.__nda65b98e19748b90cdf42a55 += new XppPrePostDelegate(DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice);
			CustInvoiceJour.__n9b9801ee094b7ea4d32a0f54 += new XppPrePostDelegate(DragDropRecordHandler_E2.CustInvoiceJour_Post_insert);
			CustInvoiceTrans.__n9b9801ee094b7ea4d32a0f54 += new XppPrePostDelegate(DragDropRecordHandler_E2.CustInvoiceTrans_Post_insert);
			FormRun.onFormInit = (FormRun.onFormInitType)Delegate.Combine(FormRun.onFormInit, new FormRun.onFormInitType(FormRun_E2_Extension.FormRun_onFormInit));
			DataEventManager.Subscribe("VendInvoiceInfoLine", DataEventType.Inserted, new DataEventHandler(DragDropRecordHandler_E2.VendInvoiceInfoLine_onInserted));
			DataEventManager.Subscribe("VendInvoiceInfoTable", DataEventType.Inserted, new DataEventHandler(DragDropRecordHandler_E2.VendInvoiceInfoTable_onInserted));
			// VendPackingSlipTrans and VendPackingSlipJour share PurchaseReceipts_InsertedHandler,
			// so it is called for inserts into either table.
			DataEventManager.Subscribe("VendPackingSlipTrans", DataEventType.Inserted, new DataEventHandler(DragDropRecordHandler_E2.PurchaseReceipts_InsertedHandler));
			DataEventManager.Subscribe("VendPackingSlipJour", DataEventType.Inserted, new DataEventHandler(DragDropRecordHandler_E2.PurchaseReceipts_InsertedHandler));
			DataEventManager.Subscribe("PurchLine", DataEventType.Inserted, new DataEventHandler(DragDropRecordHandler_E2.PurchLine_onInserted));
			// Unlike its neighbours, this button's handler lives in
			// DocuParameters_Ixronex_Extension. The BasicDocuLinks field handler at 42 is in the
			// same class.
			FormControlEventManager.Subscribe("DocuParameters", "GetLatestVersion", FormControlEventType.Clicked, new FormControlEventHandler(DocuParameters_Ixronex_Extension.GetLatestVersion_OnClicked));
			// Control subscriptions match by form and control name strings, so a renamed control
			// would no longer match and its handler would not fire.
			FormControlEventManager.Subscribe("DocuParameters", "CheckForUpdatedLicense", FormControlEventType.Clicked, new FormControlEventHandler(DocuParameters_E2_Extension.CheckForUpdatedLicense_OnClicked));
			FormControlEventManager.Subscribe("DocuParameters", "GenerateMissingTags", FormControlEventType.Clicked, new FormControlEventHandler(DocuParameters_E2_Extension.GenerateMissingTags_OnClicked));
			FormControlEventManager.Subscribe("DocuParameters", "ResetCache", FormControlEventType.Clicked, new FormControlEventHandler(DocuParameters_E2_Extension.ResetCache_OnClicked));
			FormControlEventManager.Subscribe("DragDropFormPart_E2", "DocumentType", FormControlEventType.Modified, new FormControlEventHandler(DragDropFormPart_E2_ettach_Extension.DocumentType_OnModified));
			// Fires when the DocuRef data source of the DocumentView_E2 form is refreshed.
			FormDataSourceEventManager.Subscribe("DocumentView_E2", "DocuRef", FormDataSourceEventType.Refreshed, new FormDataSourceEventHandler(TagItControl_E2.DocuRef_OnRefreshed));
			// Field subscriptions add the data source name, here DragDropParameters_E2, between
			// the form and field names.
			FormDataFieldEventManager.Subscribe("DocuParameters", "DragDropParameters_E2", "BasicDocuLinks", FormDataFieldEventType.Modified, new FormDataFieldEventHandler(DocuParameters_Ixronex_Extension.BasicDocuLinks_OnModified));
		}
	}
}
