// Stand-in for the host: SysEmailMessageRead, an e-mail read from a file (sender, recipients, subject, bodies).
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class SysEmailMessageRead : XppObjectBase
    {
        private string body = "";
        private string htmlBody = "";
        private string sender = "";
        private string subject = "";
        private string username = "";

        public static SysEmailMessageRead construct()
        {
            return new SysEmailMessageRead();
        }

        public string parmBody() { return body; }
        public string parmBody(string _body) { body = _body ?? ""; return body; }
        public string parmHtmlBody() { return htmlBody; }
        public string parmHtmlBody(string _htmlBody) { htmlBody = _htmlBody ?? ""; return htmlBody; }
        public string parmSender() { return sender; }
        public string parmSender(string _sender) { sender = _sender ?? ""; return sender; }
        public string parmSubject() { return subject; }
        public string parmSubject(string _subject) { subject = _subject ?? ""; return subject; }
        /// <summary>The recipients (To) of the e-mail.</summary>
        public string parmUsername() { return username; }
        public string parmUsername(string _username) { username = _username ?? ""; return username; }
    }
}
