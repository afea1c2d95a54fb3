// Stand-in for the host: DocuViewerContainerDocument, one document as the document viewer container lists it
// (the record it is, its file, type, name, notes, whether it is selected); packable to reach the browser.
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class DocuViewerContainerDocument : XppObjectBase, SysPackable
    {
        private int commonBufferTableId;
        private long commonBufferRecId;
        private int selected;
        private string name = "";
        private string fileId = "";
        private string fileType = "";
        private string docuTypeId = "";
        private string docuNotes = "";

        public static DocuViewerContainerDocument construct()
        {
            return new DocuViewerContainerDocument();
        }

        public int parmCommonBufferTableId() { return commonBufferTableId; }
        public int parmCommonBufferTableId(int _value) { commonBufferTableId = _value; return commonBufferTableId; }
        public long parmCommonBufferRecId() { return commonBufferRecId; }
        public long parmCommonBufferRecId(long _value) { commonBufferRecId = _value; return commonBufferRecId; }
        public int parmSelected() { return selected; }
        public int parmSelected(int _value) { selected = _value; return selected; }
        public string parmName() { return name; }
        public string parmName(string _value) { name = _value ?? ""; return name; }
        public string parmFileId() { return fileId; }
        public string parmFileId(string _value) { fileId = _value ?? ""; return fileId; }
        public string parmFileType() { return fileType; }
        public string parmFileType(string _value) { fileType = _value ?? ""; return fileType; }
        public string parmDocuTypeId() { return docuTypeId; }
        public string parmDocuTypeId(string _value) { docuTypeId = _value ?? ""; return docuTypeId; }
        public string parmDocuNotes() { return docuNotes; }
        public string parmDocuNotes(string _value) { docuNotes = _value ?? ""; return docuNotes; }

        public object[] pack()
        {
            return new object[] { 1, commonBufferTableId, commonBufferRecId, selected, name, fileId, fileType, docuTypeId, docuNotes };
        }

        public bool unpack(object[] _packed)
        {
            if (_packed == null || _packed.Length != 9)
            {
                return false;
            }
            commonBufferTableId = CastHelper.ObjectToInt(_packed[1]);
            commonBufferRecId = CastHelper.ObjectToInt64(_packed[2]);
            selected = CastHelper.ObjectToInt(_packed[3]);
            name = CastHelper.ObjectToString(_packed[4]);
            fileId = CastHelper.ObjectToString(_packed[5]);
            fileType = CastHelper.ObjectToString(_packed[6]);
            docuTypeId = CastHelper.ObjectToString(_packed[7]);
            docuNotes = CastHelper.ObjectToString(_packed[8]);
            return true;
        }
    }
}
