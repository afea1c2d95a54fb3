// Stand-in for the host: DocumentViewer, the control that shows one document's file. It keeps the document it
// shows and the file it was told was added; ShownFile gives that document's content (what the user sees).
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

        public DocuRef docuRefRecord()
        {
            return docuRef;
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
            return docuRef.RecId == 0 ? null : DocuActionFile.getStream(docuRef.docuValue());
        }
    }
}
