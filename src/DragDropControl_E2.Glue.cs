// Glue of DragDropControl_E2: the names under which its pieces (019 .cs to .7, 008) call one another, pointed at the one body each;
// the handler fields and chain-stack map they share; the one-argument (set) and no-argument (get) calls.
namespace Dynamics.AX.Application
{
    using System.Collections.Generic;
    using Microsoft.Dynamics.Ax.Xpp;
    public partial class DragDropControl_E2
    {
        // pre/post handler fields under the names the pieces .2-.6 use (in .cs they are preEventHandler05..postEventHandler20)
        public static XppPrePostDelegate anv, anw, anx, any, anz, aoa, aob, aoc, aod, aoe, aof, aog, aoh, aoi, aoj, aok, aol, aom, aon, aoo, aop, aoq, aor, aos, aot, aou, aov, aow, aox, aoy, aoz, apa;
        private Dictionary<string, Stack<int>> apb;
        private void __InitFields() => this.InitializeFields();
        // one chain-stack map (apb, .6) under every name the pieces call
        private Stack<int> GetAccurateCoCCallStack(string m) => this.enterChainCallCount(m);
        private void RemoveCurrentCoCCallState(string m) => this.exitChainCallCount(m);
        private Stack<int> __beginCoCEvent(string m) => this.enterChainCallCount(m);
        private void __endCoCEvent(string m) => this.exitChainCallCount(m);
        private Stack<int> enterCoCLocally(string m) => this.enterChainCallCount(m);
        private void exitCoCLocally(string m) => this.exitChainCallCount(m);
        private Stack<int> getCoCCallStack(string m) => this.enterChainCallCount(m);
        private void releaseCoCCallStack(string m) => this.exitChainCallCount(m);
        internal Stack<int> getChainOfCommandStack(string m) => this.enterChainCallCount(m);
        internal void removeChainOfCommandStack(string m) => this.exitChainCallCount(m);
        internal Stack<int> getHookStack(string m) => this.enterChainCallCount(m);
        // bodies under the names the dispatchers / chain helpers call
        public string parmFormNameImpl(string v, bool s) => this.parmFormNameBody(v, s);
        public int parmDocCursorEnabledImpl(int v, bool s) => this.parmDocCursorEnabledBody(v, s);
        public int parmColumnDropEnabledImpl(int v, bool s) => this.parmColumnDropEnabledBody(v, s);
        public int GetDocCursorEnabledImpl(int k) => this.GetDocCursorEnabledBody(k);
        public void RefreshDocuContextBody(string c) => this.RefreshDocuContextImpl(c);
        public void applyBuildImpl() => this.applyBuildOriginal();
        public void setFormNameImpl() => this.setFormNameOriginal();
        public void attachDocument_E2_Origin(System.IO.Stream st, string f, string c, string u, bool dc, bool du) => this.attachDocumentImpl(st, f, c, u, dc, du);
        public DocuRef createDocuRefFromDataSourceImpl(FormDataSource fds, string f, bool d) => this.createDocuRefFromDataSource_Original(fds, f, d);
        public DocuRef initDocuRefImpl(DocuRef r) => this.initDocuRef_Original(r);
        public DocuRef createDocuRefFromCommonImpl(Common r, string f, bool d) => this.createDocuRefFromCommon_Original(r, f, d);
        public void finalizeImpl() => this.finalize_Original();
        public void setFileUploadStrategyInstanceImpl(string n) => this.setFileUploadStrategyInstance_Original(n);
        public System.IO.Stream getUploadedFileImpl(bool d, bool e) => this.getUploadedFile_Original(d, e);
        public void OnUploadCompletedE2_Original() => this.OnUploadCompletedE2Impl();
        public string fileNameE2Impl(object v, bool g) => this.fileNameE2Logic(v, g);
        public string fileUploadResultE2Impl(object v, bool g) => this.fileUploadResultE2Logic(v, g);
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
        public DocuRef createDocuRefFromCommon(Common r, string f) => this.createDocuRefFromCommon(r, f, false);
        public void attachDocument(System.IO.Stream s, string f) => this.attachDocument(s, f, "", "", true, true);

