#pragma warning disable 108

using Dynamics.AX.Application.Attributes;
namespace Dynamics.AX.Application
{
	using global::Dynamics.AX.Application;
	
	[Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
	[FormControlAttribute(@"DragDropControl_E2", @"/resources/html/DragDropControl_E2", @"DragDropControlBuild_E2")]
	public class DragDropControl_E2 : FileUpload
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_DragDropControl_E2Id;
		public FormProperty formNameProperty;
		public FormProperty cursorEnabledProperty;
		public string docuType;
		public Microsoft.Dynamics.Ax.Xpp.Common formRecord;
		public string uploadId;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmFormNamePreHandler;
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmFormNamePostHandler;
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmDocCursorEnabledPreHandler;
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmDocCursorEnabledPostHandler;
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getDocCursorEnabledPreHandler;
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getDocCursorEnabledPostHandler;
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate applyBuildPreHandler;
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate applyBuildPostHandler;
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate setFormNamePreHandler;
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate setFormNamePostHandler;
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate createDocuRefFromDataSourcePreHandler;
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate createDocuRefFromDataSourcePostHandler;
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate createDocuRefFromCommonPreHandler;
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate createDocuRefFromCommonPostHandler;
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate finalizePreHandler;
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate finalizePostHandler;
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate setFileUploadStrategyInstancePreHandler;
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate setFileUploadStrategyInstancePostHandler;
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getUploadedFilePreHandler;
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getUploadedFilePostHandler;
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate onUploadCompletedE2PreHandler;
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate onUploadCompletedE2PostHandler;
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate fileNameE2PreHandler;
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate fileNameE2PostHandler;
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate fileUploadResultE2PreHandler;
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate fileUploadResultE2PostHandler;
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate maxFileSizePreHandler;
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate maxFileSizePostHandler;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> chainStacks;

		#region Constructor, Finalize

		private void __InitFields()
		{
			this.docuType =  Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
			this.formRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
			this.uploadId =  Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
		}

		[System.Diagnostics.DebuggerHidden()]
		protected DragDropControl_E2()
		{
			this.__InitFields();
		}

		protected DragDropControl_E2(FormBuildControl _build, FormRun _formRun)
		{
			this.__InitFields();
			if (this.__shouldCallNew(typeof(DragDropControl_E2)))
			{
				this.@new(_build, _formRun);
			}
		}

		[System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
		static DragDropControl_E2()
		{
			try
			{
				DragDropControl_E2.__k_DragDropControl_E2Id =  Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("DragDropControl_E2");
			}
			catch (System.Exception __Pexception)
			{
				throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", __Pexception);
			}
		}

		#endregion

		[System.Diagnostics.DebuggerHidden()]
		public override int handle()
		{
			return DragDropControl_E2.__k_DragDropControl_E2Id;
		}

		[System.Diagnostics.DebuggerStepThrough()]
		protected override bool __shouldCallNew(System.Type __Ptype)
		{
			return (__Ptype == typeof(DragDropControl_E2));
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
		[System.Diagnostics.DebuggerHidden()]
		[FormPropertyAttribute(FormPropertyKind.Value, "formName", true)]
		public virtual string parmFormName(System.String _value,
					[System.Runtime.InteropServices.DefaultParameterValue(true)] System.Boolean _set)
		{
			if (_set)
			{
				_value = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(this.formNameProperty.parmValue());
			}
			if (DragDropControl_E2CoCHelper.parmFormNameList.Count <= 0)
			{
				if (DragDropControl_E2CoCHelper.parmFormNameReplacement != null)
				{
					return DragDropControl_E2CoCHelper.parmFormNameReplacement(this, _value, _set);
				}
				return @this_parmFormName(_value, _set);
			}
			System.Collections.Generic.Stack<System.Int32> chainStack = null;
			try
			{
				chainStack = this.getChainStack("parmFormName");
				chainStack.Push(0);
				return DragDropControl_E2CoCHelper.nextParmFormName(this, _value, _set);
			}
			finally
			{
				chainStack.Pop();
				if (chainStack.Count <= 0)
				{
					this.removeChainStack("parmFormName");
				}
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
		public System.String @this_parmFormName(
			 System.String _value, [System.Runtime.InteropServices.DefaultParameterValue(true)] System.Boolean _set )
		{
			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs __pp = null;
			bool managedSessionState__local_isPublisherLocal_4_1 = false;
			System.String __retVal;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::parmFormName", 26);
				managedSessionState__local_isPublisherLocal_4_1 = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DragDropControl_E2.parmFormName", 60, "Fenvaza");
				if (parmFormNamePreHandler != null || parmFormNamePostHandler != null)
				{
					__pp = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
					if (parmFormNamePreHandler != null)
					{
						__pp.addArg("_value", _value);
						parmFormNamePreHandler(__pp);
						_value = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(__pp.getArg("_value"));
					}
				}
				if (!_set)
				{
					this.formNameProperty.setValueOrBinding(_value);
				}
				__retVal = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(this.formNameProperty.parmValue());
				if (parmFormNamePostHandler != null)
				{
					__pp.setArg("_value", _value);
					__pp.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					__pp.setReturnValue(__retVal);
					parmFormNamePostHandler(__pp);
					__retVal = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(__pp.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::parmFormName", 26);
				if (managedSessionState__local_isPublisherLocal_4_1)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DragDropControl_E2.parmFormName", 60, "Fenvaza");
				}
			}
			return __retVal;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
		[System.Diagnostics.DebuggerHidden()]
		[FormPropertyAttribute( FormPropertyKind.Value, @"docCursorEnabled")]
		public virtual System.Int32 parmDocCursorEnabled(System.Int32 _cursorEnabled,
					[System.Runtime.InteropServices.DefaultParameterValue(true)] System.Boolean _set)
		{
			if (_set)
			{
				_cursorEnabled = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(this.cursorEnabledProperty.parmValue());
			}
			if (DragDropControl_E2CoCHelper.parmDocCursorEnabledList.Count <= 0)
			{
				if (DragDropControl_E2CoCHelper.parmDocCursorEnabledReplacement != null)
				{
					return DragDropControl_E2CoCHelper.parmDocCursorEnabledReplacement(this, _cursorEnabled, _set);
				}
				return @this_parmDocCursorEnabled(_cursorEnabled, _set);
			}
			System.Collections.Generic.Stack<System.Int32> chainStack = null;
			try
			{
				chainStack = this.getChainStack("parmDocCursorEnabled");
				chainStack.Push(0);
				return DragDropControl_E2CoCHelper.nextParmDocCursorEnabled(this, _cursorEnabled, _set);
			}
			finally
			{
				chainStack.Pop();
				if (chainStack.Count <= 0)
				{
					this.removeChainStack("parmDocCursorEnabled");
				}
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
		public System.Int32 @this_parmDocCursorEnabled(
			 System.Int32 _cursorEnabled, [System.Runtime.InteropServices.DefaultParameterValue(true)] System.Boolean _set )
		{
			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs __pp = null;
			bool managedSessionState__local_isPublisherLocal_5_1 = false;
			System.Int32 __retVal;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::parmDocCursorEnabled", 36);
				managedSessionState__local_isPublisherLocal_5_1 = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DragDropControl_E2.parmDocCursorEnabled", 60, "Fenvaza");
				if (parmDocCursorEnabledPreHandler != null || parmDocCursorEnabledPostHandler != null)
				{
					__pp = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
					if (parmDocCursorEnabledPreHandler != null)
					{
						__pp.addArg("_cursorEnabled", _cursorEnabled);
						parmDocCursorEnabledPreHandler(__pp);
						_cursorEnabled = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(__pp.getArg("_cursorEnabled"));
					}
				}
				if (!_set)
				{
					this.cursorEnabledProperty.setValueOrBinding(_cursorEnabled);
				}
				__retVal = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(this.cursorEnabledProperty.parmValue());
				if (parmDocCursorEnabledPostHandler != null)
				{
					__pp.setArg("_cursorEnabled", _cursorEnabled);
					__pp.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					__pp.setReturnValue(__retVal);
					parmDocCursorEnabledPostHandler(__pp);
					__retVal = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(__pp.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::parmDocCursorEnabled", 36);
				if (managedSessionState__local_isPublisherLocal_5_1)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DragDropControl_E2.parmDocCursorEnabled", 60, "Fenvaza");
				}
			}
			return __retVal;
		}
		
		[System.Diagnostics.DebuggerHidden()]
		[FormCommandAttribute(@"GetDocCursorEnabled")]
		public virtual System.Int32 GetDocCursorEnabled(System.Int32 _iKey)
		{
			if (DragDropControl_E2CoCHelper.GetDocCursorEnabledList.Count <= 0)
			{
				if (DragDropControl_E2CoCHelper.GetDocCursorEnabledReplacement != null)
				{
					return DragDropControl_E2CoCHelper.GetDocCursorEnabledReplacement(this, _iKey);
				}
				return @this_GetDocCursorEnabled(_iKey);
			}
			System.Collections.Generic.Stack<System.Int32> chainStack = null;
			try
			{
				chainStack = this.getChainStack("GetDocCursorEnabled");
				chainStack.Push(0);
				return DragDropControl_E2CoCHelper.nextGetDocCursorEnabled(this, _iKey);
			}
			finally
			{
				chainStack.Pop();
				if (chainStack.Count <= 0)
				{
					this.removeChainStack("GetDocCursorEnabled");
				}
			}
		}
		
		public System.Int32 @this_GetDocCursorEnabled(
			 System.Int32 _iKey )
		{
			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs __pp = null;
			bool managedSessionState__local_isPublisherLocal_6_1 = false;
			System.Int32 __retVal;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::GetDocCursorEnabled", 42);
				managedSessionState__local_isPublisherLocal_6_1 = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DragDropControl_E2.GetDocCursorEnabled", 60, "Fenvaza");
				if (getDocCursorEnabledPreHandler != null || getDocCursorEnabledPostHandler != null)
				{
					__pp = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
					if (getDocCursorEnabledPreHandler != null)
					{
						__pp.addArg("_iKey", _iKey);
						getDocCursorEnabledPreHandler(__pp);
						_iKey = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(__pp.getArg("_iKey"));
					}
				}
				__retVal = _iKey;
				if (getDocCursorEnabledPostHandler != null)
				{
					__pp.setArg("_iKey", _iKey);
					__pp.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					__pp.setReturnValue(__retVal);
					getDocCursorEnabledPostHandler(__pp);
					__retVal = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(__pp.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::GetDocCursorEnabled", 42);
				if (managedSessionState__local_isPublisherLocal_6_1)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DragDropControl_E2.GetDocCursorEnabled", 60, "Fenvaza");
				}
			}
			return __retVal;
		}
		
		[System.Diagnostics.DebuggerHidden()]
		[FormCommandAttribute(@"setUID")]
		private void setUID(string _uniqueId)
		{
			if (DragDropControl_E2CoCHelper.setUIDReplacement != null)
			{
				DragDropControl_E2CoCHelper.setUIDReplacement(this, _uniqueId);
				return ;
			}
			@this_setUID(_uniqueId);
		}
		
		private void @this_setUID(
			 string _uniqueId )
		{
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::setUID", 52);
				uploadId = _uniqueId;
				this.formRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
				this.formRecord.SetNullCursor();
				DragDropDocTable_E2.createRecord(uploadId);
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::setUID", 52);
			}
		}
		
		[System.Diagnostics.DebuggerHidden()]
		[FormCommandAttribute(@"enableDD")]
		private void enableDD(string _objectName)
		{
			if (DragDropControl_E2CoCHelper.enableDDReplacement != null)
			{
				DragDropControl_E2CoCHelper.enableDDReplacement(this, _objectName);
				return ;
			}
			@this_enableDD(_objectName);
		}
		
		private void @this_enableDD(
			 string _objectName )
		{
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::enableDD", 57);
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::enableDD", 57);
			}
		}
		
		[System.Diagnostics.DebuggerHidden()]
		[FormCommandAttribute(@"getAttachment", true, @"attachment")]
		private string getAttachment(int recNum)
		{
			if (DragDropControl_E2CoCHelper.getAttachmentReplacement != null)
			{
				return DragDropControl_E2CoCHelper.getAttachmentReplacement(this, recNum);
			}
			return @this_getAttachment(recNum);
		}
		
		private string @this_getAttachment(
			 int recNum )
		{
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::getAttachment", 95);
				DocuRef docuRef = new DocuRef();
				Microsoft.Dynamics.Ax.Xpp.Common docuCursor = getDocuCursor();
				int count = 0;
				docuRef.Find(docuRef.__tablehandle());
				Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(
							Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
								Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefTableId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(docuCursor.TableId), 18),
								Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefRecId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(docuCursor.RecId), 18),
								13),
							docuRef);
				Microsoft.Dynamics.Ax.Xpp.FieldList orderList = new Microsoft.Dynamics.Ax.Xpp.FieldList();
				orderList.Add(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(docuRef.__tablehandle(), "CreatedDateTime"), 0);
				docuRef.Order(orderList);
				docuRef.EndFind();
				while (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(docuRef))
				{
					count ++;
					if (count == recNum)
					{
						DocuActionFile docuActionFile = (DocuActionFile)DocuAction.newDocuRef(docuRef);
						System.IO.Stream stream = docuActionFile.getStream(docuRef);
						System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
						if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse((object)stream))
						{
							stream.CopyTo(memoryStream);
						}
						if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse((object)memoryStream))
						{
							return "";
						}
						return Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt("data:image/%1;base64,%2", new object[] { docuRef.fileExtension(), System.Convert.ToBase64String(memoryStream.ToArray()) });
					}
					docuRef.Next();
				}
				return "";
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::getAttachment", 95);
			}
		}
		
