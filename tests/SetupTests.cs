/*
 * Exercises the add-on's setup in xUnit: tag generation, the table setup, feature switches and
 * their cache, document types per table and column, the data source choice dialog, the form setup
 * and the parts added to host forms. Each test drives the host with text commands through
 * host.Run, answers dialogs by queuing "answer" before the click that asks, and then reads the
 * stored tables through Rows to check the outcome. Tests share the "Host database" collection, so
 * xUnit runs them one after another rather than in parallel. The static modal handler is always
 * reset after use, so it cannot reach another test.
 */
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
    /// The setup (jobs 10, 15 and 16): generating missing tags from the parameters form and the table setup's
    /// defaults; the form parts the host forms get on init; the setup forms (table setup with use-tags, features,
    /// document type per table and per column, form setup), all driven through the host's forms with the example's
    /// host actions. The licence-server stand-in refuses, so the add-on runs unlicensed.
    /// </summary>
    [Collection("Host database")]
    public class SetupTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own fresh host session
        /// from the constructor.
        /// </summary>
        private readonly HostActions host;

        public SetupTests()
        {
            host = HostSession.Fresh();
        }

        /// <summary>
        /// Reads every row of table T into a list; an empty table yields an empty list, because the
        /// loop stops as soon as RecId is 0.
        /// </summary>
        private static List<T> Rows<T>() where T : Common, new()
        {
            T buffer = new T();
            List<T> rows = new List<T>();
            buffer.Find(buffer.TableId);
            buffer.EndFind();
            // After the last row, Next leaves RecId at 0, which ends the loop.
            while (buffer.RecId != 0)
            {
                // Each row is copied into its own buffer, because Next reuses the same buffer;
                // without the copy, every list entry would be that one buffer.
                T copy = new T();
                copy.data(buffer);
                rows.Add(copy);
                buffer.Next();
            }
            return rows;
        }

        /// <summary>The tag definitions a document is linked to (their record's table name).</summary>
        private static List<string> TagTablesOf(string _documentName)
        {
            // Single throws if no document or more than one has this name, so each test gives its
            // documents distinct names.
            DocuRef docuRef = Rows<DocuRef>().Single(d => d.Name == _documentName);
            // Keeps only the tag references that point at this DocuRef and maps each to its
            // definition's table label. The result is sorted, so tests can compare it with a fixed
            // array whatever the insert order.
            return Rows<TagRef_E2>().Where(r => r.RefTableId == DocuRef.__k_DocuRefId && r.RefRecId == docuRef.RecId)
                .Select(r => Rows<TagDefinition_E2>().Single(t => t.RecId == r.TagRefId).TableLabel_E2).OrderBy(n => n).ToList();
        }

        private void Attach(string _record, string _name, int _valueRecId)
        {
            // The "@alias.Field" parts refer to a record inserted earlier with "as alias". For
            // example, Attach("po", "early.pdf", 1) runs "insert DocuRef RefTableId=@po.TableId
            // RefRecId=@po.RecId RefCompanyId=@po.dataAreaId ValueRecId=1 Name=early.pdf".
            host.Run("insert DocuRef RefTableId=@" + _record + ".TableId RefRecId=@" + _record + ".RecId RefCompanyId=@" + _record + ".dataAreaId ValueRecId=" + _valueRecId + " Name=" + _name);
        }

        private static List<string> PartsOf(string _form)
        {
            // Lists the names of the form parts the host attached to the open form with this name.
            return HostForms.Parts(HostForms.Find(_form)).Select(p => p.name()).ToList();
        }

        // Job 10

        [Fact]
        public void GenerateMissingTagsTagsTheDocumentsAttachedWhileTagsWereOff()
        {
            host.Run("insert PurchTable as po PurchId=PO1");
            host.Run("form DocuParameters");
            host.Run("set DocuParameters BasicDocuLinks Yes");
            host.Run("save DocuParameters DragDropParameters_E2");
            Attach("po", "early.pdf", 1);
            // While basic document links are on, attaching a document creates no tags.
            Assert.Empty(TagTablesOf("early.pdf"));
            host.Run("set DocuParameters BasicDocuLinks No");
            host.Run("save DocuParameters DragDropParameters_E2");

            // Cancel: the document stays untagged.
            host.Run("answer Cancel");
            host.Run("click DocuParameters GenerateMissingTags");
            Assert.Empty(TagTablesOf("early.pdf"));

            // The default answer (missing only) tags it.
            host.Run("click DocuParameters GenerateMissingTags");
            Assert.Equal(new[] { "PurchTable" }, TagTablesOf("early.pdf"));
            Assert.Contains(Info.Messages, m => m.Text == "Document Tag References Created");

            // With every document tagged, the same answer starts no run.
            Info.ClearAll();
            host.Run("click DocuParameters GenerateMissingTags");
            Assert.DoesNotContain(Info.Messages, m => m.Text == "Document Reference Tags initializing");
            // A single reference means the repeated run added no duplicate tag.
            Assert.Single(Rows<TagRef_E2>());
        }

        [Fact]
        public void GenerateMissingTagsFromScratchRebuildsTheAutomaticTagsAndKeepsTheManualOnes()
        {
            host.Run("insert PurchTable as po PurchId=PO1");
            host.Run("insert PurchTable as po2 PurchId=PO2");
            Attach("po", "order.pdf", 1);
            Attach("po2", "noted.pdf", 2);
            // A tag the user gave the second document by hand.
            host.Run("insert TagDefinition_E2 as approved TagName=Approved BaseDocTag=Yes");
            DocuRef noted = Rows<DocuRef>().Single(d => d.Name == "noted.pdf");
            host.Run("insert TagRef_E2 as manualRef RefTableId=" + DocuRef.__k_DocuRefId + " RefRecId=" + noted.RecId + " RefCompanyId=" + noted.dataAreaId + " TagRefId=@approved.RecId isManual=Yes");
            DocuRef order = Rows<DocuRef>().Single(d => d.Name == "order.pdf");
            // The automatic reference's RecId is kept, so the test can prove later that a new
            // record replaced it.
            long orderRef = Rows<TagRef_E2>().Single(r => r.RefRecId == order.RecId).RecId;

            host.Run("form DocuParameters");
            host.Run("answer Yes");
            host.Run("click DocuParameters GenerateMissingTags");

            // The automatic tags are made anew, also for the document with the manual tag; the manual tag and its definition stay.
            Assert.Equal(new[] { "PurchTable" }, TagTablesOf("order.pdf"));
            // Ids are sorted on both sides, so the manual Approved tag and the rebuilt PO2 tag
            // match in any insert order.
            Assert.Equal(new[] { host.Record("approved").RecId, Rows<TagDefinition_E2>().Single(t => t.TagName == "PO2").RecId },
                Rows<TagRef_E2>().Where(r => r.RefRecId == noted.RecId).Select(r => r.TagRefId).OrderBy(id => id));
            Assert.NotEqual(orderRef, Rows<TagRef_E2>().Single(r => r.RefRecId == order.RecId).RecId);
            Assert.Equal(host.Record("manualRef").RecId, Rows<TagRef_E2>().Single(r => r.isManual == NoYes.Yes).RecId);
            Assert.Contains(Rows<TagDefinition_E2>(), t => t.RecId == host.Record("approved").RecId);
        }

        [Fact]
        public void TableSetupGenerateMissingKeepsEditedRowsRebuildsOnYesAndStopsOnCancel()
        {
            // This row is edited away from the defaults with UseTags off, so the test can see
            // whether a rebuild overwrites it.
            host.Run("insert DragDropTagSetupTable_E2 as purchSetup TableName=PurchTable UseTags=No CopyFrom=No CopyTo=No");
            host.Run("form DragDropTableSetup_E2");

            host.Run("answer Cancel");
            host.Run("click DragDropTableSetup_E2 GenerateMissing");
            Assert.Single(Rows<DragDropTagSetupTable_E2>());

            // No (the default): only the missing tables are added, the edited row stays as it is.
            host.Run("click DragDropTableSetup_E2 GenerateMissing");
            List<DragDropTagSetupTable_E2> rows = Rows<DragDropTagSetupTable_E2>();
            // Equal counts of rows and distinct table names show that generation added no second
            // row for any table.
            Assert.Equal(rows.Count, rows.Select(r => r.TableName).Distinct().Count());
            Assert.Contains(rows, r => r.TableName == "SalesTable" && r.UseTags == NoYes.Yes);
            Assert.Equal(NoYes.No, rows.Single(r => r.TableName == "PurchTable").UseTags);
            // The form's data source must show as many records as the table holds, so the grid is
            // refreshed after generation.
            Assert.Equal(rows.Count, ((FormDataSource)HostForms.Find("DragDropTableSetup_E2").dataSource("DragDropTagSetupTable_E2")).Records.Count());

            // Yes: every row is cleared and the defaults made again.
            host.Run("answer Yes");
            host.Run("click DragDropTableSetup_E2 GenerateMissing");
            rows = Rows<DragDropTagSetupTable_E2>();
            Assert.Equal(NoYes.Yes, rows.Single(r => r.TableName == "PurchTable").UseTags);
            Assert.Equal(rows.Count, rows.Select(r => r.TableName).Distinct().Count());
        }

        // Job 16

        [Fact]
        public void UseTagsTurnedOffForATableInTheTableSetupStopsTaggingItsDocuments()
        {
            host.Run("insert PurchTable as po PurchId=PO1");
            host.Run("insert PurchTable as po2 PurchId=PO2");
            host.Run("insert DragDropTagSetupTable_E2 as purchSetup TableName=PurchTable UseTags=Yes CopyFrom=Yes CopyTo=Yes");
            host.Run("form DragDropTableSetup_E2");
            host.Run("select DragDropTableSetup_E2 DragDropTagSetupTable_E2 TableName=PurchTable");
            host.Run("set DragDropTableSetup_E2 DragDropTagSetupTable_E2_UseTags No");
            host.Run("save DragDropTableSetup_E2 DragDropTagSetupTable_E2");

            // Use-tags off also clears the copy switches (the table's modifiedField).
            DragDropTagSetupTable_E2 setup = Rows<DragDropTagSetupTable_E2>().Single();
            // UseTags and both copy switches are read from the single stored row and compared in
            // that order.
            Assert.Equal(new[] { NoYes.No, NoYes.No, NoYes.No }, new[] { setup.UseTags, setup.CopyFrom, setup.CopyTo });
            Attach("po", "off.pdf", 1);
            Assert.Empty(TagTablesOf("off.pdf"));

            host.Run("set DragDropTableSetup_E2 DragDropTagSetupTable_E2_UseTags Yes");
            host.Run("save DragDropTableSetup_E2 DragDropTagSetupTable_E2");
            Attach("po2", "on.pdf", 2);
            Assert.Equal(new[] { "PurchTable" }, TagTablesOf("on.pdf"));
        }

        [Fact]
        public void AFeatureSwitchedInTheFeaturesFormIsHonouredAfterTheCacheReset()
        {
            host.Run("insert PurchTable as po PurchId=PO1");
            host.Run("insert VendPackingSlipJour as ps PurchId=PO1 PackingSlipId=PS1");
            host.Run("form DragDropFeature_E2");
            host.Run("click DragDropFeature_E2 GenerateMissing");
            // The defaults leave the packing slip feature off: a receipt's document is not linked to its order.
            Attach("ps", "slip1.pdf", 1);
            // Only the packing slip's own table appears, because the feature that links it to its
            // order is still off.
            Assert.Equal(new[] { "VendPackingSlipJour" }, TagTablesOf("slip1.pdf"));

            host.Run("select DragDropFeature_E2 DragDropFeatureTable_E2 Feature=VendPackingSlip");
            host.Run("set DragDropFeature_E2 DragDropFeatureTable_E2_DragDropFunctionality Full");
            host.Run("save DragDropFeature_E2 DragDropFeatureTable_E2");
            // The answer stays cached until the parameters' Reset caches (asked, then confirmed).
            Assert.False(DragDropHelper_E2.checkFeatureStr("VendPackingSlip"));
            host.Run("form DocuParameters");
            host.Run("answer Yes");
            host.Run("click DocuParameters ResetCache");
            Assert.True(DragDropHelper_E2.checkFeatureStr("VendPackingSlip"));
            Attach("ps", "slip2.pdf", 2);
            // With the feature on, the packing slip document is also tagged with its purchase
            // order's table.
            Assert.Equal(new[] { "PurchTable", "VendPackingSlipJour" }, TagTablesOf("slip2.pdf"));

            // Switched off again: refused where the add-on checks it.
            host.Run("set DragDropFeature_E2 DragDropFeatureTable_E2_DragDropFunctionality Disabled");
            host.Run("save DragDropFeature_E2 DragDropFeatureTable_E2");
            host.Run("answer Yes");
            host.Run("click DocuParameters ResetCache");
            Assert.False(DragDropHelper_E2.checkFeatureStr("VendPackingSlip"));
            // A feature with no row is allowed; a cache reset the user does not confirm keeps the cache.
            Assert.True(DragDropHelper_E2.checkFeatureStr("noSuchFeature"));
            host.Run("set DragDropFeature_E2 DragDropFeatureTable_E2_DragDropFunctionality Full");
            host.Run("save DragDropFeature_E2 DragDropFeatureTable_E2");
            // No answer is queued before this click, so the reset question takes its default, and
            // the off value cached earlier stays.
            host.Run("click DocuParameters ResetCache");
            Assert.False(DragDropHelper_E2.checkFeatureStr("VendPackingSlip"));
        }

        [Fact]
        public void DocumentTypeSetForATableAndForAColumnIsTheOneFoundForThem()
        {
            host.Run("insert DocuType TypeId=Invoice");
            host.Run("insert DocuType TypeId=Receipt");
            host.Run("form DocuTypeRelation_E2");
            host.Run("new DocuTypeRelation_E2 DocuTypeRelation_E2");
            host.Run("set DocuTypeRelation_E2 DocuTypeRelation_E2_ModuleTableRel Table");
            host.Run("set DocuTypeRelation_E2 DocuTypeRelation_E2_Tablelabel PurchTable");
            host.Run("set DocuTypeRelation_E2 DocuTypeRelation_E2_DocuTypeId Invoice");
            host.Run("save DocuTypeRelation_E2 DocuTypeRelation_E2");
            // A table typed by its number is stored under its name.
            host.Run("new DocuTypeRelation_E2 DocuTypeRelation_E2");
            host.Run("set DocuTypeRelation_E2 DocuTypeRelation_E2_ModuleTableRel Table");
            // The table is entered as its numeric id; the assertion on receipt.Tablelabel checks
            // that it was stored under its name.
            host.Run("set DocuTypeRelation_E2 DocuTypeRelation_E2_Tablelabel " + VendPackingSlipJour.__k_VendPackingSlipJourId);
            host.Run("set DocuTypeRelation_E2 DocuTypeRelation_E2_DocuTypeId Receipt");
            host.Run("save DocuTypeRelation_E2 DocuTypeRelation_E2");

            DocuTypeRelation_E2 purch = DocuTypeRelation_E2.findByTableId(PurchTable.__k_PurchTableId);
            Assert.Equal("Invoice", purch.DocuTypeId);
            // The module is filled in from the table, since the test never sets it.
            Assert.Equal(ModuleAxapta.PurchaseOrder, purch.Module);
            DocuTypeRelation_E2 receipt = DocuTypeRelation_E2.findByTableId(VendPackingSlipJour.__k_VendPackingSlipJourId);
            Assert.Equal("Receipt", receipt.DocuTypeId);
            Assert.Equal("VendPackingSlipJour", receipt.Tablelabel);
            // A lookup that finds nothing returns an empty buffer, whose RecId is 0.
            Assert.Equal(0, DocuTypeRelation_E2.findByTableId(SalesTable.__k_SalesTableId).RecId);

            host.Run("form DocuTypeColumnRelation_E2");
            host.Run("new DocuTypeColumnRelation_E2 DocuTypeColumnRelation_E2");
            host.Run("set DocuTypeColumnRelation_E2 DocuTypeColumnRelation_E2_Tablelabel PurchTable");
            host.Run("set DocuTypeColumnRelation_E2 DocuTypeColumnRelation_E2_FieldLabel PurchName");
            host.Run("set DocuTypeColumnRelation_E2 DocuTypeColumnRelation_E2_DocuTypeId Receipt");
            host.Run("save DocuTypeColumnRelation_E2 DocuTypeColumnRelation_E2");
            Assert.Equal("Receipt", DocuTypeColumnRelation_E2.findField("PurchTable", "PurchName").DocuTypeId);
            // Only the configured column matches; another field of the same table finds nothing.
            Assert.Equal(0, DocuTypeColumnRelation_E2.findField("PurchTable", "OrderAccount").RecId);
        }

        [Fact]
        public void UnlicensedTheColumnRelationFeatureIsRefusedAndItsButtonHidden()
        {
            host.Run("form DocuTypeRelation_E2");
            // Without a licence, the feature check refuses the column relation, and the form hides
            // the control that leads to it.
            Assert.False(DragDropHelper_E2.checkFeature(Dynamics.AX.Application.DragDropFeature_E2.ColumnRelation));
            Assert.False(HostForms.Control(HostForms.Find("DocuTypeRelation_E2"), "DocuTypeColumnRelation_E2").visible());
        }

        [Fact]
        public void DataSourceChoiceWithOneCandidateTakesTheRecordSelectedInTheHostFormByItself()
        {
            host.Run("insert PurchTable as po PurchId=PO1");
            host.Run("insert PurchTable as po2 PurchId=PO2");
            host.Run("form PurchTable");
            host.Run("select PurchTable PurchTable po2");
            List<string> dialogs = new List<string>();
            List<FormDataRecordSelectorStore_E2> stored = null;
            Common chosen;
            try
            {
                // The data source choice (DragDropControl_SelectDS_E2) opens; with one data source and, in it, one
                // recommended record (the one selected), it takes that record and closes before the user acts.
                HostForms.ModalHandler = dialog =>
                {
                    // Records whether the dialog had already closed with OK when the handler saw
                    // it, which shows that it closed without user action.
                    dialogs.Add(dialog.name() + (dialog.closedOk() ? " closed ok" : " open"));
                    // The dialog's store rows are captured, because the dialog closes before
                    // control returns here.
                    stored = ((FormDataSource)dialog.dataSource("FormDataRecordSelectorStore_E2")).Records.Cast<FormDataRecordSelectorStore_E2>().ToList();
                };
                chosen = DragDropHelper_E2.getRecordFromForm(HostForms.Find("PurchTable"));
            }
            finally
            {
                HostForms.ModalHandler = null;
            }
            Assert.Equal(new[] { "DragDropControl_SelectDS_E2 closed ok" }, dialogs);
            // The chosen record is the one selected in the host form (po2), not the first purchase
            // order.
            Assert.Equal(host.Record("po2").RecId, chosen.RecId);
            Assert.Equal(PurchTable.__k_PurchTableId, chosen.TableId);
            // The dialog's store identifies each record it offers by the record's whole RecId.
            Assert.Contains(stored, row => row.RecordIdentifier == host.Record("po2").RecId);
        }

        [Fact]
        public void FormSetupListsTheFormsToChooseFromAndTheModuleListTheTablesWithTheirModules()
        {
            host.Run("form DragDropFormSetup_E2");
            host.Run("click DragDropFormSetup_E2 RebuildFormNames");
            host.Run("new DragDropFormSetup_E2 DragDropFormSetup_E2");
            // The lookup on the form name field picks the PurchTable row, and its result also
            // exposes every row offered.
            HostForms.LookupResult lookup = HostForms.Lookup(HostForms.Find("DragDropFormSetup_E2"), "DragDropFormSetup_E2_FormName",
                r => r.Rows.First(row => CastHelper.ObjectToString(row.Field(r.ReturnField)) == "PurchTable"));
            Assert.Contains(lookup.Rows, row => CastHelper.ObjectToString(row.Field(lookup.ReturnField)) == "DocuParameters");
            host.Run("save DragDropFormSetup_E2 DragDropFormSetup_E2");
            // Only the chosen form is saved, so exactly one setup row exists.
            Assert.Equal(new[] { "PurchTable" }, Rows<DragDropFormSetup_E2>().Select(r => r.FormName));

            // The module list asks first (it takes a while); declined, the form closes without a list.
            host.Run("form DragDropTableModuleList_E2 as declined");
            // The declined form either stops running or holds no table rows; either way it shows
            // no list.
            Assert.False(host.Form("declined").isRunning() && ((FormDataSource)host.Form("declined").dataSource("TmpTableName_E2")).Records.Any());
            host.Run("answer Ok");
            host.Run("form DragDropTableModuleList_E2");
            List<Common> tables = ((FormDataSource)HostForms.Find("DragDropTableModuleList_E2").dataSource("TmpTableName_E2")).Records.ToList();
            Common purch = tables.Single(t => CastHelper.ObjectToString(t.getFieldValue("TableSysName")) == "PurchTable");
            Assert.Equal("PurchaseOrder", CastHelper.ObjectToString(purch.getFieldValue("RefTableStr")));
        }

        // Job 15

        [Fact]
        public void UnlicensedOnlyALedgerJournalLinesFormGetsTheDragDropPart()
        {
            host.Run("insert PurchTable as po PurchId=PO1");
            host.Run("insert LedgerJournalTable as jour JournalNum=J1");
            host.Run("insert LedgerJournalTrans as line JournalNum=J1 AccountType=Vend AccountNum=V1");
            // "on po" opens the form positioned on that record.
            host.Run("form PurchTable on po");
            Assert.Empty(PartsOf("PurchTable"));

            host.Run("form LedgerJournalTransDaily on line");
            Assert.Equal(new[] { "DragDropFormPart_E2" }, PartsOf("LedgerJournalTransDaily"));
            FormRun part = HostForms.Parts(HostForms.Find("LedgerJournalTransDaily")).Single();
            DragDropControl_E2 control = (DragDropControl_E2)HostForms.Control(part, "DragDropControl_E21");
            // The control reports the name of the form that hosts its part.
            Assert.Equal("LedgerJournalTransDaily", control.parmFormName(null, true));
            // The part stands on the form's record: the journal line.
            Assert.Equal(host.Record("line").RecId, ((FormDataSource)part.dataSource("Common")).cursor().RecId);
        }

        [Fact]
        public void AFormListedInTheFormSetupGetsNoDirectPartAndNotesNeedALicence()
        {
            // The form setup: a form listed there is passed over by addToForm (as built in 019).
            host.Run("insert DragDropFormSetup_E2 FormName=LedgerJournalTransDaily");
            host.Run("form LedgerJournalTransDaily");
            Assert.Empty(PartsOf("LedgerJournalTransDaily"));

            // Notes switched on: the notes part still needs a licence, so a ledger journal form only gets drag and drop.
            PredefinedFunctions.ttsbegin();
            DragDropParameters_E2 parameters = DragDropParameters_E2.find(true);
            // The notes switch is set by field id looked up by name, inside a transaction with a
            // forupdate find, as update requires.
            parameters.FieldSet(1, HostMetadata.FieldId(parameters.TableId, "NotesEnableDisable"));
            parameters.update();
            PredefinedFunctions.ttscommit();
            // Clearing the global object cache makes the changed parameters be read anew when the
            // next form opens.
            SysGlobalObjectCache.ClearAll();
            host.Run("form LedgerJournalTransPurch");
            Assert.Equal(new[] { "DragDropFormPart_E2" }, PartsOf("LedgerJournalTransPurch"));
        }
    }
}
