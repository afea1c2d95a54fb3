using System.Collections.Generic;
using Dynamics.AX.Application;
using Example;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The tag control (job 14): TagItControl_E2 on the document view (DocumentView_E2), driven by the commands its
    /// browser side sends (addTag, removeTag, getTags, ReferencedRecordChange) through the host.
    /// </summary>
    [Collection("Host database")]
    public class TagControlTests
    {
        private readonly HostActions host = HostSession.Fresh();

        /// <summary>A vendor with one file attached; the parameters as the add-on makes them (tag creation on) unless
        /// tag creation is given; the tags generated for the new file are taken off again, so that only the tags of the
        /// test are on the document.</summary>
        private DocuRef Document(string _tagCreation = null)
        {
            if (_tagCreation != null)
            {
                host.Run("insert DragDropParameters_E2 TagCreation=" + _tagCreation);
            }
            host.Run("insert VendTable as vend AccountNum=V014 Name=Vendor");
            host.Run("insert DocuRef as doc RefTableId=@vend.TableId RefRecId=@vend.RecId RefCompanyId=@vend.dataAreaId TypeId=File Name=quote.pdf");
            DocuRef doc = (DocuRef)host.Record("doc");
            PredefinedFunctions.ttsbegin();
            TagRef_E2 tagRef = new TagRef_E2();
            tagRef.selectForUpdate(true);
            tagRef.Find(tagRef.__tablehandle());
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefRecId_ID), new valueNode(doc.RecId), 18), tagRef);
            tagRef.EndFind();
            while (tagRef.RecId != 0)
            {
                tagRef.delete();
                tagRef.Next();
            }
            PredefinedFunctions.ttscommit();
            return doc;
        }

        private TagItControl_E2 OpenView(string _formName = "view")
        {
            host.Run("form DocumentView_E2 on doc as " + _formName);
            return (TagItControl_E2)HostForms.Control(host.Form(_formName), "TagItControl_E21");
        }

        private void Close(string _formName = "view")
        {
            host.Run("close " + _formName);
        }

        private object Command(string _command, params object[] _args)
        {
            return HostForms.Command(host.Form("view"), "TagItControl_E21", _command, _args);
        }

        private static List<TagDefinition_E2> Definitions(string _tagName)
        {
            List<TagDefinition_E2> found = new List<TagDefinition_E2>();
            TagDefinition_E2 tag = new TagDefinition_E2();
            tag.Find(tag.__tablehandle());
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tag, TagDefinition_E2.__k_TagName_ID), new valueNode(_tagName), 18), tag);
            tag.EndFind();
            while (tag.RecId != 0)
            {
                found.Add((TagDefinition_E2)tag.data());
                tag.Next();
            }
            return found;
        }

        /// <summary>The tag references that link a tag definition to a record.</summary>
        private static int Links(long _tagRecId, Common _record)
        {
            int count = 0;
            TagRef_E2 tagRef = new TagRef_E2();
            tagRef.Find(tagRef.__tablehandle());
            PredefinedFunctions.Where(
                PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_TagRefId_ID), new valueNode(_tagRecId), 18),
                    PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefTableId_ID), new valueNode(_record.TableId), 18),
                        PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefRecId_ID), new valueNode(_record.RecId), 18),
                        13),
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

        // Job 14: on a document's view, a typed tag is created and assigned, an existing tag is assigned, and a removed
        // tag is unlinked; the control, asked again, and the view opened again show the document's tags.
        [Fact]
        public void TagsTypedIntoTheControlAreCreatedAssignedAndRemoved()
        {
            DocuRef doc = Document();
            host.Run("insert TagDefinition_E2 as approved TagName=Approved");
            long approved = host.Record("approved").RecId;
            OpenView();

            Command("addTag", "Urgent", "Urgent");
            Command("addTag", "Approved", "Approved");

            TagDefinition_E2 urgent = Assert.Single(Definitions("Urgent"));
            Assert.Single(Definitions("Approved"));
            Assert.Equal(1, Links(urgent.RecId, doc));
            Assert.Equal(1, Links(approved, doc));

            Command("removeTag", "Urgent", "Urgent");

            Assert.Equal(0, Links(urgent.RecId, doc));
            Assert.Equal(1, Links(approved, doc));
            Assert.Equal("Approved", Command("getTags"));
            Close();

            TagItControl_E2 control = OpenView();
            Assert.Equal("Approved", control.HostProperty("Tags"));
            Assert.Equal("Approved", Command("getTags"));
            Close();
        }

        // The record change the browser reports: the control (bound to the data source its build names) publishes the
        // current document, its tags and whether tags may be created and removed (as the strings the client reads).
        [Fact]
        public void ARecordChangePublishesTheDocumentItsTagsAndThePermissions()
        {
            DocuRef doc = Document();
            TagRef_E2.LinkTagToRecord("Reviewed", doc, true);
            TagItControl_E2 control = OpenView();

            Command("ReferencedRecordChange");

            Assert.Equal("DocuRef", control.HostProperty("DataSourceName"));
            Assert.Equal(doc.RecId, control.HostProperty("ReferenceValueRecId"));
            Assert.Equal("Reviewed", control.HostProperty("Tags"));
            Assert.Equal("true", control.HostProperty("AllowCreateTag"));
            Assert.Equal("true", control.HostProperty("AllowRemoveTag"));
            Close();
        }

        // Tag creation off in the parameters: the view disables the control, the control reports that tags may be
        // neither created nor removed, and the commands change nothing (no new tag, no link, an existing link stays).
        [Fact]
        public void WithTagCreationOffTheControlNeitherCreatesNorRemovesTags()
        {
            DocuRef doc = Document("No");
            TagRef_E2.LinkTagToRecord("Reviewed", doc, true);
            long reviewed = Assert.Single(Definitions("Reviewed")).RecId;
            TagItControl_E2 control = OpenView();

            Assert.False(control.enabled());
            Command("ReferencedRecordChange");
            Assert.Equal("false", control.HostProperty("AllowCreateTag"));
            Assert.Equal("false", control.HostProperty("AllowRemoveTag"));

            Command("addTag", "Urgent", "Urgent");
            Command("removeTag", "Reviewed", "Reviewed");

            Assert.Empty(Definitions("Urgent"));
            Assert.Equal(1, Links(reviewed, doc));
            Close();
        }

        // The same tag typed twice, or typed again after the document has it: one definition and one link; removing a
        // tag that no definition has, or that the document does not carry, changes nothing and raises nothing.
        [Fact]
        public void ATagAddedTwiceIsLinkedOnceAndUnknownTagsAreNotRemoved()
        {
            DocuRef doc = Document();
            host.Run("insert VendTable as other AccountNum=V015 Name=Other");
            TagRef_E2.LinkTagToRecord("Other", host.Record("other"), true);
            OpenView();

            Command("addTag", "Urgent", "Urgent");
            Command("addTag", "Urgent", "Urgent");
            Command("removeTag", "Unknown", "Unknown");
            Command("removeTag", "Other", "Other");

            TagDefinition_E2 urgent = Assert.Single(Definitions("Urgent"));
            Assert.Equal(1, Links(urgent.RecId, doc));
            Assert.Empty(Definitions("Unknown"));
            Assert.Equal(1, Links(Assert.Single(Definitions("Other")).RecId, host.Record("other")));
            Assert.Empty(Info.Messages);
            Close();
        }

        // The tags the control shows: only the references of this document (table and record both match), the record
        // identifiers of a tag before its name, tags without any text left out, joined by ", "; a tag is removed by the
        // text it is shown with.
        [Fact]
        public void TheControlShowsTheDocumentsTagsByTheirIdentifiersAndRemovesThemByThatText()
        {
            DocuRef doc = Document();
            host.Run("insert TagDefinition_E2 as named TagName=Invoice");
            host.Run("insert TagDefinition_E2 as identified TagName=V014 RecordIdentifiers_E2=\"Vendor: V014\"");
            host.Run("insert TagDefinition_E2 as blank");
            host.Run("insert TagDefinition_E2 as foreign TagName=Foreign");
            host.Run("insert TagRef_E2 TagRefId=@named.RecId RefTableId=@doc.TableId RefRecId=@doc.RecId RefCompanyId=@doc.dataAreaId");
            host.Run("insert TagRef_E2 TagRefId=@identified.RecId RefTableId=@doc.TableId RefRecId=@doc.RecId RefCompanyId=@doc.dataAreaId");
            host.Run("insert TagRef_E2 TagRefId=@blank.RecId RefTableId=@doc.TableId RefRecId=@doc.RecId RefCompanyId=@doc.dataAreaId");
            // Same record id, another table: not a tag of the document.
            host.Run("insert TagRef_E2 TagRefId=@foreign.RecId RefTableId=@vend.TableId RefRecId=@doc.RecId RefCompanyId=@doc.dataAreaId");
            TagItControl_E2 control = OpenView();

            string tags = (string)control.HostProperty("Tags");

            Assert.Equal(new[] { "Invoice", "Vendor: V014" }, Sorted(tags.Split(", ")));

            Command("removeTag", "Vendor: V014", "Vendor: V014");

            Assert.Equal(0, Links(host.Record("identified").RecId, doc));
            Assert.Equal(1, Links(host.Record("named").RecId, doc));
            Close();
        }

        // With the add-on's notes off, notes are not tagged: a tag typed into the control on a note is not linked to it
        // (with notes on it is, as on a file).
        [Fact]
        public void WithNotesOffATagTypedOnANoteIsNotLinked()
        {
            Document();
            host.Run("insert DocuType TypeId=Note Name=Note TypeGroup=Note");
            host.Run("insert DocuRef as doc RefTableId=@vend.TableId RefRecId=@vend.RecId RefCompanyId=@vend.dataAreaId TypeId=Note Name=Call Notes=\"Call back\"");
            DocuRef note = (DocuRef)host.Record("doc");
            OpenView();

            Command("addTag", "Urgent", "Urgent");

            TagDefinition_E2 urgent = Assert.Single(Definitions("Urgent"));
            Assert.Equal(0, Links(urgent.RecId, note));

            PredefinedFunctions.ttsbegin();
            DragDropParameters_E2 parameters = DragDropParameters_E2.find(true);
            parameters.FieldSet((int)EnableDisable.Enable, HostMetadata.FieldId(parameters.TableId, "NotesEnableDisable"));
            parameters.update();
            PredefinedFunctions.ttscommit();
            SysGlobalObjectCache.ClearAll();

            Command("addTag", "Urgent", "Urgent");

            Assert.Equal(1, Links(urgent.RecId, note));
            Close();
        }

        private static string[] Sorted(string[] _values)
        {
            System.Array.Sort(_values, System.StringComparer.Ordinal);
            return _values;
        }
    }
}
