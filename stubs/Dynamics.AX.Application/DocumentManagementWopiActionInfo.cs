// Stand-in for the host: DocumentManagementWopiActionInfo, what the online viewer needs to show a document (its address and action).
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class DocumentManagementWopiActionInfo : XppObjectBase
    {
        private string url;
        private string action;

        public static DocumentManagementWopiActionInfo construct(string _url, string _action)
        {
            DocumentManagementWopiActionInfo info = new DocumentManagementWopiActionInfo();
            info.url = _url ?? "";
            info.action = _action ?? "";
            return info;
        }

        public string parmUrl() { return url; }
        public string parmAction() { return action; }
    }
}
