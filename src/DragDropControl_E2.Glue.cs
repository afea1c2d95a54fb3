// Glue of DragDropControl_E2: the one-argument (set) and no-argument (get) calls, which no piece holds.
namespace Dynamics.AX.Application
{
    public partial class DragDropControl_E2
    {
        // one-argument set / no-argument get overloads (callers: DragDropHelper_E2, forms, .2, .6)
        public string parmFormName() => this.parmFormName(null, true);
        public string parmFormName(string v) => this.parmFormName(v, false);
        public int parmDocCursorEnabled() => this.parmDocCursorEnabled(0, true);
        public int parmDocCursorEnabled(int v) => this.parmDocCursorEnabled(v, false);
        public int parmColumnDropEnabled() => this.parmColumnDropEnabled(0, true);
        public int parmColumnDropEnabled(int v) => this.parmColumnDropEnabled(v, false);
        public string fileNameE2() => this.fileNameE2(null, true);
        public string fileNameE2(object v) => this.fileNameE2(v, false);
        public string fileUploadResultE2() => this.fileUploadResultE2(null, true);
        public string fileUploadResultE2(object v) => this.fileUploadResultE2(v, false);
        // two-argument calls that mean "value given" (.3:439 .4:146 .4:326 .5:46; .6:335)
        public DocuRef createDocuRefFromCommon(Microsoft.Dynamics.Ax.Xpp.Common r, string f) => this.createDocuRefFromCommon(r, f, false);
        public void attachDocument(System.IO.Stream s, string f) => this.attachDocument(s, f, "", "", true, true);
    }
}
