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
    /// Attaching by drag and drop (jobs 2, 3, 4 and 7, the thumbnails of DragDropHelper_E2, and job 19's view of a dropped
    /// e-mail) through the add-on's own code as the host joins it: a purchase order opened in its form, the drag-drop
    /// form part opened from that form on the order, files dropped on the part's DragDropControl_E2. The files (e-mails,
    /// zips, images) are made here.
    /// </summary>
    [Collection("Host database")]
    public class AttachTests
    {
        private const string Control = "DragDropControl_E21";
        private readonly HostActions host;

        public AttachTests()
        {
            host = HostSession.Fresh();
        }

        /// <summary>Opens the purchase order in its form and the drag-drop part from that form, as the host opens a part.</summary>
        private PurchTable OpenOrder(string _name = "po", string _purchId = "PO-1")
        {
            host.Run("insert PurchTable as " + _name + " PurchId=" + _purchId + " OrderAccount=V-1");
            host.Run("form PurchTable on " + _name + " as " + _name + "Form");
            host.Run("form DragDropFormPart_E2 on " + _name + " from " + _name + "Form as " + _name + "Part");
            return (PurchTable)host.Record(_name);
        }

        private void Drop(string _part, string _fileName, byte[] _content)
        {
            using (MemoryStream stream = new MemoryStream(_content))
            {
                HostForms.DropFile(host.Form(_part), Control, _fileName, stream);
            }
        }

        private static List<DocuRef> Documents(Common _record)
        {
            return DocuRef.findAllForRecord(_record).OrderBy(d => d.RecId).ToList();
        }

        private static byte[] Content(DocuRef _docuRef)
        {
            using (Stream stream = DocuActionFile.getStream(_docuRef.docuValue()))
            using (MemoryStream copy = new MemoryStream())
            {
                stream.CopyTo(copy);
                return copy.ToArray();
            }
        }

        private static List<TagRef_E2> TagRefs(DocuRef _docuRef)
        {
            List<TagRef_E2> tagRefs = new List<TagRef_E2>();
            TagRef_E2 tagRef = new TagRef_E2();
            tagRef.Find(tagRef.TableId);
            tagRef.EndFind();
            while (tagRef.RecId != 0)
            {
                if (tagRef.RefTableId == _docuRef.TableId && tagRef.RefRecId == _docuRef.RecId)
                {
                    tagRefs.Add((TagRef_E2)tagRef.data());
                }
                tagRef.Next();
            }
            return tagRefs;
        }

        private static TagDefinition_E2 TagOf(Common _record)
        {
            TagDefinition_E2 tag = new TagDefinition_E2();
            tag.Find(tag.TableId);
            tag.EndFind();
            while (tag.RecId != 0 && !(tag.RefTableId == _record.TableId && tag.RefRecId == _record.RecId))
            {
                tag.Next();
            }
            return tag;
        }

        /// <summary>Job 2: the dropped file becomes a document of the order, stored through the add-on's storage strategy,
        /// with the type that DocuTypeRelation_E2 gives the order's table; its bytes read back unchanged, and the part
        /// shows it at once.</summary>
        [Fact]
        public void DroppedFileBecomesAnAttachmentOfTheRecord()
        {
            host.Run("insert DocuType TypeId=VendInvoice Name=\"Vendor invoice\" TypeGroup=File FilePlace=Database");
            PurchTable order = OpenOrder();
            host.Run("insert DocuTypeRelation_E2 ModuleTableRel=Table Table_Id=@po.TableId DocuTypeId=VendInvoice");
            byte[] content = Encoding.UTF8.GetBytes("%PDF-1.4 invoice 42\n");
            FileUpload control = (FileUpload)HostForms.Control(host.Form("poPart"), Control);

            Drop("poPart", "invoice.pdf", content);

            Assert.Equal("FileUploadStorageStrategy_E2", control.strategyClassName());
            DocuRef document = Assert.Single(Documents(order));
            Assert.Equal("invoice.pdf", document.Name);
            Assert.Equal("VendInvoice", document.TypeId);
            Assert.Equal(content, Content(document));
            FormDataSource shown = (FormDataSource)host.Form("poPart").dataSource("DocuRef");
            Assert.Contains(shown.Records, r => r.RecId == document.RecId);

            // A host form with no design of its own (the vendor's) gives its part its record too.
            host.Run("insert VendTable as vend AccountNum=V-2");
            host.Run("form VendTable on vend as vendForm");
            host.Run("form DragDropFormPart_E2 on vend from vendForm as vendPart");
            Drop("vendPart", "quote.pdf", content);
            Assert.Equal("quote.pdf", Assert.Single(Documents(host.Record("vend"))).Name);
        }

        /// <summary>Job 2, the type's layers: without a relation for the table the parameters' default type is taken;
        /// a relation for the table wins over it; a type chosen in the part's DocumentType field wins over both. The blob
        /// store (file place Azure) keeps the bytes as the database does.</summary>
        [Fact]
        public void DocumentTypeComesFromThePartElseTheTableRelationElseTheParameters()
        {
            host.Run("insert DocuType TypeId=General Name=General TypeGroup=File FilePlace=Azure");
            host.Run("insert DocuType TypeId=Orders Name=Orders TypeGroup=File FilePlace=Azure");
            host.Run("insert DocuType TypeId=Contract Name=Contract TypeGroup=File FilePlace=Azure");
            PredefinedFunctions.ttsbegin();
            DragDropParameters_E2 parameters = DragDropParameters_E2.find(true);
            parameters.DocuTypeId = "General";
            parameters.update();
            PredefinedFunctions.ttscommit();
            PurchTable order = OpenOrder();
            byte[] first = Encoding.UTF8.GetBytes("first file");
            byte[] second = Encoding.UTF8.GetBytes("second file");

            Drop("poPart", "first.txt", first);
            host.Run("insert DocuTypeRelation_E2 ModuleTableRel=Table Table_Id=@po.TableId DocuTypeId=Orders");
            Drop("poPart", "second.txt", second);
            host.Run("set poPart DocumentType Contract");
            Drop("poPart", "contract.pdf", Encoding.UTF8.GetBytes("contract"));

            List<DocuRef> documents = Documents(order);
            Assert.Equal(new[] { "General", "Orders", "Contract" }, documents.Select(d => d.TypeId));
            Assert.Equal(first, Content(documents[0]));
            Assert.Equal(second, Content(documents[1]));
        }

        /// <summary>Job 2's error path: when the storage cannot take the file the upload fails; the user is told, and
        /// nothing is attached.</summary>
        [Fact]
        public void FailedUploadAttachesNothing()
        {
            PurchTable order = OpenOrder();
            string saved = Microsoft.DynamicsOnline.Infrastructure.Components.SharedServiceUnitStorage.SharedServiceUnitStorage.StorageFolder;
            string notAFolder = Path.GetTempFileName();
            Microsoft.DynamicsOnline.Infrastructure.Components.SharedServiceUnitStorage.SharedServiceUnitStorage.StorageFolder = notAFolder;
            try
            {
                Drop("poPart", "invoice.pdf", Encoding.UTF8.GetBytes("invoice"));
            }
            finally
            {
                Microsoft.DynamicsOnline.Infrastructure.Components.SharedServiceUnitStorage.SharedServiceUnitStorage.StorageFolder = saved;
                System.IO.File.Delete(notAFolder);
            }

            Assert.Empty(Documents(order));
            Assert.Contains(Info.Messages, m => m.Kind == ExceptionKind.Error && m.Text == LabelHelper.GetLabel("ApplicationPlatform", "FileUploadFailed"));
            Assert.DoesNotContain(Info.Messages, m => m.Text.StartsWith("Uploaded File"));
        }

        /// <summary>Job 3: a dropped e-mail (.eml) is kept as a document whose text, with its inline image turned into
        /// PNG data through System.Drawing, is kept for searching; each file attached to the e-mail becomes a document of
        /// the order with the e-mail's type and its own bytes; the inline image is not one.</summary>
        [Fact]
        public void DroppedEmailGivesItsAttachments()
        {
            host.Run("insert DocuType TypeId=Mail Name=Mail TypeGroup=File FilePlace=Database");
            PurchTable order = OpenOrder();
            host.Run("insert DocuTypeRelation_E2 ModuleTableRel=Table Table_Id=@po.TableId DocuTypeId=Mail");
            byte[] pdf = Encoding.UTF8.GetBytes("%PDF-1.4 order confirmation\n");
            byte[] csv = Encoding.UTF8.GetBytes("item;price\nA-100;12.50\n");

            Drop("poPart", "order.eml", Email(pdf, csv, Png(20, 10)));

            List<DocuRef> documents = Documents(order);
            Assert.Equal(new[] { "order.eml", "confirmation", "prices" }, documents.Select(d => d.Name));
            Assert.All(documents, d => Assert.Equal("Mail", d.TypeId));
            Assert.Equal(pdf, Content(documents[1]));
            Assert.Equal("pdf", documents[1].docuValue().FileType);
            Assert.Equal(csv, Content(documents[2]));
            string text = (string)documents[0].getFieldValue("FileContentStr_E2");
            Assert.Contains("We confirm your order.", text);
            Assert.Contains("src=\"data:image/png;base64,", text);
        }

        /// <summary>Job 3 for Outlook's own format: a dropped .msg is read by MsgReader; its text is kept and each of its
        /// attachments becomes a document of the order. Job 19: viewed in the document view, the e-mail is shown
        /// through its RTF body, which the document management extension gives the viewer and Open, and keeps once.</summary>
        [Fact]
        public void DroppedOutlookMessageGivesItsAttachmentsAndIsViewedThroughItsBody()
        {
            PurchTable order = OpenOrder();
            byte[] pdf = Encoding.UTF8.GetBytes("%PDF-1.4 order 7\n");
            byte[] csv = Encoding.UTF8.GetBytes("item;price\n");
            const string rtf = @"{\rtf1\ansi Order 7 is confirmed.\par}";

            Drop("poPart", "order7.msg", OutlookMessage("Order 7", "Order 7 is confirmed.", rtf, ("confirmation.pdf", pdf), ("prices.csv", csv)));

            List<DocuRef> documents = Documents(order);
            Assert.Equal(new[] { "order7.msg", "confirmation", "prices" }, documents.Select(d => d.Name));
            Assert.Equal(pdf, Content(documents[1]));
            Assert.Equal(csv, Content(documents[2]));
            Assert.Contains("Order 7 is confirmed.", (string)documents[0].getFieldValue("FileContentStr_E2"));

            host.Run("click poPart Thumbnail");
            FormRun view = host.Form("DocumentView_E2");
            Assert.Equal(documents[0].RecId, ((FormDataSource)view.dataSource("DocuRef")).cursor().RecId);
            using (StreamReader shown = new StreamReader(((DocumentViewer)HostForms.Control(view, "DocuViewerContainer1DocumentViewer1_E2")).ShownFile()))
            {
                Assert.Equal(rtf, shown.ReadToEnd());
            }
            host.Run("click DocumentView_E2 Open");
            using (StreamReader opened = new StreamReader(Dynamics.AX.Application.File.UseFileFromURL(Browser.Navigated.Last())))
            {
                Assert.Equal(rtf, opened.ReadToEnd());
            }

            // Viewed again, the e-mail is shown through the same body: it is kept once, as order7.rtf.
            host.Run("close DocumentView_E2");
            host.Run("click poPart Thumbnail");
            using (StreamReader shown = new StreamReader(((DocumentViewer)HostForms.Control(host.Form("DocumentView_E2"), "DocuViewerContainer1DocumentViewer1_E2")).ShownFile()))
            {
                Assert.Equal(rtf, shown.ReadToEnd());
            }
            Assert.Equal(new[] { "order7.rtf" }, Documents(documents[0]).Select(d => d.Name));
        }

        /// <summary>Job 3, an e-mail's text as written: an HTML body in its own character set, with a Windows path in
        /// it and an inline part that is no image, is kept for searching as the e-mail shows it.</summary>
        [Fact]
        public void DroppedEmailKeepsItsTextAsWritten()
        {
            PurchTable order = OpenOrder();
            string email = string.Join("\r\n",
                "From: sales@vendor.example",
                "Subject: Delivery",
                "MIME-Version: 1.0",
                "Content-Type: multipart/related; boundary=\"related\"",
                "",
                "--related",
                "Content-Type: text/html; charset=iso-8859-1",
                "",
                "<html><body><p>Caf\u00e9 order, see C:\\temp\\new\\quote.txt</p><a href=\"cid:terms1\">terms</a></body></html>",
                "--related",
                "Content-Type: text/plain",
                "Content-ID: <terms1>",
                "Content-Disposition: inline; filename=\"terms.txt\"",
                "",
                "Payment in 30 days.",
                "--related--",
                "");

            Drop("poPart", "delivery.eml", Encoding.Latin1.GetBytes(email));

            string text = (string)Documents(order)[0].getFieldValue("FileContentStr_E2");
            Assert.Contains("Caf\u00e9 order, see C:\\temp\\new\\quote.txt", text);
        }

        /// <summary>Job 4: a dropped zip stays one document, the zip itself: nothing in the add-on unpacks it, and the
        /// zip-extraction feature is closed while the licence server refuses.</summary>
        [Fact]
        public void DroppedZipIsOneAttachment()
        {
            PurchTable order = OpenOrder();
            byte[] zip = Zip(("delivery.txt", "delivered 3 pallets"), ("note.txt", "signed"));

            Drop("poPart", "delivery.zip", zip);

            DocuRef document = Assert.Single(Documents(order));
            Assert.Equal("delivery.zip", document.Name);
            Assert.Equal(zip, Content(document));
            Assert.False(DragDropHelper_E2.checkFeature(DragDropFeature_E2.ZipExtraction));
        }

        /// <summary>Job 7: copying the order's documents to another order (Docu::copy, which raises OnCopy) tags each copy,
        /// marked as a copy, for the order it now belongs to; the original keeps its tag.</summary>
        [Fact]
        public void CopiedDocumentKeepsItsTags()
        {
            PurchTable order = OpenOrder();
            Drop("poPart", "invoice.pdf", Encoding.UTF8.GetBytes("invoice"));
            host.Run("insert PurchTable as po2 PurchId=PO-2 OrderAccount=V-1");
            PurchTable copyOrder = (PurchTable)host.Record("po2");

            host.Run("copy-docs po po2");

            DocuRef original = Assert.Single(Documents(order));
            DocuRef copy = Assert.Single(Documents(copyOrder));
            Assert.Equal(NoYes.No, (NoYes)original.getFieldValue("isCopy_E2"));
            Assert.Equal(NoYes.Yes, (NoYes)copy.getFieldValue("isCopy_E2"));
            Assert.Equal(TagOf(order).RecId, Assert.Single(TagRefs(original)).TagRefId);
            TagDefinition_E2 copyTag = TagOf(copyOrder);
            Assert.NotEqual(0L, copyTag.RecId);
            Assert.Equal(copyTag.RecId, Assert.Single(TagRefs(copy)).TagRefId);
        }

        /// <summary>The thumbnails (System.Drawing over libgdiplus): a large image is scaled to 120 pixels on its longest
        /// side, keeping its aspect; a small one keeps its size. The document thumbnails of zips and e-mails are their
        /// icons; with image thumbnails switched on, an image's generated thumbnail still stays behind the background-thumbnail
        /// feature, closed here.</summary>
        [Fact]
        public void ThumbnailsComeOut()
        {
            using (System.Drawing.Bitmap large = new System.Drawing.Bitmap(480, 240))
            using (System.Drawing.Image thumbnail = DragDropHelper_E2.getThumbnailFromImage(large))
            {
                Assert.Equal(new System.Drawing.Size(120, 60), thumbnail.Size);
                using (MemoryStream jpeg = new MemoryStream())
                {
                    thumbnail.Save(jpeg, System.Drawing.Imaging.ImageFormat.Jpeg);
                    Assert.True(jpeg.Length > 0);
                }
            }
            using (System.Drawing.Bitmap small = new System.Drawing.Bitmap(100, 50))
            using (System.Drawing.Image thumbnail = DragDropHelper_E2.getThumbnailFromImage(small))
            {
                Assert.Equal(new System.Drawing.Size(100, 50), thumbnail.Size);
            }

            PredefinedFunctions.ttsbegin();
            DragDropParameters_E2 parameters = DragDropParameters_E2.find(true);
            parameters.ImageThumbs = NoYes.Yes;
            parameters.update();
            PredefinedFunctions.ttscommit();
            PurchTable order = OpenOrder();
            Drop("poPart", "docs.zip", Zip(("a.txt", "a")));
            Drop("poPart", "mail.eml", Email(Encoding.UTF8.GetBytes("pdf"), Encoding.UTF8.GetBytes("csv"), Png(4, 4)));
            Drop("poPart", "photo.png", Png(480, 240));
            Dictionary<string, object[]> thumbnails = Documents(order).ToDictionary(d => d.Name, d => DragDropHelper_E2.getThumbnail(d));
            Assert.Equal(ImageReference.constructForAotResource("zipFileIcon_E2").pack(), thumbnails["docs.zip"]);
            Assert.Equal(ImageReference.constructForAotResource("emailFileIcon_E2").pack(), thumbnails["mail.eml"]);
            Assert.Equal(ImageReference.constructForAotResource("ImageFileIcon_E2").pack(), thumbnails["photo.png"]);
        }

        /// <summary>A PNG image of that size, drawn with System.Drawing.</summary>
        private static byte[] Png(int _width, int _height)
        {
            using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(_width, _height))
            using (MemoryStream stream = new MemoryStream())
            {
                for (int x = 0; x < _width; x++)
                {
                    bitmap.SetPixel(x, x * _height / _width, System.Drawing.Color.Red);
                }
                bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                return stream.ToArray();
            }
        }

        private static byte[] Zip(params (string Name, string Text)[] _entries)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                using (ZipArchive archive = new ZipArchive(stream, ZipArchiveMode.Create, true))
                {
                    foreach ((string name, string text) in _entries)
                    {
                        using (StreamWriter writer = new StreamWriter(archive.CreateEntry(name).Open()))
                        {
                            writer.Write(text);
                        }
                    }
                }
                return stream.ToArray();
            }
        }

        /// <summary>An Outlook message (.msg, a compound file): subject, plain and RTF bodies and attached files, each
        /// property in the stream or the fixed-size property table where Outlook keeps it.</summary>
        private static byte[] OutlookMessage(string _subject, string _body, string _rtfBody, params (string Name, byte[] Data)[] _attachments)
        {
            byte[] rtf = Encoding.ASCII.GetBytes(_rtfBody);
            MemoryStream file = new MemoryStream();
            using (OpenMcdf.RootStorage root = OpenMcdf.RootStorage.Create(file, OpenMcdf.Version.V3, OpenMcdf.StorageModeFlags.LeaveOpen))
            {
                MsgString(root, 0x001A, "IPM.Note");
                MsgString(root, 0x0037, _subject);
                MsgString(root, 0x1000, _body);
                // The RTF body, as Outlook's compressed RTF in its uncompressed form ("MELA"): sizes, type, CRC 0, the RTF.
                MsgStream(root, "__substg1.0_10090102", BitConverter.GetBytes(rtf.Length + 12).Concat(BitConverter.GetBytes(rtf.Length))
                    .Concat(BitConverter.GetBytes(0x414C454Du)).Concat(BitConverter.GetBytes(0)).Concat(rtf).ToArray());
                root.CreateStorage("__nameid_version1.0");
                // The message's property table: 8 reserved bytes, the next recipient and attachment ids, the recipient
                // and attachment counts, 8 reserved bytes.
                MsgStream(root, "__properties_version1.0", new byte[8].Concat(BitConverter.GetBytes(0)).Concat(BitConverter.GetBytes(_attachments.Length))
                    .Concat(BitConverter.GetBytes(0)).Concat(BitConverter.GetBytes(_attachments.Length)).Concat(new byte[8]).ToArray());
                for (int i = 0; i < _attachments.Length; i++)
                {
                    OpenMcdf.Storage attachment = root.CreateStorage("__attach_version1.0_#" + i.ToString("X8"));
                    MsgString(attachment, 0x3707, _attachments[i].Name);
                    MsgStream(attachment, "__substg1.0_37010102", _attachments[i].Data);
                    // 8 reserved bytes, then PR_ATTACH_METHOD = 1 (by value): tag, flags, value.
                    MsgStream(attachment, "__properties_version1.0", new byte[8].Concat(BitConverter.GetBytes(0x37050003u)).Concat(BitConverter.GetBytes(6u))
                        .Concat(BitConverter.GetBytes(1L)).ToArray());
                }
            }
            return file.ToArray();
        }

        private static void MsgString(OpenMcdf.Storage _storage, int _propertyId, string _text)
        {
            MsgStream(_storage, "__substg1.0_" + _propertyId.ToString("X4") + "001F", Encoding.Unicode.GetBytes(_text));
        }

        private static void MsgStream(OpenMcdf.Storage _storage, string _name, byte[] _data)
        {
            using (OpenMcdf.CfbStream stream = _storage.CreateStream(_name))
            {
                stream.Write(_data, 0, _data.Length);
            }
        }

        /// <summary>An e-mail (MIME) with a plain and an HTML body, an inline image the HTML shows, and two attached files.</summary>
        private static byte[] Email(byte[] _pdf, byte[] _csv, byte[] _logo)
        {
            string text = string.Join("\r\n",
                "From: sales@vendor.example",
                "To: purchasing@example.com",
                "Subject: Order confirmation",
                "Date: Sun, 13 Dec 2026 10:00:00 +0000",
                "MIME-Version: 1.0",
                "Content-Type: multipart/mixed; boundary=\"mixed\"",
                "",
                "--mixed",
                "Content-Type: multipart/related; boundary=\"related\"",
                "",
                "--related",
                "Content-Type: multipart/alternative; boundary=\"alt\"",
                "",
                "--alt",
                "Content-Type: text/plain; charset=utf-8",
                "",
                "We confirm your order.",
                "--alt",
                "Content-Type: text/html; charset=utf-8",
                "",
                "<html><body><p>We confirm your order.</p><img src=\"cid:logo1\"></body></html>",
                "--alt--",
                "--related",
                "Content-Type: image/png",
                "Content-Transfer-Encoding: base64",
                "Content-ID: <logo1>",
                "Content-Disposition: inline; filename=\"logo.png\"",
                "",
                Convert.ToBase64String(_logo),
                "--related--",
                "--mixed",
                "Content-Type: application/pdf",
                "Content-Transfer-Encoding: base64",
                "Content-Disposition: attachment; filename=\"confirmation.pdf\"",
                "",
                Convert.ToBase64String(_pdf),
                "--mixed",
                "Content-Type: text/csv",
                "Content-Transfer-Encoding: base64",
                "Content-Disposition: attachment; filename=\"prices.csv\"",
                "",
                Convert.ToBase64String(_csv),
                "--mixed--",
                "");
            return Encoding.ASCII.GetBytes(text);
        }
    }
}
