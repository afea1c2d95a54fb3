using System;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The one in-memory database is shared by the whole process, and an aborted transaction puts all of it back,
    /// so these tests run apart from the others.
    /// </summary>
    [CollectionDefinition("Host database", DisableParallelization = true)]
    public class HostDatabaseCollection
    {
    }

    /// <summary>
    /// The add-on's tables, used through their own methods: tags, tag references, document type relations,
    /// the parameters row, and the kernel rules they rest on.
    /// </summary>
    [Collection("Host database")]
    public class TableTests
    {
        private static string Unique(string _prefix)
        {
            return _prefix + Guid.NewGuid().ToString("N").Substring(0, 12);
        }

        /// <summary>A stored record to tag: a row of the feature table.</summary>
        private static DragDropFeatureTable_E2 NewRecord()
        {
            return DragDropFeatureTable_E2.findorCreate(Unique("record-"), DragDropFunctionalityType_E2.Full);
        }

        private static int CountTagRefs(long _tagRecId, Common _record)
        {
            TagRef_E2 tagRef = new TagRef_E2();
            int count = 0;
            tagRef.Find(tagRef.__tablehandle());
            PredefinedFunctions.Where(
                PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_TagRefId_ID), new valueNode(_tagRecId), 18),
                        PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefTableId_ID), new valueNode(_record.TableId), 18),
                        13),
                    PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefRecId_ID), new valueNode(_record.RecId), 18),
                    13),
                tagRef);
            tagRef.EndFind();
            while (tagRef.RecId != 0)
            {
                count++;
                tagRef.Next();
            }
            return count;
        }

        [Fact]
        public void TagCreatedFromARecordIsFoundAgainFromThatRecord()
        {
            DragDropFeatureTable_E2 record = NewRecord();
            string tagName = Unique("tag-");

            TagDefinition_E2 created = TagDefinition_E2.createTagFromRecordTTS(record, tagName, true);
            TagDefinition_E2 found = TagDefinition_E2.findFromCursor(tagName, record);

            Assert.NotEqual(0L, found.RecId);
            Assert.Equal(created.RecId, found.RecId);
            Assert.Equal(tagName, found.TagName);
            Assert.Equal(record.TableId, found.RefTableId);
            Assert.Equal(record.RecId, found.RefRecId);
            Assert.Equal(NoYes.No, found.BaseDocTag);
        }

        [Fact]
        public void TagReferenceLinksATagToARecordOnce()
        {
            DragDropFeatureTable_E2 record = NewRecord();
            string tagName = Unique("tag-");

            TagRef_E2.LinkTagToRecord(tagName, record, true);
            TagRef_E2.LinkTagToRecord(tagName, record, true);

            TagDefinition_E2 tag = TagDefinition_E2.find(tagName);
            Assert.NotEqual(0L, tag.RecId);
            Assert.Equal(1, CountTagRefs(tag.RecId, record));

            TagRef_E2 tagRef = TagRef_E2.findByName(tagName, record);
            Assert.NotEqual(0L, tagRef.RecId);
            Assert.Equal(tag.RecId, tagRef.TagRefId);
        }

        [Fact]
        public void DocumentTypeRelationOfATableIsFound()
        {
            int tableId = TmpFormName_E2.__k_TmpFormName_E2Id;
            string docuTypeId = Unique("type-");

            DocuTypeRelation_E2 relation = new DocuTypeRelation_E2();
            relation.ModuleTableRel = DragDropDocuTypeRel_E2.Table;
            relation.Table_Id = tableId;
            relation.DocuTypeId = docuTypeId;
            PredefinedFunctions.ttsbegin();
            relation.insert();
            PredefinedFunctions.ttscommit();

            DocuTypeRelation_E2 found = DocuTypeRelation_E2.findByTableId(tableId);

            Assert.Equal(relation.RecId, found.RecId);
            Assert.Equal(docuTypeId, found.DocuTypeId);
        }

        [Fact]
        public void ParametersRowIsCreatedOnFirstFind()
        {
            DragDropParameters_E2 existing = new DragDropParameters_E2();
            existing.Find(existing.__tablehandle());
            existing.DeleteAll();

            DragDropParameters_E2 first = DragDropParameters_E2.find();
            DragDropParameters_E2 second = DragDropParameters_E2.find();

            Assert.NotEqual(0L, first.RecId);
            Assert.Equal(0, first.Key);
            Assert.Equal(NoYes.Yes, first.TagCreation);
            Assert.Equal(first.RecId, second.RecId);
        }

        [Fact]
        public void FindAfterInsertGivesTheRowByItsKey()
        {
            string uniqueId = Unique("doc-");

            DragDropDocTable_E2.createRecord(uniqueId);
            DragDropDocTable_E2 found = DragDropDocTable_E2.find(uniqueId);

            Assert.NotEqual(0L, found.RecId);
            Assert.Equal(uniqueId, found.UniqueId);
            Assert.Equal(0L, DragDropDocTable_E2.find(Unique("missing-")).RecId);
        }

        [Fact]
        public void UpdateInsideATransactionPersists()
        {
            string feature = Unique("feature-");
            DragDropFeatureTable_E2.findorCreate(feature, DragDropFunctionalityType_E2.Full);

            PredefinedFunctions.ttsbegin();
            DragDropFeatureTable_E2 row = DragDropFeatureTable_E2.find(feature, true);
            row.LicenseStr = "committed";
            row.update();
            PredefinedFunctions.ttscommit();

            Assert.Equal("committed", DragDropFeatureTable_E2.find(feature).LicenseStr);
        }

        [Fact]
        public void UpdateInsideAnAbortedTransactionDoesNotPersist()
        {
            string feature = Unique("feature-");
            DragDropFeatureTable_E2 created = DragDropFeatureTable_E2.findorCreate(feature, DragDropFunctionalityType_E2.Full);

            PredefinedFunctions.ttsbegin();
            DragDropFeatureTable_E2 row = DragDropFeatureTable_E2.find(feature, true);
            row.LicenseStr = "aborted";
            row.DragDropFunctionality = DragDropFunctionalityType_E2.Disabled;
            row.update();
            PredefinedFunctions.ttsabort();

            DragDropFeatureTable_E2 found = DragDropFeatureTable_E2.find(feature);
            Assert.Equal(created.RecId, found.RecId);
            Assert.Equal("", found.LicenseStr);
            Assert.Equal(DragDropFunctionalityType_E2.Full, found.DragDropFunctionality);
        }

        [Fact]
        public void FindOrCreateLeavesAnExistingFeatureRowAsItIs()
        {
            string feature = Unique("feature-");

            DragDropFeatureTable_E2 created = DragDropFeatureTable_E2.findorCreate(feature, DragDropFunctionalityType_E2.Disabled);
            DragDropFeatureTable_E2 again = DragDropFeatureTable_E2.findorCreate(feature, DragDropFunctionalityType_E2.Full);

            Assert.Equal(created.RecId, again.RecId);
            Assert.Equal(DragDropFunctionalityType_E2.Disabled, DragDropFeatureTable_E2.find(feature).DragDropFunctionality);
        }
    }
}
