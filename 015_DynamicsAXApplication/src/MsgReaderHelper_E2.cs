using System;
using Microsoft.Dynamics.Ax.Xpp;
using MsgReader;
using MsgReader.Outlook;

namespace Dynamics.AX.Application
{
    public partial class MsgReaderHelper_E2 : XppObjectBase
    {
        #region  Decorated elements 
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)] 
        internal object __Extensions  
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(global::Dynamics.AX.Application.MsgReaderHelper_E2), this);
            }
        }
            
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public readonly static int __k_MsgReaderHelper_E2Id  = 0;

        public static XppPrePostDelegate _MsgReaderHelper_E2ReadMSGStreamPreHandler;
        public static XppPrePostDelegate _MsgReaderHelper_E2ReadMSGStreamPostHandler;
        public static XppPrePostDelegate _MsgReaderHelper_E2readEMLStreamPreHandler;
        public static XppPrePostDelegate _MsgReaderHelper_E2readEMLStreamPostHandler;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> _preHandlerCorrCountByThread;
        
        #endregion
        
        #region  Constructor, Finalizer  
      
        [System.Diagnostics.DebuggerHidden]
        public MsgReaderHelper_E2()
        {
        }
        #endregion
        
        #region  Decorated methods 
        
        [System.Diagnostics.DebuggerHidden]
        public static SysEmailMessageRead ReadMSGStream(System.IO.Stream  _stream)
        {
            if(MsgReaderHelper_E2CoCHelper.ReadMSGStreamList.Count > 0)
            {
                try
                {
                    if(GetReadMSGStreamCallStack() == null)  
                       SetReadMSGStreamCallStack(new System.Collections.Generic.Stack<int>()); 
                    GetReadMSGStreamCallStack().Push(0);
                    return MsgReaderHelper_E2CoCHelper.ReadMSGStreamNext(null, _stream);
                }
                finally
                {  
                    GetReadMSGStreamCallStack().Pop();
                    if(GetReadMSGStreamCallStack().Count <= 0)
                       SetReadMSGStreamCallStack(null);
                }
            }
            else
                return ReadMSGStream_Body(_stream);
        }
                
        public static SysEmailMessageRead ReadMSGStream_Body(System.IO.Stream  _stream)
        {
            bool _return_isSet;
            SysEmailMessageRead _result = null;
            _return_isSet = false;

            XppPrePostArgs _prePostArgs = null;
            bool _publisherStackFrame = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_MsgReaderHelper_E2.xpp", "Dynamics.AX.Application.MsgReaderHelper_E2::ReadMSGStream", 171u);
                _publisherStackFrame = ManagedSessionState.EnterPublisherScope(@"class:MsgReaderHelper_E2.ReadMSGStream", 1, @"Fenvaza");
                if(_MsgReaderHelper_E2ReadMSGStreamPreHandler != null || _MsgReaderHelper_E2ReadMSGStreamPostHandler != null)
                {
                    _prePostArgs = new XppPrePostArgs(null);
                    if(_MsgReaderHelper_E2ReadMSGStreamPreHandler != null)
                    {
                        _prePostArgs.addArg(@"_stream", _stream);
                        _MsgReaderHelper_E2ReadMSGStreamPreHandler(_prePostArgs);
                        _stream = (System.IO.Stream)_prePostArgs.getArg(@"_stream");
                    }
                }

                SysEmailMessageRead emailMessageRead = SysEmailMessageRead.construct();
                // Msg load from stream and converts into Outlook message object.
                MsgReader.Outlook.Storage.Message message = new MsgReader.Outlook.Storage.Message(_stream, System.IO.FileAccess.Read);
                 
                // Sender details
                MsgReader.Outlook.Storage.Sender msgSender = message.Sender;

                string _bodyHtml = message.BodyHtml;
                string _bodyRTF = message.BodyRtf;
                string _body = !string.IsNullOrEmpty(message.BodyHtml) ? message.BodyHtml : message.BodyText;
                        
                // Loop through attachments
                System.Collections.IEnumerable mails = message.Attachments as System.Collections.Generic.List<object>;
                System.Collections.Generic.List<object> Attachments = message.Attachments;                        
                int ListiCount = Attachments.Count;
                int ListiPos = 0;
                System.Collections.IEnumerator iterator = mails.GetEnumerator();
                string htmlBody = "";
                MsgReader.Reader reader;
                string body;
                if(!string.IsNullOrEmpty(_bodyRTF))
                {
                    // Parser reads message body out of RTF.
                    SysEmailMessageRead_Ixronex_Extension.parmRTFBody(emailMessageRead, _bodyRTF);
                    reader = new MsgReader.Reader(null);

                    body = reader.ExtractMsgEmailBody(message, MsgReader.ReaderHyperLinks.Both, "text/html; charset=utf-8", false);
                    _stream.Position = 0;
                    SysEmailMessageRead_Ixronex_Extension.parmRTFBody(emailMessageRead, _bodyRTF);
                    body.Replace("[*[RTFINLINEOBJECT]*]", " ");
                    if (string.IsNullOrEmpty(_bodyHtml))
                    {
                        _bodyHtml = body;
                    }
                    _bodyHtml = Global.strReplace(_bodyHtml, "[*[RTFINLINEOBJECT]*]", " ");
                }

                if(!string.IsNullOrEmpty(_bodyHtml))
                {
                    string bodyStr = _bodyHtml;
                    htmlBody = bodyStr.ToString();
                }
                else
                {
                    if(!string.IsNullOrEmpty(_body))
                    {
                        htmlBody = _body;
                    }
                    emailMessageRead.parmBody(_body);                        
                    _result = emailMessageRead;
                    _return_isSet = true;
                }

                if(!_return_isSet)
                {
                    while(iterator.MoveNext())
                    { 
                        MsgReader.Outlook.Storage.Attachment atchmnt = (MsgReader.Outlook.Storage.Attachment)iterator.Current;
                        if(atchmnt.Data == null)
                            continue;
                        string fileName = atchmnt.FileName;
                        int renderingPos = atchmnt.RenderingPosition;
                        bool isInline = atchmnt.IsInline;
                        if(isInline && !atchmnt.IsContactPhoto)
                        {
                            // Find the inline object in tokenized message
                            if(!string.IsNullOrEmpty(_bodyHtml) && !string.IsNullOrEmpty(atchmnt.ContentId))
                            {
                                string searchStringobj = PredefinedFunctions.strfmt("cid:%1", new object[] { atchmnt.ContentId.ToString() });
                                int posobj = PredefinedFunctions.StrScan(htmlBody, searchStringobj, 1, PredefinedFunctions.Strlen(htmlBody));
                                if(posobj == 0)
                                {
                                    searchStringobj = PredefinedFunctions.strfmt("cid:%1", new object[] { atchmnt.FileName.ToString() });
                                    posobj = PredefinedFunctions.StrScan(htmlBody, searchStringobj, 1, PredefinedFunctions.Strlen(htmlBody));
                                }
                                System.IO.MemoryStream ms = new System.IO.MemoryStream(atchmnt.Data);
                                System.Drawing.Image picImage;
                                try
                                {
                                    picImage = System.Drawing.Image.FromStream(ms);
                                }
                                catch (System.ArgumentException)
                                {
                                    continue;
                                }
                                System.IO.MemoryStream img_ms = new System.IO.MemoryStream();
                                picImage.Save(img_ms, System.Drawing.Imaging.ImageFormat.Png);
                                string imageEmbed = "data:image/png;base64," + System.Convert.ToBase64String(img_ms.ToArray());
                                if(posobj != 0)
                                {
                                    htmlBody = PredefinedFunctions.delstr(htmlBody, posobj, PredefinedFunctions.Strlen(searchStringobj));
                                    htmlBody = PredefinedFunctions.insstr(htmlBody, imageEmbed, posobj);
                                }
                                if(_bodyHtml.Contains("cid:" + atchmnt.ContentId))
                                {
                                    _bodyHtml = _bodyHtml.Replace("cid:" + atchmnt.ContentId, "data:image/png;base64," + System.Convert.ToBase64String(atchmnt.Data));
                                }
                                else if(_bodyHtml.Contains("cid:" + atchmnt.FileName))
                                {
                                    _bodyHtml = _bodyHtml.Replace("cid:" + atchmnt.FileName, System.Convert.ToBase64String(atchmnt.Data));
                                }
                                else
                                {
                                    isInline = false;
                                }
                            } 
                        } 
                    }
                    if(!string.IsNullOrEmpty(msgSender.Email))
                    {
                        emailMessageRead.parmSender(msgSender.Email.ToString());
                    }
                    var emailAddress_to = Microsoft.Dynamics.Ax.Xpp.CLRInterop.MakeReflectionCall(message, "GetEmailRecipients", new object[] { MsgReader.Outlook.RecipientType.To, false, false });
                    string mailTo = CastHelper.ObjectToString(emailAddress_to);
                    
                    emailMessageRead.parmUsername(mailTo.ToString());
                    emailMessageRead.parmSubject(message.Subject.ToString());
                    emailMessageRead.parmHtmlBody(htmlBody);
                    emailMessageRead.parmBody(_body);
                    _result = emailMessageRead;
                    _return_isSet = true;
                }

                if(_MsgReaderHelper_E2ReadMSGStreamPostHandler != null)
                {
                    _prePostArgs.setArg(@"_stream", _stream);
                    _prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _prePostArgs.setReturnValue(_result);
                    _MsgReaderHelper_E2ReadMSGStreamPostHandler(_prePostArgs);
                    _result = (SysEmailMessageRead)_prePostArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_MsgReaderHelper_E2.xpp", "Dynamics.AX.Application.MsgReaderHelper_E2::ReadMSGStream", 171u);
                if(_publisherStackFrame)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:MsgReaderHelper_E2.ReadMSGStream", 1, @"Fenvaza");
                }
            }
            return _result;
        }

        [System.Diagnostics.DebuggerHidden]
        public static SysEmailMessageRead readEMLStream(System.IO.Stream _stream)
        {
            if(MsgReaderHelper_E2CoCHelper.readEMLStreamList.Count > 0)
            {
                try
                {
                    if(GetReadEMLStreamCallStack() == null)  
                       SetReadEMLStreamCallStack(new System.Collections.Generic.Stack<int>()); 
                    GetReadEMLStreamCallStack().Push(0);
                    return MsgReaderHelper_E2CoCHelper.readEMLStreamNext(null, _stream);
                }
                finally
                {  
                    GetReadEMLStreamCallStack().Pop();
                    if(GetReadEMLStreamCallStack().Count <= 0)
                       SetReadEMLStreamCallStack(null);
                }
            }
            else
                return readEMLStream_Body(_stream);
        }

        public static SysEmailMessageRead readEMLStream_Body(System.IO.Stream _stream)
        {
            bool _return_isSet;
            SysEmailMessageRead _result = null;
            
            _return_isSet = false;

            XppPrePostArgs _prePostArgs = null;
            bool _publisherStackFrame = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_MsgReaderHelper_E2.xpp", "Dynamics.AX.Application.MsgReaderHelper_E2::readEMLStream", 298u);
                _publisherStackFrame = ManagedSessionState.EnterPublisherScope(@"class:MsgReaderHelper_E2.readEMLStream", 1, @"Fenvaza");
                if(_MsgReaderHelper_E2readEMLStreamPreHandler != null || _MsgReaderHelper_E2readEMLStreamPostHandler != null)
                {
                    _prePostArgs = new XppPrePostArgs(null);
                    if(_MsgReaderHelper_E2readEMLStreamPreHandler != null)
                    {
                        _prePostArgs.addArg("_stream", _stream);
                        _MsgReaderHelper_E2readEMLStreamPreHandler(_prePostArgs);
                        _stream = (System.IO.Stream)_prePostArgs.getArg("_stream");
                    }
                }

                SysEmailMessageRead emailMessageRead = SysEmailMessageRead.construct();

                // Mapp data from mime object to dynamics object(model)
                MsgReader.Mime.Message message = MsgReader.Mime.Message.Load(_stream);
                var body = message.HtmlBody != null ? message.HtmlBody : message.TextBody;
                if(body == null)
                {
                    _result = emailMessageRead;
                    _return_isSet = true;
                }
                else
                {
                    var htmlValue = body.GetBodyAsText();
                    if(message.HtmlBody == null)
                    {
                        emailMessageRead.parmBody(htmlValue);
                        _result = emailMessageRead;
                        _return_isSet = true;
                    }
                }

                if(!_return_isSet)
                {
                    System.Collections.IEnumerable mails = message.Attachments;
                    System.Collections.Generic.IList<MsgReader.Mime.MessagePart> Attachments = message.Attachments;
                    int ListiCount = Attachments.Count;
                    int ListiPos = 0;
                    System.Collections.IEnumerator iterator = mails.GetEnumerator();
                    var bodyLines = body.GetBodyAsText();
                    string bodyStr = bodyLines;
                    string htmlBody = bodyStr.ToString();
                    while(iterator.MoveNext())
                    { 
                        MsgReader.Mime.MessagePart contentType = (MsgReader.Mime.MessagePart)iterator.Current;
                        if(contentType.Body == null)
                            continue;

                        string fileName = contentType.FileName;
                        bool isInline = contentType.IsInline;
                        if(isInline)
                        {
                            // Find the inline object in tokenized message
                            if(!string.IsNullOrEmpty(bodyLines) && !string.IsNullOrEmpty(contentType.ContentId))
                            {
                                string searchStringobj = PredefinedFunctions.strfmt("cid:%1", new object[] { contentType.ContentId.ToString() });
                                int posobj = PredefinedFunctions.StrScan(htmlBody, searchStringobj, 1, PredefinedFunctions.Strlen(htmlBody));
                                if(posobj == 0)
                                {
                                    searchStringobj = PredefinedFunctions.strfmt("cid:%1", new object[] { contentType.FileName.ToString() });
                                    posobj = PredefinedFunctions.StrScan(htmlBody, searchStringobj, 1, PredefinedFunctions.Strlen(htmlBody));
                                }
                                System.IO.MemoryStream ms = new System.IO.MemoryStream(contentType.Body);
                                System.Drawing.Image picImage;
                                try
                                {
                                    picImage = System.Drawing.Image.FromStream(ms);
                                }
                                catch (System.ArgumentException)
                                {
                                    continue;
                                }
                                System.IO.MemoryStream img_ms = new System.IO.MemoryStream();
                                picImage.Save(img_ms, System.Drawing.Imaging.ImageFormat.Png);
                                string imageEmbed = "data:image/png;base64," + System.Convert.ToBase64String(img_ms.ToArray());
                                if(posobj != 0)
                                {
                                    htmlBody = PredefinedFunctions.delstr(htmlBody, posobj, PredefinedFunctions.Strlen(searchStringobj));
                                    htmlBody = PredefinedFunctions.insstr(htmlBody, imageEmbed, posobj);
                                }
                                if(bodyLines.Contains("cid:" + contentType.ContentId))
                                {
                                    bodyLines = bodyLines.Replace("cid:" + contentType.ContentId, "data:image/png;base64," + System.Convert.ToBase64String(contentType.Body));
                                }
                                else if(bodyLines.Contains("cid:" + contentType.FileName))
                                {
                                    bodyLines = bodyLines.Replace("cid:" + contentType.FileName, System.Convert.ToBase64String(contentType.Body));
                                }
                                else
                                {
                                    isInline = false;
                                }
                            }
                        }
                    }
                    emailMessageRead.parmHtmlBody(htmlBody);
                    _result = emailMessageRead;
                    _return_isSet = true;
                }

                if (_MsgReaderHelper_E2readEMLStreamPostHandler != null)
                {
                    _prePostArgs.setArg("_stream", _stream);
                    _prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _prePostArgs.setReturnValue(_result);
                    _MsgReaderHelper_E2readEMLStreamPostHandler(_prePostArgs);
                    _result = (SysEmailMessageRead)_prePostArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_MsgReaderHelper_E2.xpp", "Dynamics.AX.Application.MsgReaderHelper_E2::readEMLStream", 298u);
                if (_publisherStackFrame)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:MsgReaderHelper_E2.readEMLStream", 1, @"Fenvaza");
                }
            }
            return _result;
        }
        #endregion
        
        #region  Support Methods 
        private System.Collections.Generic.Stack<int> GetHandlerLevelStackForCurrentThreadId(string id)
        {
            if(_preHandlerCorrCountByThread == null)
               _preHandlerCorrCountByThread = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            System.Collections.Generic.Stack<int> res;
            if(_preHandlerCorrCountByThread.TryGetValue(id, out res))
                return res;
            res = new System.Collections.Generic.Stack<int>();
            _preHandlerCorrCountByThread.Add(id, res);
            return res;
        }

        private void RemoveHandlerLevelStackForCurrentThreadId(string id)
        {
            _preHandlerCorrCountByThread.Remove(id);
        }
        
        [System.Runtime.CompilerServices.SpecialName]
        public static global::System.Collections.Generic.Stack<int> GetReadMSGStreamCallStack()
        {
            return (global::System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(Dynamics.AX.Application.MsgReaderHelper_E2).TypeHandle.Value, 1));
        }
        
        [System.Runtime.CompilerServices.SpecialName]
        public static void SetReadMSGStreamCallStack(global::System.Collections.Generic.Stack<int> _value)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(Dynamics.AX.Application.MsgReaderHelper_E2).TypeHandle.Value, 1), _value);
        }
        
        [System.Runtime.CompilerServices.SpecialName]
        public static global::System.Collections.Generic.Stack<int> GetReadEMLStreamCallStack()
        {
            return (global::System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(Dynamics.AX.Application.MsgReaderHelper_E2).TypeHandle.Value, 2));
        }
        
        [System.Runtime.CompilerServices.SpecialName]
        public static void SetReadEMLStreamCallStack(global::System.Collections.Generic.Stack<int> _value)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(Dynamics.AX.Application.MsgReaderHelper_E2).TypeHandle.Value, 2), _value);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static MsgReaderHelper_E2()
        {
            
            try
            {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType(@"MsgReaderHelper_E2");
                __k_MsgReaderHelper_E2Id = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id(@"MsgReaderHelper_E2");
            }
            catch(System.Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }                       
        
        public override int handle()
        {
            return __k_MsgReaderHelper_E2Id;
        }

        #endregion

        public class MsgReaderHelper_E2CoCHelper
        {
            public static System.Collections.Generic.List<ReadMSGStreamDelegate> ReadMSGStreamList = new System.Collections.Generic.List<ReadMSGStreamDelegate>(4);
            public static System.Collections.Generic.List<ReadEMLStreamDelegate> readEMLStreamList = new System.Collections.Generic.List<ReadEMLStreamDelegate>(4);

            [System.Diagnostics.DebuggerHidden]
            public static SysEmailMessageRead ReadMSGStreamNext(MsgReaderHelper_E2 instance, System.IO.Stream arg0)
            {
                System.Collections.Generic.Stack<int> callStack = MsgReaderHelper_E2.GetReadMSGStreamCallStack();
                if (callStack != null && ReadMSGStreamList != null && callStack.Count != 0)
                {
                    int position = callStack.Peek();
                    if (position < ReadMSGStreamList.Count)
                    {
                        ReadMSGStreamDelegate next = ReadMSGStreamList[position];
                        callStack.Pop();
                        callStack.Push(position + 1);
                        return next(arg0);
                    }
                }
                return MsgReaderHelper_E2.ReadMSGStream_Body(arg0);
            }

            [System.Diagnostics.DebuggerHidden]
            public static SysEmailMessageRead readEMLStreamNext(MsgReaderHelper_E2 instance, System.IO.Stream arg0)
            {
                System.Collections.Generic.Stack<int> callStack = MsgReaderHelper_E2.GetReadEMLStreamCallStack();
                if (callStack != null && readEMLStreamList != null && callStack.Count != 0)
                {
                    int position = callStack.Peek();
                    if (position < readEMLStreamList.Count)
                    {
                        ReadEMLStreamDelegate next = readEMLStreamList[position];
                        callStack.Pop();
                        callStack.Push(position + 1);
                        return next(arg0);
                    }
                }
                return MsgReaderHelper_E2.readEMLStream_Body(arg0);
            }
        }

        public delegate SysEmailMessageRead ReadMSGStreamDelegate(System.IO.Stream p0);

        public delegate SysEmailMessageRead ReadEMLStreamDelegate(System.IO.Stream p0);
    }
}
