// Stand-in for the host: DocuHistory (logs an action on a document).
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Dynamics.AX.Application
{
    public class DocuHistory : Common
    {
        public static readonly int __k_DocuHistoryId;
        public static readonly int __k_DocuRefRecId_ID;
        public static readonly int __k_Action_ID;
        public static readonly int __k_UserId_ID;
        public static readonly int __k_ActionDateTime_ID;

        static DocuHistory()
        {
            __k_DocuHistoryId = PredefinedFunctions.Tablename2id("DocuHistory");
            __k_DocuRefRecId_ID = PredefinedFunctions.Fieldname2id(__k_DocuHistoryId, "DocuRefRecId");
            __k_Action_ID = PredefinedFunctions.Fieldname2id(__k_DocuHistoryId, "Action");
            __k_UserId_ID = PredefinedFunctions.Fieldname2id(__k_DocuHistoryId, "UserId");
            __k_ActionDateTime_ID = PredefinedFunctions.Fieldname2id(__k_DocuHistoryId, "ActionDateTime");
        }

        public DocuHistory() : base(__k_DocuHistoryId)
        {
        }

        public override int __tablehandle()
        {
            return __k_DocuHistoryId;
        }

        public long DocuRefRecId
        {
            get { return (long)Field(__k_DocuRefRecId_ID); }
            set { FieldSet(value, __k_DocuRefRecId_ID); }
        }

        public DocuHistoryAction Action
        {
            get { return (DocuHistoryAction)Field(__k_Action_ID); }
            set { FieldSet(value, __k_Action_ID); }
        }

        public string UserId
        {
            get { return (string)Field(__k_UserId_ID); }
            set { FieldSet(value, __k_UserId_ID); }
        }

        public utcdatetime ActionDateTime
        {
            get { return (utcdatetime)Field(__k_ActionDateTime_ID); }
            set { FieldSet(value, __k_ActionDateTime_ID); }
        }

        /// <summary>Logs an action on a document.</summary>
        public static void log(DocuRef _docuRef, DocuHistoryAction _action)
        {
            DocuHistory history = new DocuHistory();
            history.DocuRefRecId = _docuRef.RecId;
            history.Action = _action;
            history.UserId = PredefinedFunctions.curusrid();
            history.ActionDateTime = new utcdatetime(System.DateTime.UtcNow);
            history.insert();
        }
    }
}