        public delegate string ParmFormNameDelegate(DragDropControl_E2 _instance, string _value);
        public delegate void RefreshDocuContextDelegate(DragDropControl_E2 _instance, string _controlName);
        public delegate DocuRef InitDocuRefDelegate(DragDropControl_E2 _instance, DocuRef _docuref);

        public partial class DragDropControl_E2CoCHelper
        {
            // next-in-chain under the names the dispatchers (.2 .4 .5 .6) and the ettach extension call
            public static void con(DragDropControl_E2 i) => applyBuild(i);
            public static void coo(DragDropControl_E2 i) => setFormName(i);
            public static string coq(DragDropControl_E2 i, string t) => overrideDocuType(i, t);
            public static DocuRef cos(DragDropControl_E2 i, DocuRef r) => initDocuRef(i, r);
            public static DocuRef cot(DragDropControl_E2 i, Common r, string f, bool d) => createDocuRefFromCommon(i, r, f, d);
            public static string callOverrideDocuType(DragDropControl_E2 i, string t) => overrideDocuType(i, t);
            public static DocuRef callCreateDocuRefFromDataSource(DragDropControl_E2 i, FormDataSource fds, string f, bool d) => createDocuRefFromDataSource(i, fds, f, d);
            public static DocuRef callInitDocuRef(DragDropControl_E2 i, DocuRef r) => initDocuRef(i, r);
            public static DocuRef callCreateDocuRefFromCommon(DragDropControl_E2 i, Common r, string f, bool d) => createDocuRefFromCommon(i, r, f, d);
            public static void callFinalize(DragDropControl_E2 i) => finalize(i);
            public static void callSetFileUploadStrategyInstance(DragDropControl_E2 i, string n) => setFileUploadStrategyInstance(i, n);
            public static System.IO.Stream callGetUploadedFile(DragDropControl_E2 i, bool d, bool e) => getUploadedFile(i, d, e);
            public static void callOnUploadCompletedE2(DragDropControl_E2 i) => OnUploadCompletedE2(i);
            public static string fileNameE2Chain(DragDropControl_E2 i, object v, bool g) => fileNameE2(i, v, g);
            public static string fileUploadResultE2Chain(DragDropControl_E2 i, object v, bool g) => fileUploadResultE2(i, v, g);
            public static void OnUploadAttemptStartedChain(DragDropControl_E2 i) => invokeOnUploadAttemptStarted(i);
        }
    }
}
namespace Dynamics.AX.Application
{
    public partial class DragDropControl_E2
    {
        // bodies under the names 008's invoke* helpers call
        public int parmDocCursorEnabledOriginal(int v, bool s) => this.parmDocCursorEnabledBody(v, s);
        public int parmColumnDropEnabledOriginal(int v, bool s) => this.parmColumnDropEnabledBody(v, s);
        public int GetDocCursorEnabledOriginal(int k) => this.GetDocCursorEnabledBody(k);
        public void attachDocumentOriginal(System.IO.Stream st, string f, string c, string u, bool dc, bool du) => this.attachDocumentImpl(st, f, c, u, dc, du);
        public string overrideDocuTypeOriginal(string t) => this.overrideDocuTypeImpl(t);
        public DocuRef createDocuRefFromDataSourceOriginal(FormDataSource fds, string f, bool d) => this.createDocuRefFromDataSource_Original(fds, f, d);
        public DocuRef createDocuRefFromCommonOriginal(Microsoft.Dynamics.Ax.Xpp.Common r, string f, bool d) => this.createDocuRefFromCommon_Original(r, f, d);
        public void finalizeOriginal() => this.finalize_Original();
        public void setFileUploadStrategyInstanceOriginal(string n) => this.setFileUploadStrategyInstance_Original(n);
        public System.IO.Stream getUploadedFileOriginal(bool d, bool e) => this.getUploadedFile_Original(d, e);
        public void OnUploadCompletedE2Original() => this.OnUploadCompletedE2Impl();
        public string fileNameE2Original(object v, bool g) => this.fileNameE2Logic(v, g);
        public string fileUploadResultE2Original(object v, bool g) => this.fileUploadResultE2Logic(v, g);
        public void OnUploadAttemptStartedOriginal() => this.OnUploadAttemptStartedLogic();
    }
}
