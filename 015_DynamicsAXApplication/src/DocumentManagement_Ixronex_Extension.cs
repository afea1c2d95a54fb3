namespace Dynamics.AX.Application
{
	using Microsoft.Dynamics.Ax.Xpp;
	using Dynamics.AX.Application.Attributes;
	
	
	[ExtensionOf("DocumentManagement")]
	[Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
	public sealed class DocumentManagement_Ixronex_Extension : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
	{
		private const int ExceptionError = 3;

		private const int BinaryOperatorAnd = 13;

		private const int BinaryOperatorEqual = 18;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_DocumentManagement_Ixronex_ExtensionId;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static System.Runtime.CompilerServices.ConditionalWeakTable<Dynamics.AX.Application.DocumentManagement, Dynamics.AX.Application.DocumentManagement_Ixronex_Extension> __HostToExtensionMap__;

		public DocuRef emailDocuref;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getDisplayUrlPreHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getDisplayUrlPostHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getWopiRenderingUrlPreHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getWopiRenderingUrlPostHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getWopiInfoPreHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getWopiInfoPostHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getMsgDocuRefPreHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getMsgDocuRefPostHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate sendFileToUploadStorePreHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate sendFileToUploadStorePostHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate createDocuRefFromCommonPreHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate createDocuRefFromCommonPostHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate wopiCanDisplayPreHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate wopiCanDisplayPostHandler;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> chainStacks;

		[System.Diagnostics.DebuggerHidden()]
		public DocumentManagement_Ixronex_Extension()
		{
			this.__InitFields();
		}

		[System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
		static DocumentManagement_Ixronex_Extension()
		{
			try
			{
				Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.__HostToExtensionMap__ = new System.Runtime.CompilerServices.ConditionalWeakTable<Dynamics.AX.Application.DocumentManagement, Dynamics.AX.Application.DocumentManagement_Ixronex_Extension>();
				Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("DocumentManagement_Ixronex_Extension");
				Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.__k_DocumentManagement_Ixronex_ExtensionId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("DocumentManagement_Ixronex_Extension");
			}
			catch (System.Exception exception)
			{
				throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
			}
		}

		private void __InitFields()
		{
			emailDocuref = new DocuRef();
		}

		public override int handle()
		{
			return __k_DocumentManagement_Ixronex_ExtensionId;
		}

		[System.Diagnostics.DebuggerStepThrough()]
		protected override bool __shouldCallNew(System.Type forType)
		{
			return forType == typeof(Dynamics.AX.Application.DocumentManagement_Ixronex_Extension);
		}

		[System.Diagnostics.DebuggerHidden()]
		public static Dynamics.AX.Application.DocumentManagement_Ixronex_Extension __GetExtensionFromHost__(Dynamics.AX.Application.DocumentManagement extHost)
		{
			return Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.__HostToExtensionMap__.GetOrCreateValue(extHost);
		}

		private static DocuRef objectToDocuRef(System.Object _value)
		{
			System.Object common = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(_value);

			if (common != null && common.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
			{
				Microsoft.Dynamics.Ax.Xpp.Common record = common as Microsoft.Dynamics.Ax.Xpp.Common;

				if (record != null)
				{
					return (DocuRef)record.GetMapTable();
				}
			}

			DocuRef docuRef = new DocuRef();
			docuRef.SetNullCursor();
			return docuRef;
		}

		public static System.String getDisplayUrl(Dynamics.AX.Application.DocumentManagement @this, DocuRef _docuRef)
		{
			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
			bool inPublisherScope = false;
			System.String ReturnValue;
			
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DocumentManagement_Ixronex_Extension.xpp", "Dynamics.AX.Application.DocumentManagement_Ixronex_Extension::getDisplayUrl", 40U);
				inPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DocumentManagement_Ixronex_Extension.getDisplayUrl", 1, "Fenvaza");
				
				if (Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.getDisplayUrlPreHandler != null || Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.getDisplayUrlPostHandler != null)
				{
					prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(@this);
					
					if (Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.getDisplayUrlPreHandler != null)
					{
						prePostArgs.addArg("_docuRef", _docuRef);
						Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.getDisplayUrlPreHandler( prePostArgs );
						_docuRef = Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.objectToDocuRef( prePostArgs.getArg("_docuRef"));
					}
				}

				
				System.String result = Dynamics.AX.Application.DocumentManagement.DocumentManagementCoCHelper.__n60890c38901c75b712fcf346(@this, _docuRef );
				DocuValue docuValue = _docuRef.docuValue();
				System.String fileType = docuValue.FileType;
				
				if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(fileType, "msg"))
				{
					System.IO.Stream stream = Dynamics.AX.Application.DocumentManagement.getAttachmentStream(_docuRef);
					System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
					stream.CopyTo(memoryStream);
					memoryStream.Position = 0;
					SysEmailMessageRead msg = Dynamics.AX.Application.MsgReaderHelper_E2.ReadMSGStream(memoryStream);
					Dynamics.AX.Application.AsciiStreamIo textStreamIo = Dynamics.AX.Application.AsciiStreamIo.constructForWrite();
					
					textStreamIo.writeRaw(Dynamics.AX.Application.SysEmailMessageRead_Ixronex_Extension.parmRTFBody(msg));
					FileUploadTemporaryStorageResult fileUploadTemporaryStorageResult = Dynamics.AX.Application.File.SendFileToTempStore_GetResult(textStreamIo.getStream(), System.IO.Path.ChangeExtension(docuValue.fileName(), "rtf"));
					
					if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(fileUploadTemporaryStorageResult) ? fileUploadTemporaryStorageResult.getUploadStatus() : false)
					{
						result = fileUploadTemporaryStorageResult.getDownloadUrl();
					}
				}
				
				ReturnValue = result;

				if (Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.getDisplayUrlPostHandler != null)
				{
					prePostArgs.setArg("_docuRef", _docuRef);
					prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					prePostArgs.setReturnValue(ReturnValue);
					Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.getDisplayUrlPostHandler( prePostArgs );
					ReturnValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prePostArgs.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DocumentManagement_Ixronex_Extension.xpp", "Dynamics.AX.Application.DocumentManagement_Ixronex_Extension::getDisplayUrl", 40U);
				if (inPublisherScope)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DocumentManagement_Ixronex_Extension.getDisplayUrl", 1, "Fenvaza");
				}
			}
			
			return ReturnValue;
		}

		public static System.String getWopiRenderingUrl(Dynamics.AX.Application.DocumentManagement @this, DocuRef _docuRef, System.String _baseUrl)
		{
			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
			bool inPublisherScope = false;
			System.String ReturnValue;
			
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DocumentManagement_Ixronex_Extension.xpp", "Dynamics.AX.Application.DocumentManagement_Ixronex_Extension::getWopiRenderingUrl", 100U);
				inPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DocumentManagement_Ixronex_Extension.getWopiRenderingUrl", 1, "Fenvaza");
				
				if (Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.getWopiRenderingUrlPreHandler != null || Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.getWopiRenderingUrlPostHandler != null)
				{
					prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(@this);
					
					if (Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.getWopiRenderingUrlPreHandler != null)
					{
						prePostArgs.addArg("_docuRef", _docuRef);
						prePostArgs.addArg("_baseUrl", _baseUrl);
						Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.getWopiRenderingUrlPreHandler( prePostArgs );
						_docuRef = Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.objectToDocuRef( prePostArgs.getArg("_docuRef"));
						_baseUrl = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prePostArgs.getArg("_baseUrl"));
					}
				}

				
				DocuRef msgDocuRef = new DocuRef();
				msgDocuRef.data(_docuRef);
				DocuValue docuValue = _docuRef.docuValue();
				System.String fileType = docuValue.FileType;
				
				if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(fileType, "msg"))
				{
					msgDocuRef = Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.getMsgDocuRef(@this, _docuRef);
				}

				System.String result = Dynamics.AX.Application.DocumentManagement.DocumentManagementCoCHelper.__n999cfdc61927e81703fee50d(@this, msgDocuRef, _baseUrl );
				ReturnValue = result;

				if (Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.getWopiRenderingUrlPostHandler != null)
				{
					prePostArgs.setArg("_docuRef", _docuRef);
					prePostArgs.setArg("_baseUrl", _baseUrl);
					prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					prePostArgs.setReturnValue(ReturnValue);
					Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.getWopiRenderingUrlPostHandler( prePostArgs );
					ReturnValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prePostArgs.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DocumentManagement_Ixronex_Extension.xpp", "Dynamics.AX.Application.DocumentManagement_Ixronex_Extension::getWopiRenderingUrl", 100U);
				if (inPublisherScope)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DocumentManagement_Ixronex_Extension.getWopiRenderingUrl", 1, "Fenvaza");
				}
			}
			
			return ReturnValue;
		}

		public static Dynamics.AX.Application.DocumentManagementWopiActionInfo getWopiInfo(Dynamics.AX.Application.DocumentManagement @this, DocuRef _docuRef, System.String _baseUrl)
		{
			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
			bool inPublisherScope = false;
			Dynamics.AX.Application.DocumentManagementWopiActionInfo ReturnValue;
			
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DocumentManagement_Ixronex_Extension.xpp", "Dynamics.AX.Application.DocumentManagement_Ixronex_Extension::getWopiInfo", 111U);
				inPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DocumentManagement_Ixronex_Extension.getWopiInfo", 1, "Fenvaza");
				
				if (Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.getWopiInfoPreHandler != null || Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.getWopiInfoPostHandler != null)
				{
					prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(@this);
					
					if (Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.getWopiInfoPreHandler != null)
					{
						prePostArgs.addArg("_docuRef", _docuRef);
						prePostArgs.addArg("_baseUrl", _baseUrl);
						Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.getWopiInfoPreHandler( prePostArgs );
						_docuRef = Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.objectToDocuRef( prePostArgs.getArg("_docuRef"));
						_baseUrl = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prePostArgs.getArg("_baseUrl"));
					}
				}

				
				DocuRef msgDocuRef = Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.getMsgDocuRef(@this, _docuRef);
				
				if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(msgDocuRef))
				{
					msgDocuRef.data(_docuRef);
				}
				
				Dynamics.AX.Application.DocumentManagementWopiActionInfo result = Dynamics.AX.Application.DocumentManagement.DocumentManagementCoCHelper.__n51e3001aa0eb9e26df6617df(@this, msgDocuRef, _baseUrl );
				ReturnValue = result;

				if (Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.getWopiInfoPostHandler != null)
				{
					prePostArgs.setArg("_docuRef", _docuRef);
					prePostArgs.setArg("_baseUrl", _baseUrl);
					prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					prePostArgs.setReturnValue(ReturnValue);
					Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.getWopiInfoPostHandler( prePostArgs );
					ReturnValue = (Dynamics.AX.Application.DocumentManagementWopiActionInfo)prePostArgs.getReturnValue();
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DocumentManagement_Ixronex_Extension.xpp", "Dynamics.AX.Application.DocumentManagement_Ixronex_Extension::getWopiInfo", 111U);
				if (inPublisherScope)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DocumentManagement_Ixronex_Extension.getWopiInfo", 1, "Fenvaza");
				}
			}
			
			return ReturnValue;
		}

		[System.Diagnostics.DebuggerHidden()]
		public static DocuRef getMsgDocuRef(Dynamics.AX.Application.DocumentManagement @this, DocuRef _msgDocuRef)
		{
			if (Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.DocumentManagement_Ixronex_ExtensionCoCHelper.getMsgDocuRefList.Count > 0)
			{
				System.Collections.Generic.Stack<int> chainStack = default(System.Collections.Generic.Stack<int>);
				
				try
				{
					chainStack = Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.__GetExtensionFromHost__(@this).getChainStack("getMsgDocuRef");
					chainStack.Push(0);
					return Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.DocumentManagement_Ixronex_ExtensionCoCHelper.nextGetMsgDocuRef(@this, _msgDocuRef);
				}
				finally
				{
					chainStack.Pop();
					if (chainStack.Count <= 0)
					{
						Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.__GetExtensionFromHost__(@this).removeChainStack("getMsgDocuRef");
					}
				}

			}

			return Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.getMsgDocuRefCore(@this, _msgDocuRef);
		}

		public static DocuRef getMsgDocuRefCore(Dynamics.AX.Application.DocumentManagement @this, DocuRef _msgDocuRef)
		{
			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
			bool inPublisherScope = false;
			DocuRef ReturnValue;
			
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DocumentManagement_Ixronex_Extension.xpp", "Dynamics.AX.Application.DocumentManagement_Ixronex_Extension::getMsgDocuRef", 177U);
				inPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DocumentManagement_Ixronex_Extension.getMsgDocuRef", 1, "Fenvaza");
				
				if (Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.getMsgDocuRefPreHandler != null || Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.getMsgDocuRefPostHandler != null)
				{
					prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(@this);
					
					if (Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.getMsgDocuRefPreHandler != null)
					{
						prePostArgs.addArg("_msgDocuRef", _msgDocuRef);
						Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.getMsgDocuRefPreHandler( prePostArgs );
						_msgDocuRef = Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.objectToDocuRef( prePostArgs.getArg("_msgDocuRef"));
					}
				}

				
				DocuRef cachedDocuRef = Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.__GetExtensionFromHost__(@this).emailDocuref;

				if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(cachedDocuRef) || cachedDocuRef.RefRecId != _msgDocuRef.RecId)
				{
					// The body made earlier for this e-mail is the document attached to it under the
					// name that the body is given below (order.msg: order.rtf).
					DocuRef attachedDocuRef = new DocuRef();
					DocuValue msgDocuValue = _msgDocuRef.docuValue();
					if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(msgDocuValue.FileType, "msg"))
					{
						System.String bodyName = Microsoft.Dynamics.Ax.Xpp.PlusHelper.Plus(Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(Dynamics.AX.Application.Global.fileNameSplit(msgDocuValue.fileName()), 2)), ".rtf");
						attachedDocuRef.Find(attachedDocuRef.__tablehandle());
						Microsoft.Dynamics.Ax.Xpp.binNode attachedTableNode = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(attachedDocuRef, Dynamics.AX.Application.DocuRef.__k_RefTableId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(Dynamics.AX.Application.DocuRef.__k_DocuRefId), BinaryOperatorEqual);
						Microsoft.Dynamics.Ax.Xpp.binNode attachedRecordNode = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(attachedTableNode, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(attachedDocuRef, Dynamics.AX.Application.DocuRef.__k_RefRecId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_msgDocuRef.RecId), BinaryOperatorEqual), BinaryOperatorAnd);
						Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(attachedRecordNode, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(attachedDocuRef, Dynamics.AX.Application.DocuRef.__k_Name_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(bodyName), BinaryOperatorEqual), BinaryOperatorAnd), attachedDocuRef);
						attachedDocuRef.EndFind();
					}
					Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.__GetExtensionFromHost__(@this).emailDocuref = attachedDocuRef;
				}

				if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.__GetExtensionFromHost__(@this).emailDocuref))
				{
					DocuValue docuValue = _msgDocuRef.docuValue();
					System.String fileType = docuValue.FileType;
					
					if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(fileType, "msg"))
					{
						System.IO.Stream stream = Dynamics.AX.Application.DocumentManagement.getAttachmentStream(_msgDocuRef);
						SysEmailMessageRead msg = Dynamics.AX.Application.MsgReaderHelper_E2.ReadMSGStream(stream);
						Dynamics.AX.Application.AsciiStreamIo textStreamIo = Dynamics.AX.Application.AsciiStreamIo.constructForWrite();
						
						textStreamIo.writeRaw(Dynamics.AX.Application.SysEmailMessageRead_Ixronex_Extension.parmRTFBody(msg));
						FileUploadTemporaryStorageResult fileUploadTemporaryStorageResult = Dynamics.AX.Application.File.SendFileToTempStore_GetResult(textStreamIo.getStream(), docuValue.fileName());
						
						if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(fileUploadTemporaryStorageResult) ? fileUploadTemporaryStorageResult.getUploadStatus() : false)
						{
							System.String filename = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(docuValue.fileName(), "Filename");
							Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.__GetExtensionFromHost__(@this).emailDocuref = Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.createDocuRefFromCommon(@this, _msgDocuRef, filename);
							
							if (!Dynamics.AX.Application.DocuType.exist(Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.__GetExtensionFromHost__(@this).emailDocuref.TypeId))
							{
								Dynamics.AX.Application.DocuType.createDefaults();
							}

							
							Dynamics.AX.Application.DocuActionFile docuActionFile = (Dynamics.AX.Application.DocuActionFile)Dynamics.AX.Application.DocuAction.newDocuRef(Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.__GetExtensionFromHost__(@this).emailDocuref);
							System.String name = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
							System.String fileType2 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
							System.String fileName = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
							object[] _pack = Dynamics.AX.Application.Global.fileNameSplit(filename);
							fileName = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(_pack, 1));
							name = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(_pack, 2));
							fileType2 = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(_pack, 3));
							fileType2 = "rtf";
							name = Microsoft.Dynamics.Ax.Xpp.PlusHelper.Plus(Microsoft.Dynamics.Ax.Xpp.PlusHelper.Plus(name, "."), fileType2);
							fileType2 = Dynamics.AX.Application.DragDropHelper_E2.getMimeTypeFromExt(fileType2);
							Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.__GetExtensionFromHost__(@this).emailDocuref.delete();
							Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.__GetExtensionFromHost__(@this).emailDocuref = Dynamics.AX.Application.DocumentManagement.attachFile(Dynamics.AX.Application.DocuRef.__k_DocuRefId, _msgDocuRef.RecId, "dat", "File", textStreamIo.getStream(), name, fileType2, name );
						}
					}
				}

				ReturnValue = Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.__GetExtensionFromHost__(@this).emailDocuref;

				if (Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.getMsgDocuRefPostHandler != null)
				{
					prePostArgs.setArg("_msgDocuRef", _msgDocuRef);
					prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					prePostArgs.setReturnValue(ReturnValue);
					Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.getMsgDocuRefPostHandler( prePostArgs );
					ReturnValue = Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.objectToDocuRef(prePostArgs.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DocumentManagement_Ixronex_Extension.xpp", "Dynamics.AX.Application.DocumentManagement_Ixronex_Extension::getMsgDocuRef", 177U);
				if (inPublisherScope)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DocumentManagement_Ixronex_Extension.getMsgDocuRef", 1, "Fenvaza");
				}
			}
			
			return ReturnValue;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
		[System.Diagnostics.DebuggerHidden()]
		public static Dynamics.AX.Application.FileUploadStorageResult_E2 SendFileToUploadStore_GetResult(System.IO.Stream stream, System.String fileName, System.String fileUploadStrategyClassName, bool _downloadOnly, bool _fileUploadStrategyClassName_sentinel = true, bool __downloadOnly_sentinel = true)
		{
			if (_fileUploadStrategyClassName_sentinel)
			{
				fileUploadStrategyClassName = "FileUploadStorageStrategy_E2";
			}

			if (__downloadOnly_sentinel)
			{
				_downloadOnly = false;
			}

			if (Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.DocumentManagement_Ixronex_ExtensionCoCHelper.SendFileToUploadStore_GetResultList.Count > 0)
			{
				
				try
				{
					if (Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.getUploadStoreChainStack() == null)
					{
						Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.setUploadStoreChainStack(new System.Collections.Generic.Stack<int>());
					}

					Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.getUploadStoreChainStack().Push(0);
					return Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.DocumentManagement_Ixronex_ExtensionCoCHelper.nextSendFileToUploadStore(null, stream, fileName, fileUploadStrategyClassName, _downloadOnly, _fileUploadStrategyClassName_sentinel, __downloadOnly_sentinel);
				}
				finally
				{
					Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.getUploadStoreChainStack().Pop();
					
					if (Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.getUploadStoreChainStack().Count <= 0)
					{
						Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.setUploadStoreChainStack(null);
					}
				}

			}

			return Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.sendFileToUploadStoreCore(stream, fileName, fileUploadStrategyClassName, _downloadOnly, _fileUploadStrategyClassName_sentinel, __downloadOnly_sentinel);
		}

		[System.Diagnostics.DebuggerHidden()]
		public static Dynamics.AX.Application.FileUploadStorageResult_E2 SendFileToUploadStore_GetResult(System.IO.Stream stream, System.String fileName)
		{
			System.String fileUploadStrategyClassName = default(System.String);
			bool _downloadOnly = default(bool);
			return Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.SendFileToUploadStore_GetResult(stream, fileName, fileUploadStrategyClassName, _downloadOnly, true, true);
		}

		[System.Diagnostics.DebuggerHidden()]
		public static Dynamics.AX.Application.FileUploadStorageResult_E2 SendFileToUploadStore_GetResult(System.IO.Stream stream, System.String fileName, System.String fileUploadStrategyClassName)
		{
			bool _downloadOnly = default(bool);
			return Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.SendFileToUploadStore_GetResult(stream, fileName, fileUploadStrategyClassName, _downloadOnly, false, true);
		}

		[System.Diagnostics.DebuggerHidden()]
		public static Dynamics.AX.Application.FileUploadStorageResult_E2 SendFileToUploadStore_GetResult(System.IO.Stream stream, System.String fileName, System.String fileUploadStrategyClassName, bool _downloadOnly)
		{
			return Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.SendFileToUploadStore_GetResult(stream, fileName, fileUploadStrategyClassName, _downloadOnly, false, false);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
		public static Dynamics.AX.Application.FileUploadStorageResult_E2 sendFileToUploadStoreCore(System.IO.Stream stream, System.String fileName, System.String fileUploadStrategyClassName, bool _downloadOnly, bool _fileUploadStrategyClassName_sentinel = true, bool __downloadOnly_sentinel = true)
		{
			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
			int filesize = default(int);
			bool inPublisherScope = false;
			Dynamics.AX.Application.FileUploadStorageResult_E2 ReturnValue;
			
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DocumentManagement_Ixronex_Extension.xpp", "Dynamics.AX.Application.DocumentManagement_Ixronex_Extension::SendFileToUploadStore_GetResult", 213U);
				inPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DocumentManagement_Ixronex_Extension.SendFileToUploadStore_GetResult", 1, "Fenvaza");
				
				if (Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.sendFileToUploadStorePreHandler != null || Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.sendFileToUploadStorePostHandler != null)
				{
					prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
					
					if (Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.sendFileToUploadStorePreHandler != null)
					{
						prePostArgs.addArg("stream", stream);
						prePostArgs.addArg("fileName", fileName);
						prePostArgs.addArg("fileUploadStrategyClassName", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(fileUploadStrategyClassName, "ClassName"));
						prePostArgs.addArg("_downloadOnly", _downloadOnly);
						Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.sendFileToUploadStorePreHandler( prePostArgs );
						stream = (System.IO.Stream)prePostArgs.getArg("stream");
						fileName = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prePostArgs.getArg("fileName"));
						fileUploadStrategyClassName = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prePostArgs.getArg("fileUploadStrategyClassName"));
						_downloadOnly = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(prePostArgs.getArg("_downloadOnly"));
					}
				}

				
				Dynamics.AX.Application.SysDictClass sysDictClass = null;
				Dynamics.AX.Application.FileUploadStorageStrategy_E2 fileUploadStorageStrategy = null;
				Dynamics.AX.Application.FileUploadStorageResult_E2 fileUploadStorageResult;
				fileUploadStorageResult = null;
				fileUploadStrategyClassName = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(fileUploadStrategyClassName, "ClassName");
				{
					nint handle;
					int retryCount = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SwapOutRetryCount();
					int isInTts = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.TryStart(out handle);
					
					try
					{
						filesize = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.TryBlockLevelCount();
						
						try
						{
							Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.EnterTryBlock();
							sysDictClass = (Dynamics.AX.Application.SysDictClass)new Dynamics.AX.Application.SysDictClass(Dynamics.AX.Application.Global.className2Id(fileUploadStrategyClassName)).VerifyKernelClass();
							fileUploadStorageStrategy = sysDictClass.Makeobject() as Dynamics.AX.Application.FileUploadStorageStrategy_E2;
							
							if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(fileUploadStorageStrategy, null))
							{
								Dynamics.AX.Application.Global.warning(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("ApplicationPlatform", "FileUploadFailedInStrategy"));
								
								throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw(ExceptionError);
							}

							
							if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(stream, null))
							{
								throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw((int)Dynamics.AX.Application.Global.error(Dynamics.AX.Application.Error.missingParameter(null) ));
							}

							
							fileUploadStorageResult = (Dynamics.AX.Application.FileUploadStorageResult_E2)fileUploadStorageStrategy.uploadFile(stream, fileName);
							
							if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(fileUploadStorageResult, null) ? true : !fileUploadStorageResult.getUploadStatus())
							{
								Dynamics.AX.Application.Global.warning(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("ApplicationPlatform", "FileUploadFailed"));
							}

						}
						catch (Microsoft.Dynamics.Ax.Xpp.ErrorException)
						{
							Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SetTryBlockLevelCount(filesize);
							Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsabort();
							
							if (isInTts != 0)
							{
								throw;
							}

							Dynamics.AX.Application.Global.warning(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("ApplicationPlatform", "FileUploadFailed"));
						}
					}
					finally
					{
						nint exceptionEx = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.delprefix(handle);
						Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SetTryBlockLevelCount(filesize);
						Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ReplaceRetryCount(retryCount);
					}
				}

				ReturnValue = fileUploadStorageResult;

				if (Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.sendFileToUploadStorePostHandler != null)
				{
					prePostArgs.setArg("stream", stream);
					prePostArgs.setArg("fileName", fileName);
					prePostArgs.setArg("fileUploadStrategyClassName", fileUploadStrategyClassName);
					prePostArgs.setArg("_downloadOnly", _downloadOnly);
					prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					prePostArgs.setReturnValue(ReturnValue);
					Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.sendFileToUploadStorePostHandler( prePostArgs );
					ReturnValue = (Dynamics.AX.Application.FileUploadStorageResult_E2)prePostArgs.getReturnValue();
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DocumentManagement_Ixronex_Extension.xpp", "Dynamics.AX.Application.DocumentManagement_Ixronex_Extension::SendFileToUploadStore_GetResult", 213U);
				if (inPublisherScope)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DocumentManagement_Ixronex_Extension.SendFileToUploadStore_GetResult", 1, "Fenvaza");
				}
			}
			
			return ReturnValue;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
		[System.Diagnostics.DebuggerHidden()]
		public static DocuRef createDocuRefFromCommon(Dynamics.AX.Application.DocumentManagement @this, Microsoft.Dynamics.Ax.Xpp.Common @record, System.String _fileName, System.String _typeId, bool __fileName_sentinel = true, bool __typeId_sentinel = true)
		{
			if (__fileName_sentinel)
			{
				_fileName = "";
			}

			if (__typeId_sentinel)
			{
				_typeId = "File";
			}

			if (Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.DocumentManagement_Ixronex_ExtensionCoCHelper.createDocuRefFromCommonList.Count > 0)
			{
				System.Collections.Generic.Stack<int> chainStack = Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.__GetExtensionFromHost__(@this).getChainStack("createDocuRefFromCommon");
				
				try
				{
					chainStack.Push(0);
					return Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.DocumentManagement_Ixronex_ExtensionCoCHelper.nextCreateDocuRefFromCommon(@this, @record, _fileName, _typeId, __fileName_sentinel, __typeId_sentinel);
				}
				finally
				{
					chainStack.Pop();
					if (chainStack.Count <= 0)
					{
						Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.__GetExtensionFromHost__(@this).removeChainStack("createDocuRefFromCommon");
					}
				}

			}

			return Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.createDocuRefFromCommonCore(@this, @record, _fileName, _typeId, __fileName_sentinel, __typeId_sentinel);
		}

		[System.Diagnostics.DebuggerHidden()]
		public static DocuRef createDocuRefFromCommon(Dynamics.AX.Application.DocumentManagement @this, Microsoft.Dynamics.Ax.Xpp.Common @record)
		{
			System.String _fileName = default(System.String);
			System.String _typeId = default(System.String);
			return Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.createDocuRefFromCommon(@this, @record, _fileName, _typeId, true, true);
		}

		[System.Diagnostics.DebuggerHidden()]
		public static DocuRef createDocuRefFromCommon(Dynamics.AX.Application.DocumentManagement @this, Microsoft.Dynamics.Ax.Xpp.Common @record, System.String _fileName)
		{
			System.String _typeId = default(System.String);
			return Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.createDocuRefFromCommon(@this, @record, _fileName, _typeId, false, true);
		}

		[System.Diagnostics.DebuggerHidden()]
		public static DocuRef createDocuRefFromCommon(Dynamics.AX.Application.DocumentManagement @this, Microsoft.Dynamics.Ax.Xpp.Common @record, System.String _fileName, System.String _typeId)
		{
			return Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.createDocuRefFromCommon(@this, @record, _fileName, _typeId, false, false);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
		public static DocuRef createDocuRefFromCommonCore(Dynamics.AX.Application.DocumentManagement @this, Microsoft.Dynamics.Ax.Xpp.Common @record, System.String _fileName, System.String _typeId, bool __fileName_sentinel = true, bool __typeId_sentinel = true)
		{
			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
			bool inPublisherScope = false;
			DocuRef ReturnValue;
			
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DocumentManagement_Ixronex_Extension.xpp", "Dynamics.AX.Application.DocumentManagement_Ixronex_Extension::createDocuRefFromCommon", 241U);
				inPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DocumentManagement_Ixronex_Extension.createDocuRefFromCommon", 1, "Fenvaza");
				
				if (Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.createDocuRefFromCommonPreHandler != null || Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.createDocuRefFromCommonPostHandler != null)
				{
					prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(@this);
					
					if (Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.createDocuRefFromCommonPreHandler != null)
					{
						prePostArgs.addArg("record", @record);
						prePostArgs.addArg("_fileName", _fileName);
						prePostArgs.addArg("_typeId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_typeId, "DocuTypeId"));
						Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.createDocuRefFromCommonPreHandler( prePostArgs );
						System.Object recordValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(prePostArgs.getArg("record"));

						if (recordValue != null)
						{
							@record = (Microsoft.Dynamics.Ax.Xpp.Common)recordValue;
						}
						else
						{
							@record = new Microsoft.Dynamics.Ax.Xpp.Common();
							@record.SetNullCursor();
						}

						_fileName = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prePostArgs.getArg("_fileName"));
						_typeId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prePostArgs.getArg("_typeId"));
					}
				}

				
				DocuRef docuRef = new DocuRef();
				DocuRef docuRef_Search = new DocuRef();
				_typeId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_typeId, "DocuTypeId");
				docuRef.Clear();
				docuRef.RefTableId = @record.TableId;
				docuRef.RefRecId = @record.RecId;
				docuRef.RefCompanyId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(@record.dataAreaId, "SelectableDataArea");
				docuRef.Name = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_fileName, "Description");
				docuRef_Search.Find(docuRef_Search.__tablehandle());
				Microsoft.Dynamics.Ax.Xpp.FieldList fieldList = new Microsoft.Dynamics.Ax.Xpp.FieldList();
				fieldList.Add(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(docuRef_Search.__tablehandle(), "RecId"), 0);
				docuRef_Search.AggregationList(fieldList);
				Microsoft.Dynamics.Ax.Xpp.binNode tableIdNode = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(docuRef_Search, Dynamics.AX.Application.DocuRef.__k_RefTableId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(docuRef.RefTableId), BinaryOperatorEqual);
				Microsoft.Dynamics.Ax.Xpp.binNode recIdNode = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(tableIdNode, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(docuRef_Search, Dynamics.AX.Application.DocuRef.__k_RefRecId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(docuRef.RefRecId), BinaryOperatorEqual), BinaryOperatorAnd);
				Microsoft.Dynamics.Ax.Xpp.binNode companyNode = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(recIdNode, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(docuRef_Search, Dynamics.AX.Application.DocuRef.__k_RefCompanyId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(docuRef.RefCompanyId), BinaryOperatorEqual), BinaryOperatorAnd);
				Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(companyNode, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(docuRef_Search, Dynamics.AX.Application.DocuRef.__k_DefaultAttachment_ID), BinaryOperatorAnd), docuRef_Search);
				docuRef_Search.EndFind();
				
				if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(docuRef_Search))
				{
					docuRef.DefaultAttachment = Microsoft.Dynamics.Ax.Xpp.NoYes.Yes;
				}

				docuRef.TypeId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_typeId, "DocuTypeId");
				docuRef.insert();
				ReturnValue = docuRef;

				if (Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.createDocuRefFromCommonPostHandler != null)
				{
					prePostArgs.setArg("record", @record);
					prePostArgs.setArg("_fileName", _fileName);
					prePostArgs.setArg("_typeId", _typeId);
					prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					prePostArgs.setReturnValue(ReturnValue);
					Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.createDocuRefFromCommonPostHandler( prePostArgs );
					ReturnValue = Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.objectToDocuRef(prePostArgs.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DocumentManagement_Ixronex_Extension.xpp", "Dynamics.AX.Application.DocumentManagement_Ixronex_Extension::createDocuRefFromCommon", 241U);
				if (inPublisherScope)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DocumentManagement_Ixronex_Extension.createDocuRefFromCommon", 1, "Fenvaza");
				}
			}
			
			return ReturnValue;
		}

		public static System.Boolean wopiCanDisplay(Dynamics.AX.Application.DocumentManagement @this, DocuRef _docuRef)
		{
			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
			bool inPublisherScope = false;
			System.Boolean ReturnValue;
			
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DocumentManagement_Ixronex_Extension.xpp", "Dynamics.AX.Application.DocumentManagement_Ixronex_Extension::wopiCanDisplay", 265U);
				inPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DocumentManagement_Ixronex_Extension.wopiCanDisplay", 1, "Fenvaza");
				
				if (Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.wopiCanDisplayPreHandler != null || Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.wopiCanDisplayPostHandler != null)
				{
					prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(@this);
					
					if (Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.wopiCanDisplayPreHandler != null)
					{
						prePostArgs.addArg("_docuRef", _docuRef);
						Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.wopiCanDisplayPreHandler( prePostArgs );
						_docuRef = Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.objectToDocuRef( prePostArgs.getArg("_docuRef"));
					}
				}

				
				System.Boolean result = Dynamics.AX.Application.DocumentManagement.DocumentManagementCoCHelper.__nad9f14ab66ca86fa148e8b8b(@this, _docuRef );
				DocuValue docuValue = _docuRef.docuValue();
				System.String fileType = docuValue.FileType;
				
				if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(fileType, "msg"))
				{
					result = true;
				}

				ReturnValue = result;

				if (Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.wopiCanDisplayPostHandler != null)
				{
					prePostArgs.setArg("_docuRef", _docuRef);
					prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					prePostArgs.setReturnValue(ReturnValue);
					Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.wopiCanDisplayPostHandler( prePostArgs );
					ReturnValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(prePostArgs.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DocumentManagement_Ixronex_Extension.xpp", "Dynamics.AX.Application.DocumentManagement_Ixronex_Extension::wopiCanDisplay", 265U);
				if (inPublisherScope)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DocumentManagement_Ixronex_Extension.wopiCanDisplay", 1, "Fenvaza");
				}
			}
			
			return ReturnValue;
		}

		private System.Collections.Generic.Stack<int> getChainStack(System.String _fName)
		{
			if (this.chainStacks == null)
			{
				this.chainStacks = new System.Collections.Generic.Dictionary<System.String, System.Collections.Generic.Stack<int>>();
			}

			System.Collections.Generic.Stack<int> funcNumList;
			
			if (this.chainStacks.TryGetValue(_fName, out funcNumList))
			{
				return funcNumList;
			}

			funcNumList = new System.Collections.Generic.Stack<int>();
			this.chainStacks.Add(_fName, funcNumList);
			return funcNumList;
		}

		private void removeChainStack(System.String _fName)
		{
			this.chainStacks.Remove(_fName);
		}

		[System.Runtime.CompilerServices.SpecialName]
		public static System.Collections.Generic.Stack<int> getUploadStoreChainStack()
		{
			return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(Dynamics.AX.Application.DocumentManagement_Ixronex_Extension).TypeHandle.Value.ToInt64(), 1));
		}

		[System.Runtime.CompilerServices.SpecialName]
		public static void setUploadStoreChainStack(System.Collections.Generic.Stack<int> o)
		{
			Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(Dynamics.AX.Application.DocumentManagement_Ixronex_Extension).TypeHandle.Value.ToInt64(), 1), o);
		}

		public delegate DocuRef GetMsgDocuRefDelegate(DocumentManagement p0, DocuRef p1);

		public delegate Dynamics.AX.Application.FileUploadStorageResult_E2 SendFileToUploadStoreDelegate(System.IO.Stream p0, System.String p1, System.String p2, bool p3);

		public delegate DocuRef CreateDocuRefFromCommonDelegate(Dynamics.AX.Application.DocumentManagement p0, Microsoft.Dynamics.Ax.Xpp.Common p1, System.String p2, System.String p3);

		public class DocumentManagement_Ixronex_ExtensionCoCHelper
		{
			public static System.Collections.Generic.List<Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.GetMsgDocuRefDelegate> getMsgDocuRefList = new System.Collections.Generic.List<Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.GetMsgDocuRefDelegate>(4);

			public static System.Collections.Generic.List<System.Type> getMsgDocuRefTypeList = new System.Collections.Generic.List<System.Type>(4);

			public static System.Collections.Generic.List<Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.SendFileToUploadStoreDelegate> SendFileToUploadStore_GetResultList = new System.Collections.Generic.List<Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.SendFileToUploadStoreDelegate>(4);

			public static System.Collections.Generic.List<Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.CreateDocuRefFromCommonDelegate> createDocuRefFromCommonList = new System.Collections.Generic.List<Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.CreateDocuRefFromCommonDelegate>(4);

			public static System.Collections.Generic.List<System.Type> createDocuRefFromCommonTypeList = new System.Collections.Generic.List<System.Type>(4);

			[System.Diagnostics.DebuggerHidden()]
			public static DocuRef nextGetMsgDocuRef(Dynamics.AX.Application.DocumentManagement instance, DocuRef arg0)
			{
				System.Collections.Generic.Stack<int> chainStack = Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.__GetExtensionFromHost__(instance).getChainStack("getMsgDocuRef");
				
				if (chainStack != null && getMsgDocuRefList != null && chainStack.Count != 0)
				{
					int i = chainStack.Peek();
					
					if (i < getMsgDocuRefList.Count)
					{
						while (i < getMsgDocuRefTypeList.Count)
						{
							if (instance.GetType().Equals(getMsgDocuRefTypeList[i]) || instance.GetType().IsSubclassOf(getMsgDocuRefTypeList[i]))
							{
								break;
							}

							i = i + 1;
						}

						chainStack.Pop();

						if (i < getMsgDocuRefList.Count)
						{
							Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.GetMsgDocuRefDelegate next = getMsgDocuRefList[i];
							chainStack.Push(i + 1);
							return next(instance, arg0);
						}

						chainStack.Push(i);
					}
				}

				return Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.getMsgDocuRefCore(instance, arg0);
			}

			[System.Diagnostics.DebuggerHidden()]
			public static Dynamics.AX.Application.FileUploadStorageResult_E2 nextSendFileToUploadStore(Dynamics.AX.Application.DocumentManagement instance, System.IO.Stream arg0, System.String arg1, System.String arg2, bool arg3, bool arg4, bool arg5)
			{
				System.Collections.Generic.Stack<int> chainStack = Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.getUploadStoreChainStack();
				
				if (chainStack != null && SendFileToUploadStore_GetResultList != null && chainStack.Count != 0)
				{
					int i = chainStack.Peek();
					
					if (i < SendFileToUploadStore_GetResultList.Count)
					{
						Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.SendFileToUploadStoreDelegate next = SendFileToUploadStore_GetResultList[i];
						chainStack.Pop();
						chainStack.Push(i + 1);
						return next(arg0, arg1, arg2, arg3);
					}
				}

				return Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.sendFileToUploadStoreCore(arg0, arg1, arg2, arg3, arg4, arg5);
			}

			[System.Diagnostics.DebuggerHidden()]
			public static DocuRef nextCreateDocuRefFromCommon(Dynamics.AX.Application.DocumentManagement instance, Microsoft.Dynamics.Ax.Xpp.Common arg0, System.String arg1, System.String arg2, bool arg3, bool arg4)
			{
				System.Collections.Generic.Stack<int> chainStack = Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.__GetExtensionFromHost__(instance).getChainStack("createDocuRefFromCommon");
				
				if (chainStack != null && createDocuRefFromCommonList != null && chainStack.Count != 0)
				{
					int i = chainStack.Peek();
					
					if (i < createDocuRefFromCommonList.Count)
					{
						while (i < createDocuRefFromCommonTypeList.Count)
						{
							if (instance.GetType().Equals(createDocuRefFromCommonTypeList[i]) || instance.GetType().IsSubclassOf(createDocuRefFromCommonTypeList[i]))
							{
								break;
							}

							i = i + 1;
						}

						chainStack.Pop();

						if (i < createDocuRefFromCommonList.Count)
						{
							Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.CreateDocuRefFromCommonDelegate next = createDocuRefFromCommonList[i];
							chainStack.Push(i + 1);
							return next(instance, arg0, arg1, arg2);
						}

						chainStack.Push(i);
					}
				}

				return Dynamics.AX.Application.DocumentManagement_Ixronex_Extension.createDocuRefFromCommonCore(instance, arg0, arg1, arg2, arg3, arg4);
			}
		}
	}
}
