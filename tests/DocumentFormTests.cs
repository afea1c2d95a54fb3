using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Dynamics.AX.Application;
using Example;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The document forms (jobs 11, 12 and 13) through the add-on's own code as the host joins it: a purchase order
    /// with documents, opened in its form with the add-on's parts; the document view opened from the drag-drop part's
    /// thumbnail (DocumentView_E2 with its viewer and full-screen viewer), the previews, and the notes part.
    /// </summary>
    [Collection("Host database")]
    public class DocumentFormTests
    {
        private readonly HostActions host;

        public DocumentFormTests()
        {
            host = HostSession.Fresh();
            Dynamics.AX.Application.File.SentToUser.Clear();
            Browser.Navigated.Clear();
        }

        /// <summary>Attaches a file to a named record, as the host's attach button does (a File document).</summary>
        private DocuRef Attach(string _record, string _fileName, string _content)
        {
            return Attach(host.Record(_record), _fileName, _content);
        }

        private static DocuRef Attach(Common _record, string _fileName, string _content)
        {
            DocuRef docuRef = new DocuRef();
            docuRef.initValue();
            docuRef.TypeId = DocuType.typeFile();
            docuRef.RefTableId = _record.TableId;
            docuRef.RefRecId = _record.RecId;
            docuRef.RefCompanyId = _record.dataAreaId;
            using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(_content)))
            {
                new DocuActionFile().attachFile(docuRef, _fileName, "", stream);
            }
            return docuRef;
        }

        /// <summary>A purchase order with a line and a vendor, each with documents (files the document viewer shows, not
        /// images, which go to the image annotator); the order's form and its drag-drop part are opened. Returns the order's two documents and the line's one, in that order.</summary>
        private List<DocuRef> OrderWithDocuments()
        {
            host.Run("insert VendTable as vend AccountNum=V-11 Name=\"View vendor\"");
            host.Run("insert PurchTable as po PurchId=PO-11 OrderAccount=V-11");
            host.Run("insert PurchLine as line PurchId=PO-11 LineNumber=1 ItemId=ITEM-1");
            List<DocuRef> documents = new List<DocuRef>
            {
                Attach("po", "invoice.pdf", "%PDF-1.1 invoice"),
                Attach("po", "quote.pdf", "%PDF-1.1 quote"),
                Attach("line", "delivery.txt", "delivery note"),
            };
            Attach("vend", "contract.txt", "the vendor's own contract");
            host.Run("form PurchTable on po as poForm");
            host.Run("form DragDropFormPart_E2 on po from poForm as poPart");
            return documents;
        }

        /// <summary>Opens the document view as the user does: a click on the thumbnail of the part's active document.</summary>
        private FormRun OpenView()
        {
            host.Run("click poPart Thumbnail");
            return host.Form("DocumentView_E2");
        }

        private static List<long> Listed(FormRun _form, string _dataSource = "DocuRef")
        {
            return ((FormDataSource)_form.dataSource(_dataSource)).Records.Select(r => r.RecId).ToList();
        }

        private static long Active(FormRun _form, string _dataSource = "DocuRef")
        {
            return ((FormDataSource)_form.dataSource(_dataSource)).cursor().RecId;
        }

        private static DocuRef Shown(FormRun _form, string _viewer)
        {
            return ((DocumentViewer)HostForms.Control(_form, _viewer)).docuRefRecord();
        }

        private static List<TagDefinition_E2> TagsOf(DocuRef _docuRef)
        {
            List<TagDefinition_E2> tags = new List<TagDefinition_E2>();
            TagRef_E2 tagRef = new TagRef_E2();
            tagRef.Find(tagRef.TableId);
            tagRef.EndFind();
            while (tagRef.RecId != 0)
            {
                if (tagRef.RefTableId == _docuRef.TableId && tagRef.RefRecId == _docuRef.RecId)
                {
                    tags.Add(TagDefinition_E2.findRecId(tagRef.TagRefId));
                }
                tagRef.Next();
            }
            return tags;
        }

        private static string Text(Stream _stream)
        {
            using (StreamReader reader = new StreamReader(_stream))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>Job 11: the document view opened from the order's part lists the order's documents and those of the
        /// records tagged with the order (its line), not the vendor's own; it starts on the document clicked, which
        /// the viewer shows; DownloadZip gives one zip of the listed files.</summary>
        [Fact]
        public void DocumentViewListsTheDocumentsOfTheRecordAndOfTheRecordsItsTagsLink()
        {
            List<DocuRef> documents = OrderWithDocuments();

            FormRun view = OpenView();

            Assert.Equal(documents.Select(d => d.RecId), Listed(view));
            Assert.Equal(documents[0].RecId, Active(view));
            Assert.Equal(documents[0].RecId, Shown(view, "DocuViewerContainer1DocumentViewer1_E2").RecId);
            host.Run("click DocumentView_E2 DownloadZip");
            (string fileName, byte[] content) = Assert.Single(Dynamics.AX.Application.File.SentToUser);
            Assert.StartsWith("Attachments_", fileName);
            using (ZipArchive zip = new ZipArchive(new MemoryStream(content)))
            {
                Assert.Equal(new[] { "invoice.pdf", "quote.pdf", "delivery.txt" }, zip.Entries.Select(e => e.FullName));
                Assert.Equal("delivery note", Text(zip.GetEntry("delivery.txt").Open()));
            }
        }

        /// <summary>Job 11, navigation: Next and Previous move through the list and the viewer follows; past the last
        /// document Next goes back to the first, before the first Previous goes to the last. The view opened on another
        /// document starts on it.</summary>
        [Fact]
        public void NavigationMovesThroughTheListAndWrapsAround()
        {
            List<DocuRef> documents = OrderWithDocuments();
            FormRun view = OpenView();
            const string viewer = "DocuViewerContainer1DocumentViewer1_E2";

            host.Run("click DocumentView_E2 NextRecord");
            Assert.Equal(documents[1].RecId, Active(view));
            Assert.Equal(documents[1].RecId, Shown(view, viewer).RecId);
            host.Run("click DocumentView_E2 NextRecord");
            host.Run("click DocumentView_E2 NextRecord");
            Assert.Equal(documents[0].RecId, Active(view));
            host.Run("click DocumentView_E2 PreviousRecord");
            Assert.Equal(documents[2].RecId, Active(view));
            Assert.Equal(documents[2].RecId, Shown(view, viewer).RecId);
            host.Run("close DocumentView_E2");

            // Opened from another document of the part, the view starts on that one.
            host.Run("select poPart DocuRef RecId=" + documents[1].RecId);
            view = OpenView();
            Assert.Equal(documents[1].RecId, Active(view));
            Assert.Equal(documents[1].RecId, Shown(view, viewer).RecId);
        }

        /// <summary>Job 11, the viewer's two ways: a file goes to the document viewer, an image to the image annotator
        /// (the document viewer is taken away), which shows that image; back on a file the document viewer returns.</summary>
        [Fact]
        public void ViewerShowsAFileInTheDocumentViewerAndAnImageInTheAnnotator()
        {
            host.Run("insert PurchTable as po PurchId=PO-11 OrderAccount=V-11");
            DocuRef file = Attach("po", "invoice.pdf", "%PDF-1.1 invoice");
            Attach("po", "photo.png", "png bytes");
            host.Run("form PurchTable on po as poForm");
            host.Run("form DragDropFormPart_E2 on po from poForm as poPart");
            FormRun view = OpenView();

            host.Run("click DocumentView_E2 NextRecord");

            Assert.Null(HostForms.Control(view, "DocuViewerContainer1DocumentViewer1_E2"));
            Assert.Equal("1 image(s): photo", HostForms.Control(view, "DocuViewerContainer1ImageAnnotator1").HostValueText());
            host.Run("click DocumentView_E2 NextRecord");
            Assert.Equal(file.RecId, Shown(view, "DocuViewerContainer1DocumentViewer1_E2").RecId);
            Assert.Null(HostForms.Control(view, "DocuViewerContainer1ImageAnnotator1"));
        }

        /// <summary>Job 11, a document's own attachments: the view lists them (DocuRef_Rel) while that document is
        /// active and hides the list for a document without any; the attachment's thumbnail opens it in a view of
        /// its own.</summary>
        [Fact]
        public void AttachmentsOfTheActiveDocumentAreListedAndOpenInAViewOfTheirOwn()
        {
            List<DocuRef> documents = OrderWithDocuments();
            DocuRef scan = Attach(documents[0], "scan.pdf", "%PDF-1.1 scan");
            FormRun view = OpenView();

            Assert.Equal(new[] { scan.RecId }, Listed(view, "DocuRef_Rel"));
            Assert.True(HostForms.Control(view, "RefAttachmentsList").visible());
            host.Run("click DocumentView_E2 NextRecord");
            Assert.Empty(Listed(view, "DocuRef_Rel"));
            Assert.False(HostForms.Control(view, "RefAttachmentsList").visible());
            host.Run("click DocumentView_E2 PreviousRecord");
            host.Run("click DocumentView_E2 ThumbnailCopy1");

            FormRun attachmentView = host.Form("DocumentView_E2");
            Assert.NotSame(view, attachmentView);
            Assert.Equal(new[] { scan.RecId }, Listed(attachmentView));
            Assert.Equal("%PDF-1.1 scan", Text(((DocumentViewer)HostForms.Control(attachmentView, "DocuViewerContainer1DocumentViewer1_E2")).ShownFile()));
        }

        /// <summary>Job 11, the tag filter: the list keeps the documents whose tag matches the text typed; a text no
        /// tag matches empties it, and clearing the text lists them all again.</summary>
        [Fact]
        public void TagFilterNarrowsTheList()
        {
            List<DocuRef> documents = OrderWithDocuments();
            FormRun view = OpenView();

            host.Run("set DocumentView_E2 FilterTags PO-1");
            Assert.Equal(documents.Select(d => d.RecId), Listed(view));
            host.Run("set DocumentView_E2 FilterTags XYZ");
            Assert.Empty(Listed(view));
            host.Run("set DocumentView_E2 FilterTags \"\"");
            Assert.Equal(documents.Select(d => d.RecId), Listed(view));
        }

        /// <summary>Job 11, adding tags: AssignTag links the tag typed to the active document; CreateAndAssignTag
        /// makes the tag of the record picked in the table and record lookups (the lookups list the tables with
        /// tags, then that table's records) and links it; the lookups are cleared afterwards.</summary>
        [Fact]
        public void AssignedAndCreatedTagsAreLinkedToTheActiveDocument()
        {
            List<DocuRef> documents = OrderWithDocuments();
            host.Run("insert TagDefinition_E2 as approved TagName=Approved");
            host.Run("insert CustTable as cust AccountNum=C-11");
            OpenView();
            host.Run("click DocumentView_E2 NextRecord");

            host.Run("set DocumentView_E2 AddTag Approved");
            host.Run("click DocumentView_E2 AssignTag");
            host.Run("lookup DocumentView_E2 TableLookup CustTable");
            Assert.Contains(HostForms.LastLookup.Rows, r => (string)r.getFieldValue("TableSysName") == "CustTable");
            Assert.Equal("CustTable", ((FormStringControl)HostForms.Control(host.Form("DocumentView_E2"), "TableLookup")).text());
            host.Run("lookup DocumentView_E2 RecordLookup C-11");
            Assert.Equal("C-11", ((FormStringControl)HostForms.Control(host.Form("DocumentView_E2"), "RecordLookup")).text());
            host.Run("click DocumentView_E2 CreateAndAssignTag");

            List<TagDefinition_E2> tags = TagsOf(documents[1]);
            Assert.Contains(tags, t => t.TagName == "Approved");
            Assert.Contains(tags, t => t.RefTableId == CustTable.__k_CustTableId && t.RefRecId == host.Record("cust").RecId);
            Assert.DoesNotContain(TagsOf(documents[0]), t => t.TagName == "Approved");
            Assert.Equal("", ((FormStringControl)HostForms.Control(host.Form("DocumentView_E2"), "RecordLookup")).text());
        }

        /// <summary>Job 11, the files: DownloadFiles opens each listed document's file in the browser (its stored
        /// content); the full-screen viewer lists each document's id, name and thumbnail, and moves the view to the
        /// document it is told; Open then opens that document's file; its NextRecord moves on (from the last to the
        /// first).</summary>
        [Fact]
        public void DownloadFilesAndTheFullScreenViewerGiveEachListedDocument()
        {
            List<DocuRef> documents = OrderWithDocuments();
            FormRun view = OpenView();

            host.Run("click DocumentView_E2 DownloadFiles");
            Assert.Equal(new[] { "%PDF-1.1 invoice", "%PDF-1.1 quote", "delivery note" }, Browser.Navigated.Select(u => Text(Dynamics.AX.Application.File.UseFileFromURL(u))));

            string records = (string)HostForms.Command(view, "DocuViewerFullscreenHost", "GetViewerRecords");
            List<System.Text.Json.JsonElement> listed = System.Text.Json.JsonDocument.Parse(records).RootElement.EnumerateArray().ToList();
            Assert.Equal(documents.Select(d => d.RecId), listed.Select(r => r.GetProperty("recId").GetInt64()));
            Assert.Equal(new[] { "invoice", "quote", "delivery" }, listed.Select(r => r.GetProperty("name").GetString()));
            Assert.All(listed, r => Assert.NotEqual("", r.GetProperty("base64Thumb").GetString()));
            HostForms.Command(view, "DocuViewerFullscreenHost", "UpdateViewer", documents[2].RecId);
            Assert.Equal(documents[2].RecId, Active(view));
            Assert.Equal(documents[2].RecId.ToString(), HostForms.Command(view, "DocuViewerFullscreenHost", "GetCurrentRecId").ToString());
            host.Run("click DocumentView_E2 Open");
            Assert.Equal("delivery note", Text(Dynamics.AX.Application.File.UseFileFromURL(Browser.Navigated.Last())));
            HostForms.Command(view, "DocuViewerFullscreenHost", "NextRecord");
            Assert.Equal(documents[0].RecId, Active(view));
        }

        /// <summary>Job 12: DocPreview_E2 shows a document (its name, and the viewer on its file); NotePreview_E2 shows
        /// a note (its name and text). Their action buttons stay hidden: the licence-server stand-in refuses every
        /// licence, and only a Premium, Basic or Standard licence shows them.</summary>
        [Fact]
        public void PreviewsShowTheDocumentAndTheNote()
        {
            host.Run("insert PurchTable as po PurchId=PO-12 OrderAccount=V-12");
            DocuRef document = Attach("po", "invoice.pdf", "%PDF-1.1 invoice");
            host.Run("insert DocuRef as note RefTableId=@po.TableId RefRecId=@po.RecId RefCompanyId=@po.dataAreaId TypeId=Note Name=\"Call vendor\" Notes=\"Delivery moved to Friday.\"");

            FormRun docPreview = HostForms.Open("DocPreview_E2", document);
            host.Run("form NotePreview_E2 on note as notePreview");

            Assert.StartsWith("invoice", ((FormStaticTextControl)HostForms.Control(docPreview, "DocumentName")).text());
            Assert.Equal("%PDF-1.1 invoice", Text(((DocumentViewer)HostForms.Control(docPreview, "DocuViewerContainer_ettach1DocumentViewer1_E2")).ShownFile()));
            Assert.False(HostForms.Control(docPreview, "DocumentActions").visible());
            FormRun notePreview = host.Form("notePreview");
            Assert.Equal("Call vendor", ((FormStaticTextControl)HostForms.Control(notePreview, "DocumentName")).text());
            Assert.Equal("Delivery moved to Friday.", ((FormStringControl)HostForms.Control(notePreview, "DocuRef_Notes")).text());
            Assert.False(HostForms.Control(notePreview, "DocumentActions").visible());
        }

        /// <summary>Job 12, the error path: a preview opened on no document and by no form is refused with the error
        /// that the form's init gives.</summary>
        [Fact]
        public void PreviewOfNothingIsRefused()
        {
            string refused = LabelHelper.GetLabel("SYS", "@SYS22996");
            Assert.ThrowsAny<Exception>(() => HostForms.Open("DocPreview_E2"));
            Assert.Single(Info.Messages, m => m.Kind == ExceptionKind.Error && m.Text == refused);
            Assert.ThrowsAny<Exception>(() => HostForms.Open("NotePreview_E2"));
            Assert.Equal(2, Info.Messages.Count(m => m.Kind == ExceptionKind.Error && m.Text == refused));
        }

        /// <summary>Job 13: the notes part of the order adds a note (the note type, the description and text typed),
        /// clears the inputs and lists it beside the order's other notes (not its files); the note is edited in the
        /// list and saved, then deleted.</summary>
        [Fact]
        public void NotesPartAddsEditsAndDeletesANoteOfTheRecord()
        {
            host.Run("insert PurchTable as po PurchId=PO-13 OrderAccount=V-13");
            host.Run("insert DocuRef as first RefTableId=@po.TableId RefRecId=@po.RecId RefCompanyId=@po.dataAreaId TypeId=Note Name=First Notes=one");
            Attach("po", "invoice.pdf", "%PDF-1.1 invoice");
            host.Run("form PurchTable on po as poForm");
            host.Run("form RecordNotesFormPart_E2 on po from poForm as notes");
            FormRun notes = host.Form("notes");
            Assert.Equal(new[] { host.Record("first").RecId }, Listed(notes));

            host.Run("set notes DescriptionStr \"Ask for discount\"");
            host.Run("set notes NotesStr \"5% for early payment\"");
            host.Run("click notes AddNote");

            DocuRef added = DocuRef.findAllForRecord(host.Record("po")).Single(d => d.Name == "Ask for discount");
            Assert.Equal(DocuType.typeNote(), added.TypeId);
            Assert.Equal("5% for early payment", added.Notes);
            Assert.Equal(new[] { host.Record("first").RecId, added.RecId }, Listed(notes));
            Assert.Equal("", ((FormStringControl)HostForms.Control(notes, "NotesStr")).text());
            Assert.Equal("one", DocuRef.findRecId(host.Record("first").RecId).Notes);

            host.Run("select notes DocuRef \"Name=Ask for discount\"");
            host.Run("set notes DocuRef_Notes \"7% for early payment\"");
            host.Run("save notes DocuRef");
            Assert.Equal("7% for early payment", DocuRef.findRecId(added.RecId).Notes);
            host.Run("delete notes DocuRef");
            Assert.Equal(0, DocuRef.findRecId(added.RecId).RecId);
            Assert.Equal(new[] { host.Record("first").RecId }, Listed(notes));
        }

        /// <summary>Job 13, following the caller: the part opened from the orders' list shows the notes of the order
        /// selected there, and those of another order once that one is selected.</summary>
        [Fact]
        public void NotesPartFollowsTheCallersRecord()
        {
            host.Run("insert PurchTable as po1 PurchId=PO-131 OrderAccount=V-13");
            host.Run("insert PurchTable as po2 PurchId=PO-132 OrderAccount=V-13");
            host.Run("insert DocuRef as note1 RefTableId=@po1.TableId RefRecId=@po1.RecId RefCompanyId=@po1.dataAreaId TypeId=Note Name=One");
            host.Run("insert DocuRef as note2 RefTableId=@po2.TableId RefRecId=@po2.RecId RefCompanyId=@po2.dataAreaId TypeId=Note Name=Two");
            host.Run("form PurchTable as orders");
            host.Run("form RecordNotesFormPart_E2 from orders as notes");
            Assert.Equal(new[] { host.Record("note1").RecId }, Listed(host.Form("notes")));

            host.Run("select orders PurchTable po2");

            Assert.Equal(new[] { host.Record("note2").RecId }, Listed(host.Form("notes")));
            Assert.StartsWith("PO-132", ((FormStaticTextControl)HostForms.Control(host.Form("notes"), "RecordTxt")).text());
        }

        /// <summary>Job 13, DocuRef_ettachnotes_Extension: when the host counts the attachments of the order's form (its
        /// attachments button), the count comes back unchanged and the form's notes part, told that its caller's
        /// context changed, lists the note added meanwhile.</summary>
        [Fact]
        public void AttachmentCountOfTheCallerRefreshesItsNotesPart()
        {
            host.Run("insert PurchTable as po PurchId=PO-133 OrderAccount=V-13");
            host.Run("form PurchTable on po as poForm");
            host.Run("form RecordNotesFormPart_E2 on po from poForm as notes");
            Assert.Empty(Listed(host.Form("notes")));
            host.Run("insert DocuRef as later RefTableId=@po.TableId RefRecId=@po.RecId RefCompanyId=@po.dataAreaId TypeId=Note Name=Later");
            Assert.Empty(Listed(host.Form("notes")));

            int count = DocuRef.getAttachmentCountTop10(host.Form("poForm"));

            Assert.Equal(1, count);
            Assert.Equal(new[] { host.Record("later").RecId }, Listed(host.Form("notes")));
        }

        /// <summary>Job 13, the error path: a note for a record not yet saved is refused with a message, and no note is made.</summary>
        [Fact]
        public void NoteForAnUnsavedRecordIsRefused()
        {
            PurchTable unsaved = new PurchTable();
            unsaved.PurchId = "PO-NEW";
            FormRun notes = HostForms.Open("RecordNotesFormPart_E2", unsaved);
            HostForms.SetValue(notes, "NotesStr", "too early");

            HostForms.Click(notes, "AddNote");

            Assert.Contains("please save the", Info.Print());
            DocuRef any = new DocuRef();
            any.Find(any.TableId);
            any.EndFind();
            Assert.Equal(0, any.RecId);
        }
    }
}
