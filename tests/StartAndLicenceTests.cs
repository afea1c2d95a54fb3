using System;
using System.Collections.Generic;
using System.Linq;
using Dynamics.AX.Application;
using Example;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The start and the licence (jobs 1, 17, 18 and 19): the host boots and the start wires every handler where
    /// the host raises its event; the licence check reaches the licence-server stand-in, which always refuses, and
    /// the licence type and the gated features follow from that; the parameters' download button; the image
    /// annotator, document management and DocuRef extensions as the host calls them.
    /// </summary>
    [Collection("Host database")]
    public class StartAndLicenceTests
    {
        private readonly HostActions host;

        public StartAndLicenceTests()
        {
            host = HostSession.Fresh();
        }

        private static List<string> Handlers(Delegate _delegate)
        {
            return _delegate == null ? new List<string>() : _delegate.GetInvocationList().Select(d => d.Method.DeclaringType.Name + "." + d.Method.Name).ToList();
        }

        private static List<(ExceptionKind Kind, string Text)> Messages(ExceptionKind _kind)
        {
            return Info.Messages.Where(m => m.Kind == _kind).ToList();
        }

        // Job 1

        [Fact]
        public void StartRegistersTheExtensionsAndWiresEveryHandlerWhereTheHostRaisesIt()
        {
            // The boot put the [ExtensionOf] classes' wrappers into the chains of the classes they extend.
            Assert.Contains("chain of command: DocuParameters.init <- DocuParameters_Ixronex_Extension", HostBoot.Log);
            Assert.Contains("chain of command: DocuRef.insert <- DocuRef_E2_Extension", HostBoot.Log);
            Assert.Contains("chain of command: DocumentManagement.getWopiInfo <- DocumentManagement_Ixronex_Extension", HostBoot.Log);
            Assert.Contains("chain of command: DocuRefImageAnnotatorController.findDefaultAttachmentEnabledDocuRef <- DocuRefImageAnnotatorController_E2_Extension", HostBoot.Log);
            Assert.Contains("chain of command: FormRun.RaiseOnInitializing <- FormRun_E2_Extension", HostBoot.Log);
            Assert.Contains("start: EventHandlersInitializeClass.InitMethod", HostBoot.Log);

            // Each delegate that InitMethod subscribes to holds its handler(s), in the order InitMethod adds them.
            Assert.Contains("DragDropHelper_E2.Global_Post_isRunningSyncEngine", Handlers(Global.__nc8bcbb148039a96e291aad27));
            Assert.Equal(new[] { "DragDropHelper_E2.postInit", "FormNoteHelper_E2.postInit" }, Handlers(FormRun.__nb7f0741db7730d1be1933d7f).Where(h => h.EndsWith("postInit")));
            Assert.Equal(new[] { "DragDropHelper_E2.docu_reSearchSubscriber", "FormNoteHelper_E2.docu_reSearchSubscriber" }, Handlers(Info.__nbde54522a5de8a70dab41029));
            Assert.Contains("DragDropHelper_E2.ApplyFormParts", Handlers(RuntimeFormExtensionApplier.__nf617c4a79e16e45bebd662de));
            Assert.Equal(new[] { "DragDropHelper_E2.ApplyFormPart", "FormNoteHelper_E2.ApplyFormPart" }, Handlers(RuntimeFormExtensionApplier.__nbaf46ee2c201e91e74eb450f));
            Assert.Contains("FormNoteHelper_E2.Info_onActivate", Handlers(Info.__n99c473ceeb82cd677fa97e7a));
            Assert.Contains("DragDropRecordHandler_E2.addEttachTagsToCopiedDocuRef", Handlers(Docu.__n59422de7f60c3d2c50d998cd));
            Assert.Contains("DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_initFromPurchTable", Handlers(VendInvoiceInfoTable.__n390cf1bcffacab526d93069b));
            Assert.Contains("DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice", Handlers(VendInvoiceInfoTable.__nda65b98e19748b90cdf42a55));
            Assert.Contains("DragDropRecordHandler_E2.CustInvoiceJour_Post_insert", Handlers(CustInvoiceJour.__n9b9801ee094b7ea4d32a0f54));
            Assert.Contains("DragDropRecordHandler_E2.CustInvoiceTrans_Post_insert", Handlers(CustInvoiceTrans.__n9b9801ee094b7ea4d32a0f54));
            Assert.Contains("FormRun_E2_Extension.FormRun_onFormInit", Handlers(FormRun.onFormInit));

            // Where the host raises the infolog's events: opening a form activates it, selecting a record
            // re-searches its documents; the handlers are reached (seen through their pre-event hooks).
            List<string> reached = new List<string>();
            XppPrePostDelegate onActivate = a => reached.Add("onActivate " + ((FormRun)a.getArg("formRun")).name());
            XppPrePostDelegate notesReSearch = a => reached.Add("docu_reSearch " + ((FormRun)a.getArg("formRun")).name());
            FormNoteHelper_E2.Info_onActivatePreHandler += onActivate;
            FormNoteHelper_E2.docu_reSearchSubscriberPreHandler += notesReSearch;
            try
            {
                host.Run("insert PurchTable as po PurchId=PO1");
                host.Run("form PurchTable on po");
                host.Run("select PurchTable PurchTable po");
            }
            finally
            {
                FormNoteHelper_E2.Info_onActivatePreHandler -= onActivate;
                FormNoteHelper_E2.docu_reSearchSubscriberPreHandler -= notesReSearch;
            }
            Assert.Contains("onActivate PurchTable", reached);
            Assert.Contains("docu_reSearch PurchTable", reached);
        }

        [Fact]
        public void SharePointSignInOfTheAddOnIsUnattendedWhileItsNonInteractiveFeatureIsOn()
        {
            // The add-on's post handler of Global::isRunningSyncEngine answers true for its own sign-in, so the
            // host's SharePoint sign-in does not prompt; with the feature switched off the sign-in is interactive.
            Assert.True(DragDropHelper_E2.getSPToken("contoso.sharepoint.com"));
            Assert.False(OfficeSharePoint.SignIns.Last().Interactive);
            Assert.False(Global.isRunningSyncEngine());

            // While that sign-in is flagged for this user, code outside the add-on still gets the host's answer.
            object[] user = { PredefinedFunctions.curusrid() };
            new SysGlobalObjectCache().insert("bginteraction", user, new object[] { true });
            Assert.False(Global.isRunningSyncEngine());

            host.Run("insert DragDropFeatureTable_E2 Feature=SPNonInteractive DragDropFunctionality=Disabled");
            SysGlobalObjectCache.ClearAll();
            Assert.True(DragDropHelper_E2.getSPToken("contoso.sharepoint.com"));
            Assert.True(OfficeSharePoint.SignIns.Last().Interactive);
        }

        // Job 17

        [Fact]
        public void CheckForUpdatedLicenseButtonReachesTheLicenceServerWhichRefuses()
        {
            int before = HostLicenseServer.Requests.Count;
            host.Run("form DocuParameters");
            host.Run("click DocuParameters CheckForUpdatedLicense");

            // One request, asking for a trial (the button's path), reached the stand-in.
            Assert.Equal(before + 1, HostLicenseServer.Requests.Count);
            Assert.Contains("\"RequestTrial\":true", HostLicenseServer.Requests.Last());
            // The refusal is reported; nothing is granted: no key, no licence type, every feature off.
            Assert.Contains(Messages(ExceptionKind.Warning), m => m.Text.Contains("refused"));
            DragDropParameters_E2 parameters = DragDropParameters_E2.find();
            Assert.True(string.IsNullOrEmpty(parameters.LicenseStr));
            Assert.Equal(DragDropLicenseType_E2.None, parameters.displayLicenseType());
            Assert.False(DragDropHelper_E2.checkFeature(DragDropFeature_E2.Picture));
            Assert.False(DragDropHelper_E2.isdisabled());
            // The add-on's parameters form shows that licence type.
            host.Run("form DragDropParameters_E2");
            Assert.Equal(DragDropLicenseType_E2.None.ToString(), HostForms.Control(host.Form("DragDropParameters_E2"), "LicenseType").HostValueText());
            // The licence notification tag of the parameters was renewed by the check.
            Assert.True(TagDefinition_E2.findFromCursor("dragDrop", parameters).RecId != 0);
        }

        [Fact]
        public void PeriodicCallOnAFormOpenIsRefusedAndNotRepeatedWithinTheMonth()
        {
            int before = HostLicenseServer.Requests.Count;
            // With no licence, the add-on goes on the ledger journal forms; their post-init makes the periodic call.
            host.Run("form LedgerJournalTransDaily");
            Assert.Equal(before + 1, HostLicenseServer.Requests.Count);
            Assert.Contains("\"RequestTrial\":false", HostLicenseServer.Requests.Last());
            Assert.Contains(Messages(ExceptionKind.Warning), m => m.Text.Contains("refused"));

            // The check date is kept: a second form within the month makes no call.
            host.Run("form LedgerJournalTransDaily as second");
            Assert.Equal(before + 1, HostLicenseServer.Requests.Count);
            // A form the add-on does not go on makes no call.
            host.Run("form VendTable");
            Assert.Equal(before + 1, HostLicenseServer.Requests.Count);
            Assert.Equal(DragDropLicenseType_E2.None, DragDropParameters_E2.find().getFunc());
        }

        [Fact]
        public void BlockedRefusalBlocksTheAddOnAndItsFeatures()
        {
            HostLicenseServer.AnswerBlocked = true;
            try
            {
                host.Run("form DocuParameters");
                host.Run("click DocuParameters CheckForUpdatedLicense");
            }
            finally
            {
                HostLicenseServer.AnswerBlocked = false;
            }
            Assert.Contains(Messages(ExceptionKind.Warning), m => m.Text.StartsWith("Your License has been blocked"));
            Assert.Equal(DragDropLicenseType_E2.Blocked, DragDropParameters_E2.find().DragDropLicenseType);
            Assert.True(DragDropHelper_E2.isdisabled());
            Assert.False(DragDropHelper_E2.checkFeatureStr("InvoiceAttachments"));
            Assert.True(string.IsNullOrEmpty(DragDropParameters_E2.find().LicenseStr));

            // A document attached while blocked gets none of the DocuRef extension's work.
            host.Run("insert VendTable as vendor AccountNum=V1");
            host.Run("insert DocuRef as doc RefTableId=@vendor.TableId RefRecId=@vendor.RecId RefCompanyId=@vendor.dataAreaId Name=a.pdf");
            DocuRef docuRef = (DocuRef)host.Record("doc");
            Assert.True(string.IsNullOrEmpty((string)docuRef.getFieldValue("TableLabel_E2")));
        }

        [Fact]
        public void UnreachableLicenceServerIsReportedAndChangesNothing()
        {
            // The endpoint is moved to a port where nothing listens.
            System.Net.Sockets.TcpListener closed = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            closed.Start();
            int port = ((System.Net.IPEndPoint)closed.LocalEndpoint).Port;
            closed.Stop();
            PredefinedFunctions.ttsbegin();
            DragDropFeatureTable_E2 endpoint = DragDropFeatureTable_E2.find("ettachEndpoint", true);
            endpoint.LicenseStr = "http://127.0.0.1:" + port + "/api/ddcall";
            endpoint.update();
            PredefinedFunctions.ttscommit();

            host.Run("form DocuParameters");
            host.Run("click DocuParameters CheckForUpdatedLicense");

            Assert.Contains(Messages(ExceptionKind.Error), m => m.Text.Contains("could not be reached"));
            Assert.Empty(Messages(ExceptionKind.Warning));
            Assert.Equal(DragDropLicenseType_E2.None, DragDropParameters_E2.find().displayLicenseType());
            Assert.False(DragDropHelper_E2.isdisabled());
        }

        [Fact]
        public void LicenceKeyThatTheServerNeverGaveIsInvalidAndGrantsNothing()
        {
            // A key typed in by hand is checked by the parameters' validation and refused.
            host.Run("form DragDropParameters_E2");
            DragDropParameters_E2 parameters = DragDropParameters_E2.find(true);
            parameters.LicenseStr = "AAAAA-BBBBB-CCCCC-DDDDD";
            parameters.validateField(DragDropParameters_E2.__k_LicenseStr_ID);
            Assert.Contains(Messages(ExceptionKind.Error), m => m.Text == "Invalid License");
            Assert.NotEqual(DragDropLicenseType_E2.Full, parameters.getFunc());
            Assert.NotEqual(DragDropLicenseType_E2.Trial, parameters.getFunc());
            Assert.False(DragDropHelper_E2.checkFeature(DragDropFeature_E2.Picture));
        }

        // Job 18

        [Fact]
        public void GetLatestVersionButtonOpensTheDownloadPage()
        {
            int before = Browser.Navigated.Count;
            host.Run("form DocuParameters");
            host.Run("click DocuParameters GetLatestVersion");
            Assert.Equal(before + 1, Browser.Navigated.Count);
            Assert.Equal(DragDropHelper_E2.ettachDownloadURL, Browser.Navigated.Last());
        }

        // Job 19

        [Fact]
        public void DocuRefExtensionLabelsANewAttachmentWithItsRecord()
        {
            host.Run("insert VendTable as vendor AccountNum=V1 Name=Fabrikam");
            host.Run("insert DocuRef as doc RefTableId=@vendor.TableId RefRecId=@vendor.RecId RefCompanyId=@vendor.dataAreaId Name=a.pdf");
            DocuRef docuRef = DocuRef.findRecId(host.Record("doc").RecId);
            Assert.False(string.IsNullOrEmpty((string)docuRef.getFieldValue("TableLabel_E2")));
            // The record's identifiers (its title fields, read through DragDropRecordID_E2) are kept on the document,
            // and name it beside its file name.
            Assert.Equal("V1 | Fabrikam", (string)docuRef.getFieldValue("RecordIdentifiers_E2"));
            Assert.Equal("a.pdf  |  AccountNum: V1  |  Name: Fabrikam", DocuRef_E2_Extension.fileIdentifier_E2(docuRef));
        }

        [Fact]
        public void ImageAnnotatorOfAnInvoiceShowsTheDocumentsOfItsPurchaseOrder()
        {
            host.Run("insert VendTable as vendor AccountNum=V-1 Name=Vendor");
            host.Run("insert PurchTable as po PurchId=PO-1 OrderAccount=V-1 InvoiceAccount=V-1");
            host.Run("insert PurchLine as line PurchId=PO-1 LineNumber=1 ItemId=ITEM1 InventTransId=LOT1");
            host.Run("insert DocuRef as scan RefTableId=@po.TableId RefRecId=@po.RecId RefCompanyId=@po.dataAreaId Name=scan.png ValueRecId=1");
            host.Run("invoice po");

            // The host's pending invoice form shows the invoice's image annotator: its controller gives the invoice's
            // own images (none) and, through the extension, the documents its tag links, each once.
            host.Run("form VendEditInvoice as invoiceForm");
            host.Run("select invoiceForm VendInvoiceInfoTable PurchId=PO-1");
            Assert.Equal("1 image(s): scan.png", HostForms.Control(host.Form("invoiceForm"), "ImageAnnotator").HostValueText());
            VendInvoiceInfoTable invoice = (VendInvoiceInfoTable)((FormDataSource)host.Form("invoiceForm").dataSource("VendInvoiceInfoTable")).cursor();
            // With no default attachment of its own, the invoice's default is the linked document.
            Assert.Equal(host.Record("scan").RecId, DocuRefImageAnnotatorController.findDefaultAttachmentEnabledDocuRef(invoice.dataAreaId, invoice.TableId, invoice.RecId).RecId);
        }

        [Fact]
        public void DocumentManagementExtensionStoresAFileThroughTheAddOnsStorageStrategyOnly()
        {
            FileUploadStorageResult_E2 stored = DocumentManagement_Ixronex_Extension.SendFileToUploadStore_GetResult(
                new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes("hello")), "note.txt");
            Assert.NotNull(stored);
            Assert.True(stored.getUploadStatus());
            Assert.Empty(Messages(ExceptionKind.Warning));

            // A class that is no storage strategy of the add-on is refused with a warning and stores nothing.
            FileUploadStorageResult_E2 refused = DocumentManagement_Ixronex_Extension.SendFileToUploadStore_GetResult(
                new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes("hello")), "note.txt", "FileUploadStorageResult_E2");
            Assert.Null(refused);
            Assert.NotEmpty(Messages(ExceptionKind.Warning));
        }
    }
}
