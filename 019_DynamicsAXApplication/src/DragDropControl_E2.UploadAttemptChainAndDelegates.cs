/*
 * Runs the upload-attempt-started call through a chain of registered handlers, then declares
 * delegate types that all take the control as their first parameter. The helper reads an integer
 * stack that the instance keeps for each method name. The top of that stack is the index of the
 * next handler to try. A handler runs only if its registered type is the instance's runtime type
 * or a base class of it. When no handler matches, the control's own logic runs instead.
 */
using System;
using System.IO;

namespace Dynamics.AX.Application
{        
    public partial class DragDropControl_E2 : FileUpload    
    {
            public partial class DragDropControl_E2CoCHelper
            {
                    public static void OnUploadAttemptStarted(DragDropControl_E2 instance)
                    {
                        var stack = instance.getChainOfCommandStack("OnUploadAttemptStarted");
                        // With no stack, no handler list or an empty stack, control falls straight
                        // to the built-in logic at the end.
                        if (stack != null && OnUploadAttemptStartedList != null)
                        {
                            if (stack.Count > 0)
                            {
                                // The top is read with Peek rather than removed, so the position
                                // stays shared with any nested call on the same stack.
                                int num = stack.Peek();
                                if (num < OnUploadAttemptStartedList.Count)
                                {
                                    // Skips handlers registered for unrelated types. Example:
                                    // types [A, B], instance of B, top 0: index 0 fails, num
                                    // becomes 1, handler 1 is chosen and the top becomes 2.
                                    while (num < OnUploadAttemptStartedTypeList.Count)
                                    {
                                        if (instance.GetType().Equals(OnUploadAttemptStartedTypeList[num]) || instance.GetType().IsSubclassOf(OnUploadAttemptStartedTypeList[num]))
                                        {                                           
                                            break;
                                        }
                                        else
                                        {
                                            num++;
                                        }
                                    }
                                    if (num >= OnUploadAttemptStartedList.Count)
                                    {
                                        // Storing the past-the-end index means a later call on
                                        // this stack fails the range check and goes directly to
                                        // the built-in logic.
                                        stack.Pop();
                                        stack.Push(num);
                                    }
                                    else
                                    {
                                        var handler = OnUploadAttemptStartedList[num];
                                        // The top is advanced before the handler runs, so a
                                        // handler that calls this method again resumes the search
                                        // after itself.
                                        stack.Pop();
                                        stack.Push(num + 1);
                                        handler.Invoke(instance);
                                        // Returning here skips the built-in logic; it runs only if
                                        // a later call reaches the end of the chain.
                                        return;
                                    }
                                }
                            }                            
                        }
                        instance.OnUploadAttemptStartedLogic();
                    }
            }
            /// <summary>
            /// Delegate signatures for handlers; each receives the control as _this, followed by
            /// the arguments of the matching member.
            /// </summary>
            public delegate int Filter(DragDropControl_E2 _this, int hWnd);
            public delegate void OnCancelAttempt(DragDropControl_E2 _this);
            public delegate void OnFileAccepted(DragDropControl_E2 _this, string fileName);
            public delegate void OnFilesAttachingComplete(DragDropControl_E2 _this);
            public delegate void OnProcessRemoteData(DragDropControl_E2 _this, System.IO.Stream _receivedData, string _fileName, string _functionalAreaCode, string _docuTypeRecordIdStr);
            public delegate DocuRef PostProcessing(DragDropControl_E2 _this, Microsoft.Dynamics.Ax.Xpp.Common _common, string _fileName);
            public delegate DocuRef PostProcessingForm(DragDropControl_E2 _this, FormDataSource _ds, string _fileName);
            public delegate string ProcessFileName(DragDropControl_E2 _this, object _stream);
            public delegate string ProcessFileNameWithExtension(DragDropControl_E2 _this, object _stream);
            public delegate void RunOnClient(DragDropControl_E2 _this);
            public delegate System.IO.Stream RunOnServer(DragDropControl_E2 _this, bool _saved);
            public delegate DocuRef SaveData(DragDropControl_E2 _this, DocuRef _DocuRef);
            public delegate string SetFileName(DragDropControl_E2 _this, string _sequenceValue);
            public delegate int SetFileNameSequenceNum(DragDropControl_E2 _this, int _fileNumber);
            public delegate int SetFileNameSequenceNumber(DragDropControl_E2 _this, int _fileNumber);
            public delegate string SetFileNameSequenceNumberFormat(DragDropControl_E2 _this, string _sequenceNumberFormat);
            public delegate void SetServerMessage(DragDropControl_E2 _this, string _serverMessageToClient);
            public delegate void UploadCompleted(DragDropControl_E2 _this);
    }
}