		[System.Diagnostics.DebuggerHidden()]
		private Microsoft.Dynamics.Ax.Xpp.Common getDocuCursor()
		{
			if (DragDropControl_E2CoCHelper.getDocuCursorReplacement != null)
			{
				return DragDropControl_E2CoCHelper.getDocuCursorReplacement(this);
			}
			return @this_getDocuCursor();
		}
		
		private Microsoft.Dynamics.Ax.Xpp.Common @this_getDocuCursor()
		{
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::getDocuCursor", 101);
				Microsoft.Dynamics.Ax.Xpp.XppObjectBase formRun = this.formRun();
				object callerDocuResult = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(Microsoft.Dynamics.Ax.Xpp.XppObjectBase.MakeReflectionCallOnObjectType(formRun, "getCallerDocu", new object[0]));
				Microsoft.Dynamics.Ax.Xpp.Common callerDocu;
				if (callerDocuResult != null)
				{
					callerDocu = (Microsoft.Dynamics.Ax.Xpp.Common)callerDocuResult;
				}
				else
				{
					callerDocu = new Microsoft.Dynamics.Ax.Xpp.Common();
					callerDocu.SetNullCursor();
				}
				return callerDocu;
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::getDocuCursor", 101);
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
		protected void @new(FormBuildControl _build, FormRun _formRun)
		{
			bool managedSessionState__local_isPublisherLocal_7 = false;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::new", 127);
				managedSessionState__local_isPublisherLocal_7 = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DragDropControl_E2.new", 60, "Fenvaza");
				base.@new(_build, _formRun);
				this.setTemplateId("DragDropControl_E2");
				switch (DragDropParameters_E2.find().getFunc())
				{
					case DragDropLicenseType_E2.Full:
					this.setResourceBundleName("/Resources/Html/DragDropFullControl_E2");
					break;
					case DragDropLicenseType_E2.Free:
					case DragDropLicenseType_E2.Free_AD:
					this.setResourceBundleName("/Resources/Html/DragDropExtraControl_E2");
					break;
					default:
					this.setResourceBundleName("/Resources/Html/DragDropBasicControl_E2");
					break;
				}
				this.formNameProperty = properties.addProperty("parmFormName", Microsoft.Dynamics.Ax.Xpp.Types.String);
				this.cursorEnabledProperty = properties.addProperty("parmDocCursorEnabled", Microsoft.Dynamics.Ax.Xpp.Types.Integer, 1);
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::new", 127);
				if (managedSessionState__local_isPublisherLocal_7)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DragDropControl_E2.new", 60, "Fenvaza");
				}
			}
		}
		
		[System.Diagnostics.DebuggerHidden()]
		public override void applyBuild()
		{
			if (DragDropControl_E2CoCHelper.applyBuildList.Count <= 0)
			{
				if (DragDropControl_E2CoCHelper.applyBuildReplacement != null)
				{
					DragDropControl_E2CoCHelper.applyBuildReplacement(this);
					return ;
				}
				@this_applyBuild();
				return ;
			}
			System.Collections.Generic.Stack<System.Int32> chainStack = null;
			try
			{
				chainStack = this.getChainStack("applyBuild");
				chainStack.Push(0);
				DragDropControl_E2CoCHelper.nextApplyBuild(this);
			}
			finally
			{
				chainStack.Pop();
				if (chainStack.Count <= 0)
				{
					this.removeChainStack("applyBuild");
				}
			}
		}
		
		public void @this_applyBuild()
		{
			bool managedSessionState__local_isPublisherLocal_8 = false;
			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs __pp = null;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::applyBuild", 144);
				managedSessionState__local_isPublisherLocal_8 = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DragDropControl_E2.applyBuild", 60, "Fenvaza");
				if (applyBuildPreHandler != null || applyBuildPostHandler != null)
				{
					__pp = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
					if (applyBuildPreHandler != null)
					{
						applyBuildPreHandler(__pp);
					}
				}
				base.applyBuild();
				setFormName();
				if (applyBuildPostHandler != null)
				{
					__pp.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					applyBuildPostHandler(__pp);
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::applyBuild", 144);
				if (managedSessionState__local_isPublisherLocal_8)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DragDropControl_E2.applyBuild", 60, "Fenvaza");
				}
			}
		}
		
		[System.Diagnostics.DebuggerHidden()]
		public virtual void setFormName()
		{
			if (DragDropControl_E2CoCHelper.setFormNameList.Count <= 0)
			{
				if (DragDropControl_E2CoCHelper.setFormNameReplacement != null)
				{
					DragDropControl_E2CoCHelper.setFormNameReplacement(this);
					return ;
				}
				@this_setFormName();
				return ;
			}
			System.Collections.Generic.Stack<System.Int32> chainStack = null;
			try
			{
				chainStack = this.getChainStack("setFormName");
				chainStack.Push(0);
				DragDropControl_E2CoCHelper.nextSetFormName(this);
			}
			finally
			{
				chainStack.Pop();
				if (chainStack.Count <= 0)
				{
					this.removeChainStack("setFormName");
				}
			}
		}
		
		public void @this_setFormName()
		{
			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs __pp = null;
			bool managedSessionState__local_isPublisherLocal_10_1 = false;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::setFormName", 159);
				managedSessionState__local_isPublisherLocal_10_1 = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DragDropControl_E2.setFormName", 60, "Fenvaza");
				if (setFormNamePreHandler != null || setFormNamePostHandler != null)
				{
					__pp = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
					if (setFormNamePreHandler != null)
					{
						setFormNamePreHandler(__pp);
					}
				}
				FormRun formRun = (FormRun)this.formRun();
				Microsoft.Dynamics.Ax.Xpp.XppObjectBase caller = formRun.args().caller();
				if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(caller))
				{
					parmFormName(this.formRun().name(), false);
				}
				else
				{
					parmFormName(
								Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(Microsoft.Dynamics.Ax.Xpp.XppObjectBase.MakeReflectionCallOnObjectType(caller, "name", new object[0])), false);
				}
				if (setFormNamePostHandler != null)
				{
					__pp.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					setFormNamePostHandler(__pp);
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::setFormName", 159);
				if (managedSessionState__local_isPublisherLocal_10_1)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DragDropControl_E2.setFormName", 60, "Fenvaza");
				}
			}
		}
		
		[System.Diagnostics.DebuggerHidden()]
		private Microsoft.Dynamics.Ax.Xpp.Map getFieldsFromGridControl(FormControl _fc, int _tableId)
		{
			if (DragDropControl_E2CoCHelper.getFieldsFromGridControlReplacement != null)
			{
				return DragDropControl_E2CoCHelper.getFieldsFromGridControlReplacement(this, _fc, _tableId);
			}
			return @this_getFieldsFromGridControl(_fc, _tableId);
		}
		
		private Microsoft.Dynamics.Ax.Xpp.Map @this_getFieldsFromGridControl(
			 FormControl _fc,  int _tableId )
		{
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::getFieldsFromGridControl", 230);
				FormGridControl gridControl = _fc as FormGridControl;
				Microsoft.Dynamics.Ax.Xpp.Map fieldMap = new Microsoft.Dynamics.Ax.Xpp.Map(Microsoft.Dynamics.Ax.Xpp.Types.Integer, Microsoft.Dynamics.Ax.Xpp.Types.Container);
				int fieldCount = 0;
				int fieldId = 0;
				for (int i = 1; i <= gridControl.controlCount(); i++)
				{
					FormControl control = gridControl.controlNum(i);
					if (Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.classidget(control, FormControl.__k_FormControlId) == FormReferenceGroupControl.__k_FormReferenceGroupControlId)
					{
						FormReferenceGroupControl referenceGroup = (FormReferenceGroupControl)control;
						for (int j = 1; j <= referenceGroup.controlCount(); j++)
						{
							FormControl childControl = referenceGroup.controlNum(j);
							if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(childControl))
							{
								FieldBinding fieldBinding = childControl.fieldBinding();
								if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(fieldBinding))
								{
									if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(fieldBinding.fieldId()))
									{
										fieldId = fieldBinding.fieldId();
										object[] fieldContainer = new object[2];
										Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(fieldBinding.tableId(), 0, fieldContainer);
										Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(fieldId, 1, fieldContainer);
										fieldMap.insert(fieldCount, fieldContainer);
										fieldCount ++;
										if (!(fieldCount < 3))
										{
											i = gridControl.controlCount() + 1;
										}
									}
								}
							}
						}
					}
					else if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(control))
					{
						FieldBinding fieldBinding = control.fieldBinding();
						if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(fieldBinding))
						{
							if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(fieldBinding.fieldId()))
							{
								fieldId = fieldBinding.fieldId();
								object[] fieldContainer = new object[2];
								Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(fieldBinding.tableId(), 0, fieldContainer);
								Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(fieldId, 1, fieldContainer);
								fieldMap.insert(fieldCount, fieldContainer);
								fieldCount ++;
								if (!(fieldCount < 3))
								{
									i = gridControl.controlCount() + 1;
								}
							}
						}
					}
				}
				return fieldMap;
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::getFieldsFromGridControl", 230);
			}
		}
		
		[System.Diagnostics.DebuggerHidden()]
		private FormDataSource getFDSFromControl(FormControl _fc)
		{
			if (DragDropControl_E2CoCHelper.getFDSFromControlReplacement != null)
			{
				return DragDropControl_E2CoCHelper.getFDSFromControlReplacement(this, _fc);
			}
			return @this_getFDSFromControl(_fc);
		}
		
		private FormDataSource @this_getFDSFromControl(
			 FormControl _fc )
		{
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::getFDSFromControl", 321);
				FormDataSource formDataSource = _fc.dataSourceObject();
				if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(_fc, this))
				{
					if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(this.formRun().docCursor()))
					{
						formDataSource = (FormDataSource)this.formRun().docCursor().dataSource();
					}
				}
				else
				{
					if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(formDataSource))
					{
						return formDataSource;
					}
					int i;
					int tableId = 0;
					FormBuildControl parentBuild = _fc.build();
					FormRun formRun = (FormRun)_fc.formRun();
					if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(formRun))
					{
						for (i = 1; i <= parentBuild.controlCount(); i++)
						{
							FormBuildControl buildControl = parentBuild.controlNum(i);
							if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(buildControl) ? buildControl.isContainer() : false)
							{
								FormControl c = ((xFormRun)formRun).design().control(buildControl.id());
								if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(c))
								{
									FormDataSource ds = c.dataSourceObject();
									if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(ds))
									{
										if (tableId == 0)
										{
											tableId = ds.table();
										}
										formDataSource = ds;
										if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(ds.table()) ? !(tableId == ds.table()) : false)
										{
											formDataSource = null;
											i = parentBuild.controlCount() + 1;
										}
									}
								}
							}
						}
					}
					FormControl parent = _fc.parentControl();
					while (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(parent) ? !Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(formDataSource) : false)
					{
						formDataSource = parent.dataSourceObject();
						if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(formDataSource))
						{
							parent = parent.parentControl();
						}
					}
				}
				if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(formDataSource))
				{
					return formDataSource;
				}
				Microsoft.Dynamics.Ax.Xpp.XppObjectBase dataSourceObject = null;
				Microsoft.Dynamics.Ax.Xpp.XppObjectBase controlFormRun = _fc.formRun();
				if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(_fc.parentControl()))
				{
					dataSourceObject = _fc.formDataSourceBindingObject();
					if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(dataSourceObject))
					{
						dataSourceObject = (Microsoft.Dynamics.Ax.Xpp.XppObjectBase)Microsoft.Dynamics.Ax.Xpp.XppObjectBase.MakeReflectionCallOnObjectType(controlFormRun, "objectSet", new object[0]);
					}
				}
				if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(dataSourceObject)
							? Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(_fc.parentControl())
							: false)
				{
					dataSourceObject = _fc.parentControl().dataSourceObject();
				}
				if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(dataSourceObject))
				{
					formDataSource = dataSourceObject as FormDataSource;
				}
				if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(formRecord)? !Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(formDataSource) && Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(this.formRun().docCursor()):false)
				{
					formDataSource = (FormDataSource)this.formRun().docCursor().dataSource();
				}
				return formDataSource;
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::getFDSFromControl", 321);
			}
		}
		
		[System.Diagnostics.DebuggerHidden()]
		private string getControlName(string _controlName)
		{
			if (DragDropControl_E2CoCHelper.getControlNameReplacement != null)
			{
				return DragDropControl_E2CoCHelper.getControlNameReplacement(this, _controlName);
			}
			return @this_getControlName(_controlName);
		}
		
		private string @this_getControlName(
			 string _controlName )
		{
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::getControlName", 340);
				if (!string.IsNullOrEmpty(_controlName))
				{
					int startPos = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.StrScan(_controlName, "_",
								1,Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Strlen(_controlName));
					while(Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(startPos))
					{
						_controlName = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.delstr(_controlName, 1, startPos);
						startPos = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.StrScan(_controlName, "_",
									1,Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Strlen(_controlName));
					}
				}
				return _controlName;
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::getControlName", 340);
			}
		}
		
		[System.Diagnostics.DebuggerHidden()]
		private FormControl getControlFromName(FormRun _fr, string _name)
		{
			if (DragDropControl_E2CoCHelper.getControlFromNameReplacement != null)
			{
				return DragDropControl_E2CoCHelper.getControlFromNameReplacement(this, _fr, _name);
			}
			return @this_getControlFromName(_fr, _name);
		}
		
		private FormControl @this_getControlFromName(
			 FormRun _fr, string _name )
		{
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::getControlFromName", 386);
				if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(_name)
							?!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(_fr):true)
				{
					return null;
				}
				FormControl control = ((xFormRun)_fr).design().controlName(_name);
				if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(control))
				{
					return control;
				}
				Microsoft.Dynamics.Ax.Xpp.List ctrlList = _fr.controlList();
				Microsoft.Dynamics.Ax.Xpp.ListEnumerator enumerator = ctrlList.getEnumerator();
				while (enumerator.Movenext())
				{
					FormControl c = (FormControl)enumerator.Current();
					if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(c.name(), _name))
					{
						return c;
					}
					if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(c.build())? c.build().isContainer():false)
					{
						int classId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.classidget(c, FormControl.__k_FormControlId);
						if (!Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(classId, FormPartControl.__k_FormPartControlId)
									&& !Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(classId, FormPartReferenceControl.__k_FormPartReferenceControlId))
						{
							continue;
						}
						FormPartControl pc = c as FormPartControl;
						if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(pc.targetName(), _name))
						{
							return c;
						}
					}
				}
				string shortName = getControlName(_name);
				if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(shortName, _name))
				{
					return null;
				}
				return getControlFromName(_fr, shortName);
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::getControlFromName", 386);
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
		[System.Diagnostics.DebuggerHidden()]
		[FormCommandAttribute(@"SelectRecord", true)]
		private System.String selectRecord(
				System.String _controlName,
				System.String _uniqueId,
				[System.Runtime.InteropServices.DefaultParameterValue(true)] System.Boolean _controlName_set,
				[System.Runtime.InteropServices.DefaultParameterValue(true)] System.Boolean _uniqueId_set)
		{
			if (_controlName_set)
			{
				_controlName = "";
			}
			if (_uniqueId_set)
			{
				_uniqueId = "";
			}
			if (DragDropControl_E2CoCHelper.selectRecordReplacement != null)
			{
				return DragDropControl_E2CoCHelper.selectRecordReplacement(this, _controlName, _uniqueId, _controlName_set, _uniqueId_set);
			}
			return @this_selectRecord(_controlName, _uniqueId, _controlName_set, _uniqueId_set);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
		private System.String @this_selectRecord(
			 System.String _controlName, System.String _uniqueId, [System.Runtime.InteropServices.DefaultParameterValue(true)] System.Boolean _controlName_set, [System.Runtime.InteropServices.DefaultParameterValue(true)] System.Boolean _uniqueId_set )
		{
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::selectRecord", 470);
				FormRun formRun = (FormRun)this.formRun();
				FormControl fc = this;
				postFileUpload(uploadId);
				if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(formRun))
				{
					FormDataSource fds = null;
					bool isGridControl = false;
					if (!string.IsNullOrEmpty(_controlName))
					{
						FormControl control = getControlFromName((FormRun)formRun.args().caller(), _controlName);
						if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(control))
						{
							fc = control;
						}
						isGridControl = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.classidget(fc, FormControl.__k_FormControlId) == FormGridControl.__k_FormGridControlId;
					}
					if (!Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(fc, this))
					{
						fds = getFDSFromControl(fc);
					}
					Microsoft.Dynamics.Ax.Xpp.Common common = new Microsoft.Dynamics.Ax.Xpp.Common();
					if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(fds))
					{
						common = fds.cursor();
					}
					if (Global.formHasMethod(formRun, "getDocuRecord"))
					{
						object docuRecordResult = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(Microsoft.Dynamics.Ax.Xpp.XppObjectBase.MakeReflectionCallOnObjectType(formRun, "getDocuRecord", new object[0]));
						Microsoft.Dynamics.Ax.Xpp.Common docuRecord;
						if (docuRecordResult != null)
						{
							docuRecord = (Microsoft.Dynamics.Ax.Xpp.Common)docuRecordResult;
						}
						else
						{
							docuRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
							docuRecord.SetNullCursor();
						}
						if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(docuRecord))
						{
							common = docuRecord;
						}
					}
					if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(common)
								? Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(fds)
								: false)
					{
						fds = null;
					}
					if (!isGridControl
								? !Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(common)
								&& Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(formRun.args().caller())
								: true)
					{
						Microsoft.Dynamics.Ax.Xpp.Map fieldMap = null;
						if (isGridControl)
						{
							int tableId = common.TableId;
							fieldMap = getFieldsFromGridControl(fc, tableId);
						}
						formRecord = DragDropHelper_E2.getRecordFromForm((FormRun)formRun.args().caller(), fds, isGridControl, fieldMap);
					}
					else if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(common))
					{
						formRecord = common;
					}
					if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(formRecord))
					{
						DragDropDocTable_E2.updateDocuRefFromFormRecord(_uniqueId, formRecord);
					}
					formRun.task(2875);
				}
				return Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt("%1", new object[] { formRecord.RecId });
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::selectRecord", 470);
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
		[System.Diagnostics.DebuggerHidden()]
		[FormCommandAttribute(@"SelectRecordWorkspace", true)]
		private System.String selectRecordWorkspace(
				System.String _controlName,
				System.String _uniqueId,
				System.String _parentForm,
				[System.Runtime.InteropServices.DefaultParameterValue(true)] System.Boolean _controlName_set,
				[System.Runtime.InteropServices.DefaultParameterValue(true)] System.Boolean _uniqueId_set,
				[System.Runtime.InteropServices.DefaultParameterValue(true)] System.Boolean _parentForm_set)
		{
			if (_controlName_set)
			{
				_controlName = "";
			}
			if (_uniqueId_set)
			{
				_uniqueId = "";
			}
			if (_parentForm_set)
			{
				_parentForm = "";
			}
			if (DragDropControl_E2CoCHelper.selectRecordWorkspaceReplacement != null)
			{
				return DragDropControl_E2CoCHelper.selectRecordWorkspaceReplacement(this, _controlName, _uniqueId, _parentForm, _controlName_set, _uniqueId_set, _parentForm_set);
			}
			return @this_selectRecordWorkspace(_controlName, _uniqueId, _parentForm, _controlName_set, _uniqueId_set, _parentForm_set);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
		private System.String @this_selectRecordWorkspace(
			 System.String _controlName, System.String _uniqueId, System.String _parentForm, [System.Runtime.InteropServices.DefaultParameterValue(true)] System.Boolean _controlName_set, [System.Runtime.InteropServices.DefaultParameterValue(true)] System.Boolean _uniqueId_set, [System.Runtime.InteropServices.DefaultParameterValue(true)] System.Boolean _parentForm_set )
		{
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::selectRecordWorkspace", 625);
				FormRun formRun = (FormRun)this.formRun();
				FormControl fc = this;
				postFileUpload(uploadId);
				if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(formRun))
				{
					FormDataSource fds = null;
					bool isGridControl = false;
					if (!string.IsNullOrEmpty(_controlName))
					{
						if (!string.IsNullOrEmpty(_parentForm))
						{
							FormRun formstubFormPart = FormRun_E2_Extension.getFormPartByName_E2(formRun, _parentForm);
							if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(formstubFormPart))
							{
								formRun = formstubFormPart;
							}
							FormRun_E2_Extension.getPartControlByName_E2(formRun, _parentForm);
						}
						FormControl control = getControlFromName(formRun, _controlName);
						if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(control))
						{
							fc = control;
						}
						isGridControl = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.classidget(fc, FormControl.__k_FormControlId) == FormGridControl.__k_FormGridControlId;
					}
					if (!Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(fc, this))
					{
						fds = getFDSFromControl(fc);
					}
					Microsoft.Dynamics.Ax.Xpp.Common common = new Microsoft.Dynamics.Ax.Xpp.Common();
					if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(fds))
					{
						common = fds.cursor();
					}
					if (Global.formHasMethod(formRun, "getDocuRecord"))
					{
						object docuRecordResult = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(Microsoft.Dynamics.Ax.Xpp.XppObjectBase.MakeReflectionCallOnObjectType(formRun, "getDocuRecord", new object[0]));
						Microsoft.Dynamics.Ax.Xpp.Common docuRecord;
						if (docuRecordResult != null)
						{
							docuRecord = (Microsoft.Dynamics.Ax.Xpp.Common)docuRecordResult;
						}
						else
						{
							docuRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
							docuRecord.SetNullCursor();
						}
						if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(docuRecord))
						{
							common = docuRecord;
						}
					}
					if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(common)
								? Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(fds)
								: false)
					{
						fds = null;
					}
					if (!isGridControl
								? !Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(common)
								&& Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(formRun.args().caller())
								: true)
					{
						Microsoft.Dynamics.Ax.Xpp.Map fieldMap = null;
						if (isGridControl)
						{
							int tableId = common.TableId;
							fieldMap = getFieldsFromGridControl(fc, tableId);
						}
						formRecord = DragDropHelper_E2.getRecordFromForm(formRun, fds, isGridControl, fieldMap);
					}
					else if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(common))
					{
						formRecord = common;
					}
					if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(formRecord))
					{
						DragDropDocTable_E2.updateDocuRefFromFormRecord(_uniqueId, formRecord);
					}
					formRun.task(2875);
				}
				return Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt("%1", new object[] { formRecord.RecId });
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::selectRecordWorkspace", 625);
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
		[System.Diagnostics.DebuggerHidden()]
		[FormCommandAttribute( @"UploadFileBasic" ,true)]
		private void uploadFileBasic(
				System.String _fileName,
				System.String _fileContent,
				[System.Runtime.InteropServices.DefaultParameterValue(true)] System.Boolean _fileName_set,
				[System.Runtime.InteropServices.DefaultParameterValue(true)] System.Boolean _fileContent_set)
		{
			if (_fileName_set)
			{
				_fileName = "";
			}
			if (_fileContent_set)
			{
				_fileContent = "";
			}
			if (DragDropControl_E2CoCHelper.uploadFileBasicReplacement != null)
			{
				DragDropControl_E2CoCHelper.uploadFileBasicReplacement(this, _fileName, _fileContent, _fileName_set, _fileContent_set);
				return ;
			}
			@this_uploadFileBasic(_fileName, _fileContent, _fileName_set, _fileContent_set);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
		private void @this_uploadFileBasic(
			 System.String _fileName, System.String _fileContent, [System.Runtime.InteropServices.DefaultParameterValue(true)] System.Boolean _fileName_set, [System.Runtime.InteropServices.DefaultParameterValue(true)] System.Boolean _fileContent_set )
		{
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::uploadFileBasic", 700);
				FormRun formRun = (FormRun)this.formRun();
				Microsoft.Dynamics.Ax.Xpp.XppObjectBase caller = formRun.args().caller();
				Microsoft.Dynamics.Ax.Xpp.Common common = new Microsoft.Dynamics.Ax.Xpp.Common();
				if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(formRun))
				{
					FormDataSource fds = null;
					if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(common))
					{
						if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(caller))
						{
							FormRun callerFormRun = caller as FormRun;
							if (callerFormRun != null && Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(callerFormRun.docCursor()))
							{
								fds = (FormDataSource)callerFormRun.docCursor().dataSource();
							}
						}
						if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(fds))
						{
							common = fds.cursor();
						}
						if (Global.formHasMethod(formRun, "getDocuRecord"))
						{
							object docuRecordResult = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(Microsoft.Dynamics.Ax.Xpp.XppObjectBase.MakeReflectionCallOnObjectType(formRun, "getDocuRecord", new object[0]));
							Microsoft.Dynamics.Ax.Xpp.Common docuRecord;
							if (docuRecordResult != null)
							{
								docuRecord = (Microsoft.Dynamics.Ax.Xpp.Common)docuRecordResult;
							}
							else
							{
								docuRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
								docuRecord.SetNullCursor();
							}
							if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(docuRecord))
							{
								common = docuRecord;
							}
						}
						if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(common)
									&& Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(formRun.args().caller()))
						{
							common = DragDropHelper_E2.getRecordFromForm((FormRun)formRun.args().caller(), fds);
						}
					}
					if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(common.RecId))
					{
						validateFileExtension(_fileName);
						byte[] buffer = System.Convert.FromBase64String(_fileContent);
						decimal maxSizeInMegaBytes = maxFileSize(null, true);
						if (maxSizeInMegaBytes > 0m && buffer.Length > maxSizeInMegaBytes * 1024m * 1024m)
						{
							throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw((int)Global.error(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt("File '%1' exceeds the maximum file size of %2 MB", new object[] { _fileName, maxSizeInMegaBytes })));
						}
						DocuRef docuRef = createDocuRefFromCommon(common, _fileName, false);
						DocuActionFile docuActionFile = (DocuActionFile)DocuAction.newDocuRef(docuRef);
						string folderName = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
						string ext = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
						string filename = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
						object[] parentFolders = Global.fileNameSplit(_fileName);
						filename =  Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(parentFolders, 1));
						folderName =  Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(parentFolders, 2));
						ext =  Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(parentFolders, 3));
						System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(buffer);
						ext = DragDropHelper_E2.getMimeTypeFromExt(ext);
						docuActionFile.attachFile(docuRef, _fileName, ext, memoryStream);
					}
					formRun.task(2875);
				}
				if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(common.RecId))
				{
					Global.info(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt("Uploaded File '%1'", new object[] { _fileName }));
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::uploadFileBasic", 700);
			}
		}
		
		[System.Diagnostics.DebuggerHidden()]
		private Microsoft.Dynamics.Ax.Xpp.Common getDocumentCursor(FormRun _callerFormRun)
		{
			if (DragDropControl_E2CoCHelper.getDocumentCursorReplacement != null)
			{
				return DragDropControl_E2CoCHelper.getDocumentCursorReplacement(this, _callerFormRun);
			}
			return @this_getDocumentCursor(_callerFormRun);
		}
		
		private Microsoft.Dynamics.Ax.Xpp.Common @this_getDocumentCursor(
			 FormRun _callerFormRun )
		{
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::getDocumentCursor", 726);
				Microsoft.Dynamics.Ax.Xpp.Common documentCursor = new Microsoft.Dynamics.Ax.Xpp.Common();
				if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(_callerFormRun))
				{
					if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(((xFormRun)_callerFormRun).name(), "CustCollections"))
					{
						FormControl control = ((xFormRun)_callerFormRun).selectedControl();
						FormDataSource formDataSource = null;
						if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(control))
						{
							formDataSource = control.dataSourceObject();
						}
						if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(formDataSource))
						{
							documentCursor = formDataSource.cursor();
						}
						if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(documentCursor))
						{
							documentCursor = FormRun_E2_Extension.DocCursor_E2(_callerFormRun);
						}
					}
					else
					{
						documentCursor = FormRun_E2_Extension.DocCursor_E2(_callerFormRun);
					}
				}
				return documentCursor;
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::getDocumentCursor", 726);
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
		[System.Diagnostics.DebuggerHidden()]
		private void attachDocument(
				System.IO.Stream _stream,
				System.String _fileName,
				System.String _controlName,
				System.String _uniqueId,
				[System.Runtime.InteropServices.DefaultParameterValue(true)] System.Boolean _controlName_set,
				[System.Runtime.InteropServices.DefaultParameterValue(true)] System.Boolean _uniqueId_set)
		{
			if (_controlName_set)
			{
				_controlName = "";
			}
			if (_uniqueId_set)
			{
				_uniqueId = this.uploadId;
			}
			if (DragDropControl_E2CoCHelper.attachDocumentReplacement != null)
			{
				DragDropControl_E2CoCHelper.attachDocumentReplacement(this, _stream, _fileName, _controlName, _uniqueId, _controlName_set, _uniqueId_set);
				return ;
			}
			@this_attachDocument(_stream, _fileName, _controlName, _uniqueId, _controlName_set, _uniqueId_set);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
		private void @this_attachDocument(
			 System.IO.Stream _stream, System.String _fileName, System.String _controlName, System.String _uniqueId, [System.Runtime.InteropServices.DefaultParameterValue(true)] System.Boolean _controlName_set, [System.Runtime.InteropServices.DefaultParameterValue(true)] System.Boolean _uniqueId_set )
		{
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::attachDocument", 822);
				FormRun formRun = (FormRun)this.formRun();
				Microsoft.Dynamics.Ax.Xpp.XppObjectBase caller = formRun.args().caller();
				Microsoft.Dynamics.Ax.Xpp.Common common = DragDropDocTable_E2.find(_uniqueId);
				if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(formRun))
				{
					FormDataSource fds = null;
					if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(common))
					{
						if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(caller))
						{
							Microsoft.Dynamics.Ax.Xpp.Common localDsCursor = getDocumentCursor(caller as FormRun);
							fds = (FormDataSource)localDsCursor.dataSource();
						}
						if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(fds))
						{
							common = fds.cursor();
						}
					}
					if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(common.RecId))
					{
						DocuRef docuRef = createDocuRefFromCommon(common, _fileName, false);
						if (!DocuType.exist(docuRef.TypeId))
						{
							DocuType.createDefaults();
						}
						DocuActionFile docuActionFile = (DocuActionFile)DocuAction.newDocuRef(docuRef);
						string folderName = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
						string ext = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
						string filename = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
						object[] parentFolders = Global.fileNameSplit(_fileName);
						filename =  Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(parentFolders, 1));
						folderName =  Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(parentFolders, 2));
						ext =  Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(parentFolders, 3));
						ext = DragDropHelper_E2.getMimeTypeFromExt(ext);
						docuActionFile.attachFile(docuRef, _fileName, ext, _stream);
						if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(fds))
						{
							Microsoft.Dynamics.Ax.Xpp.Common cursor = fds.getFirst(1);
							while (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(cursor))
							{
								if (!(cursor.RecId == common.RecId))
								{
									DocuRef docuRefExtra = new DocuRef();
									Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsbegin();
									docuRefExtra.data(docuRef);
									docuRefExtra.DocumentId = System.Guid.NewGuid();
									docuRefExtra.RefCompanyId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(cursor.dataAreaId, "SelectableDataArea");
									docuRefExtra.RefRecId = cursor.RecId;
									docuRefExtra.DefaultAttachment = Microsoft.Dynamics.Ax.Xpp.NoYes.No;
									docuRefExtra.insert();
									Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttscommit();
								}
								cursor = fds.getNext();
							}
						}
					}
					if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(formRecord))
					{
						DragDropDocTable_E2.updateDocuRefFromFormRecord(_uniqueId, formRecord);
					}
					ResetProgressIndicator();
					formRun.task(2875);
					refreshCallerDocu((FormRun)caller);
				}
				if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(common.RecId))
				{
					Global.info(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt("Uploaded File '%1'", new object[] { _fileName }));
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::attachDocument", 822);
			}
		}
		
		[System.Diagnostics.DebuggerHidden()]
		private void refreshCallerDocu(FormRun _formRun)
		{
			if (DragDropControl_E2CoCHelper.refreshCallerDocuReplacement != null)
			{
				DragDropControl_E2CoCHelper.refreshCallerDocuReplacement(this, _formRun);
				return ;
			}
			@this_refreshCallerDocu(_formRun);
		}
		
		private void @this_refreshCallerDocu(
			 FormRun _formRun )
		{
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::refreshCallerDocu", 850);
				if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(_formRun))
				{
					FormDataSource ds = null;
					int dataSourceCount = ((xFormRun)_formRun).dataSourceCount();
					for (int i = 1; i <= dataSourceCount; i++)
					{
						ds = (FormDataSource)((xFormRun)_formRun).dataSource(i);
						int table = ds.table();
						if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(table, DocuRef.__k_DocuRefId)
									|| Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(table, DocuValue.__k_DocuValueId))
						{
							ds.research();
						}
					}
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::refreshCallerDocu", 850);
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
		[System.Diagnostics.DebuggerHidden()]
		[FormCommandAttribute(@"UploadFile", true, @"fileName")]
		private string uploadFile(
				System.String _fileName,
				System.String _fileContent,
				System.String _controlName,
				System.String _uniqueId,
				[System.Runtime.InteropServices.DefaultParameterValue(true)] System.Boolean _fileName_set,
				[System.Runtime.InteropServices.DefaultParameterValue(true)] System.Boolean _fileContent_set,
				[System.Runtime.InteropServices.DefaultParameterValue(true)] System.Boolean _controlName_set,
				[System.Runtime.InteropServices.DefaultParameterValue(true)] System.Boolean _uniqueId_set)
		{
			if (_fileName_set)
			{
				_fileName = "";
			}
			if (_fileContent_set)
			{
				_fileContent = "";
			}
			if (_controlName_set)
			{
				_controlName = "";
			}
			if (_uniqueId_set)
			{
				_uniqueId = "";
			}
			if (DragDropControl_E2CoCHelper.uploadFileReplacement != null)
			{
				return DragDropControl_E2CoCHelper.uploadFileReplacement(this, _fileName, _fileContent, _controlName, _uniqueId, _fileName_set, _fileContent_set, _controlName_set, _uniqueId_set);
			}
			return @this_uploadFile(_fileName, _fileContent, _controlName, _uniqueId, _fileName_set, _fileContent_set, _controlName_set, _uniqueId_set);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
		private System.String @this_uploadFile(
			 System.String _fileName, System.String _fileContent, System.String _controlName, System.String _uniqueId, [System.Runtime.InteropServices.DefaultParameterValue(true)] System.Boolean _fileName_set, [System.Runtime.InteropServices.DefaultParameterValue(true)] System.Boolean _fileContent_set, [System.Runtime.InteropServices.DefaultParameterValue(true)] System.Boolean _controlName_set, [System.Runtime.InteropServices.DefaultParameterValue(true)] System.Boolean _uniqueId_set )
		{
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::uploadFile", 952);
				FormRun formRun = (FormRun)this.formRun();
				if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(formRun))
				{
					Microsoft.Dynamics.Ax.Xpp.Common common = DragDropDocTable_E2.find(_uniqueId);
					if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(common.RecId))
					{
						validateFileExtension(_fileName);
						byte[] buffer = System.Convert.FromBase64String(_fileContent);
						decimal maxSizeInMegaBytes = maxFileSize(null, true);
						if (maxSizeInMegaBytes > 0m && buffer.Length > maxSizeInMegaBytes * 1024m * 1024m)
						{
							throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw((int)Global.error(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt("File '%1' exceeds the maximum file size of %2 MB", new object[] { _fileName, maxSizeInMegaBytes })));
						}
						DocuRef docuRef = createDocuRefFromCommon(common, _fileName, false);
						DocuActionFile docuActionFile = (DocuActionFile)DocuAction.newDocuRef(docuRef);
						string folderName = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
						string ext = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
						string filename = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
						object[] parentFolders = Global.fileNameSplit(_fileName);
						filename =  Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(parentFolders, 1));
						folderName =  Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(parentFolders, 2));
						ext =  Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(parentFolders, 3));
						System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(buffer);
						ext = DragDropHelper_E2.getMimeTypeFromExt(ext);
						docuActionFile.attachFile(docuRef, _fileName, ext, memoryStream);
					}
					if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(formRecord))
					{
						DragDropDocTable_E2.updateDocuRefFromFormRecord(_uniqueId, formRecord);
					}
					formRun.task(2875);
				}
				if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(formRecord.RecId))
				{
					Global.info(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt("Uploaded File '%1'", new object[] { _fileName }));
				}
				return _fileName;
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::uploadFile", 952);
			}
		}
		
		[System.Diagnostics.DebuggerHidden()]
		[FormCommandAttribute(@"PostFileUpload")]
		private void postFileUpload(string _uniqueId)
		{
			if (DragDropControl_E2CoCHelper.postFileUploadReplacement != null)
			{
				DragDropControl_E2CoCHelper.postFileUploadReplacement(this, _uniqueId);
				return ;
			}
			@this_postFileUpload(_uniqueId);
		}
		
		private void @this_postFileUpload(
			 string _uniqueId )
		{
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::postFileUpload", 971);
				FormRun formRun = (FormRun)this.formRun();
				if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(formRecord))
				{
					DragDropDocTable_E2.updateDocuRefFromFormRecord(_uniqueId, formRecord);
				}
				this.formRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
				this.formRecord.SetNullCursor();
				this.docuType = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated("", "DocuTypeId");
				if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(formRun))
				{
					formRun.task(2875);
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::postFileUpload", 971);
			}
		}
		
		[System.Diagnostics.DebuggerHidden()]
		private void initDocuType()
		{
			if (DragDropControl_E2CoCHelper.initDocuTypeReplacement != null)
			{
				DragDropControl_E2CoCHelper.initDocuTypeReplacement(this);
				return ;
			}
			@this_initDocuType();
		}
		
		private void @this_initDocuType()
		{
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::initDocuType", 981);
				if (string.IsNullOrEmpty(this.docuType))
				{
					this.docuType = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(DragDropParameters_E2.find().DocuTypeId, "DocuTypeId");
					this.docuType = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(string.IsNullOrEmpty(this.docuType)
								? "File" : this.docuType, "DocuTypeId");
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::initDocuType", 981);
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
		[System.Diagnostics.DebuggerHidden()]
		public virtual DocuRef createDocuRefFromDataSource(FormDataSource fds, System.String _fileName,
					[System.Runtime.InteropServices.DefaultParameterValue(true)] System.Boolean _fileName_set)
		{
			if (_fileName_set)
			{
				_fileName = "";
			}
			if (DragDropControl_E2CoCHelper.createDocuRefFromDataSourceList.Count <= 0)
			{
				if (DragDropControl_E2CoCHelper.createDocuRefFromDataSourceReplacement != null)
				{
					return DragDropControl_E2CoCHelper.createDocuRefFromDataSourceReplacement(this, fds, _fileName, _fileName_set);
				}
				return @this_createDocuRefFromDataSource(fds, _fileName, _fileName_set);
			}
			System.Collections.Generic.Stack<System.Int32> chainStack = null;
			try
			{
				chainStack = this.getChainStack("createDocuRefFromDataSource");
				chainStack.Push(0);
				return DragDropControl_E2CoCHelper.nextCreateDocuRefFromDataSource(this, fds, _fileName, _fileName_set);
			}
			finally
			{
				chainStack.Pop();
				if (chainStack.Count <= 0)
				{
					this.removeChainStack("createDocuRefFromDataSource");
				}
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
		public DocuRef @this_createDocuRefFromDataSource(
			 FormDataSource fds,  System.String _fileName, [System.Runtime.InteropServices.DefaultParameterValue(true)] System.Boolean _fileName_set )
		{
			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs __pp = null;
			bool managedSessionState__local_isPublisherLocal_13_1 = false;
			DocuRef __retVal1;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::createDocuRefFromDataSource", 993);
				managedSessionState__local_isPublisherLocal_13_1 = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DragDropControl_E2.createDocuRefFromDataSource", 60, "Fenvaza");
				if (createDocuRefFromDataSourcePreHandler != null || createDocuRefFromDataSourcePostHandler != null)
				{
					__pp = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
					if (createDocuRefFromDataSourcePreHandler != null)
					{
						__pp.addArg("fds", fds);
						__pp.addArg("_fileName", _fileName);
						createDocuRefFromDataSourcePreHandler(__pp);
						fds = (FormDataSource)__pp.getArg("fds");
						_fileName = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(__pp.getArg("_fileName"));
					}
				}
				DocuRef docuRef = new DocuRef();
				Microsoft.Dynamics.Ax.Xpp.Common cursor = fds.cursor();
				docuRef = this.createDocuRefFromCommon(cursor, _fileName, false);
				__retVal1 = docuRef;
				if (createDocuRefFromDataSourcePostHandler != null)
				{
					__pp.setArg("fds", fds);
					__pp.setArg("_fileName", _fileName);
					__pp.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					__pp.setReturnValue(__retVal1);
					createDocuRefFromDataSourcePostHandler(__pp);
					__retVal1 = DragDropControl_E2.docuRefFromReturnValue(__pp.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::createDocuRefFromDataSource", 993);
				if (managedSessionState__local_isPublisherLocal_13_1)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DragDropControl_E2.createDocuRefFromDataSource", 60, "Fenvaza");
				}
			}
			return __retVal1;
		}

		private static DocuRef docuRefFromReturnValue(object _returnValue)
		{
			object returnRecord = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(_returnValue);
			if (returnRecord != null && !(returnRecord.GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
			{
				Microsoft.Dynamics.Ax.Xpp.Common record = returnRecord as Microsoft.Dynamics.Ax.Xpp.Common;
				if (record != null)
				{
					return (DocuRef)record.GetMapTable();
				}
			}
			DocuRef emptyDocuRef = new DocuRef();
			emptyDocuRef.SetNullCursor();
			return emptyDocuRef;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
		[System.Diagnostics.DebuggerHidden()]
		public virtual DocuRef createDocuRefFromCommon(Microsoft.Dynamics.Ax.Xpp.Common _record, System.String _fileName,
					[System.Runtime.InteropServices.DefaultParameterValue(true)] System.Boolean _fileName_set)
		{
			if (_fileName_set)
			{
				_fileName = "";
			}
			if (DragDropControl_E2CoCHelper.createDocuRefFromCommonList.Count <= 0)
			{
				if (DragDropControl_E2CoCHelper.createDocuRefFromCommonReplacement != null)
				{
					return DragDropControl_E2CoCHelper.createDocuRefFromCommonReplacement(this, _record, _fileName, _fileName_set);
				}
				return @this_createDocuRefFromCommon(_record, _fileName, _fileName_set);
			}
			System.Collections.Generic.Stack<System.Int32> chainStack = null;
			try
			{
				chainStack = this.getChainStack("createDocuRefFromCommon");
				chainStack.Push(0);
				return DragDropControl_E2CoCHelper.nextCreateDocuRefFromCommon(this, _record, _fileName, _fileName_set);
			}
			finally
			{
				chainStack.Pop();
				if (chainStack.Count <= 0)
				{
					this.removeChainStack("createDocuRefFromCommon");
				}
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
		public DocuRef @this_createDocuRefFromCommon(
			 Microsoft.Dynamics.Ax.Xpp.Common _record,  System.String _fileName, [System.Runtime.InteropServices.DefaultParameterValue(true)] System.Boolean _fileName_set )
		{
			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs __pp = null;
			bool managedSessionState__local_isPublisherLocal_14_1 = false;
			DocuRef __retVal2;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::createDocuRefFromCommon", 1026);
				managedSessionState__local_isPublisherLocal_14_1 = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DragDropControl_E2.createDocuRefFromCommon", 60, "Fenvaza");
				if (createDocuRefFromCommonPreHandler != null || createDocuRefFromCommonPostHandler != null)
				{
					__pp = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
					if (createDocuRefFromCommonPreHandler != null)
					{
						__pp.addArg("record", _record);
						__pp.addArg("_fileName", _fileName);
						createDocuRefFromCommonPreHandler(__pp);
						object recordArg = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(__pp.getArg("record"));
						if (recordArg != null)
						{
							_record = (Microsoft.Dynamics.Ax.Xpp.Common)recordArg;
						}
						else
						{
							_record = new Microsoft.Dynamics.Ax.Xpp.Common();
							_record.SetNullCursor();
						}
						_fileName = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(__pp.getArg("_fileName"));
					}
				}
				DocuRef docuRef = new DocuRef();
				DocuRef docuRefTmp = new DocuRef();
				this.initDocuType();
				docuRef.Clear();
				docuRef.RefTableId = _record.TableId;
				docuRef.RefRecId = _record.RecId;
				docuRef.RefCompanyId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_record.dataAreaId, "SelectableDataArea");
				docuRef.Name = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_fileName, "Description");
				docuRefTmp.Find(docuRefTmp.__tablehandle());
				Microsoft.Dynamics.Ax.Xpp.FieldList fieldList = new Microsoft.Dynamics.Ax.Xpp.FieldList();
				int fieldIdRecId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(docuRefTmp.__tablehandle(), "RecId");
				fieldList.Add(fieldIdRecId, 0);
				docuRefTmp.AggregationList(fieldList);
				Microsoft.Dynamics.Ax.Xpp.binNode tableIdNode = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(docuRefTmp, DocuRef.__k_RefTableId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(docuRef.RefTableId), 18);
				Microsoft.Dynamics.Ax.Xpp.binNode recIdNode = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(tableIdNode, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(docuRefTmp, DocuRef.__k_RefRecId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(docuRef.RefRecId), 18), 13);
				Microsoft.Dynamics.Ax.Xpp.binNode companyNode = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(recIdNode, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(docuRefTmp, DocuRef.__k_RefCompanyId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(docuRef.RefCompanyId), 18), 13);
				Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(companyNode, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(docuRefTmp, DocuRef.__k_DefaultAttachment_ID), 13), docuRefTmp);
				docuRefTmp.EndFind();
				if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(docuRefTmp))
				{
					docuRef.DefaultAttachment = Microsoft.Dynamics.Ax.Xpp.NoYes.Yes;
				}
				docuRef.TypeId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(this.docuType, "DocuTypeId");
				DocuTypeRelation_E2 docuTypeRelation = DocuTypeRelation_E2.findFromCursor(_record);
				if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(docuTypeRelation)?!string.IsNullOrEmpty(docuTypeRelation.DocuTypeId):false)
				{
					docuRef.TypeId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(docuTypeRelation.DocuTypeId, "DocuTypeId");
				}
				docuRef.insert();
				__retVal2 = docuRef;
				if (createDocuRefFromCommonPostHandler != null)
				{
					__pp.setArg("record", _record);
					__pp.setArg("_fileName", _fileName);
					__pp.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					__pp.setReturnValue(__retVal2);
					createDocuRefFromCommonPostHandler(__pp);
					__retVal2 = DragDropControl_E2.docuRefFromReturnValue(__pp.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::createDocuRefFromCommon", 1026);
				if (managedSessionState__local_isPublisherLocal_14_1)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DragDropControl_E2.createDocuRefFromCommon", 60, "Fenvaza");
				}
			}
			return __retVal2;
		}
		
		[System.Diagnostics.DebuggerHidden()]
		public override void finalize()
		{
			if (DragDropControl_E2CoCHelper.finalizeList.Count <= 0)
			{
				if (DragDropControl_E2CoCHelper.finalizeReplacement != null)
				{
					DragDropControl_E2CoCHelper.finalizeReplacement(this);
					return ;
				}
				@this_finalize();
				return ;
			}
			System.Collections.Generic.Stack<System.Int32> chainStack = null;
			try
			{
				chainStack = this.getChainStack("finalize");
				chainStack.Push(0);
				DragDropControl_E2CoCHelper.nextFinalize(this);
			}
			finally
			{
				chainStack.Pop();
				if (chainStack.Count <= 0)
				{
					this.removeChainStack("finalize");
				}
			}
		}
		
		public void @this_finalize()
		{
			bool managedSessionState__local_isPublisherLocal_18 = false;
			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs __pp = null;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::finalize", 1034);
				managedSessionState__local_isPublisherLocal_18 = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DragDropControl_E2.finalize", 60, "Fenvaza");
				if (finalizePreHandler != null || finalizePostHandler != null)
				{
					__pp = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
					if (finalizePreHandler != null)
					{
						finalizePreHandler(__pp);
					}
				}
				Global.info("finalize");
				if (finalizePostHandler != null)
				{
					__pp.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					finalizePostHandler(__pp);
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::finalize", 1034);
				if (managedSessionState__local_isPublisherLocal_18)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DragDropControl_E2.finalize", 60, "Fenvaza");
				}
			}
		}
		
		[System.Diagnostics.DebuggerHidden()]
		public override void setFileUploadStrategyInstance(System.String baseFileUploadStrategyClassName)
		{
			if (DragDropControl_E2CoCHelper.setFileUploadStrategyInstanceList.Count <= 0)
			{
				if (DragDropControl_E2CoCHelper.setFileUploadStrategyInstanceReplacement != null)
				{
					DragDropControl_E2CoCHelper.setFileUploadStrategyInstanceReplacement(this, baseFileUploadStrategyClassName);
					return ;
				}
				@this_setFileUploadStrategyInstance(baseFileUploadStrategyClassName);
				return ;
			}
			System.Collections.Generic.Stack<System.Int32> chainStack = null;
			try
			{
				chainStack = this.getChainStack("setFileUploadStrategyInstance");
				chainStack.Push(0);
				DragDropControl_E2CoCHelper.nextSetFileUploadStrategyInstance(this, baseFileUploadStrategyClassName);
			}
			finally
			{
				chainStack.Pop();
				if (chainStack.Count <= 0)
				{
					this.removeChainStack("setFileUploadStrategyInstance");
				}
			}
		}
		
		public void @this_setFileUploadStrategyInstance(
			 System.String baseFileUploadStrategyClassName )
		{
			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs __pp = null;
			bool managedSessionState__local_isPublisherLocal_20_1 = false;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::setFileUploadStrategyInstance", 1069);
				managedSessionState__local_isPublisherLocal_20_1 = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DragDropControl_E2.setFileUploadStrategyInstance", 60, "Fenvaza");
				if (setFileUploadStrategyInstancePreHandler != null || setFileUploadStrategyInstancePostHandler != null)
				{
					__pp = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
					if (setFileUploadStrategyInstancePreHandler != null)
					{
						__pp.addArg("baseFileUploadStrategyClassName",  Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(baseFileUploadStrategyClassName, "ClassName"));
						setFileUploadStrategyInstancePreHandler(__pp);
						baseFileUploadStrategyClassName = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(__pp.getArg("baseFileUploadStrategyClassName"));
					}
				}
				Microsoft.Dynamics.Ax.Xpp.DictClass dictClass = null;
				string className = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
				int classId = 0;
				bool strategyFound = true;
				baseFileUploadStrategyClassName = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(baseFileUploadStrategyClassName, "ClassName");
				baseFileUploadStrategy = null;
				if (!string.IsNullOrEmpty(baseFileUploadStrategyClassName))
				{
					classId = Global.className2Id(baseFileUploadStrategyClassName);
					dictClass = (Microsoft.Dynamics.Ax.Xpp.DictClass)new Microsoft.Dynamics.Ax.Xpp.DictClass(classId).VerifyKernelClass();
					if (!Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(dictClass, (Microsoft.Dynamics.Ax.Xpp.XppObjectBase)null))
					{
						baseFileUploadStrategy = dictClass.Makeobject(new object[0]) as FileUploadStrategyBase;
						className = baseFileUploadStrategyClassName;
					}
					if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(baseFileUploadStrategy, (Microsoft.Dynamics.Ax.Xpp.XppObjectBase)null))
					{
						Global.warning(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("ApplicationPlatform", "InvalidStrategyClass"));
						strategyFound = false;
					}
				}
				else
				{
					baseFileUploadStrategy = new FileUploadStorageStrategy_E2();
					className = @"FileUploadStorageStrategy_E2";
				}
				if (strategyFound)
				{
					strategyClassName(className);
					maxFileSizeInMegaBytes(baseFileUploadStrategy.maxFileSizeInMegaBytes());
					progressPercent(0);
					isFileTypesFilterValid(checkSubFileTypesAccepted(baseFileUploadStrategy.allowedFileTypes(), fileTypesAccepted()));
				}
				if (setFileUploadStrategyInstancePostHandler != null)
				{
					__pp.setArg("baseFileUploadStrategyClassName", baseFileUploadStrategyClassName);
					__pp.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					setFileUploadStrategyInstancePostHandler(__pp);
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::setFileUploadStrategyInstance", 1069);
				if (managedSessionState__local_isPublisherLocal_20_1)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DragDropControl_E2.setFileUploadStrategyInstance", 60, "Fenvaza");
				}
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
		[System.Diagnostics.DebuggerHidden()]
		public override System.IO.Stream getUploadedFile(
					System.Boolean _deleteFile,
					[System.Runtime.InteropServices.DefaultParameterValue(true)] System.Boolean _deleteFile_set)
		{
			if (_deleteFile_set)
			{
				_deleteFile = false;
			}
			if (DragDropControl_E2CoCHelper.getUploadedFileList.Count <= 0)
			{
				if (DragDropControl_E2CoCHelper.getUploadedFileReplacement != null)
				{
					return DragDropControl_E2CoCHelper.getUploadedFileReplacement(this, _deleteFile, _deleteFile_set);
				}
				return @this_getUploadedFile(_deleteFile, _deleteFile_set);
			}
			System.Collections.Generic.Stack<System.Int32> chainStack = null;
			try
			{
				chainStack = this.getChainStack("getUploadedFile");
				chainStack.Push(0);
				return DragDropControl_E2CoCHelper.nextGetUploadedFile(this, _deleteFile, _deleteFile_set);
			}
			finally
			{
				chainStack.Pop();
				if (chainStack.Count <= 0)
				{
					this.removeChainStack("getUploadedFile");
				}
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
		public System.IO.Stream @this_getUploadedFile(
			 System.Boolean _deleteFile, [System.Runtime.InteropServices.DefaultParameterValue(true)] System.Boolean _deleteFile_set )
		{
			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs __pp = null;
			bool managedSessionState__local_isPublisherLocal_21_1 = false;
			System.IO.Stream __retVal3;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::getUploadedFile", 1089);
				managedSessionState__local_isPublisherLocal_21_1 = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DragDropControl_E2.getUploadedFile", 60, "Fenvaza");
				if (getUploadedFilePreHandler != null || getUploadedFilePostHandler != null)
				{
					__pp = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
					if (getUploadedFilePreHandler != null)
					{
						__pp.addArg("_deleteFile", _deleteFile);
						getUploadedFilePreHandler(__pp);
						_deleteFile = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(__pp.getArg("_deleteFile"));
					}
				}
				System.IO.Stream stream = null;
				FileUploadStorageResult_E2 result = (FileUploadStorageResult_E2)getFileUploadResult();
				if (!Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(result, (Microsoft.Dynamics.Ax.Xpp.XppObjectBase)null) ? result.scanResult() : false)
				{
					stream = result.openResult();
					if (_deleteFile)
					{
						result.deleteResult();
					}
				}
				__retVal3 = stream;
				if (getUploadedFilePostHandler != null)
				{
					__pp.setArg("_deleteFile", _deleteFile);
					__pp.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					__pp.setReturnValue(__retVal3);
					getUploadedFilePostHandler(__pp);
					__retVal3 = (System.IO.Stream)__pp.getReturnValue();
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::getUploadedFile", 1089);
				if (managedSessionState__local_isPublisherLocal_21_1)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DragDropControl_E2.getUploadedFile", 60, "Fenvaza");
				}
			}
			return __retVal3;
		}
		
		[System.Diagnostics.DebuggerHidden()]
		[FormCommandAttribute( @"OnUploadCompleted_E2" ,true)]
		public virtual void OnUploadCompletedE2()
		{
			if (DragDropControl_E2CoCHelper.OnUploadCompletedE2List.Count <= 0)
			{
				if (DragDropControl_E2CoCHelper.OnUploadCompletedE2Replacement != null)
				{
					DragDropControl_E2CoCHelper.OnUploadCompletedE2Replacement(this);
					return ;
				}
				@this_OnUploadCompletedE2();
				return ;
			}
			System.Collections.Generic.Stack<System.Int32> chainStack = null;
			try
			{
				chainStack = this.getChainStack("OnUploadCompletedE2");
				chainStack.Push(0);
				DragDropControl_E2CoCHelper.nextOnUploadCompletedE2(this);
			}
			finally
			{
				chainStack.Pop();
				if (chainStack.Count <= 0)
				{
					this.removeChainStack("OnUploadCompletedE2");
				}
			}
		}
		
		public void @this_OnUploadCompletedE2()
		{
			bool managedSessionState__local_isPublisherLocal_22 = false;
			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs __pp = null;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::OnUploadCompletedE2", 1098);
				managedSessionState__local_isPublisherLocal_22 = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DragDropControl_E2.OnUploadCompletedE2", 60, "Fenvaza");
				if (onUploadCompletedE2PreHandler != null || onUploadCompletedE2PostHandler != null)
				{
					__pp = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
					if (onUploadCompletedE2PreHandler != null)
					{
						onUploadCompletedE2PreHandler(__pp);
					}
				}
				OnUploadCompleted();
				if (onUploadCompletedE2PostHandler != null)
				{
					__pp.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					onUploadCompletedE2PostHandler(__pp);
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::OnUploadCompletedE2", 1098);
				if (managedSessionState__local_isPublisherLocal_22)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DragDropControl_E2.OnUploadCompletedE2", 60, "Fenvaza");
				}
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
		[System.Diagnostics.DebuggerHidden()]
		[FormPropertyAttribute( FormPropertyKind.Value, @"FileNameE2")]
		public virtual System.String fileNameE2(object _value,
					[System.Runtime.InteropServices.DefaultParameterValue(true)] System.Boolean _set)
		{
			if (_set)
			{
				_value = this.fileNameProperty.parmValue();
			}
			if (DragDropControl_E2CoCHelper.fileNameE2List.Count <= 0)
			{
				if (DragDropControl_E2CoCHelper.fileNameE2Replacement != null)
				{
					return DragDropControl_E2CoCHelper.fileNameE2Replacement(this, _value, _set);
				}
				return @this_fileNameE2(_value, _set);
			}
			System.Collections.Generic.Stack<System.Int32> chainStack = null;
			try
			{
				chainStack = this.getChainStack("fileNameE2");
				chainStack.Push(0);
				return DragDropControl_E2CoCHelper.nextFileNameE2(this, _value, _set);
			}
			finally
			{
				chainStack.Pop();
				if (chainStack.Count <= 0)
				{
					this.removeChainStack("fileNameE2");
				}
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
		public System.String @this_fileNameE2(
			 object _value, [System.Runtime.InteropServices.DefaultParameterValue(true)] System.Boolean _set )
		{
			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs __pp = null;
			bool managedSessionState__local_isPublisherLocal_23_1 = false;
			System.String __retVal;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::fileNameE2", 1111);
				managedSessionState__local_isPublisherLocal_23_1 = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DragDropControl_E2.fileNameE2", 60, "Fenvaza");
				if (fileNameE2PreHandler != null || fileNameE2PostHandler != null)
				{
					__pp = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
					if (fileNameE2PreHandler != null)
					{
						__pp.addArg("_value", _value);
						fileNameE2PreHandler(__pp);
						_value = __pp.getArg("_value");
					}
				}
				if (!_set)
				{
					this.fileNameProperty.setValueOrBinding(_value);
				}
				__retVal = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(this.fileNameProperty.parmValue());
				if (fileNameE2PostHandler != null)
				{
					__pp.setArg("_value", _value);
					__pp.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					__pp.setReturnValue(__retVal);
					fileNameE2PostHandler(__pp);
					__retVal = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(__pp.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::fileNameE2", 1111);
				if (managedSessionState__local_isPublisherLocal_23_1)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DragDropControl_E2.fileNameE2", 60, "Fenvaza");
				}
			}
			return __retVal;
		}

		[System.Diagnostics.DebuggerHidden()]
		private bool validateFileExtension(string _fileName)
		{
			if (DragDropControl_E2CoCHelper.validateFileExtensionReplacement != null)
			{
				return DragDropControl_E2CoCHelper.validateFileExtensionReplacement(this, _fileName);
			}
			return @this_validateFileExtension(_fileName);
		}
		
		private bool @this_validateFileExtension(
			 string _fileName )
		{
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::validateFileExtension", 1123);
				string fileExt = Docu.GetFileExtension(_fileName);
				if (!string.IsNullOrEmpty(fileExt) ? !Docu.validateExtension(fileExt) : false)
				{
					throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw((int)Global.error(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("SYS", "@SYS99219")));
				}
				return true;
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::validateFileExtension", 1123);
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
		[System.Diagnostics.DebuggerHidden()]
		[FormPropertyAttribute( FormPropertyKind.Value, @"FileUploadResult_E2")]
		public virtual System.String fileUploadResultE2(object _value,
					[System.Runtime.InteropServices.DefaultParameterValue(true)] System.Boolean _set)
		{
			if (_set)
			{
				_value = this.fileUploadResultProperty.parmValue();
			}
			if (DragDropControl_E2CoCHelper.fileUploadResultE2List.Count <= 0)
			{
				if (DragDropControl_E2CoCHelper.fileUploadResultE2Replacement != null)
				{
					return DragDropControl_E2CoCHelper.fileUploadResultE2Replacement(this, _value, _set);
				}
				return @this_fileUploadResultE2(_value, _set);
			}
			System.Collections.Generic.Stack<System.Int32> chainStack = null;
			try
			{
				chainStack = this.getChainStack("fileUploadResultE2");
				chainStack.Push(0);
				return DragDropControl_E2CoCHelper.nextFileUploadResultE2(this, _value, _set);
			}
			finally
			{
				chainStack.Pop();
				if (chainStack.Count <= 0)
				{
					this.removeChainStack("fileUploadResultE2");
				}
			}
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
		public System.String @this_fileUploadResultE2(
			 object _value, [System.Runtime.InteropServices.DefaultParameterValue(true)] System.Boolean _set )
		{
			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs __pp = null;
			bool managedSessionState__local_isPublisherLocal_24_1 = false;
			System.String __retVal;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::fileUploadResultE2", 1165);
				managedSessionState__local_isPublisherLocal_24_1 = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DragDropControl_E2.fileUploadResultE2", 60, "Fenvaza");
				if (fileUploadResultE2PreHandler != null || fileUploadResultE2PostHandler != null)
				{
					__pp = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
					if (fileUploadResultE2PreHandler != null)
					{
						__pp.addArg("_value", _value);
						fileUploadResultE2PreHandler(__pp);
						_value = __pp.getArg("_value");
					}
				}
				Microsoft.Dynamics.Ax.Xpp.DictClass dictClass = null;
				int classId = 0;
				if (!_set)
				{
					this.fileUploadResultProperty.setValueOrBinding(_value);
					if (!Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(baseFileUploadStrategy, (Microsoft.Dynamics.Ax.Xpp.XppObjectBase)null))
					{
						classId = Global.className2Id(baseFileUploadStrategy.getResultClassName());
						dictClass = (Microsoft.Dynamics.Ax.Xpp.DictClass)new Microsoft.Dynamics.Ax.Xpp.DictClass(classId).VerifyKernelClass();
						if (!Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(dictClass, (Microsoft.Dynamics.Ax.Xpp.XppObjectBase)null))
						{
							baseFileUploadResult = (FileUploadResultBase)FormControlUtil.convertStrToObject(classId, Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(_value));
							if (!Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(baseFileUploadResult, (Microsoft.Dynamics.Ax.Xpp.XppObjectBase)null) ? baseFileUploadResult.getUploadStatus() : false)
							{
								FileUploadIStrategy fileUploadStrategyIntf = baseFileUploadStrategy as FileUploadIStrategy;
								if (fileUploadStrategyIntf != null)
								{
									FileUploadIResultConfiguration resultConfiguration = baseFileUploadResult as FileUploadIResultConfiguration;
									if (resultConfiguration != null)
									{
										resultConfiguration.parmFileUploadStrategy(fileUploadStrategyIntf);
									}
								}
								this.attachDocument(baseFileUploadResult.openResult(), baseFileUploadResult.getFileName(), "", "", true, true);
							}
						}
					}
				}
				__retVal = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(this.fileUploadResultProperty.parmValue());
				if (fileUploadResultE2PostHandler != null)
				{
					__pp.setArg("_value", _value);
					__pp.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					__pp.setReturnValue(__retVal);
					fileUploadResultE2PostHandler(__pp);
					__retVal = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(__pp.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::fileUploadResultE2", 1165);
				if (managedSessionState__local_isPublisherLocal_24_1)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DragDropControl_E2.fileUploadResultE2", 60, "Fenvaza");
				}
			}
			return __retVal;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
		[System.Diagnostics.DebuggerHidden()]
		public virtual System.Decimal maxFileSize(object _value,
					[System.Runtime.InteropServices.DefaultParameterValue(true)] System.Boolean _set)
		{
			if (_set)
			{
				_value = this.maxFileSizeInMegaBytesProperty.parmValue();
			}
			if (DragDropControl_E2CoCHelper.maxFileSizeReplacement != null)
			{
				return DragDropControl_E2CoCHelper.maxFileSizeReplacement(this, _value, _set);
			}
			return @this_maxFileSize(_value, _set);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
		public System.Decimal @this_maxFileSize(
			 object _value, [System.Runtime.InteropServices.DefaultParameterValue(true)] System.Boolean _set )
		{
			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs __pp = null;
			bool managedSessionState__local_isPublisherLocal_25_1 = false;
			decimal __retVal4;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::maxFileSize", 1191);
				managedSessionState__local_isPublisherLocal_25_1 = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DragDropControl_E2.maxFileSize", 60, "Fenvaza");
				if (maxFileSizePreHandler != null || maxFileSizePostHandler != null)
				{
					__pp = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
					if (maxFileSizePreHandler != null)
					{
						__pp.addArg("_value", _value);
						maxFileSizePreHandler(__pp);
						_value = __pp.getArg("_value");
					}
				}
				decimal unlimitedSize = 0m;
				switch (DragDropParameters_E2.find().getFunc())
				{
					case DragDropLicenseType_E2.Full:
					case DragDropLicenseType_E2.Free_AD:
					case DragDropLicenseType_E2.Free:
					__retVal4 = unlimitedSize;
					break;
					default:
					__retVal4 = 10m;
					break;
				}
				if (maxFileSizePostHandler != null)
				{
					__pp.setArg("_value", _value);
					__pp.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					__pp.setReturnValue(__retVal4);
					maxFileSizePostHandler(__pp);
					__retVal4 = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToReal(__pp.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::maxFileSize", 1191);
				if (managedSessionState__local_isPublisherLocal_25_1)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DragDropControl_E2.maxFileSize", 60, "Fenvaza");
				}
			}
			return __retVal4;
		}

		private System.Collections.Generic.Stack<int> getChainStack(string _methodName)
		{
			if (chainStacks == null)
			{
				chainStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
			}
			System.Collections.Generic.Stack<int> stack;
			if (chainStacks.TryGetValue(_methodName, out stack))
			{
				return stack;
			}
			stack = new System.Collections.Generic.Stack<int>();
			chainStacks.Add(_methodName, stack);
			return stack;
		}

		private void removeChainStack(string _methodName)
		{
			chainStacks.Remove(_methodName);
		}

		public static DragDropControlBuild_E2 __createFormBuildControl(FormContainer _container, Form _form)
		{
			return new DragDropControlBuild_E2(_container);
		}

		public static DragDropControl_E2 __createFormControl(FormBuildControl _build, FormRun _formRun)
		{
			return new DragDropControl_E2(_build, _formRun);
		}

		public string __parmFormName(string _value)
		{
			parmFormName(Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(FormControlUtil.convertStrToValue(Microsoft.Dynamics.Ax.Xpp.Types.String, _value, 0)), false);
			return _value;
		}

		public string __parmFormName()
		{
			return FormControlUtil.convertValueToStr(Microsoft.Dynamics.Ax.Xpp.Types.String, parmFormName(null, true), 0);
		}

		public string __parmDocCursorEnabled(string _value)
		{
			parmDocCursorEnabled(Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(FormControlUtil.convertStrToValue(Microsoft.Dynamics.Ax.Xpp.Types.Integer, _value, 0)), false);
			return _value;
		}

		public string __parmDocCursorEnabled()
		{
			return FormControlUtil.convertValueToStr(Microsoft.Dynamics.Ax.Xpp.Types.Integer, parmDocCursorEnabled(0, true), 0);
		}

		public string __fileNameE2(string _value)
		{
			fileNameE2(FormControlUtil.convertStrToValue(Microsoft.Dynamics.Ax.Xpp.Types.String, _value, 0), false);
			return _value;
		}

		public string __fileNameE2()
		{
			return FormControlUtil.convertValueToStr(Microsoft.Dynamics.Ax.Xpp.Types.String, fileNameE2(null, true), 0);
		}

		public string __fileUploadResultE2(string _value)
		{
			fileUploadResultE2(FormControlUtil.convertStrToValue(Microsoft.Dynamics.Ax.Xpp.Types.String, _value, 0), false);
			return _value;
		}

		public string __fileUploadResultE2()
		{
			return FormControlUtil.convertValueToStr(Microsoft.Dynamics.Ax.Xpp.Types.String, fileUploadResultE2(null, true), 0);
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
		internal object __Extensions
		{
			get
			{
				return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DragDropControl_E2), this);
			}
		}

		public class DragDropControl_E2CoCHelper
		{
			public static ParmFormNameDelegate parmFormNameReplacement;
			public static ParmDocCursorEnabledDelegate parmDocCursorEnabledReplacement;
			public static GetDocCursorEnabledDelegate GetDocCursorEnabledReplacement;
			public static SetUIDDelegate setUIDReplacement;
			public static EnableDDDelegate enableDDReplacement;
			public static GetAttachmentDelegate getAttachmentReplacement;
			public static GetDocuCursorDelegate getDocuCursorReplacement;
			public static ApplyBuildDelegate applyBuildReplacement;
			public static SetFormNameDelegate setFormNameReplacement;
			public static GetFieldsFromGridControlDelegate getFieldsFromGridControlReplacement;
			public static GetFDSFromControlDelegate getFDSFromControlReplacement;
			public static GetControlNameDelegate getControlNameReplacement;
			public static GetControlFromNameDelegate getControlFromNameReplacement;
			public static SelectRecordDelegate selectRecordReplacement;
			public static SelectRecordWorkspaceDelegate selectRecordWorkspaceReplacement;
			public static UploadFileBasicDelegate uploadFileBasicReplacement;
			public static GetDocumentCursorDelegate getDocumentCursorReplacement;
			public static AttachDocumentDelegate attachDocumentReplacement;
			public static RefreshCallerDocuDelegate refreshCallerDocuReplacement;
			public static UploadFileDelegate uploadFileReplacement;
			public static PostFileUploadDelegate postFileUploadReplacement;
			public static InitDocuTypeDelegate initDocuTypeReplacement;
			public static CreateDocuRefFromDataSourceDelegate createDocuRefFromDataSourceReplacement;
			public static CreateDocuRefFromCommonDelegate createDocuRefFromCommonReplacement;
			public static FinalizeDelegate finalizeReplacement;
			public static SetFileUploadStrategyInstanceDelegate setFileUploadStrategyInstanceReplacement;
			public static GetUploadedFileDelegate getUploadedFileReplacement;
			public static OnUploadCompletedE2Delegate OnUploadCompletedE2Replacement;
			public static FileNameE2Delegate fileNameE2Replacement;
			public static ValidateFileExtensionDelegate validateFileExtensionReplacement;
			public static FileUploadResultE2Delegate fileUploadResultE2Replacement;
			public static MaxFileSizeDelegate maxFileSizeReplacement;

			public static System.Collections.Generic.List<ParmFormNameChainDelegate> parmFormNameList  = new System.Collections.Generic.List<ParmFormNameChainDelegate>(4);
			public static System.Collections.Generic.List<System.Type> parmFormNameTypeList  = new System.Collections.Generic.List<System.Type>(4);
			public static System.Collections.Generic.List<ParmDocCursorEnabledChainDelegate> parmDocCursorEnabledList  = new System.Collections.Generic.List<ParmDocCursorEnabledChainDelegate>(4);
			public static System.Collections.Generic.List<System.Type> parmDocCursorEnabledTypeList  = new System.Collections.Generic.List<System.Type>(4);
			public static System.Collections.Generic.List<GetDocCursorEnabledDelegate> GetDocCursorEnabledList  = new System.Collections.Generic.List<GetDocCursorEnabledDelegate>(4);
			public static System.Collections.Generic.List<System.Type> GetDocCursorEnabledTypeList  = new System.Collections.Generic.List<System.Type>(4);
			public static System.Collections.Generic.List<ApplyBuildDelegate> applyBuildList  = new System.Collections.Generic.List<ApplyBuildDelegate>(4);
			public static System.Collections.Generic.List<System.Type> applyBuildTypeList  = new System.Collections.Generic.List<System.Type>(4);
			public static System.Collections.Generic.List<SetFormNameDelegate> setFormNameList  = new System.Collections.Generic.List<SetFormNameDelegate>(4);
			public static System.Collections.Generic.List<System.Type> setFormNameTypeList  = new System.Collections.Generic.List<System.Type>(4);
			public static System.Collections.Generic.List<CreateDocuRefFromDataSourceChainDelegate> createDocuRefFromDataSourceList  = new System.Collections.Generic.List<CreateDocuRefFromDataSourceChainDelegate>(4);
			public static System.Collections.Generic.List<System.Type> createDocuRefFromDataSourceTypeList  = new System.Collections.Generic.List<System.Type>(4);
			public static System.Collections.Generic.List<CreateDocuRefFromCommonChainDelegate> createDocuRefFromCommonList  = new System.Collections.Generic.List<CreateDocuRefFromCommonChainDelegate>(4);
			public static System.Collections.Generic.List<System.Type> createDocuRefFromCommonTypeList  = new System.Collections.Generic.List<System.Type>(4);
			public static System.Collections.Generic.List<FinalizeDelegate> finalizeList  = new System.Collections.Generic.List<FinalizeDelegate>(4);
			public static System.Collections.Generic.List<System.Type> finalizeTypeList  = new System.Collections.Generic.List<System.Type>(4);
			public static System.Collections.Generic.List<SetFileUploadStrategyInstanceDelegate> setFileUploadStrategyInstanceList  = new System.Collections.Generic.List<SetFileUploadStrategyInstanceDelegate>(4);
			public static System.Collections.Generic.List<System.Type> setFileUploadStrategyInstanceTypeList  = new System.Collections.Generic.List<System.Type>(4);
			public static System.Collections.Generic.List<GetUploadedFileChainDelegate> getUploadedFileList  = new System.Collections.Generic.List<GetUploadedFileChainDelegate>(4);
			public static System.Collections.Generic.List<System.Type> getUploadedFileTypeList  = new System.Collections.Generic.List<System.Type>(4);
			public static System.Collections.Generic.List<OnUploadCompletedE2Delegate> OnUploadCompletedE2List  = new System.Collections.Generic.List<OnUploadCompletedE2Delegate>(4);
			public static System.Collections.Generic.List<System.Type> OnUploadCompletedE2TypeList  = new System.Collections.Generic.List<System.Type>(4);
			public static System.Collections.Generic.List<FileNameE2ChainDelegate> fileNameE2List  = new System.Collections.Generic.List<FileNameE2ChainDelegate>(4);
			public static System.Collections.Generic.List<System.Type> fileNameE2TypeList  = new System.Collections.Generic.List<System.Type>(4);
			public static System.Collections.Generic.List<FileUploadResultE2ChainDelegate> fileUploadResultE2List  = new System.Collections.Generic.List<FileUploadResultE2ChainDelegate>(4);
			public static System.Collections.Generic.List<System.Type> fileUploadResultE2TypeList  = new System.Collections.Generic.List<System.Type>(4);

			private static int nextIndex(DragDropControl_E2 instance, System.Collections.Generic.List<System.Type> typeList, int i)
			{
				for (; i < typeList.Count &&
							!instance.GetType().Equals(typeList[i]) && !instance.GetType().IsSubclassOf(typeList[i]); i++)
				{
				}
				return i;
			}
			
			[System.Diagnostics.DebuggerHidden()]
			public static System.String nextParmFormName(DragDropControl_E2 instance,
						System.String arg0,
						System.Boolean arg1)
			{
				System.Collections.Generic.Stack<System.Int32> stack = instance.getChainStack("parmFormName");
				if (stack != null && parmFormNameList != null && stack.Count != 0)
				{
					int i;
					if ((i = stack.Peek()) < parmFormNameList.Count)
					{
						i = nextIndex(instance, parmFormNameTypeList, i);
						if (i >= parmFormNameList.Count)
						{
							stack.Pop();
							stack.Push(i);
						}
						else
						{
							ParmFormNameChainDelegate next = parmFormNameList[i];
							stack.Pop();
							stack.Push(i + 1);
							return next(instance, arg0);
						}
					}
				}
				if (parmFormNameReplacement != null)
				{
					return parmFormNameReplacement(instance, arg0, arg1);
				}
				return instance.@this_parmFormName(arg0, arg1);
			}
			
			[System.Diagnostics.DebuggerHidden()]
			public static System.Int32 nextParmDocCursorEnabled(DragDropControl_E2 instance,
						System.Int32 arg0,
						System.Boolean arg1)
			{
				System.Collections.Generic.Stack<System.Int32> stack = instance.getChainStack("parmDocCursorEnabled");
				if (stack != null && parmDocCursorEnabledList != null && stack.Count != 0)
				{
					int i;
					if ((i = stack.Peek()) < parmDocCursorEnabledList.Count)
					{
						i = nextIndex(instance, parmDocCursorEnabledTypeList, i);
						if (i >= parmDocCursorEnabledList.Count)
						{
							stack.Pop();
							stack.Push(i);
						}
						else
						{
							ParmDocCursorEnabledChainDelegate next = parmDocCursorEnabledList[i];
							stack.Pop();
							stack.Push(i + 1);
							return next(instance, arg0);
						}
					}
				}
				if (parmDocCursorEnabledReplacement != null)
				{
					return parmDocCursorEnabledReplacement(instance, arg0, arg1);
				}
				return instance.@this_parmDocCursorEnabled(arg0, arg1);
			}
			
			[System.Diagnostics.DebuggerHidden()]
			public static System.Int32 nextGetDocCursorEnabled(DragDropControl_E2 instance, System.Int32 arg0)
			{
				System.Collections.Generic.Stack<System.Int32> stack = instance.getChainStack("GetDocCursorEnabled");
				if (stack != null && GetDocCursorEnabledList != null && stack.Count != 0)
				{
					int i;
					if ((i = stack.Peek()) < GetDocCursorEnabledList.Count)
					{
						i = nextIndex(instance, GetDocCursorEnabledTypeList, i);
						if (i >= GetDocCursorEnabledList.Count)
						{
							stack.Pop();
							stack.Push(i);
						}
						else
						{
							GetDocCursorEnabledDelegate next = GetDocCursorEnabledList[i];
							stack.Pop();
							stack.Push(i + 1);
							return next(instance, arg0);
						}
					}
				}
				if (GetDocCursorEnabledReplacement != null)
				{
					return GetDocCursorEnabledReplacement(instance, arg0);
				}
				return instance.@this_GetDocCursorEnabled(arg0);
			}
			
			[System.Diagnostics.DebuggerHidden()]
			public static void nextApplyBuild(DragDropControl_E2 instance)
			{
				System.Collections.Generic.Stack<System.Int32> stack = instance.getChainStack("applyBuild");
				if (stack != null && applyBuildList != null && stack.Count != 0)
				{
					int i;
					if ((i = stack.Peek()) < applyBuildList.Count)
					{
						i = nextIndex(instance, applyBuildTypeList, i);
						if (i >= applyBuildList.Count)
						{
							stack.Pop();
							stack.Push(i);
						}
						else
						{
							ApplyBuildDelegate next = applyBuildList[i];
							stack.Pop();
							stack.Push(i + 1);
							next(instance);
							return ;
						}
					}
				}
				if (applyBuildReplacement != null)
				{
					applyBuildReplacement(instance);
					return ;
				}
				instance.@this_applyBuild();
			}
			
			[System.Diagnostics.DebuggerHidden()]
			public static void nextSetFormName(DragDropControl_E2 instance)
			{
				System.Collections.Generic.Stack<System.Int32> stack = instance.getChainStack("setFormName");
				if (stack != null && setFormNameList != null && stack.Count != 0)
				{
					int i;
					if ((i = stack.Peek()) < setFormNameList.Count)
					{
						i = nextIndex(instance, setFormNameTypeList, i);
						if (i >= setFormNameList.Count)
						{
							stack.Pop();
							stack.Push(i);
						}
						else
						{
							SetFormNameDelegate next = setFormNameList[i];
							stack.Pop();
							stack.Push(i + 1);
							next(instance);
							return ;
						}
					}
				}
				if (setFormNameReplacement != null)
				{
					setFormNameReplacement(instance);
					return ;
				}
				instance.@this_setFormName();
			}
			
			[System.Diagnostics.DebuggerHidden()]
			public static DocuRef nextCreateDocuRefFromDataSource(DragDropControl_E2 instance,
						FormDataSource arg0,
						System.String arg1,
						System.Boolean arg2)
			{
				System.Collections.Generic.Stack<System.Int32> stack = instance.getChainStack("createDocuRefFromDataSource");
				if (stack != null && createDocuRefFromDataSourceList != null && stack.Count != 0)
				{
					int i;
					if ((i = stack.Peek()) < createDocuRefFromDataSourceList.Count)
					{
						i = nextIndex(instance, createDocuRefFromDataSourceTypeList, i);
						if (i >= createDocuRefFromDataSourceList.Count)
						{
							stack.Pop();
							stack.Push(i);
						}
						else
						{
							CreateDocuRefFromDataSourceChainDelegate next = createDocuRefFromDataSourceList[i];
							stack.Pop();
							stack.Push(i + 1);
							return next(instance, arg0, arg1);
						}
					}
				}
				if (createDocuRefFromDataSourceReplacement != null)
				{
					return createDocuRefFromDataSourceReplacement(instance, arg0, arg1, arg2);
				}
				return instance.@this_createDocuRefFromDataSource(arg0, arg1, arg2);
			}
			
			[System.Diagnostics.DebuggerHidden()]
			public static DocuRef nextCreateDocuRefFromCommon(DragDropControl_E2 instance,
						Microsoft.Dynamics.Ax.Xpp.Common arg0,
						System.String arg1,
						System.Boolean arg2)
			{
				System.Collections.Generic.Stack<System.Int32> stack = instance.getChainStack("createDocuRefFromCommon");
				if (stack != null && createDocuRefFromCommonList != null && stack.Count != 0)
				{
					int i;
					if ((i = stack.Peek()) < createDocuRefFromCommonList.Count)
					{
						i = nextIndex(instance, createDocuRefFromCommonTypeList, i);
						if (i >= createDocuRefFromCommonList.Count)
						{
							stack.Pop();
							stack.Push(i);
						}
						else
						{
							CreateDocuRefFromCommonChainDelegate next = createDocuRefFromCommonList[i];
							stack.Pop();
							stack.Push(i + 1);
							return next(instance, arg0, arg1);
						}
					}
				}
				if (createDocuRefFromCommonReplacement != null)
				{
					return createDocuRefFromCommonReplacement(instance, arg0, arg1, arg2);
				}
				return instance.@this_createDocuRefFromCommon(arg0, arg1, arg2);
			}
			
			[System.Diagnostics.DebuggerHidden()]
			public static void nextFinalize(DragDropControl_E2 instance)
			{
				System.Collections.Generic.Stack<System.Int32> stack = instance.getChainStack("finalize");
				if (stack != null && finalizeList != null && stack.Count != 0)
				{
					int i;
					if ((i = stack.Peek()) < finalizeList.Count)
					{
						i = nextIndex(instance, finalizeTypeList, i);
						if (i >= finalizeList.Count)
						{
							stack.Pop();
							stack.Push(i);
						}
						else
						{
							FinalizeDelegate next = finalizeList[i];
							stack.Pop();
							stack.Push(i + 1);
							next(instance);
							return ;
						}
					}
				}
				if (finalizeReplacement != null)
				{
					finalizeReplacement(instance);
					return ;
				}
				instance.@this_finalize();
			}
			
			[System.Diagnostics.DebuggerHidden()]
			public static void nextSetFileUploadStrategyInstance(DragDropControl_E2 instance, System.String arg0)
			{
				System.Collections.Generic.Stack<System.Int32> stack = instance.getChainStack("setFileUploadStrategyInstance");
				if (stack != null && setFileUploadStrategyInstanceList != null && stack.Count != 0)
				{
					int i;
					if ((i = stack.Peek()) < setFileUploadStrategyInstanceList.Count)
					{
						i = nextIndex(instance, setFileUploadStrategyInstanceTypeList, i);
						if (i >= setFileUploadStrategyInstanceList.Count)
						{
							stack.Pop();
							stack.Push(i);
						}
						else
						{
							SetFileUploadStrategyInstanceDelegate next = setFileUploadStrategyInstanceList[i];
							stack.Pop();
							stack.Push(i + 1);
							next(instance, arg0);
							return ;
						}
					}
				}
				if (setFileUploadStrategyInstanceReplacement != null)
				{
					setFileUploadStrategyInstanceReplacement(instance, arg0);
					return ;
				}
				instance.@this_setFileUploadStrategyInstance(arg0);
			}
			
			[System.Diagnostics.DebuggerHidden()]
			public static System.IO.Stream nextGetUploadedFile(DragDropControl_E2 instance,
						System.Boolean arg0,
						System.Boolean arg1)
			{
				System.Collections.Generic.Stack<System.Int32> stack = instance.getChainStack("getUploadedFile");
				if (stack != null && getUploadedFileList != null && stack.Count != 0)
				{
					int i;
					if ((i = stack.Peek()) < getUploadedFileList.Count)
					{
						i = nextIndex(instance, getUploadedFileTypeList, i);
						if (i >= getUploadedFileList.Count)
						{
							stack.Pop();
							stack.Push(i);
						}
						else
						{
							GetUploadedFileChainDelegate next = getUploadedFileList[i];
							stack.Pop();
							stack.Push(i + 1);
							return next(instance, arg0);
						}
					}
				}
				if (getUploadedFileReplacement != null)
				{
					return getUploadedFileReplacement(instance, arg0, arg1);
				}
				return instance.@this_getUploadedFile(arg0, arg1);
			}
			
			[System.Diagnostics.DebuggerHidden()]
			public static void nextOnUploadCompletedE2(DragDropControl_E2 instance)
			{
				System.Collections.Generic.Stack<System.Int32> stack = instance.getChainStack("OnUploadCompletedE2");
				if (stack != null && OnUploadCompletedE2List != null && stack.Count != 0)
				{
					int i;
					if ((i = stack.Peek()) < OnUploadCompletedE2List.Count)
					{
						i = nextIndex(instance, OnUploadCompletedE2TypeList, i);
						if (i >= OnUploadCompletedE2List.Count)
						{
							stack.Pop();
							stack.Push(i);
						}
						else
						{
							OnUploadCompletedE2Delegate next = OnUploadCompletedE2List[i];
							stack.Pop();
							stack.Push(i + 1);
							next(instance);
							return ;
						}
					}
				}
				if (OnUploadCompletedE2Replacement != null)
				{
					OnUploadCompletedE2Replacement(instance);
					return ;
				}
				instance.@this_OnUploadCompletedE2();
			}
			
			[System.Diagnostics.DebuggerHidden()]
			public static System.String nextFileNameE2(DragDropControl_E2 instance,
						System.Object arg0,
						System.Boolean arg1)
			{
				System.Collections.Generic.Stack<System.Int32> stack = instance.getChainStack("fileNameE2");
				if (stack != null && fileNameE2List != null && stack.Count != 0)
				{
					int i;
					if ((i = stack.Peek()) < fileNameE2List.Count)
					{
						i = nextIndex(instance, fileNameE2TypeList, i);
						if (i >= fileNameE2List.Count)
						{
							stack.Pop();
							stack.Push(i);
						}
						else
						{
							FileNameE2ChainDelegate next = fileNameE2List[i];
							stack.Pop();
							stack.Push(i + 1);
							return next(instance, arg0);
						}
					}
				}
				if (fileNameE2Replacement != null)
				{
					return fileNameE2Replacement(instance, arg0, arg1);
				}
				return instance.@this_fileNameE2(arg0, arg1);
			}
			
			[System.Diagnostics.DebuggerHidden()]
			public static System.String nextFileUploadResultE2(DragDropControl_E2 instance,
						System.Object arg0,
						System.Boolean arg1)
			{
				System.Collections.Generic.Stack<System.Int32> stack = instance.getChainStack("fileUploadResultE2");
				if (stack != null && fileUploadResultE2List != null && stack.Count != 0)
				{
					int i;
					if ((i = stack.Peek()) < fileUploadResultE2List.Count)
					{
						i = nextIndex(instance, fileUploadResultE2TypeList, i);
						if (i >= fileUploadResultE2List.Count)
						{
							stack.Pop();
							stack.Push(i);
						}
						else
						{
							FileUploadResultE2ChainDelegate next = fileUploadResultE2List[i];
							stack.Pop();
							stack.Push(i + 1);
							return next(instance, arg0);
						}
					}
				}
				if (fileUploadResultE2Replacement != null)
				{
					return fileUploadResultE2Replacement(instance, arg0, arg1);
				}
				return instance.@this_fileUploadResultE2(arg0, arg1);
			}
		}

		public delegate System.Int32 GetDocCursorEnabledDelegate(DragDropControl_E2 instance, System.Int32 iKey);
		public delegate void OnUploadCompletedE2Delegate(DragDropControl_E2 instance);
		public delegate void ApplyBuildDelegate(DragDropControl_E2 instance);
		public delegate DocuRef CreateDocuRefFromCommonChainDelegate(DragDropControl_E2 instance, Microsoft.Dynamics.Ax.Xpp.Common record, System.String fileName);
		public delegate DocuRef CreateDocuRefFromDataSourceChainDelegate(DragDropControl_E2 instance, FormDataSource fds, System.String fileName);
		public delegate System.String FileNameE2ChainDelegate(DragDropControl_E2 instance, System.Object value);
		public delegate System.String FileUploadResultE2ChainDelegate(DragDropControl_E2 instance, System.Object value);
		public delegate void FinalizeDelegate(DragDropControl_E2 instance);
		public delegate System.IO.Stream GetUploadedFileChainDelegate(DragDropControl_E2 instance, System.Boolean deleteFile);
		public delegate System.Int32 ParmDocCursorEnabledChainDelegate(DragDropControl_E2 instance, System.Int32 cursorEnabled);
		public delegate System.String ParmFormNameChainDelegate(DragDropControl_E2 instance, System.String value);
		public delegate void SetFileUploadStrategyInstanceDelegate(DragDropControl_E2 instance, System.String className);
		public delegate void SetFormNameDelegate(DragDropControl_E2 instance);
		public delegate void AttachDocumentDelegate(DragDropControl_E2 instance, System.IO.Stream stream, System.String fileName, System.String controlName, System.String uniqueId, System.Boolean controlNameDefaulted, System.Boolean uniqueIdDefaulted);
		public delegate DocuRef CreateDocuRefFromCommonDelegate(DragDropControl_E2 instance, Microsoft.Dynamics.Ax.Xpp.Common record, System.String fileName, System.Boolean fileNameDefaulted);
		public delegate DocuRef CreateDocuRefFromDataSourceDelegate(DragDropControl_E2 instance, FormDataSource fds, System.String fileName, System.Boolean fileNameDefaulted);
		public delegate void EnableDDDelegate(DragDropControl_E2 instance, System.String objectName);
		public delegate System.String FileNameE2Delegate(DragDropControl_E2 instance, System.Object value, System.Boolean valueDefaulted);
		public delegate System.String FileUploadResultE2Delegate(DragDropControl_E2 instance, System.Object value, System.Boolean valueDefaulted);
		public delegate System.String GetAttachmentDelegate(DragDropControl_E2 instance, System.Int32 recNum);
		public delegate FormControl GetControlFromNameDelegate(DragDropControl_E2 instance, FormRun formRun, System.String name);
		public delegate System.String GetControlNameDelegate(DragDropControl_E2 instance, System.String controlName);
		public delegate Microsoft.Dynamics.Ax.Xpp.Common GetDocuCursorDelegate(DragDropControl_E2 instance);
		public delegate Microsoft.Dynamics.Ax.Xpp.Common GetDocumentCursorDelegate(DragDropControl_E2 instance, FormRun callerFormRun);
		public delegate FormDataSource GetFDSFromControlDelegate(DragDropControl_E2 instance, FormControl control);
		public delegate Microsoft.Dynamics.Ax.Xpp.Map GetFieldsFromGridControlDelegate(DragDropControl_E2 instance, FormControl control, System.Int32 tableId);
		public delegate System.IO.Stream GetUploadedFileDelegate(DragDropControl_E2 instance, System.Boolean deleteFile, System.Boolean deleteFileDefaulted);
		public delegate void InitDocuTypeDelegate(DragDropControl_E2 instance);
		public delegate System.Decimal MaxFileSizeDelegate(DragDropControl_E2 instance, System.Object value, System.Boolean valueDefaulted);
		public delegate System.Int32 ParmDocCursorEnabledDelegate(DragDropControl_E2 instance, System.Int32 cursorEnabled, System.Boolean valueDefaulted);
		public delegate System.String ParmFormNameDelegate(DragDropControl_E2 instance, System.String value, System.Boolean valueDefaulted);
		public delegate void PostFileUploadDelegate(DragDropControl_E2 instance, System.String uniqueId);
		public delegate void RefreshCallerDocuDelegate(DragDropControl_E2 instance, FormRun formRun);
		public delegate System.String SelectRecordDelegate(DragDropControl_E2 instance, System.String controlName, System.String uniqueId, System.Boolean controlNameDefaulted, System.Boolean uniqueIdDefaulted);
		public delegate System.String SelectRecordWorkspaceDelegate(DragDropControl_E2 instance, System.String controlName, System.String uniqueId, System.String parentForm, System.Boolean controlNameDefaulted, System.Boolean uniqueIdDefaulted, System.Boolean parentFormDefaulted);
		public delegate void SetUIDDelegate(DragDropControl_E2 instance, System.String uniqueId);
		public delegate System.String UploadFileDelegate(DragDropControl_E2 instance, System.String fileName, System.String fileContent, System.String controlName, System.String uniqueId, System.Boolean fileNameDefaulted, System.Boolean fileContentDefaulted, System.Boolean controlNameDefaulted, System.Boolean uniqueIdDefaulted);
		public delegate void UploadFileBasicDelegate(DragDropControl_E2 instance, System.String fileName, System.String fileContent, System.Boolean fileNameDefaulted, System.Boolean fileContentDefaulted);
		public delegate System.Boolean ValidateFileExtensionDelegate(DragDropControl_E2 instance, System.String fileName);
	}
}
