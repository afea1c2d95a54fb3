// Stand-in for the host: DocumentViewer, the control that shows one document's file: the document set on it, else
// the active record of the DocuRef data source it is bound to, at the address it takes from DocumentManagement. It
// keeps the file it was told was added; ShownFile gives the content at that address (what the user sees).
using System;
using System.IO;
using System.Linq;

namespace Dynamics.AX.Application
{
    public class DocumentViewer : FormTemplateControl
    {
        /// <summary>The online viewer; its address names the file's address in its src parameter.</summary>
        private const string OnlineViewerUrl = "https://view.officeapps.live.com/op/view.aspx";

        private DocuRef docuRef = new DocuRef();
        private string addedFileId = "";
        private long addressRecId;
        private string address = "";

        public DocumentViewer()
        {
        }

        public DocumentViewer(System.IntPtr _handle) : base(_handle)
        {
        }

        public void setDocuRefRecord(DocuRef _docuRef)
        {
            docuRef = _docuRef ?? new DocuRef();
        }

        /// <summary>The document shown: the one set, else the active record of the DocuRef data source the viewer is bound to.</summary>
        public DocuRef docuRefRecord()
        {
            if (docuRef.RecId == 0 && dataSourceObject()?.cursor() is DocuRef active)
            {
                return active;
            }
            return docuRef;
        }

        /// <summary>The document shown, and the start of its content where that is text.</summary>
        public override string HostValueText()
        {
            DocuRef shown = docuRefRecord();
            if (shown.RecId == 0)
            {
                return "";
            }
            string text = "";
            using (Stream file = ShownFile())
            {
                if (file != null)
                {
                    text = new StreamReader(file).ReadToEnd().Split('\n')[0].TrimEnd('\r');
                }
            }
            text = text.Length > 80 ? text.Substring(0, 80) + "..." : text;
            return "shows " + shown.Name + " (" + shown.RecId + ")" + (text.Length == 0 || text.Any(c => char.IsControl(c) || c == '\uFFFD') ? "" : ": " + text);
        }

        /// <summary>The address the document shown is viewed at, taken from DocumentManagement (through its chain of
        /// command) once for each document: the online viewer's where it displays the file, else the display address.</summary>
        public string displayUrl()
        {
            DocuRef shown = docuRefRecord();
            if (shown.RecId == 0)
            {
                return "";
            }
            if (shown.RecId != addressRecId)
            {
                DocumentManagement documentManagement = DocumentManagement.construct();
                address = documentManagement.wopiCanDisplay(shown) ? documentManagement.getWopiInfo(shown, OnlineViewerUrl).parmUrl() : documentManagement.getDisplayUrl(shown);
                addressRecId = shown.RecId;
            }
            return address;
        }

        /// <summary>Shows the document with the given file id, just added.</summary>
        public void RefreshAddedDocument(string _fileId)
        {
            addedFileId = _fileId ?? "";
        }

        public string addedDocumentFileId()
        {
            return addedFileId;
        }

        /// <summary>The content of the file the viewer shows: the file at its address (null when it shows none).</summary>
        public Stream ShownFile()
        {
            string url = displayUrl();
            if (url.StartsWith(OnlineViewerUrl + "?src="))
            {
                url = Uri.UnescapeDataString(url.Substring(OnlineViewerUrl.Length + 5));
            }
            return url == "" ? null : File.UseFileFromURL(url);
        }
    }
}
