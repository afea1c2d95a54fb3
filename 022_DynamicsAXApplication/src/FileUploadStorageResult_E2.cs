namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using Microsoft.DynamicsOnline.Infrastructure.Components.SharedServiceUnitStorage;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.IO;
    using System.Runtime.InteropServices;
    using Dynamics.AX.Application.Attributes;

    [CompilerType(default(CompilerElementType)), System.Runtime.Serialization.DataContract, Dynamics.AX.Application.Attributes.DataContract]
    public class FileUploadStorageResult_E2 : FileUploadResultBase, FileUploadIResultConfiguration, SysPackable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_FileUploadStorageResult_E2Id;
        public string downloadUrlValue;
        public string fileIdValue;
        private FileUploadIStrategy fileUploadStrategy;
        public static XppPrePostDelegate prePackHandler;
        public static XppPrePostDelegate postPackHandler;
        public static XppPrePostDelegate preUnpackHandler;
        public static XppPrePostDelegate postUnpackHandler;
        public static XppPrePostDelegate preGetfileNameHandler;
        public static XppPrePostDelegate postGetfileNameHandler;
        public static XppPrePostDelegate preParmFileUploadStrategyHandler;
        public static XppPrePostDelegate postParmFileUploadStrategyHandler;
        public static XppPrePostDelegate preOpenResultHandler;
        public static XppPrePostDelegate postOpenResultHandler;
        public static XppPrePostDelegate preGetDownloadUrlHandler;
        public static XppPrePostDelegate postGetDownloadUrlHandler;
        public static XppPrePostDelegate preGetFileIdHandler;
        public static XppPrePostDelegate postGetFileIdHandler;
        public static XppPrePostDelegate preDeleteResultHandler;
        public static XppPrePostDelegate postDeleteResultHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> callStacks;

        [DebuggerHidden]
        public FileUploadStorageResult_E2()
        {
            this.__InitFields();
            if (this.__shouldCallNew(typeof(FileUploadStorageResult_E2)))
            {
                this.@new();
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static FileUploadStorageResult_E2()
        {
            try
            {
                __k_FileUploadStorageResult_E2Id = PredefinedFunctions.ClassName2Id("FileUploadStorageResult_E2");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        private void __InitFields()
        {
            this.downloadUrlValue = PredefinedFunctions.GetNullString();
            this.fileIdValue = PredefinedFunctions.GetNullString();
        }

        public override int handle()
        {
            return __k_FileUploadStorageResult_E2Id;
        }

        [DebuggerStepThrough]
        protected override bool __shouldCallNew(Type type)
        {
            return (type == typeof(FileUploadStorageResult_E2));
        }

        [DebuggerHidden]
        public virtual object[] pack()
        {
            if (FileUploadStorageResult_E2CoCHelper.packList.Count <= 0)
            {
                if (FileUploadStorageResult_E2CoCHelper.packOverride != null)
                {
                    return FileUploadStorageResult_E2CoCHelper.packOverride(this);
                }
                return this.packCore();
            }
            System.Collections.Generic.Stack<int> callStack = null;
            try
            {
                callStack = this.getCallStack("pack");
                callStack.Push(0);
                return FileUploadStorageResult_E2CoCHelper.callNextPack(this);
            }
            finally
            {
                callStack.Pop();
                if (callStack.Count <= 0)
                {
                    this.releaseCallStack("pack");
                }
            }
        }

        public object[] packCore()
        {
            XppPrePostArgs args = null;
            bool inPublisherScope = false;
            object[] result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_FileUploadStorageResult_E2.xpp", "Dynamics.AX.Application.FileUploadStorageResult_E2::pack", 0x1d);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:FileUploadStorageResult_E2.pack", 60, "Fenvaza");
                if ((prePackHandler != null) || (postPackHandler != null))
                {
                    args = new XppPrePostArgs(this);
                    if (prePackHandler != null)
                    {
                        prePackHandler(args);
                    }
                }
                int currentVersion = 1;
                string packedFileName = this.fileName;
                string packedContentType = this.fileContentType;
                bool packedUploadStatus = this.uploadStatus;
                string packedLogMessage = this.logMessage;
                string packedFileId = this.fileIdValue;
                object[] packed = new object[6];
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(packedFileId), 5, packed);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(packedLogMessage), 4, packed);
                PredefinedFunctions.AddToContainer(packedUploadStatus, 3, packed);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(packedContentType), 2, packed);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(packedFileName), 1, packed);
                PredefinedFunctions.AddToContainer(currentVersion, 0, packed);
                object[] returnValue = packed;
                if (postPackHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(returnValue);
                    postPackHandler(args);
                    returnValue = CastHelper.ObjectToContainer(args.getReturnValue());
                }
                result = returnValue;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_FileUploadStorageResult_E2.xpp", "Dynamics.AX.Application.FileUploadStorageResult_E2::pack", 0x1d);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:FileUploadStorageResult_E2.pack", 60, "Fenvaza");
                }
            }
            return result;
        }

        [DebuggerHidden]
        public virtual bool unpack([In] object[] _packed)
        {
            if (FileUploadStorageResult_E2CoCHelper.unpackList.Count <= 0)
            {
                if (FileUploadStorageResult_E2CoCHelper.unpackOverride != null)
                {
                    return FileUploadStorageResult_E2CoCHelper.unpackOverride(this, _packed);
                }
                return this.unpackCore(_packed);
            }
            System.Collections.Generic.Stack<int> callStack = null;
            try
            {
                callStack = this.getCallStack("unpack");
                callStack.Push(0);
                return FileUploadStorageResult_E2CoCHelper.callNextUnpack(this, _packed);
            }
            finally
            {
                callStack.Pop();
                if (callStack.Count <= 0)
                {
                    this.releaseCallStack("unpack");
                }
            }
        }

        public bool unpackCore([In] object[] _packed)
        {
            XppPrePostArgs args = null;
            bool inPublisherScope = false;
            bool result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_FileUploadStorageResult_E2.xpp", "Dynamics.AX.Application.FileUploadStorageResult_E2::unpack", 0x36);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:FileUploadStorageResult_E2.unpack", 60, "Fenvaza");
                if ((preUnpackHandler != null) || (postUnpackHandler != null))
                {
                    args = new XppPrePostArgs(this);
                    if (preUnpackHandler != null)
                    {
                        args.addArg("_packed", _packed);
                        preUnpackHandler(args);
                        _packed = CastHelper.ObjectToContainer(args.getArg("_packed"));
                    }
                }
                bool unpacked = false;
                int version = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(_packed, 1));
                if (EqualHelper.Equal(version, 1))
                {
                    object[] packedValues = _packed;
                    this.fileName = CastHelper.ObjectToString(PredefinedFunctions.qpeek(packedValues, 2));
                    this.fileContentType = CastHelper.ObjectToString(PredefinedFunctions.qpeek(packedValues, 3));
                    this.uploadStatus = CastHelper.ToBoolean(PredefinedFunctions.qpeek(packedValues, 4));
                    this.logMessage = CastHelper.ObjectToString(PredefinedFunctions.qpeek(packedValues, 5));
                    this.fileIdValue = CastHelper.ObjectToString(PredefinedFunctions.qpeek(packedValues, 6));
                    unpacked = true;
                }
                else
                {
                    unpacked = false;
                }
                bool returnValue = unpacked;
                if (postUnpackHandler != null)
                {
                    args.setArg("_packed", _packed);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(returnValue);
                    postUnpackHandler(args);
                    returnValue = CastHelper.ToBoolean(args.getReturnValue());
                }
                result = returnValue;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_FileUploadStorageResult_E2.xpp", "Dynamics.AX.Application.FileUploadStorageResult_E2::unpack", 0x36);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:FileUploadStorageResult_E2.unpack", 60, "Fenvaza");
                }
            }
            return result;
        }

        [DebuggerHidden]
        public override string getfileName()
        {
            if (FileUploadStorageResult_E2CoCHelper.getfileNameList.Count <= 0)
            {
                if (FileUploadStorageResult_E2CoCHelper.getfileNameOverride != null)
                {
                    return FileUploadStorageResult_E2CoCHelper.getfileNameOverride(this);
                }
                return this.getfileNameCore();
            }
            System.Collections.Generic.Stack<int> callStack = null;
            try
            {
                callStack = this.getCallStack("getfileName");
                callStack.Push(0);
                return FileUploadStorageResult_E2CoCHelper.callNextGetfileName(this);
            }
            finally
            {
                callStack.Pop();
                if (callStack.Count <= 0)
                {
                    this.releaseCallStack("getfileName");
                }
            }
        }

        public string getfileNameCore()
        {
            XppPrePostArgs args = null;
            bool inPublisherScope = false;
            string result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_FileUploadStorageResult_E2.xpp", "Dynamics.AX.Application.FileUploadStorageResult_E2::getfileName", 0x3b);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:FileUploadStorageResult_E2.getfileName", 60, "Fenvaza");
                if ((preGetfileNameHandler != null) || (postGetfileNameHandler != null))
                {
                    args = new XppPrePostArgs(this);
                    if (preGetfileNameHandler != null)
                    {
                        preGetfileNameHandler(args);
                    }
                }
                string returnValue = this.fileName;
                if (postGetfileNameHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(returnValue);
                    postGetfileNameHandler(args);
                    returnValue = CastHelper.ObjectToString(args.getReturnValue());
                }
                result = returnValue;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_FileUploadStorageResult_E2.xpp", "Dynamics.AX.Application.FileUploadStorageResult_E2::getfileName", 0x3b);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:FileUploadStorageResult_E2.getfileName", 60, "Fenvaza");
                }
            }
            return result;
        }

        [OptionalParameterGeneratedMethod, EditorBrowsable(EditorBrowsableState.Never), DebuggerHidden, DataMember("DownloadUrl")]
        protected virtual string downloadUrl([In] string _value, [DefaultParameterValue(true), In] bool valueOmitted)
        {
            if (valueOmitted)
            {
                _value = this.downloadUrlValue;
            }
            if (FileUploadStorageResult_E2CoCHelper.downloadUrlList.Count <= 0)
            {
                if (FileUploadStorageResult_E2CoCHelper.downloadUrlOverride != null)
                {
                    return FileUploadStorageResult_E2CoCHelper.downloadUrlOverride(this, _value, valueOmitted);
                }
                return this.downloadUrlCore(_value, valueOmitted);
            }
            System.Collections.Generic.Stack<int> callStack = null;
            try
            {
                callStack = this.getCallStack("downloadUrl");
                callStack.Push(0);
                return FileUploadStorageResult_E2CoCHelper.callNextDownloadUrl(this, _value, valueOmitted);
            }
            finally
            {
                callStack.Pop();
                if (callStack.Count <= 0)
                {
                    this.releaseCallStack("downloadUrl");
                }
            }
        }

        [OptionalParameterGeneratedMethod, EditorBrowsable(EditorBrowsableState.Never)]
        protected string downloadUrlCore([In] string _value, [DefaultParameterValue(true), In] bool valueOmitted)
        {
            bool inPublisherScope = false;
            string result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_FileUploadStorageResult_E2.xpp", "Dynamics.AX.Application.FileUploadStorageResult_E2::downloadUrl", 0x4a);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:FileUploadStorageResult_E2.downloadUrl", 60, "Fenvaza");
                if (!valueOmitted)
                {
                    this.downloadUrlValue = _value;
                }
                result = this.downloadUrlValue;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_FileUploadStorageResult_E2.xpp", "Dynamics.AX.Application.FileUploadStorageResult_E2::downloadUrl", 0x4a);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:FileUploadStorageResult_E2.downloadUrl", 60, "Fenvaza");
                }
            }
            return result;
        }

        [OptionalParameterGeneratedMethod, EditorBrowsable(EditorBrowsableState.Never), DebuggerHidden, DataMember("FileId")]
        protected virtual string fileId([In] string _value, [DefaultParameterValue(true), In] bool valueOmitted)
        {
            if (valueOmitted)
            {
                _value = this.fileIdValue;
            }
            if (FileUploadStorageResult_E2CoCHelper.fileIdList.Count <= 0)
            {
                if (FileUploadStorageResult_E2CoCHelper.fileIdOverride != null)
                {
                    return FileUploadStorageResult_E2CoCHelper.fileIdOverride(this, _value, valueOmitted);
                }
                return this.fileIdCore(_value, valueOmitted);
            }
            System.Collections.Generic.Stack<int> callStack = null;
            try
            {
                callStack = this.getCallStack("fileId");
                callStack.Push(0);
                return FileUploadStorageResult_E2CoCHelper.callNextFileId(this, _value, valueOmitted);
            }
            finally
            {
                callStack.Pop();
                if (callStack.Count <= 0)
                {
                    this.releaseCallStack("fileId");
                }
            }
        }

        [OptionalParameterGeneratedMethod, EditorBrowsable(EditorBrowsableState.Never)]
        protected string fileIdCore([In] string _value, [DefaultParameterValue(true), In] bool valueOmitted)
        {
            bool inPublisherScope = false;
            string result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_FileUploadStorageResult_E2.xpp", "Dynamics.AX.Application.FileUploadStorageResult_E2::fileId", 0x59);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:FileUploadStorageResult_E2.fileId", 60, "Fenvaza");
                if (!valueOmitted)
                {
                    this.fileIdValue = _value;
                }
                result = this.fileIdValue;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_FileUploadStorageResult_E2.xpp", "Dynamics.AX.Application.FileUploadStorageResult_E2::fileId", 0x59);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:FileUploadStorageResult_E2.fileId", 60, "Fenvaza");
                }
            }
            return result;
        }

        [OptionalParameterGeneratedMethod, EditorBrowsable(EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        public void @new([In] string _fileName, [In] string _fileContentType, [In] bool _uploadStatus, [In] string _logMessage, [In] string _downloadUrl, [In] string _fileId, [In, DefaultParameterValue(true)] bool defaultFileName, [In, DefaultParameterValue(true)] bool defaultFileContentType, [In, DefaultParameterValue(true)] bool defaultUploadStatus, [In, DefaultParameterValue(true)] bool defaultLogMessage, [In, DefaultParameterValue(true)] bool defaultDownloadUrl, [In, DefaultParameterValue(true)] bool defaultFileId)
        {
            bool inPublisherScope = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_FileUploadStorageResult_E2.xpp", "Dynamics.AX.Application.FileUploadStorageResult_E2::new", 0x69);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:FileUploadStorageResult_E2.new", 60, "Fenvaza");
                if (defaultFileName)
                {
                    _fileName = "";
                }
                if (defaultFileContentType)
                {
                    _fileContentType = "text/plain";
                }
                if (defaultUploadStatus)
                {
                    _uploadStatus = false;
                }
                if (defaultLogMessage)
                {
                    _logMessage = "";
                }
                if (defaultDownloadUrl)
                {
                    _downloadUrl = "";
                }
                if (defaultFileId)
                {
                    _fileId = "";
                }
                base.@new(_fileName, _fileContentType, _uploadStatus, _logMessage);
                this.downloadUrlValue = _downloadUrl;
                this.fileIdValue = _fileId;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_FileUploadStorageResult_E2.xpp", "Dynamics.AX.Application.FileUploadStorageResult_E2::new", 0x69);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:FileUploadStorageResult_E2.new", 60, "Fenvaza");
                }
            }
        }

        [DebuggerHidden, System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        public void @new()
        {
            string _fileName = null;
            string _fileContentType = null;
            bool _uploadStatus = false;
            string _logMessage = null;
            string _downloadUrl = null;
            string _fileId = null;
            this.@new(_fileName, _fileContentType, _uploadStatus, _logMessage, _downloadUrl, _fileId, true, true, true, true, true, true);
        }

        [DebuggerHidden, System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        public void @new([In] string _fileName)
        {
            string _fileContentType = null;
            bool _uploadStatus = false;
            string _logMessage = null;
            string _downloadUrl = null;
            string _fileId = null;
            this.@new(_fileName, _fileContentType, _uploadStatus, _logMessage, _downloadUrl, _fileId, false, true, true, true, true, true);
        }

        public FileUploadStorageResult_E2(string _fileName)
        {
            this.__InitFields();
            if (this.__shouldCallNew(typeof(FileUploadStorageResult_E2)))
            {
                this.@new(_fileName);
            }
        }

        [DebuggerHidden, System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        public void @new([In] string _fileName, [In] string _fileContentType)
        {
            bool _uploadStatus = false;
            string _logMessage = null;
            string _downloadUrl = null;
            string _fileId = null;
            this.@new(_fileName, _fileContentType, _uploadStatus, _logMessage, _downloadUrl, _fileId, false, false, true, true, true, true);
        }

        public FileUploadStorageResult_E2(string _fileName, string _fileContentType)
        {
            this.__InitFields();
            if (this.__shouldCallNew(typeof(FileUploadStorageResult_E2)))
            {
                this.@new(_fileName, _fileContentType);
            }
        }

        [DebuggerHidden, System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        public void @new([In] string _fileName, [In] string _fileContentType, [In] bool _uploadStatus)
        {
            string _logMessage = null;
            string _downloadUrl = null;
            string _fileId = null;
            this.@new(_fileName, _fileContentType, _uploadStatus, _logMessage, _downloadUrl, _fileId, false, false, false, true, true, true);
        }

        public FileUploadStorageResult_E2(string _fileName, string _fileContentType, bool _uploadStatus)
        {
            this.__InitFields();
            if (this.__shouldCallNew(typeof(FileUploadStorageResult_E2)))
            {
                this.@new(_fileName, _fileContentType, _uploadStatus);
            }
        }

        [DebuggerHidden, System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        public void @new([In] string _fileName, [In] string _fileContentType, [In] bool _uploadStatus, [In] string _logMessage)
        {
            string _downloadUrl = null;
            string _fileId = null;
            this.@new(_fileName, _fileContentType, _uploadStatus, _logMessage, _downloadUrl, _fileId, false, false, false, false, true, true);
        }

        public FileUploadStorageResult_E2(string _fileName, string _fileContentType, bool _uploadStatus, string _logMessage)
        {
            this.__InitFields();
            if (this.__shouldCallNew(typeof(FileUploadStorageResult_E2)))
            {
                this.@new(_fileName, _fileContentType, _uploadStatus, _logMessage);
            }
        }

        [DebuggerHidden, System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        public void @new([In] string _fileName, [In] string _fileContentType, [In] bool _uploadStatus, [In] string _logMessage, [In] string _downloadUrl)
        {
            string _fileId = null;
            this.@new(_fileName, _fileContentType, _uploadStatus, _logMessage, _downloadUrl, _fileId, false, false, false, false, false, true);
        }

        public FileUploadStorageResult_E2(string _fileName, string _fileContentType, bool _uploadStatus, string _logMessage, string _downloadUrl)
        {
            this.__InitFields();
            if (this.__shouldCallNew(typeof(FileUploadStorageResult_E2)))
            {
                this.@new(_fileName, _fileContentType, _uploadStatus, _logMessage, _downloadUrl);
            }
        }

        [DebuggerHidden, System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        public void @new([In] string _fileName, [In] string _fileContentType, [In] bool _uploadStatus, [In] string _logMessage, [In] string _downloadUrl, [In] string _fileId)
        {
            this.@new(_fileName, _fileContentType, _uploadStatus, _logMessage, _downloadUrl, _fileId, false, false, false, false, false, false);
        }

        public FileUploadStorageResult_E2(string _fileName, string _fileContentType, bool _uploadStatus, string _logMessage, string _downloadUrl, string _fileId)
        {
            this.__InitFields();
            if (this.__shouldCallNew(typeof(FileUploadStorageResult_E2)))
            {
                this.@new(_fileName, _fileContentType, _uploadStatus, _logMessage, _downloadUrl, _fileId);
            }
        }

        public FileUploadStorageResult_E2(string _fileName, string _fileContentType, bool _uploadStatus, string _logMessage, string _downloadUrl, string _fileId, bool defaultFileName, bool defaultFileContentType, bool defaultUploadStatus, bool defaultLogMessage, bool defaultDownloadUrl, bool defaultFileId)
        {
            this.__InitFields();
            if (this.__shouldCallNew(typeof(FileUploadStorageResult_E2)))
            {
                this.@new(_fileName, _fileContentType, _uploadStatus, _logMessage, _downloadUrl, _fileId, defaultFileName, defaultFileContentType, defaultUploadStatus, defaultLogMessage, defaultDownloadUrl, defaultFileId);
            }
        }

        [OptionalParameterGeneratedMethod, EditorBrowsable(EditorBrowsableState.Never), DebuggerHidden]
        public virtual FileUploadIStrategy parmFileUploadStrategy([In] FileUploadIStrategy _fileUploadStrategy, [DefaultParameterValue(true), In] bool strategyOmitted)
        {
            if (strategyOmitted)
            {
                _fileUploadStrategy = this.fileUploadStrategy;
            }
            if (FileUploadStorageResult_E2CoCHelper.parmFileUploadStrategyList.Count <= 0)
            {
                if (FileUploadStorageResult_E2CoCHelper.parmFileUploadStrategyOverride != null)
                {
                    return FileUploadStorageResult_E2CoCHelper.parmFileUploadStrategyOverride(this, _fileUploadStrategy, strategyOmitted);
                }
                return this.parmFileUploadStrategyCore(_fileUploadStrategy, strategyOmitted);
            }
            System.Collections.Generic.Stack<int> callStack = null;
            try
            {
                callStack = this.getCallStack("parmFileUploadStrategy");
                callStack.Push(0);
                return FileUploadStorageResult_E2CoCHelper.callNextParmFileUploadStrategy(this, _fileUploadStrategy, strategyOmitted);
            }
            finally
            {
                callStack.Pop();
                if (callStack.Count <= 0)
                {
                    this.releaseCallStack("parmFileUploadStrategy");
                }
            }
        }

        [OptionalParameterGeneratedMethod, EditorBrowsable(EditorBrowsableState.Never)]
        public FileUploadIStrategy parmFileUploadStrategyCore([In] FileUploadIStrategy _fileUploadStrategy, [DefaultParameterValue(true), In] bool strategyOmitted)
        {
            XppPrePostArgs args = null;
            bool inPublisherScope = false;
            FileUploadIStrategy result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_FileUploadStorageResult_E2.xpp", "Dynamics.AX.Application.FileUploadStorageResult_E2::parmFileUploadStrategy", 0x75);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:FileUploadStorageResult_E2.parmFileUploadStrategy", 60, "Fenvaza");
                if ((preParmFileUploadStrategyHandler != null) || (postParmFileUploadStrategyHandler != null))
                {
                    args = new XppPrePostArgs(this);
                    if (preParmFileUploadStrategyHandler != null)
                    {
                        args.addArg("_fileUploadStrategy", _fileUploadStrategy);
                        preParmFileUploadStrategyHandler(args);
                        _fileUploadStrategy = (FileUploadIStrategy) args.getArg("_fileUploadStrategy");
                    }
                }
                this.fileUploadStrategy = _fileUploadStrategy;
                FileUploadIStrategy returnValue = this.fileUploadStrategy;
                if (postParmFileUploadStrategyHandler != null)
                {
                    args.setArg("_fileUploadStrategy", _fileUploadStrategy);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(returnValue);
                    postParmFileUploadStrategyHandler(args);
                    returnValue = (FileUploadIStrategy) args.getReturnValue();
                }
                result = returnValue;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_FileUploadStorageResult_E2.xpp", "Dynamics.AX.Application.FileUploadStorageResult_E2::parmFileUploadStrategy", 0x75);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:FileUploadStorageResult_E2.parmFileUploadStrategy", 60, "Fenvaza");
                }
            }
            return result;
        }

        [DebuggerHidden]
        public override Stream openResult()
        {
            if (FileUploadStorageResult_E2CoCHelper.openResultList.Count <= 0)
            {
                if (FileUploadStorageResult_E2CoCHelper.openResultOverride != null)
                {
                    return FileUploadStorageResult_E2CoCHelper.openResultOverride(this);
                }
                return this.openResultCore();
            }
            System.Collections.Generic.Stack<int> callStack = null;
            try
            {
                callStack = this.getCallStack("openResult");
                callStack.Push(0);
                return FileUploadStorageResult_E2CoCHelper.callNextOpenResult(this);
            }
            finally
            {
                callStack.Pop();
                if (callStack.Count <= 0)
                {
                    this.releaseCallStack("openResult");
                }
            }
        }

        public Stream openResultCore()
        {
            XppPrePostArgs args = null;
            bool inPublisherScope = false;
            Stream stream;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_FileUploadStorageResult_E2.xpp", "Dynamics.AX.Application.FileUploadStorageResult_E2::openResult", 0x84);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:FileUploadStorageResult_E2.openResult", 60, "Fenvaza");
                if ((preOpenResultHandler != null) || (postOpenResultHandler != null))
                {
                    args = new XppPrePostArgs(this);
                    if (preOpenResultHandler != null)
                    {
                        preOpenResultHandler(args);
                    }
                }
                Stream result = null;
                if (this.getUploadStatus() && !EqualHelper.Equal(this.getDownloadUrl(false, true), ""))
                {
                    result = File.UseFileFromURL(this.downloadUrl(null, true));
                }
                Stream returnValue = result;
                if (postOpenResultHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(returnValue);
                    postOpenResultHandler(args);
                    returnValue = (Stream) args.getReturnValue();
                }
                stream = returnValue;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_FileUploadStorageResult_E2.xpp", "Dynamics.AX.Application.FileUploadStorageResult_E2::openResult", 0x84);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:FileUploadStorageResult_E2.openResult", 60, "Fenvaza");
                }
            }
            return stream;
        }

        [OptionalParameterGeneratedMethod, EditorBrowsable(EditorBrowsableState.Never), DebuggerHidden]
        public virtual string getDownloadUrl([In] bool _downloadOnly, [In, DefaultParameterValue(true)] bool downloadOnlyOmitted)
        {
            if (downloadOnlyOmitted)
            {
                _downloadOnly = false;
            }
            if (FileUploadStorageResult_E2CoCHelper.getDownloadUrlList.Count <= 0)
            {
                if (FileUploadStorageResult_E2CoCHelper.getDownloadUrlOverride != null)
                {
                    return FileUploadStorageResult_E2CoCHelper.getDownloadUrlOverride(this, _downloadOnly, downloadOnlyOmitted);
                }
                return this.getDownloadUrlCore(_downloadOnly, downloadOnlyOmitted);
            }
            System.Collections.Generic.Stack<int> callStack = null;
            try
            {
                callStack = this.getCallStack("getDownloadUrl");
                callStack.Push(0);
                return FileUploadStorageResult_E2CoCHelper.callNextGetDownloadUrl(this, _downloadOnly, downloadOnlyOmitted);
            }
            finally
            {
                callStack.Pop();
                if (callStack.Count <= 0)
                {
                    this.releaseCallStack("getDownloadUrl");
                }
            }
        }

        [OptionalParameterGeneratedMethod, EditorBrowsable(EditorBrowsableState.Never)]
        public string getDownloadUrlCore([In] bool _downloadOnly, [DefaultParameterValue(true), In] bool downloadOnlyOmitted)
        {
            XppPrePostArgs args = null;
            int tryBlockLevel = 0;
            bool inPublisherScope = false;
            string result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_FileUploadStorageResult_E2.xpp", "Dynamics.AX.Application.FileUploadStorageResult_E2::getDownloadUrl", 0xb1);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:FileUploadStorageResult_E2.getDownloadUrl", 60, "Fenvaza");
                if ((preGetDownloadUrlHandler != null) || (postGetDownloadUrlHandler != null))
                {
                    args = new XppPrePostArgs(this);
                    if (preGetDownloadUrlHandler != null)
                    {
                        args.addArg("_downloadOnly", _downloadOnly);
                        preGetDownloadUrlHandler(args);
                        _downloadOnly = CastHelper.ToBoolean(args.getArg("_downloadOnly"));
                    }
                }
                if (this.uploadStatus)
                {
                    SharedServiceUnitNotFoundException exception = null;
                    SharedServiceUnitStorage storage = new SharedServiceUnitStorage(SharedServiceUnitStorage.GetDefaultStorageContext());
                    IntPtr tryHandle;
                    int retryCount = PredefinedFunctions.SwapOutRetryCount();
                    int nestedTry = PredefinedFunctions.TryStart(out tryHandle);
                    try
                    {
                        tryBlockLevel = PredefinedFunctions.TryBlockLevelCount();
                        try
                        {
                            PredefinedFunctions.EnterTryBlock();
                            SharedServiceUnitStorageData data = storage.GetData(this.fileId(null, true), FileUploadStorageStrategy_E2.AzureStorageCategory, default(BlobUrlPermission), TimeSpan.FromMinutes(this.getBlobLinkExpirationTimeSpanInMinutes()), CastHelper.ToBoolean(_downloadOnly ? 1 : 0));
                            this.downloadUrl(data.BlobLink, false);
                            result = this.downloadUrl(null, true);
                        }
                        catch (SharedServiceUnitNotFoundException caught)
                        {
                            exception = caught;
                            PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                            PredefinedFunctions.ttsabort();
                            if (nestedTry != 0)
                            {
                                throw;
                            }
                            if (TrueFalseHelper.TrueFalse(exception.Id) && TrueFalseHelper.TrueFalse(exception.Name))
                            {
                                throw XppExceptions.Throw((int) Global.error(PredefinedFunctions.strfmt(LabelHelper.GetLabel("ApplicationPlatform", "FileUploadFileExpiredMessage"), new object[] { this.fileName, exception.ExpirationDate.ToLocalTime().ToString() })));
                            }
                            throw XppExceptions.Throw((int) Global.error(exception.Message));
                        }
                    }
                    finally
                    {
                        PredefinedFunctions.delprefix(tryHandle);
                        PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                        PredefinedFunctions.ReplaceRetryCount(retryCount);
                    }
                }
                else
                {
                    result = null;
                }
                if (postGetDownloadUrlHandler != null)
                {
                    args.setArg("_downloadOnly", _downloadOnly);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    postGetDownloadUrlHandler(args);
                    result = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_FileUploadStorageResult_E2.xpp", "Dynamics.AX.Application.FileUploadStorageResult_E2::getDownloadUrl", 0xb1);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:FileUploadStorageResult_E2.getDownloadUrl", 60, "Fenvaza");
                }
            }
            return result;
        }

        [DebuggerHidden]
        public virtual string getFileId()
        {
            if (FileUploadStorageResult_E2CoCHelper.getFileIdList.Count <= 0)
            {
                if (FileUploadStorageResult_E2CoCHelper.getFileIdOverride != null)
                {
                    return FileUploadStorageResult_E2CoCHelper.getFileIdOverride(this);
                }
                return this.getFileIdCore();
            }
            System.Collections.Generic.Stack<int> callStack = null;
            try
            {
                callStack = this.getCallStack("getFileId");
                callStack.Push(0);
                return FileUploadStorageResult_E2CoCHelper.callNextGetFileId(this);
            }
            finally
            {
                callStack.Pop();
                if (callStack.Count <= 0)
                {
                    this.releaseCallStack("getFileId");
                }
            }
        }

        public string getFileIdCore()
        {
            XppPrePostArgs args = null;
            bool inPublisherScope = false;
            string result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_FileUploadStorageResult_E2.xpp", "Dynamics.AX.Application.FileUploadStorageResult_E2::getFileId", 0xba);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:FileUploadStorageResult_E2.getFileId", 60, "Fenvaza");
                if ((preGetFileIdHandler != null) || (postGetFileIdHandler != null))
                {
                    args = new XppPrePostArgs(this);
                    if (preGetFileIdHandler != null)
                    {
                        preGetFileIdHandler(args);
                    }
                }
                string returnValue = this.fileIdValue;
                if (postGetFileIdHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(returnValue);
                    postGetFileIdHandler(args);
                    returnValue = CastHelper.ObjectToString(args.getReturnValue());
                }
                result = returnValue;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_FileUploadStorageResult_E2.xpp", "Dynamics.AX.Application.FileUploadStorageResult_E2::getFileId", 0xba);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:FileUploadStorageResult_E2.getFileId", 60, "Fenvaza");
                }
            }
            return result;
        }

        [DebuggerHidden]
        public override void deleteResult()
        {
            if (FileUploadStorageResult_E2CoCHelper.deleteResultList.Count <= 0)
            {
                if (FileUploadStorageResult_E2CoCHelper.deleteResultOverride != null)
                {
                    FileUploadStorageResult_E2CoCHelper.deleteResultOverride(this);
                    return;
                }
                this.deleteResultCore();
            }
            else
            {
                System.Collections.Generic.Stack<int> callStack = null;
                try
                {
                    callStack = this.getCallStack("deleteResult");
                    callStack.Push(0);
                    FileUploadStorageResult_E2CoCHelper.callNextDeleteResult(this);
                }
                finally
                {
                    callStack.Pop();
                    if (callStack.Count <= 0)
                    {
                        this.releaseCallStack("deleteResult");
                    }
                }
            }
        }

        public void deleteResultCore()
        {
            bool inPublisherScope = false;
            XppPrePostArgs args = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_FileUploadStorageResult_E2.xpp", "Dynamics.AX.Application.FileUploadStorageResult_E2::deleteResult", 0xca);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:FileUploadStorageResult_E2.deleteResult", 60, "Fenvaza");
                if ((preDeleteResultHandler != null) || (postDeleteResultHandler != null))
                {
                    args = new XppPrePostArgs(this);
                    if (preDeleteResultHandler != null)
                    {
                        preDeleteResultHandler(args);
                    }
                }
                if (this.uploadStatus)
                {
                    new SharedServiceUnitStorage(SharedServiceUnitStorage.GetDefaultStorageContext()).DeleteData(this.fileId(null, true), FileUploadStorageStrategy_E2.AzureStorageCategory);
                    this.uploadStatus = false;
                    this.logMessage = LabelHelper.GetLabel("ApplicationPlatform", "FileUpload_FileDeleted");
                }
                if (postDeleteResultHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    postDeleteResultHandler(args);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_FileUploadStorageResult_E2.xpp", "Dynamics.AX.Application.FileUploadStorageResult_E2::deleteResult", 0xca);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:FileUploadStorageResult_E2.deleteResult", 60, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        private double getBlobLinkExpirationTimeSpanInMinutes()
        {
            if (FileUploadStorageResult_E2CoCHelper.getBlobLinkExpirationTimeSpanInMinutesOverride != null)
            {
                return FileUploadStorageResult_E2CoCHelper.getBlobLinkExpirationTimeSpanInMinutesOverride(this);
            }
            return this.getBlobLinkExpirationTimeSpanInMinutesCore();
        }

        private double getBlobLinkExpirationTimeSpanInMinutesCore()
        {
            double minutes;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_FileUploadStorageResult_E2.xpp", "Dynamics.AX.Application.FileUploadStorageResult_E2::getBlobLinkExpirationTimeSpanInMinutes", 0xd7);
                if (TrueFalseHelper.TrueFalse((XppObjectBase) this.fileUploadStrategy))
                {
                    minutes = this.fileUploadStrategy.getBlobLinkExpirationTimeSpanInMinutes();
                }
                else
                {
                    minutes = new FileUploadStorageStrategy_E2().getBlobLinkExpirationTimeSpanInMinutes();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_FileUploadStorageResult_E2.xpp", "Dynamics.AX.Application.FileUploadStorageResult_E2::getBlobLinkExpirationTimeSpanInMinutes", 0xd7);
            }
            return minutes;
        }

        private System.Collections.Generic.Stack<int> getCallStack(string methodName)
        {
            if (this.callStacks == null)
            {
                this.callStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> callStack;
            if (this.callStacks.TryGetValue(methodName, out callStack))
            {
                return callStack;
            }
            callStack = new System.Collections.Generic.Stack<int>();
            this.callStacks.Add(methodName, callStack);
            return callStack;
        }

        private void releaseCallStack(string methodName)
        {
            this.callStacks.Remove(methodName);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(FileUploadStorageResult_E2), this);
            }
        }

        [System.Runtime.Serialization.OnDeserializing]
        private void onDeserializing(System.Runtime.Serialization.StreamingContext context)
        {
            this.__InitFields();
        }

        [System.Runtime.Serialization.DataMember(Name="DownloadUrl"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_downloadUrl
        {
            get
            {
                return this.downloadUrl(null, true);
            }
            set
            {
                this.downloadUrl(value, false);
            }
        }

        [System.Runtime.Serialization.DataMember(Name="FileId"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_fileId
        {
            get
            {
                return this.fileId(null, true);
            }
            set
            {
                this.fileId(value, false);
            }
        }

        public class FileUploadStorageResult_E2CoCHelper
        {
            public static FileUploadStorageResult_E2.PackDelegate packOverride;
            public static FileUploadStorageResult_E2.UnpackDelegate unpackOverride;
            public static FileUploadStorageResult_E2.GetfileNameDelegate getfileNameOverride;
            public static FileUploadStorageResult_E2.DownloadUrlDelegate downloadUrlOverride;
            public static FileUploadStorageResult_E2.FileIdDelegate fileIdOverride;
            public static FileUploadStorageResult_E2.ParmFileUploadStrategyDelegate parmFileUploadStrategyOverride;
            public static FileUploadStorageResult_E2.OpenResultDelegate openResultOverride;
            public static FileUploadStorageResult_E2.GetDownloadUrlDelegate getDownloadUrlOverride;
            public static FileUploadStorageResult_E2.GetFileIdDelegate getFileIdOverride;
            public static FileUploadStorageResult_E2.DeleteResultDelegate deleteResultOverride;
            public static FileUploadStorageResult_E2.BlobLinkExpirationDelegate getBlobLinkExpirationTimeSpanInMinutesOverride;
            public static System.Collections.Generic.List<FileUploadStorageResult_E2.PackDelegate> packList = new System.Collections.Generic.List<FileUploadStorageResult_E2.PackDelegate>(4);
            public static System.Collections.Generic.List<Type> packTypeList = new System.Collections.Generic.List<Type>(4);
            public static System.Collections.Generic.List<FileUploadStorageResult_E2.UnpackDelegate> unpackList = new System.Collections.Generic.List<FileUploadStorageResult_E2.UnpackDelegate>(4);
            public static System.Collections.Generic.List<Type> unpackTypeList = new System.Collections.Generic.List<Type>(4);
            public static System.Collections.Generic.List<FileUploadStorageResult_E2.GetfileNameDelegate> getfileNameList = new System.Collections.Generic.List<FileUploadStorageResult_E2.GetfileNameDelegate>(4);
            public static System.Collections.Generic.List<Type> getfileNameTypeList = new System.Collections.Generic.List<Type>(4);
            public static System.Collections.Generic.List<FileUploadStorageResult_E2.DownloadUrlNextDelegate> downloadUrlList = new System.Collections.Generic.List<FileUploadStorageResult_E2.DownloadUrlNextDelegate>(4);
            public static System.Collections.Generic.List<Type> downloadUrlTypeList = new System.Collections.Generic.List<Type>(4);
            public static System.Collections.Generic.List<FileUploadStorageResult_E2.FileIdNextDelegate> fileIdList = new System.Collections.Generic.List<FileUploadStorageResult_E2.FileIdNextDelegate>(4);
            public static System.Collections.Generic.List<Type> fileIdTypeList = new System.Collections.Generic.List<Type>(4);
            public static System.Collections.Generic.List<FileUploadStorageResult_E2.ParmFileUploadStrategyNextDelegate> parmFileUploadStrategyList = new System.Collections.Generic.List<FileUploadStorageResult_E2.ParmFileUploadStrategyNextDelegate>(4);
            public static System.Collections.Generic.List<Type> parmFileUploadStrategyTypeList = new System.Collections.Generic.List<Type>(4);
            public static System.Collections.Generic.List<FileUploadStorageResult_E2.OpenResultDelegate> openResultList = new System.Collections.Generic.List<FileUploadStorageResult_E2.OpenResultDelegate>(4);
            public static System.Collections.Generic.List<Type> openResultTypeList = new System.Collections.Generic.List<Type>(4);
            public static System.Collections.Generic.List<FileUploadStorageResult_E2.GetDownloadUrlNextDelegate> getDownloadUrlList = new System.Collections.Generic.List<FileUploadStorageResult_E2.GetDownloadUrlNextDelegate>(4);
            public static System.Collections.Generic.List<Type> getDownloadUrlTypeList = new System.Collections.Generic.List<Type>(4);
            public static System.Collections.Generic.List<FileUploadStorageResult_E2.GetFileIdDelegate> getFileIdList = new System.Collections.Generic.List<FileUploadStorageResult_E2.GetFileIdDelegate>(4);
            public static System.Collections.Generic.List<Type> getFileIdTypeList = new System.Collections.Generic.List<Type>(4);
            public static System.Collections.Generic.List<FileUploadStorageResult_E2.DeleteResultDelegate> deleteResultList = new System.Collections.Generic.List<FileUploadStorageResult_E2.DeleteResultDelegate>(4);
            public static System.Collections.Generic.List<Type> deleteResultTypeList = new System.Collections.Generic.List<Type>(4);

            [DebuggerHidden]
            public static object[] callNextPack(FileUploadStorageResult_E2 instance)
            {
                System.Collections.Generic.Stack<int> callStack = instance.getCallStack("pack");
                if ((callStack != null) && (packList != null) && (callStack.Count != 0))
                {
                    int index = callStack.Peek();
                    if (index < packList.Count)
                    {
                        Type instanceType = instance.GetType();
                        while ((index < packTypeList.Count) && !instanceType.Equals(packTypeList[index]) && !instanceType.IsSubclassOf(packTypeList[index]))
                        {
                            index++;
                        }
                        callStack.Pop();
                        if (index < packList.Count)
                        {
                            FileUploadStorageResult_E2.PackDelegate next = packList[index];
                            callStack.Push(index + 1);
                            return next(instance);
                        }
                        callStack.Push(index);
                    }
                }
                if (packOverride != null)
                {
                    return packOverride(instance);
                }
                return instance.packCore();
            }

            [DebuggerHidden]
            public static bool callNextUnpack(FileUploadStorageResult_E2 instance, object[] packed)
            {
                System.Collections.Generic.Stack<int> callStack = instance.getCallStack("unpack");
                if ((callStack != null) && (unpackList != null) && (callStack.Count != 0))
                {
                    int index = callStack.Peek();
                    if (index < unpackList.Count)
                    {
                        Type instanceType = instance.GetType();
                        while ((index < unpackTypeList.Count) && !instanceType.Equals(unpackTypeList[index]) && !instanceType.IsSubclassOf(unpackTypeList[index]))
                        {
                            index++;
                        }
                        callStack.Pop();
                        if (index < unpackList.Count)
                        {
                            FileUploadStorageResult_E2.UnpackDelegate next = unpackList[index];
                            callStack.Push(index + 1);
                            return next(instance, packed);
                        }
                        callStack.Push(index);
                    }
                }
                if (unpackOverride != null)
                {
                    return unpackOverride(instance, packed);
                }
                return instance.unpackCore(packed);
            }

            [DebuggerHidden]
            public static string callNextGetfileName(FileUploadStorageResult_E2 instance)
            {
                System.Collections.Generic.Stack<int> callStack = instance.getCallStack("getfileName");
                if ((callStack != null) && (getfileNameList != null) && (callStack.Count != 0))
                {
                    int index = callStack.Peek();
                    if (index < getfileNameList.Count)
                    {
                        Type instanceType = instance.GetType();
                        while ((index < getfileNameTypeList.Count) && !instanceType.Equals(getfileNameTypeList[index]) && !instanceType.IsSubclassOf(getfileNameTypeList[index]))
                        {
                            index++;
                        }
                        callStack.Pop();
                        if (index < getfileNameList.Count)
                        {
                            FileUploadStorageResult_E2.GetfileNameDelegate next = getfileNameList[index];
                            callStack.Push(index + 1);
                            return next(instance);
                        }
                        callStack.Push(index);
                    }
                }
                if (getfileNameOverride != null)
                {
                    return getfileNameOverride(instance);
                }
                return instance.getfileNameCore();
            }

            [DebuggerHidden]
            public static string callNextDownloadUrl(FileUploadStorageResult_E2 instance, string value, bool valueOmitted)
            {
                System.Collections.Generic.Stack<int> callStack = instance.getCallStack("downloadUrl");
                if ((callStack != null) && (downloadUrlList != null) && (callStack.Count != 0))
                {
                    int index = callStack.Peek();
                    if (index < downloadUrlList.Count)
                    {
                        Type instanceType = instance.GetType();
                        while ((index < downloadUrlTypeList.Count) && !instanceType.Equals(downloadUrlTypeList[index]) && !instanceType.IsSubclassOf(downloadUrlTypeList[index]))
                        {
                            index++;
                        }
                        callStack.Pop();
                        if (index < downloadUrlList.Count)
                        {
                            FileUploadStorageResult_E2.DownloadUrlNextDelegate next = downloadUrlList[index];
                            callStack.Push(index + 1);
                            return next(instance, value);
                        }
                        callStack.Push(index);
                    }
                }
                if (downloadUrlOverride != null)
                {
                    return downloadUrlOverride(instance, value, valueOmitted);
                }
                return instance.downloadUrlCore(value, valueOmitted);
            }

            [DebuggerHidden]
            public static string callNextFileId(FileUploadStorageResult_E2 instance, string value, bool valueOmitted)
            {
                System.Collections.Generic.Stack<int> callStack = instance.getCallStack("fileId");
                if ((callStack != null) && (fileIdList != null) && (callStack.Count != 0))
                {
                    int index = callStack.Peek();
                    if (index < fileIdList.Count)
                    {
                        Type instanceType = instance.GetType();
                        while ((index < fileIdTypeList.Count) && !instanceType.Equals(fileIdTypeList[index]) && !instanceType.IsSubclassOf(fileIdTypeList[index]))
                        {
                            index++;
                        }
                        callStack.Pop();
                        if (index < fileIdList.Count)
                        {
                            FileUploadStorageResult_E2.FileIdNextDelegate next = fileIdList[index];
                            callStack.Push(index + 1);
                            return next(instance, value);
                        }
                        callStack.Push(index);
                    }
                }
                if (fileIdOverride != null)
                {
                    return fileIdOverride(instance, value, valueOmitted);
                }
                return instance.fileIdCore(value, valueOmitted);
            }

            [DebuggerHidden]
            public static FileUploadIStrategy callNextParmFileUploadStrategy(FileUploadStorageResult_E2 instance, FileUploadIStrategy strategy, bool strategyOmitted)
            {
                System.Collections.Generic.Stack<int> callStack = instance.getCallStack("parmFileUploadStrategy");
                if ((callStack != null) && (parmFileUploadStrategyList != null) && (callStack.Count != 0))
                {
                    int index = callStack.Peek();
                    if (index < parmFileUploadStrategyList.Count)
                    {
                        Type instanceType = instance.GetType();
                        while ((index < parmFileUploadStrategyTypeList.Count) && !instanceType.Equals(parmFileUploadStrategyTypeList[index]) && !instanceType.IsSubclassOf(parmFileUploadStrategyTypeList[index]))
                        {
                            index++;
                        }
                        callStack.Pop();
                        if (index < parmFileUploadStrategyList.Count)
                        {
                            FileUploadStorageResult_E2.ParmFileUploadStrategyNextDelegate next = parmFileUploadStrategyList[index];
                            callStack.Push(index + 1);
                            return next(instance, strategy);
                        }
                        callStack.Push(index);
                    }
                }
                if (parmFileUploadStrategyOverride != null)
                {
                    return parmFileUploadStrategyOverride(instance, strategy, strategyOmitted);
                }
                return instance.parmFileUploadStrategyCore(strategy, strategyOmitted);
            }

            [DebuggerHidden]
            public static Stream callNextOpenResult(FileUploadStorageResult_E2 instance)
            {
                System.Collections.Generic.Stack<int> callStack = instance.getCallStack("openResult");
                if ((callStack != null) && (openResultList != null) && (callStack.Count != 0))
                {
                    int index = callStack.Peek();
                    if (index < openResultList.Count)
                    {
                        Type instanceType = instance.GetType();
                        while ((index < openResultTypeList.Count) && !instanceType.Equals(openResultTypeList[index]) && !instanceType.IsSubclassOf(openResultTypeList[index]))
                        {
                            index++;
                        }
                        callStack.Pop();
                        if (index < openResultList.Count)
                        {
                            FileUploadStorageResult_E2.OpenResultDelegate next = openResultList[index];
                            callStack.Push(index + 1);
                            return next(instance);
                        }
                        callStack.Push(index);
                    }
                }
                if (openResultOverride != null)
                {
                    return openResultOverride(instance);
                }
                return instance.openResultCore();
            }

            [DebuggerHidden]
            public static string callNextGetDownloadUrl(FileUploadStorageResult_E2 instance, bool downloadOnly, bool downloadOnlyOmitted)
            {
                System.Collections.Generic.Stack<int> callStack = instance.getCallStack("getDownloadUrl");
                if ((callStack != null) && (getDownloadUrlList != null) && (callStack.Count != 0))
                {
                    int index = callStack.Peek();
                    if (index < getDownloadUrlList.Count)
                    {
                        Type instanceType = instance.GetType();
                        while ((index < getDownloadUrlTypeList.Count) && !instanceType.Equals(getDownloadUrlTypeList[index]) && !instanceType.IsSubclassOf(getDownloadUrlTypeList[index]))
                        {
                            index++;
                        }
                        callStack.Pop();
                        if (index < getDownloadUrlList.Count)
                        {
                            FileUploadStorageResult_E2.GetDownloadUrlNextDelegate next = getDownloadUrlList[index];
                            callStack.Push(index + 1);
                            return next(instance, downloadOnly);
                        }
                        callStack.Push(index);
                    }
                }
                if (getDownloadUrlOverride != null)
                {
                    return getDownloadUrlOverride(instance, downloadOnly, downloadOnlyOmitted);
                }
                return instance.getDownloadUrlCore(downloadOnly, downloadOnlyOmitted);
            }

            [DebuggerHidden]
            public static string callNextGetFileId(FileUploadStorageResult_E2 instance)
            {
                System.Collections.Generic.Stack<int> callStack = instance.getCallStack("getFileId");
                if ((callStack != null) && (getFileIdList != null) && (callStack.Count != 0))
                {
                    int index = callStack.Peek();
                    if (index < getFileIdList.Count)
                    {
                        Type instanceType = instance.GetType();
                        while ((index < getFileIdTypeList.Count) && !instanceType.Equals(getFileIdTypeList[index]) && !instanceType.IsSubclassOf(getFileIdTypeList[index]))
                        {
                            index++;
                        }
                        callStack.Pop();
                        if (index < getFileIdList.Count)
                        {
                            FileUploadStorageResult_E2.GetFileIdDelegate next = getFileIdList[index];
                            callStack.Push(index + 1);
                            return next(instance);
                        }
                        callStack.Push(index);
                    }
                }
                if (getFileIdOverride != null)
                {
                    return getFileIdOverride(instance);
                }
                return instance.getFileIdCore();
            }

            [DebuggerHidden]
            public static void callNextDeleteResult(FileUploadStorageResult_E2 instance)
            {
                System.Collections.Generic.Stack<int> callStack = instance.getCallStack("deleteResult");
                if ((callStack != null) && (deleteResultList != null) && (callStack.Count != 0))
                {
                    int index = callStack.Peek();
                    if (index < deleteResultList.Count)
                    {
                        Type instanceType = instance.GetType();
                        while ((index < deleteResultTypeList.Count) && !instanceType.Equals(deleteResultTypeList[index]) && !instanceType.IsSubclassOf(deleteResultTypeList[index]))
                        {
                            index++;
                        }
                        callStack.Pop();
                        if (index < deleteResultList.Count)
                        {
                            FileUploadStorageResult_E2.DeleteResultDelegate next = deleteResultList[index];
                            callStack.Push(index + 1);
                            next(instance);
                            return;
                        }
                        callStack.Push(index);
                    }
                }
                if (deleteResultOverride != null)
                {
                    deleteResultOverride(instance);
                }
                else
                {
                    instance.deleteResultCore();
                }
            }
        }

        public delegate void DeleteResultDelegate(FileUploadStorageResult_E2 instance);

        public delegate string DownloadUrlNextDelegate(FileUploadStorageResult_E2 instance, string value);

        public delegate string FileIdNextDelegate(FileUploadStorageResult_E2 instance, string value);

        public delegate string GetDownloadUrlNextDelegate(FileUploadStorageResult_E2 instance, bool downloadOnly);

        public delegate string GetFileIdDelegate(FileUploadStorageResult_E2 instance);

        public delegate string GetfileNameDelegate(FileUploadStorageResult_E2 instance);

        public delegate Stream OpenResultDelegate(FileUploadStorageResult_E2 instance);

        public delegate object[] PackDelegate(FileUploadStorageResult_E2 instance);

        public delegate FileUploadIStrategy ParmFileUploadStrategyNextDelegate(FileUploadStorageResult_E2 instance, FileUploadIStrategy strategy);

        public delegate bool UnpackDelegate(FileUploadStorageResult_E2 instance, object[] packed);

        public delegate string DownloadUrlDelegate(FileUploadStorageResult_E2 instance, string value, bool valueOmitted);

        public delegate string FileIdDelegate(FileUploadStorageResult_E2 instance, string value, bool valueOmitted);

        public delegate double BlobLinkExpirationDelegate(FileUploadStorageResult_E2 instance);

        public delegate string GetDownloadUrlDelegate(FileUploadStorageResult_E2 instance, bool downloadOnly, bool downloadOnlyOmitted);

        public delegate FileUploadIStrategy ParmFileUploadStrategyDelegate(FileUploadStorageResult_E2 instance, FileUploadIStrategy strategy, bool strategyOmitted);
    }
}
