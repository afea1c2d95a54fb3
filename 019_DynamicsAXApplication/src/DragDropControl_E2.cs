using static Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper;

namespace Dynamics.AX.Application
{
	using Microsoft.Dynamics.Ax.Xpp;
	using Dynamics.AX.Application.Attributes;
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Diagnostics;

	[CompilerTypeAttribute(default(CompilerElementType))]
	[FormControlAttribute("DragDropControl_E2", "/resources/html/DragDropControl_E2", "DragDropControlBuild_E2")]
	public partial class DragDropControl_E2 : FileUpload
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_DragDropControl_E2Id;
		public FormProperty formNameProperty;
		public FormProperty cursorEnabledProperty;
		public FormProperty columnDropEnabledProperty;
		public string docuType;
		public Microsoft.Dynamics.Ax.Xpp.Common formRecord;
		public string uploadId;
		public FormControl gFormControl;

		public static XppPrePostDelegate parmFormNamePreHandler;
		public static XppPrePostDelegate parmFormNamePostHandler;
		public static XppPrePostDelegate parmDocCursorEnabledPreHandler;
		public static XppPrePostDelegate parmDocCursorEnabledPostHandler;
		public static XppPrePostDelegate parmColumnDropEnabledPreHandler;
		public static XppPrePostDelegate parmColumnDropEnabledPostHandler;
		public static XppPrePostDelegate GetDocCursorEnabledPreHandler;
		public static XppPrePostDelegate GetDocCursorEnabledPostHandler;
		public static XppPrePostDelegate RefreshDocuContextPreHandler;
		public static XppPrePostDelegate RefreshDocuContextPostHandler;
		public static XppPrePostDelegate applyBuildPreHandler;
		public static XppPrePostDelegate applyBuildPostHandler;
		public static XppPrePostDelegate setFormNamePreHandler;
		public static XppPrePostDelegate setFormNamePostHandler;
		public static XppPrePostDelegate attachDocumentPreHandler;
		public static XppPrePostDelegate attachDocumentPostHandler;
		public static XppPrePostDelegate overrideDocuTypePreHandler;
		public static XppPrePostDelegate overrideDocuTypePostHandler;
		public static XppPrePostDelegate createDocuRefFromDataSourcePreHandler;
		public static XppPrePostDelegate createDocuRefFromDataSourcePostHandler;
		public static XppPrePostDelegate initDocuRefPreHandler;
		public static XppPrePostDelegate initDocuRefPostHandler;
		public static XppPrePostDelegate createDocuRefFromCommonPreHandler;
		public static XppPrePostDelegate createDocuRefFromCommonPostHandler;
		public static XppPrePostDelegate finalizePreHandler;
		public static XppPrePostDelegate finalizePostHandler;
		public static XppPrePostDelegate setFileUploadStrategyInstancePreHandler;
		public static XppPrePostDelegate setFileUploadStrategyInstancePostHandler;
		public static XppPrePostDelegate getUploadedFilePreHandler;
		public static XppPrePostDelegate getUploadedFilePostHandler;
		public static XppPrePostDelegate OnUploadCompletedE2PreHandler;
		public static XppPrePostDelegate OnUploadCompletedE2PostHandler;
		public static XppPrePostDelegate fileNameE2PreHandler;
		public static XppPrePostDelegate fileNameE2PostHandler;
		public static XppPrePostDelegate fileUploadResultE2PreHandler;
		public static XppPrePostDelegate fileUploadResultE2PostHandler;
		public static XppPrePostDelegate maxFileSizePreHandler;
		public static XppPrePostDelegate maxFileSizePostHandler;
		public static XppPrePostDelegate OnUploadAttemptStartedPreHandler;
		public static XppPrePostDelegate OnUploadAttemptStartedPostHandler;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Dictionary<string, Stack<int>> coCCallStates;

		[DebuggerHidden]
		protected DragDropControl_E2()
		{
			this.InitializeFields();
		}

		[GeneratedCode("xppc", "7.0.0.0")]
		static DragDropControl_E2()
		{
			try
			{
				ReflectionCallHelper.InitializeXppType(@"DragDropControl_E2");
				__k_DragDropControl_E2Id = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id(@"DragDropControl_E2");
			}
			catch (Exception __xppExceptionObject__)
			{
				throw new System.ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", __xppExceptionObject__);
			}
		}

		private void InitializeFields()
		{
			this.docuType = PredefinedFunctions.GetNullString();
			this.formRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
			this.uploadId = PredefinedFunctions.GetNullString();
		}

		/// <summary>
		/// Gets the ID of this type
		/// </summary>
		/// <returns>
		/// The ID of this type.
		/// </returns>
		public override int handle()
		{
			return __k_DragDropControl_E2Id;
		}

