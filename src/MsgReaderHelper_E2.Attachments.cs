namespace Dynamics.AX.Application
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Threading;
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// The text of an e-mail document (kept in DocuRef.FileContentStr_E2 for searching) and the
    /// extraction of an e-mail's attachments into documents of their own, both called from
    /// DocuRef_E2_Extension.update.
    /// </summary>
    public partial class MsgReaderHelper_E2
    {
        /// <summary>
        /// Returns the body text of an e-mail document (.msg or .eml); other documents have none.
        /// </summary>
        public static string FileContentStr(DocuRef _docuRef)
        {
            DocuValue docuValue = _docuRef.docuValue();
            string fileType = PredefinedFunctions.Strlwr(PredefinedFunctions.@remove(docuValue.FileType, "."));
            if (docuValue.RecId == 0 || (fileType != "msg" && fileType != "eml"))
            {
                return "";
            }
            MemoryStream memoryStream = MsgReaderHelper_E2.readDocuValue(docuValue);
            if (memoryStream == null)
            {
                return "";
            }
            try
            {
                SysEmailMessageRead message = fileType == "msg" ? MsgReaderHelper_E2.ReadMSGStream(memoryStream) : MsgReaderHelper_E2.readEMLStream(memoryStream);
                if (message == null)
                {
                    return "";
                }
                return !string.IsNullOrEmpty(message.parmBody()) ? message.parmBody() : message.parmHtmlBody();
            }
            catch (Exception)
            {
                // A file that does not read as an e-mail has no body text.
                return "";
            }
        }

        /// <summary>
        /// Starts the extraction of the attachments of an e-mail document as an asynchronous task.
        /// </summary>
        /// <param name="_docuRef">A container [DocuRef RecId, DocuValue RecId] of the e-mail document.</param>
        /// <param name="_recIdStr">The e-mail document's RecId as text, named in the task's messages.</param>
        public static void extractAttachmentsAsync(object[] _docuRef, string _recIdStr)
        {
            object[] @params = new object[3];
            PredefinedFunctions.AddToContainer(PredefinedFunctions.qpeek(_docuRef, 1), 0, @params);
            PredefinedFunctions.AddToContainer(PredefinedFunctions.qpeek(_docuRef, 2), 1, @params);
            PredefinedFunctions.AddToContainer(_recIdStr, 2, @params);
            CancellationTokenSource source = new CancellationTokenSource();
            Global.runAsync(__k_MsgReaderHelper_E2Id, "extractAttachments", @params, source.Token, __k_MsgReaderHelper_E2Id, "processAsyncDataExecutionResult");
        }

        /// <summary>
        /// The asynchronous task: each attachment of the e-mail (not the images shown inside its body)
        /// becomes a document of its own on the e-mail's record, with the e-mail's type and restriction.
        /// </summary>
        /// <returns>A container [number of documents made, e-mail RecId as text].</returns>
        public static object[] extractAttachments(object[] _params, CancellationToken _cancellationToken)
        {
            long docuRefRecId = CastHelper.ObjectToInt64(PredefinedFunctions.qpeek(_params, 1));
            long valueRecId = CastHelper.ObjectToInt64(PredefinedFunctions.qpeek(_params, 2));
            string recIdStr = CastHelper.ObjectToString(PredefinedFunctions.qpeek(_params, 3));
            int count = 0;

            DocuRef emailDocuRef = DocuRef.findRecId(docuRefRecId);
            DocuValue docuValue = DocuValue.find(valueRecId);
            string fileType = PredefinedFunctions.Strlwr(PredefinedFunctions.@remove(docuValue.FileType, "."));
            if (emailDocuRef.RecId != 0 && docuValue.RecId != 0 && (fileType == "msg" || fileType == "eml"))
            {
                MemoryStream memoryStream = MsgReaderHelper_E2.readDocuValue(docuValue);
                if (memoryStream != null)
                {
                    foreach (KeyValuePair<string, byte[]> attachment in fileType == "msg" ? MsgReaderHelper_E2.msgAttachments(memoryStream) : MsgReaderHelper_E2.emlAttachments(memoryStream))
                    {
                        if (_cancellationToken.IsCancellationRequested)
                        {
                            break;
                        }
                        DocuRef docuRef = new DocuRef();
                        docuRef.RefTableId = emailDocuRef.RefTableId;
                        docuRef.RefRecId = emailDocuRef.RefRecId;
                        docuRef.RefCompanyId = emailDocuRef.RefCompanyId;
                        docuRef.TypeId = emailDocuRef.TypeId;
                        docuRef.Restriction = emailDocuRef.Restriction;
                        docuRef.Name = EdtHelper.GetEdtStringTruncated(Path.GetFileNameWithoutExtension(attachment.Key), "Description");
                        PredefinedFunctions.ttsbegin();
                        docuRef.insert();
                        DocuActionFile docuAction = (DocuActionFile)DocuAction.newDocuRef(docuRef);
                        docuAction.attachFile(docuRef, attachment.Key, DragDropHelper_E2.getMimeTypeFromExt(Path.GetExtension(attachment.Key)), new MemoryStream(attachment.Value));
                        PredefinedFunctions.ttscommit();
                        count++;
                    }
                }
            }
            object[] result = new object[2];
            PredefinedFunctions.AddToContainer(count, 0, result);
            PredefinedFunctions.AddToContainer(recIdStr, 1, result);
            return result;
        }

        /// <summary>
        /// The completion callback of extractAttachmentsAsync: reports a failed extraction as an error.
        /// </summary>
        public static void processAsyncDataExecutionResult(AsyncTaskResult _result, CancellationToken _cancellationToken)
        {
            if (_result != null && _result.getException() != null)
            {
                Global.error(PredefinedFunctions.strfmt("E-mail attachments could not be extracted: %1", new object[] { _result.getException().Message }));
            }
        }

        /// <summary>
        /// The content of a document file, in memory.
        /// </summary>
        private static MemoryStream readDocuValue(DocuValue _docuValue)
        {
            Stream stream = DocuActionFile.getStream(_docuValue);
            if (stream == null)
            {
                return null;
            }
            MemoryStream memoryStream = new MemoryStream();
            stream.CopyTo(memoryStream);
            memoryStream.Position = 0;
            return memoryStream;
        }

        /// <summary>
        /// The file attachments of an Outlook .msg e-mail (file name and content), without the
        /// images shown inside the body and the contact photo.
        /// </summary>
        private static List<KeyValuePair<string, byte[]>> msgAttachments(Stream _stream)
        {
            List<KeyValuePair<string, byte[]>> attachments = new List<KeyValuePair<string, byte[]>>();
            using (MsgReader.Outlook.Storage.Message message = new MsgReader.Outlook.Storage.Message(_stream, FileAccess.Read))
            {
                foreach (object item in message.Attachments)
                {
                    MsgReader.Outlook.Storage.Attachment attachment = item as MsgReader.Outlook.Storage.Attachment;
                    if (attachment == null || attachment.Data == null || attachment.IsInline || attachment.IsContactPhoto || string.IsNullOrEmpty(attachment.FileName))
                    {
                        continue;
                    }
                    attachments.Add(new KeyValuePair<string, byte[]>(attachment.FileName, attachment.Data));
                }
            }
            return attachments;
        }

        /// <summary>
        /// The file attachments of a MIME .eml e-mail (file name and content), without the images
        /// shown inside the body.
        /// </summary>
        private static List<KeyValuePair<string, byte[]>> emlAttachments(Stream _stream)
        {
            List<KeyValuePair<string, byte[]>> attachments = new List<KeyValuePair<string, byte[]>>();
            MsgReader.Mime.Message message = MsgReader.Mime.Message.Load(_stream);
            foreach (MsgReader.Mime.MessagePart part in message.Attachments)
            {
                if (part.Body == null || part.IsInline || string.IsNullOrEmpty(part.FileName))
                {
                    continue;
                }
                attachments.Add(new KeyValuePair<string, byte[]>(part.FileName, part.Body));
            }
            return attachments;
        }
    }
}
