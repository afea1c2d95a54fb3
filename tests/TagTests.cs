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
    /// Tags through the add-on's own code as the host joins it (jobs 5, 6, 8 and 9): the host boots, records are
    /// inserted with the example's host actions, the add-on's handlers and chain-of-command extensions tag them,
    /// and the batches run as the host runs them.
    /// </summary>
    [Collection("Host database")]
    public class TagTests
    {
        private readonly HostActions host;

        /// <summary>A fresh database with the add-on's parameters set for tagging: notes on, tags generated for
        /// records with attachments.</summary>
        public TagTests()
        {
            host = HostSession.Fresh();
            PredefinedFunctions.ttsbegin();
            DragDropParameters_E2 parameters = DragDropParameters_E2.find(true);
            // The notes switch, a field that the notes extension adds to the parameters.
            parameters.FieldSet(EnableDisable.Enable, HostMetadata.FieldId(parameters.TableId, "NotesEnableDisable"));
            parameters.TagDynamicGeneration_E2 = NoYes.Yes;
            parameters.update();
            PredefinedFunctions.ttscommit();
            // The add-on keeps its switches in the global object cache.
            SysGlobalObjectCache.ClearAll();
        }

        private static void SetParameters(Action<DragDropParameters_E2> _change)
        {
            PredefinedFunctions.ttsbegin();
            DragDropParameters_E2 parameters = DragDropParameters_E2.find(true);
            _change(parameters);
            parameters.update();
            PredefinedFunctions.ttscommit();
            SysGlobalObjectCache.ClearAll();
        }

        private int attached;

        /// <summary>A file attached to a named record through the host's attach action (the document handling's
        /// file action: a DocuRef with its DocuValue).</summary>
        private DocuRef Attach(string _recordName, string _fileName = "file.pdf")
        {
            string folder = System.IO.Directory.CreateTempSubdirectory("tag-tests").FullName;
            string path = System.IO.Path.Combine(folder, _fileName);
            System.IO.File.WriteAllText(path, "content of " + _fileName);
            string name = "file" + (++attached);
            host.Run("attach " + _recordName + " " + path + " as " + name);
            System.IO.Directory.Delete(folder, true);
            return (DocuRef)host.Record(name);
        }

        private Common Insert(string _action)
        {
            host.Run("insert " + _action);
            return host.Record(_action.Split(' ')[2]);
        }

        /// <summary>The tag of a record (its tag definition), or an empty buffer.</summary>
        private static TagDefinition_E2 TagOf(Common _record)
        {
            TagDefinition_E2 tag = new TagDefinition_E2();
            tag.Find(tag.__tablehandle());
            tag.FirstOnly();
            PredefinedFunctions.Where(
                PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tag, TagDefinition_E2.__k_RefTableId_ID), new valueNode(_record.TableId), 18),
                    PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tag, TagDefinition_E2.__k_RefRecId_ID), new valueNode(_record.RecId), 18),
                    13),
                tag);
            tag.EndFind();
            return tag;
        }

        /// <summary>The records whose tags a record carries (through its tag references).</summary>
        private static List<(int TableId, long RecId)> TagsOn(Common _record)
        {
            List<(int, long)> tags = new List<(int, long)>();
            TagRef_E2 tagRef = new TagRef_E2();
            tagRef.Find(tagRef.__tablehandle());
            PredefinedFunctions.Where(
                PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefTableId_ID), new valueNode(_record.TableId), 18),
                    PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefRecId_ID), new valueNode(_record.RecId), 18),
                    13),
                tagRef);
            tagRef.EndFind();
            while (tagRef.RecId != 0)
            {
                TagDefinition_E2 tag = TagDefinition_E2.findRecId(tagRef.TagRefId);
                tags.Add((tag.RefTableId, tag.RefRecId));
                tagRef.Next();
            }
            return tags;
        }

        private static bool Carries(Common _record, Common _tagged)
        {
            return TagsOn(_record).Contains((_tagged.TableId, _tagged.RecId));
        }

        private static bool Exists(Common _buffer, long _recId)
        {
            _buffer.Find(_buffer.TableId);
            _buffer.FirstOnly();
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_buffer, PredefinedFunctions.Fieldname2id(_buffer.TableId, "RecId")), new valueNode(_recId), 18), _buffer);
            _buffer.EndFind();
            return _buffer.RecId != 0;
        }

        // Job 5: the base tables of every extension reach the generator's list (static chain-of-command wrappers).
        [Fact]
        public void BaseTableListHoldsTheTablesOfThePurchaseSalesAndJournalExtensions()
        {
            List tables = TagGenerator_E2.baseTableList();

            Assert.True(tables.@in(PurchTable.__k_PurchTableId));
            Assert.True(tables.@in(PurchLine.__k_PurchLineId));
            Assert.True(tables.@in(SalesTable.__k_SalesTableId));
            Assert.True(tables.@in(CustInvoiceJour.__k_CustInvoiceJourId));
            Assert.True(tables.@in(LedgerJournalTrans.__k_LedgerJournalTransId));
            Assert.Equal(1, Occurrences(tables, PurchTable.__k_PurchTableId));
        }

        private static int Occurrences(List _list, object _value)
        {
            int count = 0;
            ListEnumerator enumerator = _list.getEnumerator();
            while (enumerator.moveNext())
            {
                if (EqualHelper.Equal(enumerator.current(), _value))
                {
                    count++;
                }
            }
            return count;
        }

        // Job 5: a new attachment gets tags, linked to the related records by the purchase extension.
        [Fact]
        public void AttachmentOfAPurchaseOrderIsTaggedWithTheOrderAndItsVendor()
        {
            Common vendor = Insert("VendTable as v AccountNum=V001 Name=Vendor");
            Common order = Insert("PurchTable as po PurchId=PO001 OrderAccount=V001 InvoiceAccount=V001");

            DocuRef file = Attach("po");

            Assert.NotEqual(0L, TagOf(order).RecId);
            Assert.NotEqual(0L, TagOf(vendor).RecId);
            Assert.True(Carries(file, order));
            Assert.True(Carries(file, vendor));
        }

        // Job 5, sales side: the sales extension links the customer.
        [Fact]
        public void AttachmentOfASalesOrderIsTaggedWithTheOrderAndItsCustomer()
        {
            Common customer = Insert("CustTable as c AccountNum=C001 Name=Customer");
            Common order = Insert("SalesTable as so SalesId=SO001 CustAccount=C001 InvoiceAccount=C001");

            DocuRef file = Attach("so");

            Assert.True(Carries(file, order));
            Assert.True(Carries(file, customer));
        }

        // Job 5, ledger journal side: a journal line's file is tagged with the line, its journal and the vendor account.
        [Fact]
        public void AttachmentOfAJournalLineIsTaggedWithTheJournalAndTheAccount()
        {
            Common vendor = Insert("VendTable as v AccountNum=V001 Name=Vendor");
            Common journal = Insert("LedgerJournalTable as j JournalNum=J001 Name=Invoices");
            Common line = Insert("LedgerJournalTrans as t JournalNum=J001 AccountType=Vend AccountNum=V001");

            DocuRef file = Attach("t");

            Assert.True(Carries(file, line));
            Assert.True(Carries(file, journal));
            Assert.True(Carries(file, vendor));
        }

        // Job 5, project side: a subproject's file is tagged with the subproject and its parent project.
        [Fact]
        public void AttachmentOfASubprojectIsTaggedWithItsParentProject()
        {
            Common parent = Insert("ProjTable as p1 ProjId=P1 Name=Parent");
            Common child = Insert("ProjTable as p2 ProjId=P1.1 Name=Child ParentId=P1");

            DocuRef file = Attach("p2");

            Assert.True(Carries(file, child));
            Assert.True(Carries(file, parent));
        }

        // Job 5, packing slips: a packing slip's file is tagged with the slip and reaches its purchase order.
        [Fact]
        public void AttachmentOfAPackingSlipReachesItsPurchaseOrder()
        {
            Common vendor = Insert("VendTable as v AccountNum=V001 Name=Vendor");
            Common order = Insert("PurchTable as po PurchId=PO001 OrderAccount=V001 InvoiceAccount=V001");
            Common slip = Insert("VendPackingSlipJour as ps PackingSlipId=PS001 PurchId=PO001 OrderAccount=V001");

            DocuRef file = Attach("ps");

            Assert.True(Carries(file, slip));
            Assert.True(Carries(file, order));
            Assert.True(Carries(file, vendor));
        }

        // Job 6: a posted customer invoice takes the tags of its sales order's documents.
        [Fact]
        public void PostedCustomerInvoiceIsTaggedFromItsSalesOrder()
        {
            Insert("CustTable as c AccountNum=C001 Name=Customer");
            Common order = Insert("SalesTable as so SalesId=SO001 CustAccount=C001 InvoiceAccount=C001");
            DocuRef file = Attach("so");

            Common invoice = Insert("CustInvoiceJour as inv InvoiceId=INV001 SalesId=SO001 OrderAccount=C001 InvoiceAccount=C001");

            Assert.NotEqual(0L, TagOf(invoice).RecId);
            Assert.True(Carries(file, invoice));
        }

        // Job 6: the invoice made from a purchase order (formletter data) carries the order's tags.
        [Fact]
        public void InvoiceFromAPurchaseOrderCarriesTheOrdersTags()
        {
            Insert("VendTable as v AccountNum=V001 Name=Vendor");
            PurchTable order = (PurchTable)Insert("PurchTable as po PurchId=PO001 OrderAccount=V001 InvoiceAccount=V001");
            Insert("PurchLine as pl PurchId=PO001 LineNumber=1 ItemId=ITEM1 InventTransId=LOT1");
            DocuRef file = Attach("po");

            host.Run("invoice po");

            VendInvoiceInfoTable invoice = new VendInvoiceInfoTable();
            invoice.Find(invoice.__tablehandle());
            invoice.EndFind();
            Assert.NotEqual(0L, invoice.RecId);
            Assert.NotEqual(0L, TagOf(invoice).RecId);
            Assert.True(Carries(file, invoice));
        }

        // Job 6: a purchase line made from a purchase requisition gives the requisition's documents the order's tag.
        [Fact]
        public void PurchaseLineFromARequisitionTagsTheRequisitionsDocumentsWithTheOrder()
        {
            SetParameters(p => p.CopyPurchaseReq = NoYes.Yes);
            Insert("VendTable as v AccountNum=V001 Name=Vendor");
            Common requisition = Insert("PurchReqTable as pr PurchReqId=PR001");
            DocuRef file = Attach("pr");
            Common order = Insert("PurchTable as po PurchId=PO001 OrderAccount=V001 InvoiceAccount=V001");
            Assert.False(Carries(file, order));

            Insert("PurchLine as pl PurchId=PO001 LineNumber=1 ItemId=ITEM1 InventTransId=LOT1 PurchReqId=PR001");

            Assert.True(Carries(file, requisition));
            Assert.True(Carries(file, order));
        }

        // Job 8: with the queue on, tagging a record goes through the queue: the entry ends Complete.
        [Fact]
        public void QueuedTaggingOfARecordEndsComplete()
        {
            SetParameters(p => p.UseTagQueue = NoYes.Yes);
            Common vendor = Insert("VendTable as v AccountNum=V001 Name=Vendor");
            Common order = Insert("PurchTable as po PurchId=PO001 OrderAccount=V001 InvoiceAccount=V001");
            DocuRef file = Attach("po");
            // Tags of the file are removed, so the record needs tagging again.
            TagRef_E2 tagRef = new TagRef_E2();
            tagRef.Find(tagRef.__tablehandle());
            tagRef.DeleteAll();

            TagGenerator_E2.initializeCursorDocTags(order);

            TagGenerationQueue_E2 queue = TagGenerationQueue_E2.findQueue(order.RecId, order.TableId, order.dataAreaId);
            Assert.NotEqual(0L, queue.RecId);
            Assert.Equal(TagGenerationStatus_E2.Complete, queue.Status);
            Assert.True(Carries(file, order));
            Assert.True(Carries(file, vendor));
        }

        // Job 8: a record whose queue entry is still open is not tagged twice; the entry is marked for a rerun.
        [Fact]
        public void RequestWhileAQueueEntryIsOpenIsMarkedForRerun()
        {
            SetParameters(p => p.UseTagQueue = NoYes.Yes);
            Insert("CustTable as c AccountNum=C001 Name=Customer");
            // The posted invoice's insert handler opens the entry (it has no documents yet).
            Common invoice = Insert("CustInvoiceJour as inv InvoiceId=INV001 OrderAccount=C001 InvoiceAccount=C001");
            Assert.NotEqual(TagGenerationStatus_E2.Complete, TagGenerationQueue_E2.findQueue(invoice.RecId, invoice.TableId, invoice.dataAreaId).Status);

            Assert.False(TagGenerationQueue_E2.requestProcessing(invoice.RecId, invoice.TableId, invoice.dataAreaId));
            Assert.Equal(NoYes.Yes, TagGenerationQueue_E2.findQueue(invoice.RecId, invoice.TableId, invoice.dataAreaId).NeedsRerun);
        }

        // Job 8: the periodic batch tags the documents that have no tag yet.
        [Fact]
        public void PeriodicBatchTagsDocumentsWithoutTags()
        {
            Common vendor = Insert("VendTable as v AccountNum=V001 Name=Vendor");
            Common order = Insert("PurchTable as po PurchId=PO001 OrderAccount=V001 InvoiceAccount=V001");
            DocuRef file = Attach("po");
            TagRef_E2 tagRef = new TagRef_E2();
            tagRef.Find(tagRef.__tablehandle());
            tagRef.DeleteAll();
            Assert.Empty(TagsOn(file));

            host.Run("run TagGenerator_Periodic_E2");

            Assert.Contains("Document Tag References Created", Info.Print());
            Assert.True(Carries(file, order));
            Assert.True(Carries(file, vendor));
        }

        // Job 9: the cleanup batch removes tag references of deleted documents and tags nothing refers to; run with its
        // default count it finds the tags of deleted records through its direct SQL.
        [Fact]
        public void CleanupBatchRemovesOrphanedTagsAndKeepsLiveOnes()
        {
            Insert("VendTable as v AccountNum=V001 Name=Vendor");
            Common order = Insert("PurchTable as po PurchId=PO001 OrderAccount=V001 InvoiceAccount=V001");
            DocuRef file = Attach("po");
            int liveRefs = TagsOn(file).Count;
            Common other = Insert("PurchTable as po2 PurchId=PO002");
            TagDefinition_E2 orphanTag = TagDefinition_E2.createTagFromRecordTTS(other, "orphan", true);
            TagRef_E2 orphanRef = new TagRef_E2();
            orphanRef.TagRefId = TagOf(order).RecId;
            orphanRef.RefTableId = DocuRef.__k_DocuRefId;
            orphanRef.RefRecId = file.RecId + 1000;
            orphanRef.RefCompanyId = file.dataAreaId;
            orphanRef.insert();

            DialogRunbase.Answers["Number of Records to remove per batch run"] = 0;
            host.Run("run TagGenerator_PeriodicCleanup_E2");

            Assert.Contains("Removed 1 Tag Definition records", Info.Print());
            Assert.Contains("Removed 1 Tag Reference records", Info.Print());
            Assert.Equal(0L, TagDefinition_E2.findRecId(orphanTag.RecId).RecId);
            Assert.False(Exists(new TagRef_E2(), orphanRef.RecId));
            Assert.Equal(liveRefs, TagsOn(file).Count);
            Assert.NotEqual(0L, TagOf(order).RecId);

            Common deleted = Insert("PurchTable as po3 PurchId=PO003");
            Attach("po3");
            long deletedTag = TagOf(deleted).RecId;
            Assert.NotEqual(0L, deletedTag);
            host.Run("form PurchTable on po3 as po3Form");
            host.Run("delete po3Form PurchTable");
            host.Run("run TagGenerator_PeriodicCleanup_E2");

            Assert.Equal(0L, TagDefinition_E2.findRecId(deletedTag).RecId);
            Assert.NotEqual(0L, TagOf(order).RecId);
        }

        // Propagation: a table whose setup says "copy to: no" gets no tag from a related record.
        [Fact]
        public void TagIsNotPropagatedToATableSetUpNotToReceiveTags()
        {
            Common vendor = Insert("VendTable as v AccountNum=V001 Name=Vendor");
            Common order = Insert("PurchTable as po PurchId=PO001 OrderAccount=V001 InvoiceAccount=V001");
            Insert("DragDropTagSetupTable_E2 as s TableName=VendTable UseTags=Yes CopyFrom=Yes CopyTo=No");
            SysGlobalObjectCache.ClearAll();

            DocuRef file = Attach("po");

            Assert.True(Carries(file, order));
            Assert.False(Carries(file, vendor));
        }

        // Propagation: a document copy (marked as one) is tagged again by the periodic batch with its own record only,
        // while the original still reaches the vendor.
        [Fact]
        public void DocumentCopyIsTaggedWithItsRecordButDoesNotPropagate()
        {
            Common vendor = Insert("VendTable as v AccountNum=V001 Name=Vendor");
            Insert("PurchTable as po PurchId=PO001 OrderAccount=V001 InvoiceAccount=V001");
            Common copyOrder = Insert("PurchTable as po2 PurchId=PO002 OrderAccount=V001 InvoiceAccount=V001");
            DocuRef file = Attach("po");
            host.Run("copy-docs po po2");
            DocuRef copy = DocuRef.findAllForRecord(copyOrder).Single();
            TagRef_E2 tagRef = new TagRef_E2();
            tagRef.Find(tagRef.__tablehandle());
            tagRef.DeleteAll();

            host.Run("run TagGenerator_Periodic_E2");

            Assert.True(Carries(copy, copyOrder));
            Assert.False(Carries(copy, vendor));
            Assert.True(Carries(file, vendor));
        }

        // Propagation through an invoice line: matched to a purchase line, the tag reaches the order and its vendor
        // (the purchase line itself gets no tag of its own); unmatched, on an invoice with no purchase order, it stops
        // at the header and line tags.
        [Fact]
        public void InvoiceLineReachesThePurchaseOrderOnlyThroughItsPurchaseLine()
        {
            Common vendor = Insert("VendTable as v AccountNum=V001 Name=Vendor");
            Common order = Insert("PurchTable as po PurchId=PO001 OrderAccount=V001 InvoiceAccount=V001");
            Common purchLine = Insert("PurchLine as pl PurchId=PO001 LineNumber=1 ItemId=ITEM1 InventTransId=LOT1");
            Common header = Insert("VendInvoiceInfoTable as h ParmId=P1 TableRefId=T1 OrderAccount=V001 InvoiceAccount=V001");
            Common matched = Insert("VendInvoiceInfoLine as l1 ParmId=P1 TableRefId=T1 InventTransId=LOT1 OrigPurchId=PO001 ItemId=ITEM1");
            Common unmatched = Insert("VendInvoiceInfoLine as l2 ParmId=P1 TableRefId=T1 InventTransId=NOLOT ItemId=ITEM1");

            DocuRef matchedFile = Attach("l1");
            DocuRef unmatchedFile = Attach("l2");

            Assert.True(Carries(matchedFile, matched));
            Assert.True(Carries(matchedFile, header));
            Assert.True(Carries(matchedFile, order));
            Assert.True(Carries(matchedFile, vendor));
            Assert.False(Carries(matchedFile, purchLine));
            Assert.Equal(2, TagsOn(unmatchedFile).Count);
            Assert.True(Carries(unmatchedFile, unmatched));
            Assert.True(Carries(unmatchedFile, header));
        }

        // Job 13's tagging: the notes part opened on a record (notes on) tags the record's untagged notes with it.
        [Fact]
        public void NotesPartTagsTheUntaggedNotesOfItsRecord()
        {
            Insert("VendTable as v AccountNum=V001 Name=Vendor");
            Common order = Insert("PurchTable as po PurchId=PO001 OrderAccount=V001 InvoiceAccount=V001");
            Common note = Insert("DocuRef as note RefTableId=@po.TableId RefRecId=@po.RecId RefCompanyId=@po.dataAreaId TypeId=Note Name=note Notes=\"call the vendor\"");
            TagRef_E2 tagRef = new TagRef_E2();
            tagRef.Find(tagRef.__tablehandle());
            tagRef.DeleteAll();

            host.Run("form PurchTable on po as poForm");
            host.Run("form RecordNotesFormPart_E2 on po from poForm");

            Assert.True(Carries(note, order));
        }
    }
}
