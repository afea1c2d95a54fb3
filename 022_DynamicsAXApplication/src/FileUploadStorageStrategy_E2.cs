using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
	[CompilerTypeAttribute(CompilerElementType.Class)]
	public partial class FileUploadStorageStrategy_E2 : FileUploadStrategyBase, FileUploadIStrategy
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_FileUploadStorageStrategy_E2Id;
		
		public static XppPrePostDelegate getResultClassNamePreHandler;
		
		public static XppPrePostDelegate getResultClassNamePostHandler;
		
		public static XppPrePostDelegate getAzureStorageCategoryPreHandler;
		
		public static XppPrePostDelegate getAzureStorageCategoryPostHandler;
		
		public static XppPrePostDelegate uploadFilePreHandler;
		
		public static XppPrePostDelegate uploadFilePostHandler;
		
		public static XppPrePostDelegate addBlobMetadataPreHandler;
		
		public static XppPrePostDelegate addBlobMetadataPostHandler;
		
		public static XppPrePostDelegate getBlobLinkExpirationTimeSpanInMinutesPreHandler;
		
		public static XppPrePostDelegate getBlobLinkExpirationTimeSpanInMinutesPostHandler;
		
		public static XppPrePostDelegate maxFileSizeInMegaBytesPreHandler;
		
		public static XppPrePostDelegate maxFileSizeInMegaBytesPostHandler;
		
		public static XppPrePostDelegate allowedFileTypesPreHandler;
		
		public static XppPrePostDelegate allowedFileTypesPostHandler;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		
		private Dictionary<string, Stack<int>> callStacks;
		
		private static string __k_AzureStorageCategory;
		
		private static double __k_FileTimeOutInMinutes;
		
		[DebuggerHidden()]
		public FileUploadStorageStrategy_E2()
		{
		}
		
		[GeneratedCodeAttribute("xppc", "7.0.0.0")]
		static FileUploadStorageStrategy_E2()
		{
			try
			{
				__k_FileUploadStorageStrategy_E2Id = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("FileUploadStorageStrategy_E2");
				__InitConstantFields();
			}
			catch (Exception ex)
			{
				throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
			}
		}
		
		public static string AzureStorageCategory
		{
			get
			{
				return __k_AzureStorageCategory;
			}
		}
		
		public static double FileTimeOutInMinutes
		{
			get
			{
				return __k_FileTimeOutInMinutes;
			}
		}
		
		[DebuggerHidden()]
		private static void __InitConstantFields()
		{
			__k_AzureStorageCategory = "temporary-file";
			__k_FileTimeOutInMinutes = 30;
		}
		
		private static void __InitStaticFields()
		{
			if (!__k_staticFieldsInitialized)
			{
				__k_staticFieldsInitialized = true;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		protected static bool __k_staticFieldsInitialized
		{
			get
			{
				return CastHelper.ToBoolean(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(FileUploadStorageStrategy_E2).TypeHandle.Value, 1)));
			}
			set
			{
				XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(FileUploadStorageStrategy_E2).TypeHandle.Value, 1), value);
			}
		}
		
		public override int handle()
		{
			return __k_FileUploadStorageStrategy_E2Id;
		}
		
		[DebuggerHidden()]
		public override string getResultClassName()
		{
			if (FileUploadStorageStrategy_E2CoCHelper.getResultClassNameList.Count <= 0)
			{
				if (FileUploadStorageStrategy_E2CoCHelper.getResultClassNameOverride != null)
				{
					return FileUploadStorageStrategy_E2CoCHelper.getResultClassNameOverride(this);
				}
				return getResultClassNameCore();
			}
			Stack<int> lCallStack = default(Stack<int>);
			try
			{
				lCallStack = getCallStack("getResultClassName");
				lCallStack.Push(0);
				return FileUploadStorageStrategy_E2CoCHelper.nextGetResultClassName(this);
			}
			finally
			{
				lCallStack.Pop();
				if (lCallStack.Count <= 0)
				{
					removeCallStack("getResultClassName");
				}
			}
		}

        public string getResultClassNameCore()
		{
			XppPrePostArgs lPrePostArgs = default(XppPrePostArgs);
			bool initializedPublisher = false;
			string rResult;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FileUploadStorageStrategy_E2.xpp", "Dynamics.AX.Application.FileUploadStorageStrategy_E2::getResultClassName", 29);
                initializedPublisher = ManagedSessionState.EnterPublisherScope("class:FileUploadStorageStrategy_E2.getResultClassName", 60, "Fenvaza");
				if ((getResultClassNamePreHandler != null) || (getResultClassNamePostHandler != null))
				{
					lPrePostArgs = new XppPrePostArgs(this);
					if (getResultClassNamePreHandler != null)
					{
						getResultClassNamePreHandler(lPrePostArgs);
					}
				}
				rResult = "FileUploadStorageResult_E2";
				if (getResultClassNamePostHandler != null)
				{
					lPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					lPrePostArgs.setReturnValue(rResult);
					getResultClassNamePostHandler(lPrePostArgs);
					rResult = CastHelper.ObjectToString(lPrePostArgs.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FileUploadStorageStrategy_E2.xpp", "Dynamics.AX.Application.FileUploadStorageStrategy_E2::getResultClassName", 29);
				if (initializedPublisher)
				{
                    ManagedSessionState.LeavePublisherScope("class:FileUploadStorageStrategy_E2.getResultClassName", 60, "Fenvaza");
				}
			}
			return rResult;
		}
		
		[DebuggerHidden()]
		public virtual string getAzureStorageCategory()
		{
			if (FileUploadStorageStrategy_E2CoCHelper.getAzureStorageCategoryList.Count <= 0)
			{
				if (FileUploadStorageStrategy_E2CoCHelper.getAzureStorageCategoryOverride != null)
				{
					return FileUploadStorageStrategy_E2CoCHelper.getAzureStorageCategoryOverride(this);
				}
				return getAzureStorageCategoryCore();
			}
			Stack<int> lCallStack = default(Stack<int>);
			try
			{
				lCallStack = getCallStack("getAzureStorageCategory");
				lCallStack.Push(0);
				return FileUploadStorageStrategy_E2CoCHelper.nextGetAzureStorageCategory(this);
			}
			finally
			{
				lCallStack.Pop();
				if (lCallStack.Count <= 0)
				{
					removeCallStack("getAzureStorageCategory");
				}
			}
		}
		
		public string getAzureStorageCategoryCore()
		{
			XppPrePostArgs lPrePostArgs = default(XppPrePostArgs);
			bool initializedPublisher = false;
			string rResult;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FileUploadStorageStrategy_E2.xpp", "Dynamics.AX.Application.FileUploadStorageStrategy_E2::getAzureStorageCategory", 38);
                initializedPublisher = ManagedSessionState.EnterPublisherScope("class:FileUploadStorageStrategy_E2.getAzureStorageCategory", 60, "Fenvaza");
				if ((getAzureStorageCategoryPreHandler != null) || (getAzureStorageCategoryPostHandler != null))
				{
					lPrePostArgs = new XppPrePostArgs(this);
					if (getAzureStorageCategoryPreHandler != null)
					{
						getAzureStorageCategoryPreHandler(lPrePostArgs);
					}
				}
				rResult = AzureStorageCategory;
				if (getAzureStorageCategoryPostHandler != null)
				{
					lPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					lPrePostArgs.setReturnValue(rResult);
					getAzureStorageCategoryPostHandler(lPrePostArgs);
					rResult = CastHelper.ObjectToString(lPrePostArgs.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FileUploadStorageStrategy_E2.xpp", "Dynamics.AX.Application.FileUploadStorageStrategy_E2::getAzureStorageCategory", 38);
				if (initializedPublisher)
				{
                    ManagedSessionState.LeavePublisherScope("class:FileUploadStorageStrategy_E2.getAzureStorageCategory", 60, "Fenvaza");
				}
			}
			return rResult;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethodAttribute]
		[DebuggerHidden()]
		public override FileUploadResultBase uploadFile(Stream _stream, string _fileName, string _contentType, string _fileExtension, string _metaData, bool _strictContentType = true, bool _strictFileExtension = true, bool _strictMetaData = true)
		{
			if (_strictContentType)
			{
				_contentType = null;
			}
			if (_strictFileExtension)
			{
				_fileExtension = null;
			}
			if (_strictMetaData)
			{
				_metaData = null;
			}
			if (FileUploadStorageStrategy_E2CoCHelper.uploadFileList.Count <= 0)
			{
				if (FileUploadStorageStrategy_E2CoCHelper.uploadFileOverride != null)
				{
					return FileUploadStorageStrategy_E2CoCHelper.uploadFileOverride(this, _stream, _fileName, _contentType, _fileExtension, _metaData, _strictContentType, _strictFileExtension, _strictMetaData);
				}
				return uploadFileCore(_stream, _fileName, _contentType, _fileExtension, _metaData, _strictContentType, _strictFileExtension, _strictMetaData);
			}
			Stack<int> lCallStack = default(Stack<int>);
			try
			{
				lCallStack = getCallStack("uploadFile");
				lCallStack.Push(0);
				return FileUploadStorageStrategy_E2CoCHelper.nextUploadFile(this, _stream, _fileName, _contentType, _fileExtension, _metaData, _strictContentType, _strictFileExtension, _strictMetaData);
			}
			finally
			{
				lCallStack.Pop();
				if (lCallStack.Count <= 0)
				{
					removeCallStack("uploadFile");
				}
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethodAttribute]
		public FileUploadResultBase uploadFileCore(Stream _stream, string _fileName, string _contentType, string _fileExtension, string _metaData, bool _strictContentType = true, bool _strictFileExtension = true, bool _strictMetaData = true)
		{
			XppPrePostArgs lPrePostArgs = default(XppPrePostArgs);
			bool initializedPublisher = false;
			FileUploadResultBase rResult;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FileUploadStorageStrategy_E2.xpp", "Dynamics.AX.Application.FileUploadStorageStrategy_E2::uploadFile", 67);
                initializedPublisher = ManagedSessionState.EnterPublisherScope("class:FileUploadStorageStrategy_E2.uploadFile", 60, "Fenvaza");
				if ((uploadFilePreHandler != null) || (uploadFilePostHandler != null))
				{
					lPrePostArgs = new XppPrePostArgs(this);
					if (uploadFilePreHandler != null)
					{
						lPrePostArgs.addArg("_stream", _stream);
						lPrePostArgs.addArg("_fileName", _fileName);
						lPrePostArgs.addArg("_contentType", _contentType);
						lPrePostArgs.addArg("_fileExtension", _fileExtension);
						lPrePostArgs.addArg("_metaData", _metaData);
						uploadFilePreHandler(lPrePostArgs);
						_stream = (Stream) lPrePostArgs.getArg("_stream");
						_fileName = CastHelper.ObjectToString(lPrePostArgs.getArg("_fileName"));
						_contentType = CastHelper.ObjectToString(lPrePostArgs.getArg("_contentType"));
						_fileExtension = CastHelper.ObjectToString(lPrePostArgs.getArg("_fileExtension"));
						_metaData = CastHelper.ObjectToString(lPrePostArgs.getArg("_metaData"));
					}
				}
				Guid lGuid = System.Guid.NewGuid();
				string lFileId = PredefinedFunctions.Guid2Str(lGuid);
				string lBlobName;
				lBlobName = PredefinedFunctions.strfmt("%1/%2", new object[]
				{
					lGuid, 
					_fileName
				});
				if (EqualHelper.Equal(_stream, null))
				{
					throw XppExceptions.Throw(Global.error(Error.missingParameter(null)));
				}
				if (TrueFalseHelper.TrueFalse(_stream.CanSeek))
				{
					_stream.Seek(0, SeekOrigin.Begin);
				}
				rResult = completeUpload(false, lBlobName, _fileName, lFileId, _stream, _contentType);
				if (uploadFilePostHandler != null)
				{
					lPrePostArgs.setArg("_stream", _stream);
					lPrePostArgs.setArg("_fileName", _fileName);
					lPrePostArgs.setArg("_contentType", _contentType);
					lPrePostArgs.setArg("_fileExtension", _fileExtension);
					lPrePostArgs.setArg("_metaData", _metaData);
					lPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					lPrePostArgs.setReturnValue(rResult);
					uploadFilePostHandler(lPrePostArgs);
					rResult = (FileUploadResultBase) lPrePostArgs.getReturnValue();
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FileUploadStorageStrategy_E2.xpp", "Dynamics.AX.Application.FileUploadStorageStrategy_E2::uploadFile", 67);
				if (initializedPublisher)
				{
                    ManagedSessionState.LeavePublisherScope("class:FileUploadStorageStrategy_E2.uploadFile", 60, "Fenvaza");
				}
			}
			return rResult;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethodAttribute]
		[DebuggerHidden()]
		public virtual FileUploadResultBase addBlobMetadata(string _fileName, string _fileId, string _contentType, string _fileExtension, string _metaData, bool _strictFileId = true, bool _strictContentType = true, bool _strictFileExtension = true, bool _strictMetaData = true)
		{
			if (_strictFileId)
			{
				_fileId = null;
			}
			if (_strictContentType)
			{
				_contentType = null;
			}
			if (_strictFileExtension)
			{
				_fileExtension = null;
			}
			if (_strictMetaData)
			{
				_metaData = null;
			}
			if (FileUploadStorageStrategy_E2CoCHelper.addBlobMetadataList.Count <= 0)
			{
				if (FileUploadStorageStrategy_E2CoCHelper.addBlobMetadataOverride != null)
				{
					return FileUploadStorageStrategy_E2CoCHelper.addBlobMetadataOverride(this, _fileName, _fileId, _contentType, _fileExtension, _metaData, _strictFileId, _strictContentType, _strictFileExtension, _strictMetaData);
				}
				return addBlobMetadataCore(_fileName, _fileId, _contentType, _fileExtension, _metaData, _strictFileId, _strictContentType, _strictFileExtension, _strictMetaData);
			}
			Stack<int> lCallStack = default(Stack<int>);
			try
			{
				lCallStack = getCallStack("addBlobMetadata");
				lCallStack.Push(0);
				return FileUploadStorageStrategy_E2CoCHelper.nextAddBlobMetadata(this, _fileName, _fileId, _contentType, _fileExtension, _metaData, _strictFileId, _strictContentType, _strictFileExtension, _strictMetaData);
			}
			finally
			{
				lCallStack.Pop();
				if (lCallStack.Count <= 0)
				{
					removeCallStack("addBlobMetadata");
				}
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethodAttribute]
		public FileUploadResultBase addBlobMetadataCore(string _fileName, string _fileId, string _contentType, string _fileExtension, string _metaData, bool _strictFileId = true, bool _strictContentType = true, bool _strictFileExtension = true, bool _strictMetaData = true)
		{
			XppPrePostArgs lPrePostArgs = default(XppPrePostArgs);
			bool initializedPublisher = false;
			FileUploadResultBase rResult;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FileUploadStorageStrategy_E2.xpp", "Dynamics.AX.Application.FileUploadStorageStrategy_E2::addBlobMetadata", 95);
                initializedPublisher = ManagedSessionState.EnterPublisherScope("class:FileUploadStorageStrategy_E2.addBlobMetadata", 60, "Fenvaza");
				if ((addBlobMetadataPreHandler != null) || (addBlobMetadataPostHandler != null))
				{
					lPrePostArgs = new XppPrePostArgs(this);
					if (addBlobMetadataPreHandler != null)
					{
						lPrePostArgs.addArg("_fileName", _fileName);
						lPrePostArgs.addArg("_fileId", _fileId);
						lPrePostArgs.addArg("_contentType", _contentType);
						lPrePostArgs.addArg("_fileExtension", _fileExtension);
						lPrePostArgs.addArg("_metaData", _metaData);
						addBlobMetadataPreHandler(lPrePostArgs);
						_fileName = CastHelper.ObjectToString(lPrePostArgs.getArg("_fileName"));
						_fileId = CastHelper.ObjectToString(lPrePostArgs.getArg("_fileId"));
						_contentType = CastHelper.ObjectToString(lPrePostArgs.getArg("_contentType"));
						_fileExtension = CastHelper.ObjectToString(lPrePostArgs.getArg("_fileExtension"));
						_metaData = CastHelper.ObjectToString(lPrePostArgs.getArg("_metaData"));
					}
				}
				string lFileId = PredefinedFunctions.GetNullString();
				if (!string.IsNullOrEmpty(_fileId))
				{
					lFileId = _fileId;
				}
				else
				{
					lFileId = PredefinedFunctions.Guid2Str(System.Guid.NewGuid());
				}
				string lBlobName;
				lBlobName = PredefinedFunctions.strfmt("%1/%2", new object[]
				{
					lFileId, 
					_fileName
				});
				rResult = completeUpload(true, lBlobName, _fileName, lFileId, null, _contentType);
				if (addBlobMetadataPostHandler != null)
				{
					lPrePostArgs.setArg("_fileName", _fileName);
					lPrePostArgs.setArg("_fileId", _fileId);
					lPrePostArgs.setArg("_contentType", _contentType);
					lPrePostArgs.setArg("_fileExtension", _fileExtension);
					lPrePostArgs.setArg("_metaData", _metaData);
					lPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					lPrePostArgs.setReturnValue(rResult);
					addBlobMetadataPostHandler(lPrePostArgs);
					rResult = (FileUploadResultBase) lPrePostArgs.getReturnValue();
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FileUploadStorageStrategy_E2.xpp", "Dynamics.AX.Application.FileUploadStorageStrategy_E2::addBlobMetadata", 95);
				if (initializedPublisher)
				{
                    ManagedSessionState.LeavePublisherScope("class:FileUploadStorageStrategy_E2.addBlobMetadata", 60, "Fenvaza");
				}
			}
			return rResult;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethodAttribute]
		[DebuggerHidden()]
		private FileUploadResultBase completeUpload(bool _blobAlreadyExists, string _uniqueFileName, string _originalFilename, string _fileId, Stream _stream, string _contentType, bool _strictContentType = true)
		{
			if (_strictContentType)
			{
				_contentType = null;
			}
			if (FileUploadStorageStrategy_E2CoCHelper.completeUploadOverride != null)
			{
				return FileUploadStorageStrategy_E2CoCHelper.completeUploadOverride(this, _blobAlreadyExists, _uniqueFileName, _originalFilename, _fileId, _stream, _contentType, _strictContentType);
			}
			return completeUploadCore(_blobAlreadyExists, _uniqueFileName, _originalFilename, _fileId, _stream, _contentType, _strictContentType);
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethodAttribute]
		private FileUploadResultBase completeUploadCore(bool _blobAlreadyExists, string _uniqueFileName, string _originalFilename, string _fileId, Stream _stream, string _contentType, bool _strictContentType = true)
		{
			int oldTryBlockLevelCount = 0;
			bool isInFinallyBlock = false;
			FileUploadResultBase rResult;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FileUploadStorageStrategy_E2.xpp", "Dynamics.AX.Application.FileUploadStorageStrategy_E2::completeUpload", 222);
				FileUploadStorageResult_E2 lResult = null;
				Microsoft.DynamicsOnline.Infrastructure.Components.SharedServiceUnitStorage.SharedServiceUnitNotFoundException lSharedExceptionResult = null;
				Microsoft.WindowsAzure.Storage.StorageException lException = null;
				Microsoft.DynamicsOnline.Infrastructure.Components.SharedServiceUnitStorage.SharedServiceUnitStorageData lAzureContext = new Microsoft.DynamicsOnline.Infrastructure.Components.SharedServiceUnitStorage.SharedServiceUnitStorageData();
				Microsoft.DynamicsOnline.Infrastructure.Components.SharedServiceUnitStorage.SharedServiceUnitStorageData lCreatedContext = null;
				string lError = "";
				string lAzureDownloadLink = "";
				bool lSuccesFlag = false;
				IntPtr lTryContext;
				int lOldRetryCount = PredefinedFunctions.SwapOutRetryCount();
				int lNestedTryLevel = PredefinedFunctions.TryStart(out lTryContext);
				try
				{
					oldTryBlockLevelCount = PredefinedFunctions.TryBlockLevelCount();
					try
					{
						try
						{
							PredefinedFunctions.EnterTryBlock();
							if (!EqualHelper.Equal(_uniqueFileName, ""))
							{
								lAzureContext = buildStorageMetadata(_uniqueFileName, _fileId);
								Microsoft.DynamicsOnline.Infrastructure.Components.SharedServiceUnitStorage.SharedServiceUnitStorage lAzureStorage = new Microsoft.DynamicsOnline.Infrastructure.Components.SharedServiceUnitStorage.SharedServiceUnitStorage(Microsoft.DynamicsOnline.Infrastructure.Components.SharedServiceUnitStorage.SharedServiceUnitStorage.GetDefaultStorageContext());
								if (_blobAlreadyExists)
								{
									lAzureStorage.CreateData(lAzureContext);
								}
								else
								{
									lAzureStorage.UploadData(lAzureContext, _stream);
								}
								lCreatedContext = lAzureStorage.GetData(lAzureContext.Id, lAzureContext.Category, Microsoft.DynamicsOnline.Infrastructure.Components.SharedServiceUnitStorage.BlobUrlPermission.BlobSasRead, TimeSpan.FromMinutes(getBlobLinkExpirationTimeSpanInMinutes()));
								if (!EqualHelper.Equal(lCreatedContext.BlobLink, ""))
								{
									lSuccesFlag = true;
									lAzureDownloadLink = lCreatedContext.BlobLink;
								}
							}
							else
							{
								lError = LabelHelper.GetLabel("ApplicationPlatform", "EmptyFileName");
							}
						}
						catch (Microsoft.DynamicsOnline.Infrastructure.Components.SharedServiceUnitStorage.SharedServiceUnitNotFoundException lException_local)
						{
							lSharedExceptionResult = lException_local;
							PredefinedFunctions.SetTryBlockLevelCount(oldTryBlockLevelCount);
							PredefinedFunctions.ttsabort();
							if (lNestedTryLevel != 0)
							{
								throw;
							}
							string lErrorMessage = "";
							if ((TrueFalseHelper.TrueFalse(lSharedExceptionResult.Id)) && (TrueFalseHelper.TrueFalse(lSharedExceptionResult.Name)))
							{
								object[] args1 = new object[]
								{
									_uniqueFileName, 
									lSharedExceptionResult.ExpirationDate.ToLocalTime().ToString()
								};
								lErrorMessage = PredefinedFunctions.strfmt(LabelHelper.GetLabel("ApplicationPlatform", "FileUploadFileExpiredMessage"), args1);
								Global.error(lErrorMessage);
								lError = lErrorMessage;
							}
							else
							{
								lErrorMessage = lSharedExceptionResult.Message;
								Global.error(lErrorMessage);
								lError = lErrorMessage;
							}
						}
						catch (Microsoft.WindowsAzure.Storage.StorageException lException_local)
						{
							lException = lException_local;
							PredefinedFunctions.SetTryBlockLevelCount(oldTryBlockLevelCount);
							PredefinedFunctions.ttsabort();
							if (lNestedTryLevel != 0)
							{
								throw;
							}
							string lStackTrace = PredefinedFunctions.GetNullString();
							if (Global.isSystemAdministrator())
							{
								lStackTrace = PlusHelper.Plus(lException.Message, lException.StackTrace);
							}
							lError = LabelHelper.GetLabel("ApplicationPlatform", "FileUploadFailedInStrategy");
							if (!string.IsNullOrEmpty(lStackTrace))
							{
								lError = PlusHelper.Plus(lError, lStackTrace);
							}
							Global.error(LabelHelper.GetLabel("ApplicationPlatform", "FileUploadFailed"));
							if (!string.IsNullOrEmpty(lStackTrace))
							{
								Global.error(lStackTrace);
							}
						}
						catch (ErrorException)
						{
							PredefinedFunctions.SetTryBlockLevelCount(oldTryBlockLevelCount);
							PredefinedFunctions.ttsabort();
							if (lNestedTryLevel != 0)
							{
								throw;
							}
							lError = LabelHelper.GetLabel("ApplicationPlatform", "FileUploadFailedInStrategy");
						}
					}
					finally
					{
						PredefinedFunctions.SetTryBlockLevelCount(oldTryBlockLevelCount);
						try
						{
							isInFinallyBlock = PredefinedFunctions.IsInFinallyBlock();
							PredefinedFunctions.SetIsInFinallyBlock(true);
							SysDictClass dictClass = (SysDictClass) new SysDictClass(Global.className2Id(getResultClassName())).VerifyKernelClass();
							lResult = (FileUploadStorageResult_E2) dictClass.Makeobject(new object[]
							{
								_originalFilename, 
								_contentType, 
								lSuccesFlag, 
								lError, 
								lAzureDownloadLink, 
								_fileId
							});
							if ((TrueFalseHelper.TrueFalse(lResult)) && (lResult.getUploadStatus()) && (lResult.scanResult()))
							{
								FileUploadIResultConfiguration lConfigurationResult = lResult as FileUploadIResultConfiguration;
								if (TrueFalseHelper.TrueFalse(lConfigurationResult))
								{
									lConfigurationResult.parmFileUploadStrategy(this);
								}
							}
						}
						finally
						{
							PredefinedFunctions.SetIsInFinallyBlock(isInFinallyBlock);
						}
					}
				}
				finally
				{
					PredefinedFunctions.delprefix(lTryContext);
					PredefinedFunctions.SetTryBlockLevelCount(oldTryBlockLevelCount);
					PredefinedFunctions.ReplaceRetryCount(lOldRetryCount);
				}
				rResult = lResult;
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FileUploadStorageStrategy_E2.xpp", "Dynamics.AX.Application.FileUploadStorageStrategy_E2::completeUpload", 222);
			}
			return rResult;
		}
		
		[DebuggerHidden()]
		private Microsoft.DynamicsOnline.Infrastructure.Components.SharedServiceUnitStorage.SharedServiceUnitStorageData buildStorageMetadata(string _uniqueFileName, string _fileId)
		{
			if (FileUploadStorageStrategy_E2CoCHelper.buildStorageMetadataOverride != null)
			{
				return FileUploadStorageStrategy_E2CoCHelper.buildStorageMetadataOverride(this, _uniqueFileName, _fileId);
			}
			return buildStorageMetadataCore(_uniqueFileName, _fileId);
		}
		
		private Microsoft.DynamicsOnline.Infrastructure.Components.SharedServiceUnitStorage.SharedServiceUnitStorageData buildStorageMetadataCore(string _uniqueFileName, string _fileId)
		{
			int oldTryBlockLevelCount = 0;
			Microsoft.DynamicsOnline.Infrastructure.Components.SharedServiceUnitStorage.SharedServiceUnitStorageData rResult;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FileUploadStorageStrategy_E2.xpp", "Dynamics.AX.Application.FileUploadStorageStrategy_E2::buildStorageMetadata", 257);
				Microsoft.DynamicsOnline.Infrastructure.Components.SharedServiceUnitStorage.SharedServiceUnitStorageData lAzureContext = new Microsoft.DynamicsOnline.Infrastructure.Components.SharedServiceUnitStorage.SharedServiceUnitStorageData();
				IntPtr lTryContext;
				int lOldRetryCount = PredefinedFunctions.SwapOutRetryCount();
				int lNestedTryLevel = PredefinedFunctions.TryStart(out lTryContext);
				try
				{
					oldTryBlockLevelCount = PredefinedFunctions.TryBlockLevelCount();
					try
					{
						PredefinedFunctions.EnterTryBlock();
						lAzureContext.Id = _fileId;
						lAzureContext.Category = getAzureStorageCategory();
						lAzureContext.Name = _uniqueFileName;
						lAzureContext.Accessibility = Microsoft.DynamicsOnline.Infrastructure.Components.SharedServiceUnitStorage.Accessibility.AccessToCreatingTenantResourcesOnly;
						lAzureContext.Retention = Microsoft.DynamicsOnline.Infrastructure.Components.SharedServiceUnitStorage.Retention.Unspecified;
						lAzureContext.ExpirationDuration = TimeSpan.FromMinutes(getBlobExpirationTimeSpanInMinutes());
					}
					catch (ErrorException)
					{
						PredefinedFunctions.SetTryBlockLevelCount(oldTryBlockLevelCount);
						PredefinedFunctions.ttsabort();
						if (lNestedTryLevel != 0)
						{
							throw;
						}
						Global.error(LabelHelper.GetLabel("ApplicationPlatform", "FileUploadFailed"));
					}
				}
				finally
				{
					PredefinedFunctions.delprefix(lTryContext);
					PredefinedFunctions.SetTryBlockLevelCount(oldTryBlockLevelCount);
					PredefinedFunctions.ReplaceRetryCount(lOldRetryCount);
				}
				rResult = lAzureContext;
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FileUploadStorageStrategy_E2.xpp", "Dynamics.AX.Application.FileUploadStorageStrategy_E2::buildStorageMetadata", 257);
			}
			return rResult;
		}
		
		[DebuggerHidden()]
		protected virtual double getBlobExpirationTimeSpanInMinutes()
		{
			if (FileUploadStorageStrategy_E2CoCHelper.getBlobExpirationTimeSpanInMinutesList.Count <= 0)
			{
				if (FileUploadStorageStrategy_E2CoCHelper.getBlobExpirationTimeSpanInMinutesOverride != null)
				{
					return FileUploadStorageStrategy_E2CoCHelper.getBlobExpirationTimeSpanInMinutesOverride(this);
				}
				return getBlobExpirationTimeSpanInMinutesCore();
			}
			Stack<int> lCallStack = default(Stack<int>);
			try
			{
				lCallStack = getCallStack("getBlobExpirationTimeSpanInMinutes");
				lCallStack.Push(0);
				return FileUploadStorageStrategy_E2CoCHelper.nextGetBlobExpirationTimeSpanInMinutes(this);
			}
			finally
			{
				lCallStack.Pop();
				if (lCallStack.Count <= 0)
				{
					removeCallStack("getBlobExpirationTimeSpanInMinutes");
				}
			}
		}
		
		protected double getBlobExpirationTimeSpanInMinutesCore()
		{
			bool initializedPublisher = false;
			double rResult;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FileUploadStorageStrategy_E2.xpp", "Dynamics.AX.Application.FileUploadStorageStrategy_E2::getBlobExpirationTimeSpanInMinutes", 265);
                initializedPublisher = ManagedSessionState.EnterPublisherScope("class:FileUploadStorageStrategy_E2.getBlobExpirationTimeSpanInMinutes", 60, "Fenvaza");
				double weekInMinutes = 10080;
				rResult = weekInMinutes;
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FileUploadStorageStrategy_E2.xpp", "Dynamics.AX.Application.FileUploadStorageStrategy_E2::getBlobExpirationTimeSpanInMinutes", 265);
				if (initializedPublisher)
				{
                    ManagedSessionState.LeavePublisherScope("class:FileUploadStorageStrategy_E2.getBlobExpirationTimeSpanInMinutes", 60, "Fenvaza");
				}
			}
			return rResult;
		}
		
		[DebuggerHidden()]
		public virtual double getBlobLinkExpirationTimeSpanInMinutes()
		{
			if (FileUploadStorageStrategy_E2CoCHelper.getBlobLinkExpirationTimeSpanInMinutesList.Count <= 0)
			{
				if (FileUploadStorageStrategy_E2CoCHelper.getBlobLinkExpirationTimeSpanInMinutesOverride != null)
				{
					return FileUploadStorageStrategy_E2CoCHelper.getBlobLinkExpirationTimeSpanInMinutesOverride(this);
				}
				return getBlobLinkExpirationTimeSpanInMinutesCore();
			}
			Stack<int> lCallStack = default(Stack<int>);
			try
			{
				lCallStack = getCallStack("getBlobLinkExpirationTimeSpanInMinutes");
				lCallStack.Push(0);
				return FileUploadStorageStrategy_E2CoCHelper.nextGetBlobLinkExpirationTimeSpanInMinutes(this);
			}
			finally
			{
				lCallStack.Pop();
				if (lCallStack.Count <= 0)
				{
					removeCallStack("getBlobLinkExpirationTimeSpanInMinutes");
				}
			}
		}
		
		public double getBlobLinkExpirationTimeSpanInMinutesCore()
		{
			XppPrePostArgs lPrePostArgs = default(XppPrePostArgs);
			bool initializedPublisher = false;
			double rResult;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FileUploadStorageStrategy_E2.xpp", "Dynamics.AX.Application.FileUploadStorageStrategy_E2::getBlobLinkExpirationTimeSpanInMinutes", 283);
                initializedPublisher = ManagedSessionState.EnterPublisherScope("class:FileUploadStorageStrategy_E2.getBlobLinkExpirationTimeSpanInMinutes", 60, "Fenvaza");
				if ((getBlobLinkExpirationTimeSpanInMinutesPreHandler != null) || (getBlobLinkExpirationTimeSpanInMinutesPostHandler != null))
				{
					lPrePostArgs = new XppPrePostArgs(this);
					if (getBlobLinkExpirationTimeSpanInMinutesPreHandler != null)
					{
						getBlobLinkExpirationTimeSpanInMinutesPreHandler(lPrePostArgs);
					}
				}
				double lFileUploadConfigurationBlobLinkExpirationTimeSpanInMinutes = FileUploadConfiguration.find().File_BlobLinkExpirationTimeSpanInMinutes;
				double lLocalBlobLinkExpirationTimeSpanInMinutes = FileTimeOutInMinutes;
				if (GreaterThanHelper.GreaterThan(lFileUploadConfigurationBlobLinkExpirationTimeSpanInMinutes, 0))
				{
					lLocalBlobLinkExpirationTimeSpanInMinutes = lFileUploadConfigurationBlobLinkExpirationTimeSpanInMinutes;
				}
				rResult = lLocalBlobLinkExpirationTimeSpanInMinutes;
				if (getBlobLinkExpirationTimeSpanInMinutesPostHandler != null)
				{
					lPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					lPrePostArgs.setReturnValue(rResult);
					getBlobLinkExpirationTimeSpanInMinutesPostHandler(lPrePostArgs);
					object lReturnValue = lPrePostArgs.getReturnValue();
					rResult = (double) System.Convert.ChangeType(lReturnValue, typeof( double ));
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FileUploadStorageStrategy_E2.xpp", "Dynamics.AX.Application.FileUploadStorageStrategy_E2::getBlobLinkExpirationTimeSpanInMinutes", 283);
				if (initializedPublisher)
				{
                    ManagedSessionState.LeavePublisherScope("class:FileUploadStorageStrategy_E2.getBlobLinkExpirationTimeSpanInMinutes", 60, "Fenvaza");
				}
			}
			return rResult;
		}
		
		[DebuggerHidden()]
		public override decimal maxFileSizeInMegaBytes()
		{
			if (FileUploadStorageStrategy_E2CoCHelper.maxFileSizeInMegaBytesList.Count <= 0)
			{
				if (FileUploadStorageStrategy_E2CoCHelper.maxFileSizeInMegaBytesOverride != null)
				{
					return FileUploadStorageStrategy_E2CoCHelper.maxFileSizeInMegaBytesOverride(this);
				}
				return maxFileSizeInMegaBytesCore();
			}
			Stack<int> lCallStack = default(Stack<int>);
			try
			{
				lCallStack = getCallStack("maxFileSizeInMegaBytes");
				lCallStack.Push(0);
				return FileUploadStorageStrategy_E2CoCHelper.nextMaxFileSizeInMegaBytes(this);
			}
			finally
			{
				lCallStack.Pop();
				if (lCallStack.Count <= 0)
				{
					removeCallStack("maxFileSizeInMegaBytes");
				}
			}
		}
		
		public decimal maxFileSizeInMegaBytesCore()
		{
			XppPrePostArgs lPrePostArgs = default(XppPrePostArgs);
			int lLimitedFileUploadSizeLimitInMegaBytes = 10;
			bool initializedPublisher = false;
			decimal rResult;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FileUploadStorageStrategy_E2.xpp", "Dynamics.AX.Application.FileUploadStorageStrategy_E2::maxFileSizeInMegaBytes", 307);
                initializedPublisher = ManagedSessionState.EnterPublisherScope("class:FileUploadStorageStrategy_E2.maxFileSizeInMegaBytes", 60, "Fenvaza");
				if ((maxFileSizeInMegaBytesPreHandler != null) || (maxFileSizeInMegaBytesPostHandler != null))
				{
					lPrePostArgs = new XppPrePostArgs(this);
					if (maxFileSizeInMegaBytesPreHandler != null)
					{
						maxFileSizeInMegaBytesPreHandler(lPrePostArgs);
					}
				}
				decimal lDecimalResult = 0;
				lDecimalResult = base.maxFileSizeInMegaBytes();
				DragDropLicenseType_E2 lCurrentLicenseType = DragDropParameters_E2.find().getFunc();
				if ((EqualHelper.Equal(lCurrentLicenseType, DragDropLicenseType_E2.PersonalJournalExcelUpload)) || (EqualHelper.Equal(lCurrentLicenseType, DragDropLicenseType_E2.PersonalShortAttachment)) || (EqualHelper.Equal(lCurrentLicenseType, DragDropLicenseType_E2.PersonalAttachment)))
				{
					rResult = lDecimalResult;
				}
				else
				{
					rResult = lLimitedFileUploadSizeLimitInMegaBytes;
				}
				if (maxFileSizeInMegaBytesPostHandler != null)
				{
					lPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					lPrePostArgs.setReturnValue(rResult);
					maxFileSizeInMegaBytesPostHandler(lPrePostArgs);
					rResult = CastHelper.ObjectToReal(lPrePostArgs.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FileUploadStorageStrategy_E2.xpp", "Dynamics.AX.Application.FileUploadStorageStrategy_E2::maxFileSizeInMegaBytes", 307);
				if (initializedPublisher)
				{
                    ManagedSessionState.LeavePublisherScope("class:FileUploadStorageStrategy_E2.maxFileSizeInMegaBytes", 60, "Fenvaza");
				}
			}
			return rResult;
		}
		
		[DebuggerHidden()]
		public override string allowedFileTypes()
		{
			if (FileUploadStorageStrategy_E2CoCHelper.allowedFileTypesList.Count <= 0)
			{
				if (FileUploadStorageStrategy_E2CoCHelper.allowedFileTypesOverride != null)
				{
					return FileUploadStorageStrategy_E2CoCHelper.allowedFileTypesOverride(this);
				}
				return allowedFileTypesCore();
			}
			Stack<int> lCallStack = default(Stack<int>);
			try
			{
				lCallStack = getCallStack("allowedFileTypes");
				lCallStack.Push(0);
				return FileUploadStorageStrategy_E2CoCHelper.nextAllowedFileTypes(this);
			}
			finally
			{
				lCallStack.Pop();
				if (lCallStack.Count <= 0)
				{
					removeCallStack("allowedFileTypes");
				}
			}
		}
		
		public string allowedFileTypesCore()
		{
			XppPrePostArgs lPrePostArgs = default(XppPrePostArgs);
			bool initializedPublisher = false;
			string rResult;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FileUploadStorageStrategy_E2.xpp", "Dynamics.AX.Application.FileUploadStorageStrategy_E2::allowedFileTypes", 320);
                initializedPublisher = ManagedSessionState.EnterPublisherScope("class:FileUploadStorageStrategy_E2.allowedFileTypes", 60, "Fenvaza");
				if ((allowedFileTypesPreHandler != null) || (allowedFileTypesPostHandler != null))
				{
					lPrePostArgs = new XppPrePostArgs(this);
					if (allowedFileTypesPreHandler != null)
					{
						allowedFileTypesPreHandler(lPrePostArgs);
					}
				}
				string lStringResult = PredefinedFunctions.GetNullString();
				lStringResult = base.allowedFileTypes();
				rResult = lStringResult;
				if (allowedFileTypesPostHandler != null)
				{
					lPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					lPrePostArgs.setReturnValue(rResult);
					allowedFileTypesPostHandler(lPrePostArgs);
					rResult = CastHelper.ObjectToString(lPrePostArgs.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FileUploadStorageStrategy_E2.xpp", "Dynamics.AX.Application.FileUploadStorageStrategy_E2::allowedFileTypes", 320);
				if (initializedPublisher)
				{
                    ManagedSessionState.LeavePublisherScope("class:FileUploadStorageStrategy_E2.allowedFileTypes", 60, "Fenvaza");
				}
			}
			return rResult;
		}
		
		private Stack<int> getCallStack(string name)
		{
			if (callStacks == null)
			{
				callStacks = new Dictionary<string, Stack<int>>();
			}
			Stack<int> result;
			if (callStacks.TryGetValue(name, out result))
			{
				return result;
			}
			result = new Stack<int>();
			callStacks.Add(name, result);
			return result;
		}
		
		private void removeCallStack(string name)
		{
			callStacks.Remove(name);
		}
		
		public class FileUploadStorageStrategy_E2CoCHelper
		{
			public static List<GetResultClassNameDelegate> getResultClassNameList = new List<GetResultClassNameDelegate>(4);
			
			public static List<Type> getResultClassNameTypeList = new List<Type>(4);
			
			public static List<GetAzureStorageCategoryDelegate> getAzureStorageCategoryList = new List<GetAzureStorageCategoryDelegate>(4);
			
			public static List<Type> getAzureStorageCategoryTypeList = new List<Type>(4);
			
			public static List<UploadFileWrapperDelegate> uploadFileList = new List<UploadFileWrapperDelegate>(4);
			
			public static List<Type> uploadFileTypeList = new List<Type>(4);
			
			public static List<AddBlobMetadataWrapperDelegate> addBlobMetadataList = new List<AddBlobMetadataWrapperDelegate>(4);
			
			public static List<Type> addBlobMetadataTypeList = new List<Type>(4);
			
			public static List<GetBlobExpirationTimeSpanInMinutesDelegate> getBlobExpirationTimeSpanInMinutesList = new List<GetBlobExpirationTimeSpanInMinutesDelegate>(4);
			
			public static List<Type> getBlobExpirationTimeSpanInMinutesTypeList = new List<Type>(4);
			
			public static List<GetBlobLinkExpirationTimeSpanInMinutesDelegate> getBlobLinkExpirationTimeSpanInMinutesList = new List<GetBlobLinkExpirationTimeSpanInMinutesDelegate>(4);
			
			public static List<Type> getBlobLinkExpirationTimeSpanInMinutesTypeList = new List<Type>(4);
			
			public static List<MaxFileSizeInMegaBytesDelegate> maxFileSizeInMegaBytesList = new List<MaxFileSizeInMegaBytesDelegate>(4);
			
			public static List<Type> maxFileSizeInMegaBytesTypeList = new List<Type>(4);
			
			public static List<AllowedFileTypesDelegate> allowedFileTypesList = new List<AllowedFileTypesDelegate>(4);
			
			public static List<Type> allowedFileTypesTypeList = new List<Type>(4);
			
			public static GetResultClassNameDelegate getResultClassNameOverride;
			
			public static GetAzureStorageCategoryDelegate getAzureStorageCategoryOverride;
			
			public static UploadFileDelegate uploadFileOverride;
			
			public static AddBlobMetadataDelegate addBlobMetadataOverride;
			
			public static CompleteUploadDelegate completeUploadOverride;
			
			public static BuildStorageMetadataDelegate buildStorageMetadataOverride;
			
			public static GetBlobExpirationTimeSpanInMinutesDelegate getBlobExpirationTimeSpanInMinutesOverride;
			
			public static GetBlobLinkExpirationTimeSpanInMinutesDelegate getBlobLinkExpirationTimeSpanInMinutesOverride;
			
			public static MaxFileSizeInMegaBytesDelegate maxFileSizeInMegaBytesOverride;
			
			public static AllowedFileTypesDelegate allowedFileTypesOverride;
			
			private static bool isCompatibleType(FileUploadStorageStrategy_E2 instance, Type type)
			{
				return instance.GetType().Equals(type) || instance.GetType().IsSubclassOf(type);
			}
			
			[DebuggerHidden()]
			public static string nextGetResultClassName(FileUploadStorageStrategy_E2 instance)
			{
				Stack<int> lStack = instance.getCallStack("getResultClassName");
				if ((lStack != null) && (getResultClassNameList != null) && (lStack.Count != 0))
				{
					int examinedTypeIndex = lStack.Peek();
					if (examinedTypeIndex < getResultClassNameList.Count)
					{
						while ((examinedTypeIndex < getResultClassNameTypeList.Count) && !isCompatibleType(instance, getResultClassNameTypeList[examinedTypeIndex]))
						{
							examinedTypeIndex++;
						}
						lStack.Pop();
						if (examinedTypeIndex < getResultClassNameList.Count)
						{
							lStack.Push(examinedTypeIndex + 1);
							return getResultClassNameList[examinedTypeIndex](instance);
						}
						lStack.Push(examinedTypeIndex);
					}
				}
				if (getResultClassNameOverride != null)
				{
					return getResultClassNameOverride(instance);
				}
				return instance.getResultClassNameCore();
			}
			
			[DebuggerHidden()]
			public static string nextGetAzureStorageCategory(FileUploadStorageStrategy_E2 instance)
			{
				Stack<int> lStack = instance.getCallStack("getAzureStorageCategory");
				if ((lStack != null) && (getAzureStorageCategoryList != null) && (lStack.Count != 0))
				{
					int examinedTypeIndex = lStack.Peek();
					if (examinedTypeIndex < getAzureStorageCategoryList.Count)
					{
						while ((examinedTypeIndex < getAzureStorageCategoryTypeList.Count) && !isCompatibleType(instance, getAzureStorageCategoryTypeList[examinedTypeIndex]))
						{
							examinedTypeIndex++;
						}
						lStack.Pop();
						if (examinedTypeIndex < getAzureStorageCategoryList.Count)
						{
							lStack.Push(examinedTypeIndex + 1);
							return getAzureStorageCategoryList[examinedTypeIndex](instance);
						}
						lStack.Push(examinedTypeIndex);
					}
				}
				if (getAzureStorageCategoryOverride != null)
				{
					return getAzureStorageCategoryOverride(instance);
				}
				return instance.getAzureStorageCategoryCore();
			}
			
			[DebuggerHidden()]
			public static FileUploadResultBase nextUploadFile(FileUploadStorageStrategy_E2 instance, Stream arg0, string arg1, string arg2, string arg3, string arg4, bool arg5, bool arg6, bool arg7)
			{
				Stack<int> lStack = instance.getCallStack("uploadFile");
				if ((lStack != null) && (uploadFileList != null) && (lStack.Count != 0))
				{
					int examinedTypeIndex = lStack.Peek();
					if (examinedTypeIndex < uploadFileList.Count)
					{
						while ((examinedTypeIndex < uploadFileTypeList.Count) && !isCompatibleType(instance, uploadFileTypeList[examinedTypeIndex]))
						{
							examinedTypeIndex++;
						}
						lStack.Pop();
						if (examinedTypeIndex < uploadFileList.Count)
						{
							lStack.Push(examinedTypeIndex + 1);
							return uploadFileList[examinedTypeIndex](instance, arg0, arg1, arg2, arg3, arg4);
						}
						lStack.Push(examinedTypeIndex);
					}
				}
				if (uploadFileOverride != null)
				{
					return uploadFileOverride(instance, arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
				}
				return instance.uploadFileCore(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
			}
			
			[DebuggerHidden()]
			public static FileUploadResultBase nextAddBlobMetadata(FileUploadStorageStrategy_E2 instance, string arg0, string arg1, string arg2, string arg3, string arg4, bool arg5, bool arg6, bool arg7, bool arg8)
			{
				Stack<int> lStack = instance.getCallStack("addBlobMetadata");
				if ((lStack != null) && (addBlobMetadataList != null) && (lStack.Count != 0))
				{
					int examinedTypeIndex = lStack.Peek();
					if (examinedTypeIndex < addBlobMetadataList.Count)
					{
						while ((examinedTypeIndex < addBlobMetadataTypeList.Count) && !isCompatibleType(instance, addBlobMetadataTypeList[examinedTypeIndex]))
						{
							examinedTypeIndex++;
						}
						lStack.Pop();
						if (examinedTypeIndex < addBlobMetadataList.Count)
						{
							lStack.Push(examinedTypeIndex + 1);
							return addBlobMetadataList[examinedTypeIndex](instance, arg0, arg1, arg2, arg3, arg4);
						}
						lStack.Push(examinedTypeIndex);
					}
				}
				if (addBlobMetadataOverride != null)
				{
					return addBlobMetadataOverride(instance, arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
				}
				return instance.addBlobMetadataCore(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
			}
			
			[DebuggerHidden()]
			public static double nextGetBlobExpirationTimeSpanInMinutes(FileUploadStorageStrategy_E2 instance)
			{
				Stack<int> lStack = instance.getCallStack("getBlobExpirationTimeSpanInMinutes");
				if ((lStack != null) && (getBlobExpirationTimeSpanInMinutesList != null) && (lStack.Count != 0))
				{
					int examinedTypeIndex = lStack.Peek();
					if (examinedTypeIndex < getBlobExpirationTimeSpanInMinutesList.Count)
					{
						while ((examinedTypeIndex < getBlobExpirationTimeSpanInMinutesTypeList.Count) && !isCompatibleType(instance, getBlobExpirationTimeSpanInMinutesTypeList[examinedTypeIndex]))
						{
							examinedTypeIndex++;
						}
						lStack.Pop();
						if (examinedTypeIndex < getBlobExpirationTimeSpanInMinutesList.Count)
						{
							lStack.Push(examinedTypeIndex + 1);
							return getBlobExpirationTimeSpanInMinutesList[examinedTypeIndex](instance);
						}
						lStack.Push(examinedTypeIndex);
					}
				}
				if (getBlobExpirationTimeSpanInMinutesOverride != null)
				{
					return getBlobExpirationTimeSpanInMinutesOverride(instance);
				}
				return instance.getBlobExpirationTimeSpanInMinutesCore();
			}
			
			[DebuggerHidden()]
			public static double nextGetBlobLinkExpirationTimeSpanInMinutes(FileUploadStorageStrategy_E2 instance)
			{
				Stack<int> lStack = instance.getCallStack("getBlobLinkExpirationTimeSpanInMinutes");
				if ((lStack != null) && (getBlobLinkExpirationTimeSpanInMinutesList != null) && (lStack.Count != 0))
				{
					int examinedTypeIndex = lStack.Peek();
					if (examinedTypeIndex < getBlobLinkExpirationTimeSpanInMinutesList.Count)
					{
						while ((examinedTypeIndex < getBlobLinkExpirationTimeSpanInMinutesTypeList.Count) && !isCompatibleType(instance, getBlobLinkExpirationTimeSpanInMinutesTypeList[examinedTypeIndex]))
						{
							examinedTypeIndex++;
						}
						lStack.Pop();
						if (examinedTypeIndex < getBlobLinkExpirationTimeSpanInMinutesList.Count)
						{
							lStack.Push(examinedTypeIndex + 1);
							return getBlobLinkExpirationTimeSpanInMinutesList[examinedTypeIndex](instance);
						}
						lStack.Push(examinedTypeIndex);
					}
				}
				if (getBlobLinkExpirationTimeSpanInMinutesOverride != null)
				{
					return getBlobLinkExpirationTimeSpanInMinutesOverride(instance);
				}
				return instance.getBlobLinkExpirationTimeSpanInMinutesCore();
			}
			
			[DebuggerHidden()]
			public static decimal nextMaxFileSizeInMegaBytes(FileUploadStorageStrategy_E2 instance)
			{
				Stack<int> lStack = instance.getCallStack("maxFileSizeInMegaBytes");
				if ((lStack != null) && (maxFileSizeInMegaBytesList != null) && (lStack.Count != 0))
				{
					int examinedTypeIndex = lStack.Peek();
					if (examinedTypeIndex < maxFileSizeInMegaBytesList.Count)
					{
						while ((examinedTypeIndex < maxFileSizeInMegaBytesTypeList.Count) && !isCompatibleType(instance, maxFileSizeInMegaBytesTypeList[examinedTypeIndex]))
						{
							examinedTypeIndex++;
						}
						lStack.Pop();
						if (examinedTypeIndex < maxFileSizeInMegaBytesList.Count)
						{
							lStack.Push(examinedTypeIndex + 1);
							return maxFileSizeInMegaBytesList[examinedTypeIndex](instance);
						}
						lStack.Push(examinedTypeIndex);
					}
				}
				if (maxFileSizeInMegaBytesOverride != null)
				{
					return maxFileSizeInMegaBytesOverride(instance);
				}
				return instance.maxFileSizeInMegaBytesCore();
			}
			
			[DebuggerHidden()]
			public static string nextAllowedFileTypes(FileUploadStorageStrategy_E2 instance)
			{
				Stack<int> lStack = instance.getCallStack("allowedFileTypes");
				if ((lStack != null) && (allowedFileTypesList != null) && (lStack.Count != 0))
				{
					int examinedTypeIndex = lStack.Peek();
					if (examinedTypeIndex < allowedFileTypesList.Count)
					{
						while ((examinedTypeIndex < allowedFileTypesTypeList.Count) && !isCompatibleType(instance, allowedFileTypesTypeList[examinedTypeIndex]))
						{
							examinedTypeIndex++;
						}
						lStack.Pop();
						if (examinedTypeIndex < allowedFileTypesList.Count)
						{
							lStack.Push(examinedTypeIndex + 1);
							return allowedFileTypesList[examinedTypeIndex](instance);
						}
						lStack.Push(examinedTypeIndex);
					}
				}
				if (allowedFileTypesOverride != null)
				{
					return allowedFileTypesOverride(instance);
				}
				return instance.allowedFileTypesCore();
			}
		}
		
		public delegate FileUploadResultBase AddBlobMetadataWrapperDelegate(FileUploadStorageStrategy_E2 p0, string p1, string p2, string p3, string p4, string p5);
		
		public delegate string AllowedFileTypesDelegate(FileUploadStorageStrategy_E2 p0);
		
		public delegate string GetAzureStorageCategoryDelegate(FileUploadStorageStrategy_E2 p0);
		
		public delegate double GetBlobExpirationTimeSpanInMinutesDelegate(FileUploadStorageStrategy_E2 p0);
		
		public delegate double GetBlobLinkExpirationTimeSpanInMinutesDelegate(FileUploadStorageStrategy_E2 p0);
		
		public delegate string GetResultClassNameDelegate(FileUploadStorageStrategy_E2 p0);
		
		public delegate decimal MaxFileSizeInMegaBytesDelegate(FileUploadStorageStrategy_E2 p0);
		
		public delegate FileUploadResultBase UploadFileWrapperDelegate(FileUploadStorageStrategy_E2 p0, Stream p1, string p2, string p3, string p4, string p5);
		
		public delegate FileUploadResultBase AddBlobMetadataDelegate(FileUploadStorageStrategy_E2 p0, string p1, string p2, string p3, string p4, string p5, bool p6, bool p7, bool p8, bool p9);
		
		public delegate Microsoft.DynamicsOnline.Infrastructure.Components.SharedServiceUnitStorage.SharedServiceUnitStorageData BuildStorageMetadataDelegate(FileUploadStorageStrategy_E2 p0, string p1, string p2);
		
		public delegate FileUploadResultBase CompleteUploadDelegate(FileUploadStorageStrategy_E2 p0, bool p1, string p2, string p3, string p4, Stream p5, string p6, bool p7);
		
		public delegate FileUploadResultBase UploadFileDelegate(FileUploadStorageStrategy_E2 p0, Stream p1, string p2, string p3, string p4, string p5, bool p6, bool p7, bool p8);
		
		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions
		{
			get
			{
				return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(FileUploadStorageStrategy_E2), this);
			}
		}
	}
}