		[DebuggerStepThrough]
		protected override bool __shouldCallNew(Type _type)
		{
			return _type == typeof(DragDropControl_E2);
		}

		[FormCommandAttribute(@"setgFormControl")]
		private void setgFormControl(string _gControlName)
		{
			FormRun f;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::setgFormControl", 30u);
				this.gFormControl = null;
				f = this.formRun() as FormRun;
				if (f != null && !string.IsNullOrEmpty(_gControlName))
				{
					this.gFormControl = this.getControlFromName(f.args().caller() as FormRun, _gControlName);
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::setgFormControl", 30u);
			}
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute]
		[DebuggerHidden]
		[FormPropertyAttribute(FormPropertyKind.Value, @"formName", true)]
		public virtual string parmFormName(string _value, bool _set = true)
		{
			if (_set)
				_value = CastHelper.ObjectToString(this.formNameProperty.parmValue());
			if (DragDropControl_E2CoCHelper.parmFormNameList.Count > 0)
			{
				Stack<int> callStack = this.getChainOfCommandStack(@"parmFormName");
				callStack.Push(0);
				try
				{
					return DragDropControl_E2CoCHelper.parmFormName(this, _value, _set);
				}
				finally
				{
					callStack.Pop();
					if (callStack.Count <= 0)
						this.removeChainOfCommandStack(@"parmFormName");
				}
			}
			else
				return this.parmFormNameImpl(_value, _set);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute]
		public string parmFormNameImpl(string _value, bool _set = true)
		{
			XppPrePostArgs eventArgs_ = null;
			bool enteredPublisherScope_ = false;
			string ret;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::parmFormName", 40u);
				enteredPublisherScope_ = ManagedSessionState.EnterPublisherScope(@"class:DragDropControl_E2.parmFormName", 2, @"Fenvaza");
				if (parmFormNamePreHandler != null || parmFormNamePostHandler != null)
				{
					eventArgs_ = new XppPrePostArgs(this);
					if (parmFormNamePreHandler != null)
					{
						eventArgs_.addArg(@"_value", _value);
						parmFormNamePreHandler(eventArgs_);
						_value = CastHelper.ObjectToString(eventArgs_.getArg(@"_value"));
					}
				}
				if (!_set)
					this.formNameProperty.setValueOrBinding(_value);
				ret = CastHelper.ObjectToString(this.formNameProperty.parmValue());
				if (parmFormNamePostHandler != null)
				{
					eventArgs_.setArg(@"_value", _value);
					eventArgs_.setCalledWhen(XppEventHandlerCalledWhen.Post);
					eventArgs_.setReturnValue(ret);
					parmFormNamePostHandler(eventArgs_);
					ret = CastHelper.ObjectToString(eventArgs_.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::parmFormName", 40u);
				if (enteredPublisherScope_)
					ManagedSessionState.LeavePublisherScope(@"class:DragDropControl_E2.parmFormName", 2, @"Fenvaza");
			}
			return ret;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute]
		[DebuggerHidden]
		[FormPropertyAttribute(FormPropertyKind.Value, @"docCursorEnabled")]
		public virtual int parmDocCursorEnabled(int _cursorEnabled, bool _set = true)
		{
			if (_set)
				_cursorEnabled = CastHelper.ObjectToInt(this.cursorEnabledProperty.parmValue());
			if (DragDropControl_E2CoCHelper.parmDocCursorEnabledList.Count > 0)
			{
				Stack<int> callStack = this.getChainOfCommandStack(@"parmDocCursorEnabled");
				callStack.Push(0);
				try
				{
					return DragDropControl_E2CoCHelper.parmDocCursorEnabled(this, _cursorEnabled, _set);
				}
				finally
				{
					callStack.Pop();
					if (callStack.Count <= 0)
						this.removeChainOfCommandStack(@"parmDocCursorEnabled");
				}
			}
			else
				return this.parmDocCursorEnabledBody(_cursorEnabled, _set);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute]
		public int parmDocCursorEnabledBody(int _cursorEnabled, bool _set = true)
		{
			XppPrePostArgs eventArgs_ = null;
			bool enteredPublisherScope_ = false;
			int ret;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::parmDocCursorEnabled", 50u);
				enteredPublisherScope_ = ManagedSessionState.EnterPublisherScope(@"class:DragDropControl_E2.parmDocCursorEnabled", 2, @"Fenvaza");
				if (parmDocCursorEnabledPreHandler != null || parmDocCursorEnabledPostHandler != null)
				{
					eventArgs_ = new XppPrePostArgs(this);
					if (parmDocCursorEnabledPreHandler != null)
					{
						eventArgs_.addArg(@"_cursorEnabled", _cursorEnabled);
						parmDocCursorEnabledPreHandler(eventArgs_);
						_cursorEnabled = CastHelper.ObjectToInt(eventArgs_.getArg(@"_cursorEnabled"));
					}
				}
				if (!_set)
					this.cursorEnabledProperty.setValueOrBinding(_cursorEnabled);
				ret = CastHelper.ObjectToInt(this.cursorEnabledProperty.parmValue());
				if (parmDocCursorEnabledPostHandler != null)
				{
					eventArgs_.setArg(@"_cursorEnabled", _cursorEnabled);
					eventArgs_.setCalledWhen(XppEventHandlerCalledWhen.Post);
					eventArgs_.setReturnValue(ret);
					parmDocCursorEnabledPostHandler(eventArgs_);
					ret = CastHelper.ObjectToInt(eventArgs_.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::parmDocCursorEnabled", 50u);
				if (enteredPublisherScope_)
					ManagedSessionState.LeavePublisherScope(@"class:DragDropControl_E2.parmDocCursorEnabled", 2, @"Fenvaza");
			}
			return ret;
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute]
		[DebuggerHidden]
		[FormPropertyAttribute(FormPropertyKind.Value, @"columnDropEnabled")]
		public virtual int parmColumnDropEnabled(int _dropEnabled, bool _set = true)
		{
			if (_set)
				_dropEnabled = CastHelper.ObjectToInt(this.columnDropEnabledProperty.parmValue());
			if (DragDropControl_E2CoCHelper.parmColumnDropEnabledList.Count > 0)
			{
				Stack<int> callStack = this.getChainOfCommandStack(@"parmColumnDropEnabled");
				callStack.Push(0);
				try
				{
					return DragDropControl_E2CoCHelper.parmColumnDropEnabled(this, _dropEnabled, _set);
				}
				finally
				{
					callStack.Pop();
					if (callStack.Count <= 0)
						this.removeChainOfCommandStack(@"parmColumnDropEnabled");
				}
			}
			else
				return this.parmColumnDropEnabledBody(_dropEnabled, _set);
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute]
		public int parmColumnDropEnabledBody(int _dropEnabled, bool _set = true)
		{
			XppPrePostArgs eventArgs_ = null;
			bool enteredPublisherScope_ = false;
			int ret;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::parmColumnDropEnabled", 61u);
				enteredPublisherScope_ = ManagedSessionState.EnterPublisherScope(@"class:DragDropControl_E2.parmColumnDropEnabled", 2, @"Fenvaza");
				if (parmColumnDropEnabledPreHandler != null || parmColumnDropEnabledPostHandler != null)
				{
					eventArgs_ = new XppPrePostArgs(this);
					if (parmColumnDropEnabledPreHandler != null)
					{
						eventArgs_.addArg(@"_dropEnabled", _dropEnabled);
						parmColumnDropEnabledPreHandler(eventArgs_);
						_dropEnabled = CastHelper.ObjectToInt(eventArgs_.getArg(@"_dropEnabled"));
					}
				}
				if (!_set)
					this.columnDropEnabledProperty.setValueOrBinding(_dropEnabled);
				ret = CastHelper.ObjectToInt(this.columnDropEnabledProperty.parmValue());
				if (parmColumnDropEnabledPostHandler != null)
				{
					eventArgs_.setArg(@"_dropEnabled", _dropEnabled);
					eventArgs_.setCalledWhen(XppEventHandlerCalledWhen.Post);
					eventArgs_.setReturnValue(ret);
					parmColumnDropEnabledPostHandler(eventArgs_);
					ret = CastHelper.ObjectToInt(eventArgs_.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::parmColumnDropEnabled", 61u);
				if (enteredPublisherScope_)
					ManagedSessionState.LeavePublisherScope(@"class:DragDropControl_E2.parmColumnDropEnabled", 2, @"Fenvaza");
			}
			return ret;
		}

		[DebuggerHidden]
		[FormCommandAttribute(@"GetDocCursorEnabled")]
		public virtual int GetDocCursorEnabled(int _iKey)
		{
			if (DragDropControl_E2CoCHelper.GetDocCursorEnabledList.Count > 0)
			{
				Stack<int> callStack = this.getChainOfCommandStack(@"GetDocCursorEnabled");
				callStack.Push(0);
				try
				{
					return DragDropControl_E2CoCHelper.GetDocCursorEnabled(this, _iKey);
				}
				finally
				{
					callStack.Pop();
					if (callStack.Count <= 0)
						this.removeChainOfCommandStack(@"GetDocCursorEnabled");
				}
			}
			else
				return this.GetDocCursorEnabledBody(_iKey);
		}

		public int GetDocCursorEnabledBody(int _iKey)
		{
			XppPrePostArgs eventArgs_ = null;
			bool enteredPublisherScope_ = false;
			int ret;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::GetDocCursorEnabled", 67u);
				enteredPublisherScope_ = ManagedSessionState.EnterPublisherScope(@"class:DragDropControl_E2.GetDocCursorEnabled", 2, @"Fenvaza");
				if (GetDocCursorEnabledPreHandler != null || GetDocCursorEnabledPostHandler != null)
				{
					eventArgs_ = new XppPrePostArgs(this);
					if (GetDocCursorEnabledPreHandler != null)
					{
						eventArgs_.addArg(@"_iKey", _iKey);
						GetDocCursorEnabledPreHandler(eventArgs_);
						_iKey = CastHelper.ObjectToInt(eventArgs_.getArg(@"_iKey"));
					}
				}
				ret = _iKey;
				if (GetDocCursorEnabledPostHandler != null)
				{
					eventArgs_.setArg(@"_iKey", _iKey);
					eventArgs_.setCalledWhen(XppEventHandlerCalledWhen.Post);
					eventArgs_.setReturnValue(ret);
					GetDocCursorEnabledPostHandler(eventArgs_);
					ret = CastHelper.ObjectToInt(eventArgs_.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::GetDocCursorEnabled", 67u);
				if (enteredPublisherScope_)
					ManagedSessionState.LeavePublisherScope(@"class:DragDropControl_E2.GetDocCursorEnabled", 2, @"Fenvaza");
			}
			return ret;
		}

		[FormCommandAttribute(@"setUID")]
		private void setUID(string _uniqueId)
		{
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::setUID", 77u);
				this.uploadId = _uniqueId;
				Microsoft.Dynamics.Ax.Xpp.Common nullRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
				nullRecord.SetNullCursor();
				this.formRecord = nullRecord;
				DragDropDocTable_E2.createRecord(this.uploadId);
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::setUID", 77u);
			}
		}

		[FormCommandAttribute(@"enableDD")]
		private void enableDD(string _objectName)
		{
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::enableDD", 82u);
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::enableDD", 82u);
			}
		}

		[DebuggerHidden]
		[FormCommandAttribute(@"RefreshDocuContext")]
		public virtual void RefreshDocuContext(string _controlName)
		{
			if (DragDropControl_E2CoCHelper.RefreshDocuContextList.Count > 0)
			{
				Stack<int> callStack = this.getChainOfCommandStack(@"RefreshDocuContext");
				callStack.Push(0);
				try
				{
					DragDropControl_E2CoCHelper.RefreshDocuContext(this, _controlName);
				}
				finally
				{
					callStack.Pop();
					if (callStack.Count <= 0)
						this.removeChainOfCommandStack(@"RefreshDocuContext");
				}
			}
			else
				this.RefreshDocuContextImpl(_controlName);
		}

		[FormCommandAttribute(@"getAttachment", true, @"attachment")]
		private string getAttachment(int recNum)
		{
			const int equalsOperator = 18;
			const int andOperator = 13;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::getAttachment", 120u);
				DocuRef docuRef = new DocuRef();
				Microsoft.Dynamics.Ax.Xpp.Common docuCursor = this.getDocuCursor();
				int localCounter = 0;

				docuRef.Find(docuRef.__tablehandle());
				binNode tableIdMatch = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefTableId_ID), new valueNode(docuCursor.TableId), equalsOperator);
				binNode recIdMatch = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefRecId_ID), new valueNode(docuCursor.RecId), equalsOperator);
				PredefinedFunctions.Where(PredefinedFunctions.newBinNode(tableIdMatch, recIdMatch, andOperator), docuRef);
				FieldList orderFields = new FieldList();
				orderFields.Add(PredefinedFunctions.Fieldname2id(docuRef.__tablehandle(), "CreatedDateTime"), 0);
				docuRef.Order(orderFields);
				docuRef.EndFind();

				while (TrueFalseHelper.TrueFalse(docuRef))
				{
					localCounter++;
					if (localCounter == recNum)
					{
						DocuActionFile docuAction = DocuAction.newDocuRef(docuRef) as DocuActionFile;
						if (docuAction == null)
							return string.Empty;
						System.IO.Stream fileStream = docuAction.getStream(docuRef);
						System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
						if (fileStream != null)
							fileStream.CopyTo(memoryStream);
						if (memoryStream == null)
							return string.Empty;
						return PredefinedFunctions.strfmt("data:image/%1;base64,%2", new object[] { docuRef.fileExtension(), System.Convert.ToBase64String(memoryStream.ToArray()) });
					}
					docuRef.Next();
				}
				return string.Empty;
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", @"Dynamics.AX.Application.DragDropControl_E2::getAttachment", 120u);
			}
		}
	}
}
