// Stand-in for the host: DocumentViewer, the control that shows one document's file: the document set on it, else
// the active record of the DocuRef data source it is bound to. It keeps the file it was told was added; ShownFile
// gives the shown document's content (what the user sees).
using System.IO;

namespace Dynamics.AX.Application
{
    public class DocumentViewer : FormTemplateControl
    {
        private DocuRef docuRef = new DocuRef();
        private string addedFileId = "";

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

        public override string HostValueText()
        {
            DocuRef shown = docuRefRecord();
            return shown.RecId == 0 ? "" : "shows " + shown.Name + " (" + shown.RecId + ")";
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

        /// <summary>The content of the file the viewer shows (null when it shows none).</summary>
        public Stream ShownFile()
        {
            DocuRef shown = docuRefRecord();
            return shown.RecId == 0 ? null : DocuActionFile.getStream(shown.docuValue());
        }
    }
}
