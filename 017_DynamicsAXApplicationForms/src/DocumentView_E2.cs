using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.Serialization;
using Microsoft.Dynamics.Ax.Xpp.FormDesign;
using Microsoft.Dynamics.Ax.Xpp.Controls;
using Microsoft.Dynamics.Ax.Xpp.DataSource.Binding;
using Microsoft.Dynamics.AX.Xpp.Support;
using Microsoft.Dynamics.AX.Metadata.MetaModel;
using Microsoft.Dynamics.AX.Metadata.Types;
using Microsoft.Dynamics.AX.XppExecutionTraces;
namespace Dynamics.AX.Application.Forms
{
	[Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(CompilerElementType.Form)]
	public partial class DocumentView_E2 : FormRun
	{
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int classId;
		#region CoC Delegates
		public delegate string	EditTableCoC(DocumentView_E2 _instance, bool _set, string _table);
		public delegate string	EditRecordCoC(DocumentView_E2 _instance, bool _set, string _record);
		public delegate void	InitCoC(DocumentView_E2 _instance);
		public delegate void	RunCoC(DocumentView_E2 _instance);
		public delegate void	CloseCoC(DocumentView_E2 _instance);
		public delegate Common	GetDocuRefCoC(DocumentView_E2 _instance);
		public delegate void	OpenDocViewerCoC(DocumentView_E2 _instance);
		#endregion
		#region CoC Event Handler Prototypes
		public static	XppPrePostDelegate	editTablePreHandler;
		public static	XppPrePostDelegate	editTablePostHandler;
		public static	XppPrePostDelegate	editRecordPreHandler;
		public static	XppPrePostDelegate	editRecordPostHandler;
		public static	XppPrePostDelegate	initPreHandler;
		public static	XppPrePostDelegate	initPostHandler;
		public static	XppPrePostDelegate	runPreHandler;
		public static	XppPrePostDelegate	runPostHandler;
		public static	XppPrePostDelegate	closePreHandler;
		public static	XppPrePostDelegate	closePostHandler;
		public static	XppPrePostDelegate	getDocuRefPreHandler;
		public static	XppPrePostDelegate	getDocuRefPostHandler;
		public static	XppPrePostDelegate	openDocViewerPreHandler;
		public static	XppPrePostDelegate	openDocViewerPostHandler;
		#endregion
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private		System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>	coCMethodStacks;
		#region CoC Helper Class
		public class DocumentView_E2CoCHelper
		{
			public static System.Collections.Generic.List<EditTableCoC> editTableList = new System.Collections.Generic.List<EditTableCoC>(4);
			public static System.Collections.Generic.List<System.Type> editTableTypeList = new System.Collections.Generic.List<System.Type>(4);
			public static System.Collections.Generic.List<EditRecordCoC> editRecordList = new System.Collections.Generic.List<EditRecordCoC>(4);
			public static System.Collections.Generic.List<System.Type> editRecordTypeList = new System.Collections.Generic.List<System.Type>(4);
			public static System.Collections.Generic.List<InitCoC> initList = new System.Collections.Generic.List<InitCoC>(4);
			public static System.Collections.Generic.List<System.Type> initTypeList = new System.Collections.Generic.List<System.Type>(4);
			public static System.Collections.Generic.List<RunCoC> runList = new System.Collections.Generic.List<RunCoC>(4);
			public static System.Collections.Generic.List<System.Type> runTypeList = new System.Collections.Generic.List<System.Type>(4);
			public static System.Collections.Generic.List<CloseCoC> closeList = new System.Collections.Generic.List<CloseCoC>(4);
			public static System.Collections.Generic.List<System.Type> closeTypeList = new System.Collections.Generic.List<System.Type>(4);
			public static System.Collections.Generic.List<GetDocuRefCoC> getDocuRefList = new System.Collections.Generic.List<GetDocuRefCoC>(4);
			public static System.Collections.Generic.List<System.Type> getDocuRefTypeList = new System.Collections.Generic.List<System.Type>(4);
			public static System.Collections.Generic.List<OpenDocViewerCoC> openDocViewerList = new System.Collections.Generic.List<OpenDocViewerCoC>(4);
			public static System.Collections.Generic.List<System.Type> openDocViewerTypeList = new System.Collections.Generic.List<System.Type>(4);

			[System.Diagnostics.DebuggerHidden]
			private static int nextExtensionIndex(DocumentView_E2 instance, System.Collections.Generic.Stack<int> _methodStack, System.Collections.Generic.List<System.Type> _typeList, int _extensionCount)
			{
				if (_methodStack == null || _methodStack.Count == 0)
				{
					return -1;
				}
				int _CoCindex = _methodStack.Peek();
				if (_CoCindex >= _extensionCount)
				{
					return -1;
				}
				System.Type instanceType = instance.GetType();
				while (_CoCindex < _typeList.Count && !instanceType.Equals(_typeList[_CoCindex]) && !instanceType.IsSubclassOf(_typeList[_CoCindex]))
				{
					_CoCindex++;
				}
				_methodStack.Pop();
				if (_CoCindex < _extensionCount)
				{
					_methodStack.Push(_CoCindex + 1);
					return _CoCindex;
				}
				_methodStack.Push(_CoCindex);
				return -1;
			}

			[System.Diagnostics.DebuggerHidden]
			public static string						nextEditTable(DocumentView_E2 instance, bool arg0, string arg1)
			{
				System.Collections.Generic.Stack<int>	_methodStack = instance.getCoCMethodStack("editTable");
				if (editTableList != null)
				{
					int									_CoCindex = nextExtensionIndex(instance, _methodStack, editTableTypeList, editTableList.Count);
					if (_CoCindex >= 0)
					{
						return editTableList[_CoCindex](instance, arg0, arg1);
					}
				}
				//base call:
				return instance.editTableImpl(arg0, arg1);
			}
			[System.Diagnostics.DebuggerHidden]
			public static string						nextEditRecord(DocumentView_E2 instance, bool arg0, string arg1)
			{
				System.Collections.Generic.Stack<int>	_methodStack = instance.getCoCMethodStack("editRecord");
				if (editRecordList != null)
				{
					int									_CoCindex = nextExtensionIndex(instance, _methodStack, editRecordTypeList, editRecordList.Count);
					if (_CoCindex >= 0)
					{
						return editRecordList[_CoCindex](instance, arg0, arg1);
					}
				}
				//base call:
				return instance.editRecordImpl(arg0, arg1);
			}
			[System.Diagnostics.DebuggerHidden]
			public static void							nextInit(DocumentView_E2 instance)
			{
				System.Collections.Generic.Stack<int>	_methodStack = instance.getCoCMethodStack("init");
				if (initList != null)
				{
					int									_CoCindex = nextExtensionIndex(instance, _methodStack, initTypeList, initList.Count);
					if (_CoCindex >= 0)
					{
						initList[_CoCindex](instance);
						return;
					}
				}
				//base call:
				instance.initImpl();
			}
			[System.Diagnostics.DebuggerHidden]
			public static void							nextRun(DocumentView_E2 instance)
			{
				System.Collections.Generic.Stack<int>	_methodStack = instance.getCoCMethodStack("run");
				if (runList != null)
				{
					int									_CoCindex = nextExtensionIndex(instance, _methodStack, runTypeList, runList.Count);
					if (_CoCindex >= 0)
					{
						runList[_CoCindex](instance);
						return;
					}
				}
				//base call:
				instance.runImpl();
			}
			[System.Diagnostics.DebuggerHidden]
			public static void							nextClose(DocumentView_E2 instance)
			{
				System.Collections.Generic.Stack<int>	_methodStack = instance.getCoCMethodStack("close");
				if (closeList != null)
				{
					int									_CoCindex = nextExtensionIndex(instance, _methodStack, closeTypeList, closeList.Count);
					if (_CoCindex >= 0)
					{
						closeList[_CoCindex](instance);
						return;
					}
				}
				//base call:
				instance.closeImpl();
			}
			[System.Diagnostics.DebuggerHidden]
			public static Common						nextGetDocuRef(DocumentView_E2 instance)
			{
				System.Collections.Generic.Stack<int>	_methodStack = instance.getCoCMethodStack("getDocuRef");
				if (getDocuRefList != null)
				{
					int									_CoCindex = nextExtensionIndex(instance, _methodStack, getDocuRefTypeList, getDocuRefList.Count);
					if (_CoCindex >= 0)
					{
						return getDocuRefList[_CoCindex](instance);
					}
				}
				//base call:
				return instance.getDocuRefImpl();
			}
			[System.Diagnostics.DebuggerHidden]
			public static void							nextOpenDocViewer(DocumentView_E2 instance)
			{
				System.Collections.Generic.Stack<int>	_methodStack = instance.getCoCMethodStack("openDocViewer");
				if (openDocViewerList != null)
				{
					int									_CoCindex = nextExtensionIndex(instance, _methodStack, openDocViewerTypeList, openDocViewerList.Count);
					if (_CoCindex >= 0)
					{
						openDocViewerList[_CoCindex](instance);
						return;
					}
				}
				//base call:
				instance.openDocViewerImpl();
			}
		}
		#endregion
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
		internal	object		__Extensions	=> ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DocumentView_E2), this);
		public		DocuValue	receipt;
		public		DocuRef		receiptRef;
		public		int			tagTableId		= 0;
		public		Common		tagCursor;
		public		long		tagRecId		= 0L;
		public		Common		callerRef;
		public		QueryBuildRange tagRange	= null;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private		DocuRef		_DocuRef		= null;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
		private		DocuRef		DocuRef
		{
			get
			{
				if (this._DocuRef == null)
				{
					FormObjectSet	_dataSource		= (FormObjectSet)this.dataSource("DocuRef");
					if (_dataSource == null)		return new DocuRef();
					this._DocuRef = _dataSource.cursor() as DocuRef;
				}

				return this._DocuRef;
			}
			set
			{
				this._DocuRef	= value;
			}
		}

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private		Query		_DocuRef_q		= null;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
		private		Query		DocuRef_q
		{
			get
			{
				if (this._DocuRef_q == null)
				{
					FormObjectSet	_dataSource		= (FormObjectSet)this.dataSource("DocuRef");
					this._DocuRef_q = ((FormDataSource)_dataSource).query() as Query;
				}

				return this._DocuRef_q;
			}
			set
			{
				this._DocuRef_q	= value;
			}
		}

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private		QueryRun	_DocuRef_qr		= null;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
		private		QueryRun	DocuRef_qr
		{
			get
			{
				if (this._DocuRef_qr == null)
				{
					FormObjectSet	_dataSource		= (FormObjectSet)this.dataSource("DocuRef");
					this._DocuRef_qr = ((FormDataSource)_dataSource).queryRun() as QueryRun;
				}

				return this._DocuRef_qr;
			}
			set
			{
				this._DocuRef_qr	= value;
			}
		}

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private		DocuValue	_DocuValue		= null;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
		private		DocuValue	DocuValue
		{
			get
			{
				if (this._DocuValue == null)
				{
					FormObjectSet	_dataSource		= (FormObjectSet)this.dataSource("DocuValue");
					if (_dataSource == null)		return new DocuValue();
					this._DocuValue = _dataSource.cursor() as DocuValue;
				}

				return this._DocuValue;
			}
			set
			{
				this._DocuValue	= value;
			}
		}

		public		FormDataSource
			DocuValue_ds;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private		Query		_DocuValue_q	= null;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
		private		Query		DocuValue_q
		{
			get
			{
				if (this._DocuValue_q == null)
				{
					FormObjectSet	_dataSource		= (FormObjectSet)this.dataSource("DocuValue");
					this._DocuValue_q = ((FormDataSource)_dataSource).query() as Query;
				}

				return this._DocuValue_q;
			}
			set
			{
				this._DocuValue_q	= value;
			}
		}

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private		QueryRun	_DocuValue_qr	= null;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
		private		QueryRun	DocuValue_qr
		{
			get
			{
				if (this._DocuValue_qr == null)
				{
					FormObjectSet	_dataSource		= (FormObjectSet)this.dataSource("DocuValue");
					this._DocuValue_qr = ((FormDataSource)_dataSource).queryRun() as QueryRun;
				}

				return this._DocuValue_qr;
			}
			set
			{
				this._DocuValue_qr	= value;
			}
		}

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private		DocuRef		_DocuRef_Rel	= null;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
		private		DocuRef		DocuRef_Rel
		{
			get
			{
				if (this._DocuRef_Rel == null)
				{
					FormObjectSet	_dataSource		= (FormObjectSet)this.dataSource("DocuRef_Rel");
					if (_dataSource == null)		return new DocuRef();
					this._DocuRef_Rel = _dataSource.cursor() as DocuRef;
				}

				return this._DocuRef_Rel;
			}
			set
			{
				this._DocuRef_Rel	= value;
			}
		}

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private		Query		_DocuRef_Rel_q	= null;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
		private		Query		DocuRef_Rel_q
		{
			get
			{
				if (this._DocuRef_Rel_q == null)
				{
					FormObjectSet	_dataSource		= (FormObjectSet)this.dataSource("DocuRef_Rel");
					this._DocuRef_Rel_q = ((FormDataSource)_dataSource).query() as Query;
				}

				return this._DocuRef_Rel_q;
			}
			set
			{
				this._DocuRef_Rel_q	= value;
			}
		}

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private		QueryRun	_DocuRef_Rel_qr	= null;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
		private		QueryRun	DocuRef_Rel_qr
		{
			get
			{
				if (this._DocuRef_Rel_qr == null)
				{
					FormObjectSet	_dataSource		= (FormObjectSet)this.dataSource("DocuRef_Rel");
					this._DocuRef_Rel_qr = ((FormDataSource)_dataSource).queryRun() as QueryRun;
				}

				return this._DocuRef_Rel_qr;
			}
			set
			{
				this._DocuRef_Rel_qr	= value;
			}
		}

		public		FormButtonGroupControl
			DocumentActions;
		public		FormGroupControl
			NavigationGroup;
		public		FormGridControl
			Documents;
		public		FormGroupControl
			TagitGroup;
		public		TagItControl_E2
			TagItControl_E21;
		public		FormGroupControl
			TagGroup;
		public		FormTabControl
			ViewerTab;
		public		FormCommandButtonControl
			PreviousRecord;
		public		DocuViewerContainer_ettach
			DocuViewerContainer1;
		public		FormGroupControl
			AttachmentsGrp;
		public		FormGridControl
			RefAttachmentsList;
		public		FormStringControl
			DocuValue_FileName;
		public		FormCommandButtonControl
			NextRecord;
		public		Form			form		= null;
		public		DocumentView_E2	element		= null;
		private		xArgs			xArgs		= null;
		private static System.Action<xFormRun>	CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions	= null;

		public DocumentView_E2()
		{
			this.__InitFields();

			var		args	= new Args();
			args.name("DocumentView_E2");
			this.__SetupArgs(args);
		}

		private void __InitFields()
		{
			receipt		= new DocuValue();
			receiptRef	= new DocuRef();
			tagCursor	= new Common();
			callerRef	= new Common();
		}

		public override int handle()  => classId;

		public override int kernelhandle()  => classId;

		[System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
		static DocumentView_E2()
		{
			try
			{
				classId		= PredefinedFunctions.ClassName2Id("FormRun");
				ReflectionCallHelper.InitializeXppType("Form.DocumentView_E2");
			}
			catch (Exception e)
			{
				throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
			}
		}

		private System.Collections.Generic.Stack<int> getCoCMethodStack(string _methodName)
		{
			if (coCMethodStacks == null)
			{
				coCMethodStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
			}
			System.Collections.Generic.Stack<int> _methodStack;
			if (!coCMethodStacks.TryGetValue(_methodName, out _methodStack))
			{
				_methodStack = new System.Collections.Generic.Stack<int>();
				coCMethodStacks.Add(_methodName, _methodStack);
			}
			return _methodStack;
		}

		private void releaseCoCMethodStack(string _methodName)
		{
			coCMethodStacks.Remove(_methodName);
		}

		private static Common orNullCursor(Common _record)
		{
			if (_record == null)
			{
				_record = new Common();
				_record.SetNullCursor();
			}
			return _record;
		}

		private static DocuRef toDocuRef(Common _record)
		{
			if (_record != null && _record.GetType() != typeof(Common))
			{
				return (DocuRef)_record.GetMapTable();
			}
			DocuRef result = new DocuRef();
			result.SetNullCursor();
			return result;
		}

		private static DocuValue toDocuValue(Common _record)
		{
			if (_record != null && _record.GetType() != typeof(Common))
			{
				return (DocuValue)_record.GetMapTable();
			}
			DocuValue result = new DocuValue();
			result.SetNullCursor();
			return result;
		}

		[System.Diagnostics.DebuggerHidden]
		public override string editTable([In]bool _set, [In]string _table)
		{
			if (DocumentView_E2CoCHelper.editTableList.Count > 0)
			{
				System.Collections.Generic.Stack<int>	_methodStack = null;
				try
				{
					_methodStack = this.getCoCMethodStack("editTable");
					_methodStack.Push(0);
					return DocumentView_E2CoCHelper.nextEditTable(this, _set, _table);
				}
				finally
				{
					_methodStack.Pop();
					if (_methodStack.Count <= 0)
					{
						this.releaseCoCMethodStack("editTable");
					}
				}
			}
			else
			{
				return this.editTableImpl(_set, _table);
			}
		}

		public string editTableImpl(bool _set, string _table)
		{
			XppPrePostArgs		XppPrePostArgs_Instance		= default;
			bool				enterPublisherScope			= false;
			string				RETURN						= null;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
				@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
				@"Dynamics.AX.Application.Forms.DocumentView_E2::editTable", 34
				);
				enterPublisherScope		= ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.editTable", 1, @"Fenvaza");
				// START PRE /////////////////////////////////////////////////////////////////////
				if (editTablePreHandler != null || editTablePostHandler != null)
				{
					XppPrePostArgs_Instance		= new XppPrePostArgs(this);
					if (editTablePreHandler != null)
					{
						XppPrePostArgs_Instance.addArg("_set",   _set);
						XppPrePostArgs_Instance.addArg("_table", EdtHelper.GetEdtStringTruncated(_table, @"TableLabel"));

						editTablePreHandler(XppPrePostArgs_Instance);

						_set		= CastHelper.ToBoolean(	XppPrePostArgs_Instance.getArg("_set"));
						_table		= CastHelper.ObjectToString(XppPrePostArgs_Instance.getArg("_table"));
					}
				}
				// END PRE ///////////////////////////////////////////////////////////////////////

				_table		= EdtHelper.GetEdtStringTruncated(_table, @"TableLabel");
				if (_set)
				{
					var		tableId		= PredefinedFunctions.str2int(_table);
					if (TrueFalseHelper.TrueFalse(tableId))
					{
						tagTableId		= tableId;
					}
				}

				if (tagTableId == 0)
				{
					RETURN		= @"";
				}
				else
				{
					RETURN		= PredefinedFunctions.Tableid2pname(tagTableId);
				}

				// START POST ////////////////////////////////////////////////////////////////////
				if (editTablePostHandler != null)
				{
					XppPrePostArgs_Instance.setArg("_set", _set);
					XppPrePostArgs_Instance.setArg("_table", _table);
					XppPrePostArgs_Instance.setCalledWhen(XppEventHandlerCalledWhen.Post);
					XppPrePostArgs_Instance.setReturnValue(RETURN);

					editTablePostHandler(XppPrePostArgs_Instance);

					RETURN		= CastHelper.ObjectToString(XppPrePostArgs_Instance.getReturnValue());
				}
				// END POST //////////////////////////////////////////////////////////////////////

			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp", @"Dynamics.AX.Application.Forms.DocumentView_E2::editTable", 34);
				if (enterPublisherScope)		ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.editTable", 1, @"Fenvaza");
			}
			return RETURN;
		}

		[System.Diagnostics.DebuggerHidden]
		public override string editRecord([In]bool _set, [In]string _record)
		{
			if (DocumentView_E2CoCHelper.editRecordList.Count > 0)
			{
				System.Collections.Generic.Stack<int>	_methodStack = null;
				try
				{
					_methodStack = this.getCoCMethodStack("editRecord");
					_methodStack.Push(0);
					return DocumentView_E2CoCHelper.nextEditRecord(this, _set, _record);
				}
				finally
				{
					_methodStack.Pop();
					if (_methodStack.Count <= 0)
					{
						this.releaseCoCMethodStack("editRecord");
					}
				}
			}
			else
			{
				return this.editRecordImpl(_set, _record);
			}
		}

		public string editRecordImpl(bool _set, string _record)
		{
			XppPrePostArgs		XppPrePostArgs_Instance		= default;
			bool				enterPublisherScope			= false;
			string				RETURN						= null;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
				@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
				@"Dynamics.AX.Application.Forms.DocumentView_E2::editRecord", 62
				);
				enterPublisherScope		= ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.editRecord", 1, @"Fenvaza");
				// START PRE /////////////////////////////////////////////////////////////////////
				if (editRecordPreHandler != null || editRecordPostHandler != null)
				{
					XppPrePostArgs_Instance		= new XppPrePostArgs(this);
					if (editRecordPreHandler != null)
					{
						XppPrePostArgs_Instance.addArg("_set",   _set);
						XppPrePostArgs_Instance.addArg("_record", _record);

						editRecordPreHandler(XppPrePostArgs_Instance);

						_set		= CastHelper.ToBoolean(	XppPrePostArgs_Instance.getArg("_set"));
						_record		= CastHelper.ObjectToString(XppPrePostArgs_Instance.getArg("_record"));
					}
				}
				// END PRE ///////////////////////////////////////////////////////////////////////

				if (_set)
				{
					var		recId		= PredefinedFunctions.str2int64(_record);
					if (TrueFalseHelper.TrueFalse(recId))
					{
						tagRecId		= recId;
					}

					if (TrueFalseHelper.TrueFalse(tagRecId) && TrueFalseHelper.TrueFalse(tagTableId))
					{
						var		tagRecord		= (SysDictTable)new SysDictTable(tagTableId).VerifyKernelClass();
						tagCursor		= orNullCursor(tagRecord.Makerecord());
						tagCursor.Find(tagCursor.__tablehandle());
						PredefinedFunctions.Where(
							PredefinedFunctions.newBinNode(
								PredefinedFunctions.newFieldExpr(tagCursor, PredefinedFunctions.Fieldname2id(tagCursor.__tablehandle(), "RecId")),
								new valueNode(tagRecId),
								18), tagCursor);
						tagCursor.EndFind();
					}
				}

				if (TrueFalseHelper.TrueFalse(tagCursor) && TrueFalseHelper.TrueFalse(tagTableId))
				{
					var		tagRecord		= (SysDictTable)new SysDictTable(tagTableId).VerifyKernelClass();
					RETURN		= CastHelper.ObjectToString(tagCursor.LoadField(tagRecord.Titlefield1()));
				}
				else
				{
					RETURN		= @"";
				}

				// START POST ////////////////////////////////////////////////////////////////////
				if (editRecordPostHandler != null)
				{
					XppPrePostArgs_Instance.setArg("_set", _set);
					XppPrePostArgs_Instance.setArg("_record", _record);
					XppPrePostArgs_Instance.setCalledWhen(XppEventHandlerCalledWhen.Post);
					XppPrePostArgs_Instance.setReturnValue(RETURN);

					editRecordPostHandler(XppPrePostArgs_Instance);

					RETURN		= CastHelper.ObjectToString(XppPrePostArgs_Instance.getReturnValue());
				}
				// END POST //////////////////////////////////////////////////////////////////////

			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp", @"Dynamics.AX.Application.Forms.DocumentView_E2::editRecord", 62);
				if (enterPublisherScope)		ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.editRecord", 1, @"Fenvaza");
			}
			return RETURN;
		}

		[System.Diagnostics.DebuggerHidden]
		public override void		init()
		{
			if (DocumentView_E2CoCHelper.initList.Count > 0)
			{
				System.Collections.Generic.Stack<int>	_methodStack = null;
				try
				{
					_methodStack = this.getCoCMethodStack("init");
					_methodStack.Push(0);
					DocumentView_E2CoCHelper.nextInit(this);
				}
				finally
				{
					_methodStack.Pop();
					if (_methodStack.Count <= 0)
					{
						this.releaseCoCMethodStack("init");
					}
				}
			}
			else
			{
				this.initImpl();
			}
		}

		public void initImpl()
		{
			XppPrePostArgs		XppPrePostArgs_Instance		= default;
			bool				enterPublisherScope			= false;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
				@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
				@"Dynamics.AX.Application.Forms.DocumentView_E2::init", 185
				);
				enterPublisherScope		= ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.init", 1, @"Fenvaza");
				ReflectionCallHelper.TrackFormInitializationMethodStarted("`init", this);
				try
				{
					using (ReflectionCallHelper.DisposableInitExtDesignETWEvent())
					{
						__InitializeExtDesign(this);
					}
					// START PRE /////////////////////////////////////////////////////////////////////
					if (initPreHandler != null || initPostHandler != null)
					{
						XppPrePostArgs_Instance		= new XppPrePostArgs(this);
						if (initPreHandler != null)
						{
							initPreHandler(XppPrePostArgs_Instance);
						}
					}
					// END PRE ///////////////////////////////////////////////////////////////////////

					base.init();

					if (TrueFalseHelper.TrueFalse(args()) && TrueFalseHelper.TrueFalse(orNullCursor(args().@record())) && args().dataset() == Dynamics.AX.Application.DocuRef.__k_DocuRefId)
					{
						var		caller		= args().caller();
						receiptRef		= toDocuRef(args().@record());
						if (Form.formRunHasMethod((xFormRun)(object)caller, "getCallerDocu"))
						{
							callerRef		= orNullCursor(CastHelper.ObjectToCommon(XppObjectBase.MakeReflectionCallOnObjectType(caller, "getCallerDocu", new object[0])));
							if (Form.formRunHasMethod((xFormRun)(object)caller, "getDocuRef"))
							{
								receiptRef		= toDocuRef(CastHelper.ObjectToCommon(XppObjectBase.MakeReflectionCallOnObjectType(caller, "getDocuRef", new object[0])));
								args().lookupRecord(receiptRef);
							}
							this.DocuRef		= receiptRef;
							var		_dataSource		= (FormDataSource)(FormObjectSet)receiptRef.dataSource();
							DocuRef_ds.query(_dataSource.query());
						}
						else
						{
							receiptRef		= toDocuRef(args().@record());
							receipt			= Dynamics.AX.Application.DocuValue.find(receiptRef.ValueRecId);
							DocuRef_ds.query().dataSourceName("DocuRef").addRange(Dynamics.AX.Application.DocuRef.__k_RefRecId_ID).value(Global.queryValue(receiptRef.RefRecId));
							DocuRef_ds.query().dataSourceName("DocuRef").addRange(Dynamics.AX.Application.DocuRef.__k_RefTableId_ID).value(Global.queryValue(receiptRef.RefTableId));
							DocuRef_ds.query().dataSourceName("DocuRef").addRange(Dynamics.AX.Application.DocuRef.__k_RefCompanyId_ID).value(Global.queryValue(receiptRef.RefCompanyId));
						}
					}
					else
					{
						if (TrueFalseHelper.TrueFalse(args()) && TrueFalseHelper.TrueFalse(orNullCursor(args().@record())) && args().dataset() == Dynamics.AX.Application.DocuValue.__k_DocuValueId)
						{
							receipt		= toDocuValue(args().@record());
							DocuRef_ds.query().dataSourceName("DocuValue").addRange(65534).value(Global.queryValue(receipt.RecId));
						}
						else
						{
							DocuRef_ds.query().dataSourceName("DocuRef").addRange(65534).value(Global.queryValue(0));
						}
					}
					updateButtonVisibilities();

					int		tableId		= callerRef.TableId;
					if (tableId == 0)
					{
						tableId		= receiptRef.RefTableId;
					}
					if (!DragDropHelper_E2.checkDocuLink() || !DragDropHelper_E2.checkTableSetup(PredefinedFunctions.Tableid2name(tableId)))
					{
						TagGroup.visible(false);
						TagitGroup.visible(false);
					}
					else
					{
						var		tagRef		= DocuRef_ds.query().dataSourceName("DocuRef").addDataSource(TagRef_E2.__k_TagRef_E2Id);
						tagRef.addLink(65534, TagRef_E2.__k_RefRecId_ID);
						tagRef.addLink(65535, TagRef_E2.__k_RefTableId_ID);
						tagRef.joinMode(2);
						var		tagDefinition	= tagRef.addDataSource(Dynamics.AX.Application.TagDefinition_E2.__k_TagDefinition_E2Id);
						tagDefinition.addLink(TagRef_E2.__k_TagRefId_ID, 65534);
						tagDefinition.joinMode(2);
						tagRange		= SysQuery.findOrCreateRange(tagDefinition, Dynamics.AX.Application.TagDefinition_E2.__k_TagName_ID);
						TagGroup.visible(CastHelper.ToBoolean((int)DragDropParameters_E2.find().TagCreation));
					}
					// START POST ////////////////////////////////////////////////////////////////////
					if (initPostHandler != null)
					{
						XppPrePostArgs_Instance.setCalledWhen(XppEventHandlerCalledWhen.Post);

						initPostHandler(XppPrePostArgs_Instance);
					}
					// END POST //////////////////////////////////////////////////////////////////////

				}
				finally
				{
					ReflectionCallHelper.TrackFormInitializationMethodEnded("`init", this);
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp", @"Dynamics.AX.Application.Forms.DocumentView_E2::init", 185);
				if (enterPublisherScope)		ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.init", 1, @"Fenvaza");
			}
		}

		private void		updateButtonVisibilities()
		{
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
				@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
				@"Dynamics.AX.Application.Forms.DocumentView_E2::updateButtonVisibilities", 210
				);
				var		caller		= (FormRun)(object)args().caller();
				if (TrueFalseHelper.TrueFalse(caller) && caller.design().windowType() == 5)
				{
				}
				else if (TrueFalseHelper.TrueFalse(caller) && caller.design().style() == 14)
				{
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp", @"Dynamics.AX.Application.Forms.DocumentView_E2::updateButtonVisibilities", 210);
			}
		}

		private void		refreshCaller()
		{
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
				@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
				@"Dynamics.AX.Application.Forms.DocumentView_E2::refreshCaller", 225
				);
				var		caller		= args().caller();

				if (TrueFalseHelper.TrueFalse(caller) && Form.formRunHasMethod((xFormRun)(object)caller, "refresh"))
				{
					XppObjectBase.MakeReflectionCallOnObjectType(caller, "refresh", new object[0]);
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp", @"Dynamics.AX.Application.Forms.DocumentView_E2::refreshCaller", 225);
			}
		}

		private string		getLanguageId()
		{
			string		RETURN		= null;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
				@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
				@"Dynamics.AX.Application.Forms.DocumentView_E2::getLanguageId", 231
				);
				string		language	= ((xInfo)new xInfo().VerifyKernelClass()).language();
				RETURN		= SrsReportRunUtil.getSpecificCultureName(language);
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp", @"Dynamics.AX.Application.Forms.DocumentView_E2::getLanguageId", 231);
			}
			return RETURN;
		}

		private string		getPdfFileName()
		{
			string		RETURN		= null;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
				@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
				@"Dynamics.AX.Application.Forms.DocumentView_E2::getPdfFileName", 241
				);
				var		fileName	= receiptRef.originalFileName();
				RETURN		= fileName;
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp", @"Dynamics.AX.Application.Forms.DocumentView_E2::getPdfFileName", 241);
			}
			return RETURN;
		}

		[System.Diagnostics.DebuggerHidden]
		public override void run()
		{
			if (DocumentView_E2CoCHelper.runList.Count > 0)
			{
				System.Collections.Generic.Stack<int>	_methodStack = null;
				try
				{
					_methodStack = this.getCoCMethodStack("run");
					_methodStack.Push(0);
					DocumentView_E2CoCHelper.nextRun(this);
				}
				finally
				{
					_methodStack.Pop();
					if (_methodStack.Count <= 0)
					{
						this.releaseCoCMethodStack("run");
					}
				}
			}
			else
			{
				this.runImpl();
			}
		}

		public void runImpl()
		{
			bool				enterPublisherScope			= false;
			XppPrePostArgs		XppPrePostArgs_Instance		= default;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
				@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
				@"Dynamics.AX.Application.Forms.DocumentView_E2::run", 257
				);
				enterPublisherScope		= ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.run", 1, @"Fenvaza");
				ReflectionCallHelper.TrackFormInitializationMethodStarted("`run", this);
				try
				{
					// START PRE /////////////////////////////////////////////////////////////////////
					if (runPreHandler != null || runPostHandler != null)
					{
						XppPrePostArgs_Instance		= new XppPrePostArgs(this);
						if (runPreHandler != null)
						{
							runPreHandler(XppPrePostArgs_Instance);
						}
					}
					// END PRE ///////////////////////////////////////////////////////////////////////

					base.run();

					this.forceLegacyGrid();
					DocuRef_ds.positionToRecord(receiptRef);
					args().lookupRecord(receiptRef);
					DocuRef_ds.research(false);
					// START POST ////////////////////////////////////////////////////////////////////
					if (runPostHandler != null)
					{
						XppPrePostArgs_Instance.setCalledWhen(XppEventHandlerCalledWhen.Post);

						runPostHandler(XppPrePostArgs_Instance);
					}
					// END POST //////////////////////////////////////////////////////////////////////

				}
				finally
				{
					ReflectionCallHelper.TrackFormInitializationMethodEnded("`run", this);
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp", @"Dynamics.AX.Application.Forms.DocumentView_E2::run", 257);
				if (enterPublisherScope)		ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.run", 1, @"Fenvaza");
			}
		}

		[System.Diagnostics.DebuggerHidden]
		public override void close()
		{
			if (DocumentView_E2CoCHelper.closeList.Count > 0)
			{
				System.Collections.Generic.Stack<int>	_methodStack = null;
				try
				{
					_methodStack = this.getCoCMethodStack("close");
					_methodStack.Push(0);
					DocumentView_E2CoCHelper.nextClose(this);
				}
				finally
				{
					_methodStack.Pop();
					if (_methodStack.Count <= 0)
					{
						this.releaseCoCMethodStack("close");
					}
				}
			}
			else
			{
				this.closeImpl();
			}
		}

		public void closeImpl()
		{
			bool				enterPublisherScope			= false;
			XppPrePostArgs		XppPrePostArgs_Instance		= default;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
				@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
				@"Dynamics.AX.Application.Forms.DocumentView_E2::close", 267
				);
				enterPublisherScope		= ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.close", 1, @"Fenvaza");
				// START PRE /////////////////////////////////////////////////////////////////////
				if (closePreHandler != null || closePostHandler != null)
				{
					XppPrePostArgs_Instance		= new XppPrePostArgs(this);
					if (closePreHandler != null)
					{
						closePreHandler(XppPrePostArgs_Instance);
					}
				}
				// END PRE ///////////////////////////////////////////////////////////////////////

				base.close();

				refreshCaller();
				// START POST ////////////////////////////////////////////////////////////////////
				if (closePostHandler != null)
				{
					XppPrePostArgs_Instance.setCalledWhen(XppEventHandlerCalledWhen.Post);

					closePostHandler(XppPrePostArgs_Instance);
				}
				// END POST //////////////////////////////////////////////////////////////////////

			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp", @"Dynamics.AX.Application.Forms.DocumentView_E2::close", 267);
				if (enterPublisherScope)		ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.close", 1, @"Fenvaza");
			}
		}

		private void		selectDocuRefRecord([In]DocuRef _docuRef)
		{
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
				@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
				@"Dynamics.AX.Application.Forms.DocumentView_E2::selectDocuRefRecord", 285
				);
				DocuRef_ds.positionToRecord(_docuRef);
				this.openDocViewer();
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp", @"Dynamics.AX.Application.Forms.DocumentView_E2::selectDocuRefRecord", 285);
			}
		}

		[System.Diagnostics.DebuggerHidden]
		public override Common getDocuRef()
		{
			if (DocumentView_E2CoCHelper.getDocuRefList.Count > 0)
			{
				System.Collections.Generic.Stack<int>	_methodStack = null;
				try
				{
					_methodStack = this.getCoCMethodStack("getDocuRef");
					_methodStack.Push(0);
					return DocumentView_E2CoCHelper.nextGetDocuRef(this);
				}
				finally
				{
					_methodStack.Pop();
					if (_methodStack.Count <= 0)
					{
						this.releaseCoCMethodStack("getDocuRef");
					}
				}
			}
			else
			{
				return this.getDocuRefImpl();
			}
		}

		public Common getDocuRefImpl()
		{
			XppPrePostArgs		XppPrePostArgs_Instance		= default;
			bool				enterPublisherScope			= false;
			Common				RETURN						= null;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
				@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
				@"Dynamics.AX.Application.Forms.DocumentView_E2::getDocuRef", 290
				);
				enterPublisherScope		= ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.getDocuRef", 1, @"Fenvaza");
				// START PRE /////////////////////////////////////////////////////////////////////
				if (getDocuRefPreHandler != null || getDocuRefPostHandler != null)
				{
					XppPrePostArgs_Instance		= new XppPrePostArgs(this);
					if (getDocuRefPreHandler != null)
					{
						getDocuRefPreHandler(XppPrePostArgs_Instance);
					}
				}
				// END PRE ///////////////////////////////////////////////////////////////////////

				RETURN		= DocuRef_Rel;
				// START POST ////////////////////////////////////////////////////////////////////
				if (getDocuRefPostHandler != null)
				{
					XppPrePostArgs_Instance.setCalledWhen(XppEventHandlerCalledWhen.Post);
					XppPrePostArgs_Instance.setReturnValue(RETURN);

					getDocuRefPostHandler(XppPrePostArgs_Instance);

					RETURN		= orNullCursor(CastHelper.ObjectToCommon(XppPrePostArgs_Instance.getReturnValue()));
				}
				// END POST //////////////////////////////////////////////////////////////////////

			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp", @"Dynamics.AX.Application.Forms.DocumentView_E2::getDocuRef", 290);
				if (enterPublisherScope)		ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.getDocuRef", 1, @"Fenvaza");
			}
			return RETURN;
		}

		[System.Diagnostics.DebuggerHidden]
		public override void openDocViewer()
		{
			if (DocumentView_E2CoCHelper.openDocViewerList.Count > 0)
			{
				System.Collections.Generic.Stack<int>	_methodStack = null;
				try
				{
					_methodStack = this.getCoCMethodStack("openDocViewer");
					_methodStack.Push(0);
					DocumentView_E2CoCHelper.nextOpenDocViewer(this);
				}
				finally
				{
					_methodStack.Pop();
					if (_methodStack.Count <= 0)
					{
						this.releaseCoCMethodStack("openDocViewer");
					}
				}
			}
			else
			{
				this.openDocViewerImpl();
			}
		}

		public void openDocViewerImpl()
		{
			bool				enterPublisherScope			= false;
			XppPrePostArgs		XppPrePostArgs_Instance		= default;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
				@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
				@"Dynamics.AX.Application.Forms.DocumentView_E2::openDocViewer", 303
				);
				enterPublisherScope		= ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.openDocViewer", 1, @"Fenvaza");
				// START PRE /////////////////////////////////////////////////////////////////////
				if (openDocViewerPreHandler != null || openDocViewerPostHandler != null)
				{
					XppPrePostArgs_Instance		= new XppPrePostArgs(this);
					if (openDocViewerPreHandler != null)
					{
						openDocViewerPreHandler(XppPrePostArgs_Instance);
					}
				}
				// END PRE ///////////////////////////////////////////////////////////////////////

				var		docMenu		= (MenuFunction)new MenuFunction("DocumentView_E2", MenuItemType.Display).VerifyKernelClass();
				var		docArgs		= (Args)new Args(this).VerifyKernelClass();
				docArgs.@record(DocuRef_Rel);
				docMenu.run(docArgs);

				// START POST ////////////////////////////////////////////////////////////////////
				if (openDocViewerPostHandler != null)
				{
					XppPrePostArgs_Instance.setCalledWhen(XppEventHandlerCalledWhen.Post);

					openDocViewerPostHandler(XppPrePostArgs_Instance);
				}
				// END POST //////////////////////////////////////////////////////////////////////

			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp", @"Dynamics.AX.Application.Forms.DocumentView_E2::openDocViewer", 303);
				if (enterPublisherScope)		ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.openDocViewer", 1, @"Fenvaza");
			}
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
		public override void		__InitMember()
		{
			bool		enterPublisherScope		= false;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
				@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
				@"Dynamics.AX.Application.Forms.DocumentView_E2::__InitMember", 0
				);
				enterPublisherScope		= ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.__InitMember", 1, @"Fenvaza");
				DocuRef_ds			= (DocuRefDataSource)base.dataSource("DocuRef");
				DocuValue_ds		= (FormDataSource)base.dataSource("DocuValue");
				DocuRef_Rel_ds		= (DocuRefRelDataSource)base.dataSource("DocuRef_Rel");
				int		_internalID_DocumentActions			= this.controlId("DocumentActions");
				DocumentActions		= (FormButtonGroupControl)this.control(_internalID_DocumentActions);
				int		_internalID_NavigationGroup			= this.controlId("NavigationGroup");
				NavigationGroup		= (FormGroupControl)this.control(_internalID_NavigationGroup);
				int		_internalID_Documents				= this.controlId("Documents");
				Documents			= (FormGridControl)this.control(_internalID_Documents);
				int		_internalID_TagitGroup				= this.controlId("TagitGroup");
				TagitGroup			= (FormGroupControl)this.control(_internalID_TagitGroup);
				int		_internalID_TagItControl_E21		= this.controlId("TagItControl_E21");
				TagItControl_E21	= (TagItControl_E2)this.control(_internalID_TagItControl_E21);
				int		_internalID_TagGroup				= this.controlId("TagGroup");
				TagGroup			= (FormGroupControl)this.control(_internalID_TagGroup);
				int		_internalID_TableLookup				= this.controlId("TableLookup");
				iv					= (TableLookup)this.control(_internalID_TableLookup);
				int		_internalID_TableIdentifier			= this.controlId("TableIdentifier");
				iw					= (TableIdentifier)this.control(_internalID_TableIdentifier);
				int		_internalID_RecordLookup			= this.controlId("RecordLookup");
				ix					= (RecordLookup)this.control(_internalID_RecordLookup);
				int		_internalID_RecordIdentifier		= this.controlId("RecordIdentifier");
				iy					= (RecordIdentifier)this.control(_internalID_RecordIdentifier);
				int		_internalID_AddTag					= this.controlId("AddTag");
				iz					= (AddTag)this.control(_internalID_AddTag);
				int		_internalID_ViewerTab				= this.controlId("ViewerTab");
				ViewerTab			= (FormTabControl)this.control(_internalID_ViewerTab);
				int		_internalID_PreviousRecord			= this.controlId("PreviousRecord");
				PreviousRecord		= (FormCommandButtonControl)this.control(_internalID_PreviousRecord);
				int		_internalID_DocuViewerContainer1	= this.controlId("DocuViewerContainer1");
				DocuViewerContainer1	= (DocuViewerContainer_ettach)this.control(_internalID_DocuViewerContainer1);
				int		_internalID_AttachmentsGrp			= this.controlId("AttachmentsGrp");
				AttachmentsGrp		= (FormGroupControl)this.control(_internalID_AttachmentsGrp);
				int		_internalID_RefAttachmentsList		= this.controlId("RefAttachmentsList");
				RefAttachmentsList	= (FormGridControl)this.control(_internalID_RefAttachmentsList);
				int		_internalID_DocuValue_FileName		= this.controlId("DocuValue_FileName");
				DocuValue_FileName	= (FormStringControl)this.control(_internalID_DocuValue_FileName);
				int		_internalID_ViewAttachments			= this.controlId("ViewAttachments");
				ja					= (ViewAttachments)this.control(_internalID_ViewAttachments);
				int		_internalID_NextRecord				= this.controlId("NextRecord");
				NextRecord			= (FormCommandButtonControl)this.control(_internalID_NextRecord);
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp", @"Dynamics.AX.Application.Forms.DocumentView_E2::__InitMember", 0);
				if (enterPublisherScope)		ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.__InitMember", 1, @"Fenvaza");
			}
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
		public override void		__InitDataMethods()
		{
			bool		enterPublisherScope		= false;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
				@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
				@"Dynamics.AX.Application.Forms.DocumentView_E2::__InitDataMethods", 0
				);
				enterPublisherScope		= ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.__InitDataMethods", 1, @"Fenvaza");
				this.addDisplayMethod("editTable", 2, 16, PredefinedFunctions.Typename2id("TableLabel"), 0);
				this.addDisplayMethod("editRecord", 2, 0, 0, 0);
				this.addDisplayMethod("fileExtension", 1, 16, PredefinedFunctions.Typename2id("smmFileExtension"), 0, "DocuRef", true);
				this.addDisplayMethod("fileType", 1, 16, PredefinedFunctions.Typename2id("FilenameType"), 0, "DocuRef", true);
				this.addDisplayMethod("tableLabel", 1, 16, PredefinedFunctions.Typename2id("TableLabel"), 0, "DocuRef", true);
				this.addDisplayMethod("firstLine", 1, 16, PredefinedFunctions.Typename2id("FirstLine"), 0, "DocuRef", true);
				this.addDisplayMethod("isValueAttached", 1, 20, PredefinedFunctions.Typename2id("DocuIsValueAttached"), 0, "DocuRef", true);
				this.addDisplayMethod("originalFileName", 1, 16, PredefinedFunctions.Typename2id("Filename"), 0, "DocuRef", true);
				this.addDisplayMethod("refCaption", 1, 16, PredefinedFunctions.Typename2id("TableCaption"), 0, "DocuRef", true);
				this.addDisplayMethod("refTablename", 1, 16, PredefinedFunctions.Typename2id("TableName"), 0, "DocuRef", true);
				this.addDisplayMethod("url", 1, 16, PredefinedFunctions.Typename2id("URL"), 0, "DocuRef", true);
				this.addDisplayMethod("DocuRef_E2_Extension.getThumbnail_E2", 3, 7, 0, Dynamics.AX.Application.DocuRef.__k_DocuRefId, "DocuRef", true);
				this.addDisplayMethod("DocuRef_E2_Extension.tableLabelE2", 1, 16, PredefinedFunctions.Typename2id("TableLabel"), 0, "DocuRef", true);
				this.addDisplayMethod("DocuRef_E2_Extension.fileIdentifier_E2", 1, 16, PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef", true);
				this.addDisplayMethod("DocuRef_E2_Extension.fileDetails_E2", 1, 16, PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef", true);
				this.addDisplayMethod("DocuRef_E2_Extension.recordIdentifiers_E2", 1, 16, PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef", true);
				this.addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "DocuRef", true);
				this.addDisplayMethod("getThumbnail_E2", 3, 7, 0, Dynamics.AX.Application.DocuRef.__k_DocuRefId, "DocuRef", false);
				this.addDisplayMethod("fileName", 1, 16, PredefinedFunctions.Typename2id("Filename"), 0, "DocuValue", true);
				this.addDisplayMethod("fileNameValue", 1, 16, PredefinedFunctions.Typename2id("Filename"), 0, "DocuValue", true);
				this.addDisplayMethod("GetFriendlyTimeSpan", 1, 0, 0, 0, "DocuValue", true);
				this.addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "DocuValue", true);
				this.addDisplayMethod("fileExtension", 1, 16, PredefinedFunctions.Typename2id("smmFileExtension"), 0, "DocuRef_Rel", true);
				this.addDisplayMethod("fileType", 1, 16, PredefinedFunctions.Typename2id("FilenameType"), 0, "DocuRef_Rel", true);
				this.addDisplayMethod("tableLabel", 1, 16, PredefinedFunctions.Typename2id("TableLabel"), 0, "DocuRef_Rel", true);
				this.addDisplayMethod("firstLine", 1, 16, PredefinedFunctions.Typename2id("FirstLine"), 0, "DocuRef_Rel", true);
				this.addDisplayMethod("isValueAttached", 1, 20, PredefinedFunctions.Typename2id("DocuIsValueAttached"), 0, "DocuRef_Rel", true);
				this.addDisplayMethod("originalFileName", 1, 16, PredefinedFunctions.Typename2id("Filename"), 0, "DocuRef_Rel", true);
				this.addDisplayMethod("refCaption", 1, 16, PredefinedFunctions.Typename2id("TableCaption"), 0, "DocuRef_Rel", true);
				this.addDisplayMethod("refTablename", 1, 16, PredefinedFunctions.Typename2id("TableName"), 0, "DocuRef_Rel", true);
				this.addDisplayMethod("url", 1, 16, PredefinedFunctions.Typename2id("URL"), 0, "DocuRef_Rel", true);
				this.addDisplayMethod("DocuRef_E2_Extension.getThumbnail_E2", 3, 7, 0, Dynamics.AX.Application.DocuRef.__k_DocuRefId, "DocuRef_Rel", true);
				this.addDisplayMethod("DocuRef_E2_Extension.tableLabelE2", 1, 16, PredefinedFunctions.Typename2id("TableLabel"), 0, "DocuRef_Rel", true);
				this.addDisplayMethod("DocuRef_E2_Extension.fileIdentifier_E2", 1, 16, PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef_Rel", true);
				this.addDisplayMethod("DocuRef_E2_Extension.fileDetails_E2", 1, 16, PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef_Rel", true);
				this.addDisplayMethod("DocuRef_E2_Extension.recordIdentifiers_E2", 1, 16, PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef_Rel", true);
				this.addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "DocuRef_Rel", true);
				this.addDisplayMethod("getThumbnail_E2", 3, 7, 0, Dynamics.AX.Application.DocuRef.__k_DocuRefId, "DocuRef_Rel", false);

				if (DocumentView_E2.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
				{
					DocumentView_E2.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions		= FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("DocumentView_E2");
				}

				DocumentView_E2.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(this);
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp", @"Dynamics.AX.Application.Forms.DocumentView_E2::__InitDataMethods", 0);
				if (enterPublisherScope)		ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.__InitDataMethods", 1, @"Fenvaza");
			}
		}

		private void __SetupArgs(xArgs args)
		{
			this.xArgs = args;
			if (this.xArgs.@object() == null)
			{
				this.xArgs.name("DocumentView_E2");
			}
			element = this;
			base.@new(this.xArgs);
			form = base.form();
			base.RegisterXppILImplementation("Forms.DocumentView_E2");
		}
		public DocumentView_E2(xArgs args)
		{
			this.__InitFields();
			this.__SetupArgs(args);
		}

		internal static Form		__InitializeExtDesign([In]FormRun formRun)
		{
			bool		enterPublisherScope		= false;
			Form		RETURN					= null;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
				@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
				@"Dynamics.AX.Application.Forms.DocumentView_E2::__InitializeExtDesign", 199
				);
				enterPublisherScope		= ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.__InitializeExtDesign", 1, @"Fenvaza");
				Form								_formDesign											= formRun.form();
				FormBuildDesign						_formBuildDesign									= null;
				FormBuildControl					_formBuildControl									= null;
				FormBuildDataSource					_formBuildDataSource_DocuRef						= null;
				FormBuildDataSource					_formBuildDataSource_DocuValue						= null;
				FormBuildDataSource					_formBuildDataSource_DocuRef_Rel					= null;
				QuickFilterControlBuild				_formBuildQuickFilterControl_QuickFilterControl		= null;
				FormBuildStringControl				_formBuildStringControl_FilterTags					= null;
				TagItControlBuild_E2				_formBuildTagItControl_E2_TagItControl_E21			= null;
				FormBindingDataField				_bindingDataField									= null;
				DocuViewerContainerBuild_ettach		_formBuildDocuViewerContainer_ettach_DocuViewerContainer1	= null;
				_formBuildDesign						= _formDesign.design();
				_formBuildDataSource_DocuRef			= _formDesign.dataSource("DocuRef");
				_formBuildDataSource_DocuValue			= _formDesign.dataSource("DocuValue");
				_formBuildDataSource_DocuRef_Rel		= _formDesign.dataSource("DocuRef_Rel");
				_formBuildControl 						= _formBuildDesign.control("NavigationGroup") as FormBuildControl;
				_formBuildQuickFilterControl_QuickFilterControl		= (QuickFilterControlBuild)(object)_formBuildControl.addControlEx("QuickFilterControl", "QuickFilterControl", (FormBuildControl)null, true);
				_formBuildQuickFilterControl_QuickFilterControl.name("QuickFilterControl");
				_formBuildQuickFilterControl_QuickFilterControl.width(0, 3);
				_formBuildQuickFilterControl_QuickFilterControl.targetControlName("Documents");
				_formBuildControl 						= _formBuildDesign.control("TagitGroup") as FormBuildControl;
				_formBuildStringControl_FilterTags		= (FormBuildStringControl)(object)(_formBuildDesign.control("FilterTags") as FormBuildControl);
				_formBuildTagItControl_E2_TagItControl_E21		= (TagItControlBuild_E2)(object)_formBuildControl.addControlEx("TagItControl_E2", "TagItControl_E21", _formBuildStringControl_FilterTags);
				_formBuildTagItControl_E2_TagItControl_E21.autoDeclaration(CastHelper.ToBoolean(1));
				_formBuildTagItControl_E2_TagItControl_E21.name("TagItControl_E21");
				_formBuildTagItControl_E2_TagItControl_E21.dataSource("DocuRef");
				_formBuildTagItControl_E2_TagItControl_E21.parmDataSource("DocuRef");
				_bindingDataField 						= new FormBindingDataField();
				_bindingDataField.parmDataSource("DocuRef");
				_bindingDataField.parmDataField("RecordIdentifiers_E2");
				_formBuildTagItControl_E2_TagItControl_E21.parmTags(_bindingDataField);
				_formBuildControl 						= _formBuildDesign.control("ContentGroup") as FormBuildControl;
				_formBuildDocuViewerContainer_ettach_DocuViewerContainer1		= (DocuViewerContainerBuild_ettach)(object)_formBuildControl.addControlEx("DocuViewerContainer_ettach", "DocuViewerContainer1", (FormBuildControl)null, true);
				_formBuildDocuViewerContainer_ettach_DocuViewerContainer1.autoDeclaration(CastHelper.ToBoolean(1));
				_formBuildDocuViewerContainer_ettach_DocuViewerContainer1.name("DocuViewerContainer1");
				_formBuildDocuViewerContainer_ettach_DocuViewerContainer1.neededPermission(6);
				_formBuildDocuViewerContainer_ettach_DocuViewerContainer1.autoDeclaration(CastHelper.ToBoolean(1));
				_formBuildDocuViewerContainer_ettach_DocuViewerContainer1.name("DocuViewerContainer1");
				_formBuildDocuViewerContainer_ettach_DocuViewerContainer1.neededPermission(6);
				_formBuildDocuViewerContainer_ettach_DocuViewerContainer1.height(0, 3);
				_formBuildDocuViewerContainer_ettach_DocuViewerContainer1.width(0, 3);
				_formBuildDocuViewerContainer_ettach_DocuViewerContainer1.imageAnnotatorControllerClassName("DocuRefImageAnnotatorController");
				_formBuildDocuViewerContainer_ettach_DocuViewerContainer1.dataSource("DocuRef");
				_formBuildDocuViewerContainer_ettach_DocuViewerContainer1.disableDelete(CastHelper.ToBoolean(Global.symbol2Enum(Global.enumName2Id("boolean"), @"True")));
				_formBuildDocuViewerContainer_ettach_DocuViewerContainer1.disableUpload(CastHelper.ToBoolean(Global.symbol2Enum(Global.enumName2Id("boolean"), @"True")));
				_formBuildDocuViewerContainer_ettach_DocuViewerContainer1.disableURL(CastHelper.ToBoolean(Global.symbol2Enum(Global.enumName2Id("boolean"), @"False")));
				_formBuildDocuViewerContainer_ettach_DocuViewerContainer1.disableNotes(CastHelper.ToBoolean(Global.symbol2Enum(Global.enumName2Id("boolean"), @"False")));
				_formBuildDocuViewerContainer_ettach_DocuViewerContainer1.disableAnnotator(CastHelper.ToBoolean(Global.symbol2Enum(Global.enumName2Id("boolean"), @"False")));
				_formBuildDocuViewerContainer_ettach_DocuViewerContainer1.disableDocumentViewer(CastHelper.ToBoolean(Global.symbol2Enum(Global.enumName2Id("boolean"), @"False")));
				_formBuildDocuViewerContainer_ettach_DocuViewerContainer1.maxWidth(0);
				_formBuildDocuViewerContainer_ettach_DocuViewerContainer1.maxHeight(0);
				_formBuildDocuViewerContainer_ettach_DocuViewerContainer1.showScanProcessInfo(CastHelper.ToBoolean(Global.symbol2Enum(Global.enumName2Id("boolean"), @"False")));
				_formBuildDocuViewerContainer_ettach_DocuViewerContainer1.isPreviewForm(CastHelper.ToBoolean(Global.symbol2Enum(Global.enumName2Id("boolean"), @"False")));
				RETURN		= _formDesign;
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp", @"Dynamics.AX.Application.Forms.DocumentView_E2::__InitializeExtDesign", 199);
				if (enterPublisherScope)		ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.__InitializeExtDesign", 1, @"Fenvaza");
			}
			return RETURN;
		}

		private class DocuRefDataSource : FormDataSource
		{
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			private		DocumentView_E2		_form		= null;
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
			private		DocumentView_E2		form
			{
				get
				{
					return this._form;
				}
				set
				{
					this._form		= value;
				}
			}

			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			private		DocumentView_E2		_element	= null;
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
			private		DocumentView_E2		element
			{
				get
				{
					return this._element;
				}
				set
				{
					this._element		= value;
				}
			}

			public DocuRefDataSource(System.IntPtr _nativePtr, object _targetObject) : base(_nativePtr)
			{
				form		= (DocumentView_E2)_targetObject;
				element		= form;
			}
			public DocuRefDataSource()
			{
			}

			public DocuRefDataSource(System.IntPtr _nativePtr) : base(_nativePtr)
			{
			}

			#region CoC methods

			[System.Diagnostics.DebuggerHidden]
			[Dynamics.AX.Application.Attributes.SysClientCacheDataMethodAttribute(true)]
			public override object[]	getThumbnail_E2([In]Dynamics.AX.Application.DocuRef _docuRef)
			{
				if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("getThumbnail_E2", "DocuRef", "DocumentView_E2"))
				{
					FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "getThumbnail_E2", "DocuRef", "DocumentView_E2");

					var		nextCoCMethodParams		= new object[]{this, _docuRef};
					return CastHelper.ObjectToContainer(FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("getThumbnail_E2", nextCoCMethodParams));
				}
				else
				{
					return this.__nce88908aa51f6bf8a308c312(_docuRef);
				}
			}

			#endregion

			public override object[] __nce88908aa51f6bf8a308c312([In]Dynamics.AX.Application.DocuRef _docuRef)
			{
				bool			enterPublisherScope		= false;
				object[]		RETURN					= null;
				try
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
					@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
					@"Dynamics.AX.Application.Forms.DocumentView_E2+DocuRef::getThumbnail_E2", 313
				);
					enterPublisherScope		= ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.getThumbnail_E2", 1, @"Fenvaza");
					if (_docuRef == null)
					{
						throw new System.NullReferenceException();
					}
					RETURN		= DocuRef_E2_Extension.getThumbnail_E2(_docuRef, _docuRef);
				}
				finally
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
					@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
					@"Dynamics.AX.Application.Forms.DocumentView_E2+DocuRef::getThumbnail_E2", 313
				);
					if (enterPublisherScope)		ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.getThumbnail_E2", 1, @"Fenvaza");
				}
				return RETURN;
			}
			#region CoC methods

			[System.Diagnostics.DebuggerHidden]
			public override int			next()
			{
				if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("next", "DocuRef", "DocumentView_E2"))
				{
					FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "next", "DocuRef", "DocumentView_E2");

					var		nextCoCMethodParams		= new object[]{this};
					return CastHelper.ObjectToInt(FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("next", nextCoCMethodParams));
				}
				else
				{
					return this.__n48ae031363ddd67165da628d();
				}
			}

			#endregion

			public override int			__n48ae031363ddd67165da628d()
			{
				bool		enterPublisherScope		= false;
				int			RETURN					= 0;
				try
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
					@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
					@"Dynamics.AX.Application.Forms.DocumentView_E2+DocuRef::next", 329
				);
					enterPublisherScope		= ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.next", 1, @"Fenvaza");
					int		result		= 0;
					result		= base.next();
					if (result == 0)
					{
						form.DocuRef_ds.first();
					}
					RETURN		= result;
				}
				finally
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
					@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
					@"Dynamics.AX.Application.Forms.DocumentView_E2+DocuRef::next", 329
				);
					if (enterPublisherScope)		ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.next", 1, @"Fenvaza");
				}
				return RETURN;
			}
			#region CoC methods

			[System.Diagnostics.DebuggerHidden]
			public override int			prev()
			{
				if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("prev", "DocuRef", "DocumentView_E2"))
				{
					FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "prev", "DocuRef", "DocumentView_E2");

					var		nextCoCMethodParams		= new object[]{this};
					return CastHelper.ObjectToInt(FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("prev", nextCoCMethodParams));
				}
				else
				{
					return this.__nb9276c498a05a2b9e63ee606();
				}
			}

			#endregion

			public override int			__nb9276c498a05a2b9e63ee606()
			{
				bool		enterPublisherScope		= false;
				int			RETURN					= 0;
				try
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
					@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
					@"Dynamics.AX.Application.Forms.DocumentView_E2+DocuRef::prev", 345
				);
					enterPublisherScope		= ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.prev", 1, @"Fenvaza");
					int		result		= 0;
					result		= base.prev();
					if (result == 0)
					{
						form.DocuRef_ds.last();
					}
					RETURN		= result;
				}
				finally
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
					@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
					@"Dynamics.AX.Application.Forms.DocumentView_E2+DocuRef::prev", 345
				);
					if (enterPublisherScope)		ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.prev", 1, @"Fenvaza");
				}
				return RETURN;
			}
			#region CoC methods

			[System.Diagnostics.DebuggerHidden]
			public override string		parentTitleFields([In]Common _record)
			{
				if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("parentTitleFields", "DocuRef", "DocumentView_E2"))
				{
					FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "parentTitleFields", "DocuRef", "DocumentView_E2");

					var		nextCoCMethodParams		= new object[]{this, _record};
					return CastHelper.ObjectToString(FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("parentTitleFields", nextCoCMethodParams));
				}
				else
				{
					return this.__n427fd5432939e2922e11ccf2(_record);
				}
			}

			#endregion

			public override string		__n427fd5432939e2922e11ccf2([In]Common _record)
			{
				bool		enterPublisherScope		= false;
				string		RETURN					= null;
				try
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
					@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
					@"Dynamics.AX.Application.Forms.DocumentView_E2+DocuRef::parentTitleFields", 359
				);
					enterPublisherScope		= ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.parentTitleFields", 1, @"Fenvaza");
					string		result		= PredefinedFunctions.GetNullString();
					result		= EdtHelper.GetEdtStringTruncated(@"", @"TitleFields");
					RETURN		= result;
				}
				finally
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
					@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
					@"Dynamics.AX.Application.Forms.DocumentView_E2+DocuRef::parentTitleFields", 359
				);
					if (enterPublisherScope)		ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.parentTitleFields", 1, @"Fenvaza");
				}
				return RETURN;
			}
			#region CoC methods

			[System.Diagnostics.DebuggerHidden]
			public override int			active()
			{
				if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("active", "DocuRef", "DocumentView_E2"))
				{
					FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "active", "DocuRef", "DocumentView_E2");

					var		nextCoCMethodParams		= new object[]{this};
					return CastHelper.ObjectToInt(FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("active", nextCoCMethodParams));
				}
				else
				{
					return this.__nc17c2e91d92137fa308bd418();
				}
			}

			#endregion

			public override int			__nc17c2e91d92137fa308bd418()
			{
				bool		enterPublisherScope		= false;
				int			RETURN					= 0;
				try
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
					@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
					@"Dynamics.AX.Application.Forms.DocumentView_E2+DocuRef::active", 380
				);
					enterPublisherScope		= ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.active", 1, @"Fenvaza");
					int		result		= 0;
					result		= base.active();
					form.TagItControl_E21.parmTags(form.TagItControl_E21.getTags());
					Dynamics.AX.Application.DocuRef		_docuRef		= toDocuRef(this.cursor());
					form.RefAttachmentsList.visible(DocuRef_E2_Extension.hasSubAttachments(_docuRef));
					form.AttachmentsGrp.visible(DocuRef_E2_Extension.hasSubAttachments(_docuRef));
					RETURN		= result;
				}
				finally
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
					@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
					@"Dynamics.AX.Application.Forms.DocumentView_E2+DocuRef::active", 380
				);
					if (enterPublisherScope)		ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.active", 1, @"Fenvaza");
				}
				return RETURN;
			}
		}

		private class DocuRefRelDataSource : FormDataSource
		{
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			private		DocumentView_E2		_form		= null;
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
			private		DocumentView_E2		form
			{
				get
				{
					return this._form;
				}
				set
				{
					this._form		= value;
				}
			}

			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			private		DocumentView_E2		_element	= null;
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
			private		DocumentView_E2		element
			{
				get
				{
					return this._element;
				}
				set
				{
					this._element		= value;
				}
			}

			public DocuRefRelDataSource(System.IntPtr _nativePtr, object _targetObject) : base(_nativePtr)
			{
				form		= (DocumentView_E2)_targetObject;
				element		= form;
			}
			public DocuRefRelDataSource()
			{
			}

			public DocuRefRelDataSource(System.IntPtr _nativePtr) : base(_nativePtr)
			{
			}

			#region CoC methods

			[System.Diagnostics.DebuggerHidden]
			[Dynamics.AX.Application.Attributes.SysClientCacheDataMethodAttribute(true)]
			public override object[]	getThumbnail_E2([In]Dynamics.AX.Application.DocuRef _docuRef)
			{
				if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("getThumbnail_E2", "DocuRef_Rel", "DocumentView_E2"))
				{
					FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "getThumbnail_E2", "DocuRef_Rel", "DocumentView_E2");

					var		nextCoCMethodParams		= new object[]{this, _docuRef};
					return CastHelper.ObjectToContainer(FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("getThumbnail_E2", nextCoCMethodParams));
				}
				else
				{
					return this.__nce88908aa51f6bf8a308c312(_docuRef);
				}
			}

			#endregion

			public override object[] __nce88908aa51f6bf8a308c312([In]Dynamics.AX.Application.DocuRef _docuRef)
			{
				bool			enterPublisherScope		= false;
				object[]		RETURN					= null;
				try
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
					@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
					@"Dynamics.AX.Application.Forms.DocumentView_E2+DocuRef_Rel::getThumbnail_E2", 392
				);
					enterPublisherScope		= ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.getThumbnail_E2", 1, @"Fenvaza");
					if (_docuRef == null)
					{
						throw new System.NullReferenceException();
					}
					RETURN		= DocuRef_E2_Extension.getThumbnail_E2(_docuRef, _docuRef);
				}
				finally
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
					@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
					@"Dynamics.AX.Application.Forms.DocumentView_E2+DocuRef_Rel::getThumbnail_E2", 392
				);
					if (enterPublisherScope)		ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.getThumbnail_E2", 1, @"Fenvaza");
				}
				return RETURN;
			}
			#region CoC methods

			[System.Diagnostics.DebuggerHidden]
			public override void		executeQuery()
			{
				if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("executeQuery", "DocuRef_Rel", "DocumentView_E2"))
				{
					FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "executeQuery", "DocuRef_Rel", "DocumentView_E2");

					var		nextCoCMethodParams		= new object[]{this};
					FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("executeQuery", nextCoCMethodParams);
				}
				else
				{
					this.__n995b7d92b48676e535db934e();
				}
			}

			#endregion

			public override void		__n995b7d92b48676e535db934e()
			{
				bool		enterPublisherScope		= false;
				try
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
					@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
					@"Dynamics.AX.Application.Forms.DocumentView_E2+DocuRef_Rel::executeQuery", 416
				);
					enterPublisherScope		= ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.executeQuery", 1, @"Fenvaza");
					Dynamics.AX.Application.DocuRef		_docuRef		= toDocuRef(form.DocuRef_ds.cursor());
					form.DocuRef_Rel_ds.queryBuildDataSource().clearRanges();
					form.DocuRef_Rel_ds.queryBuildDataSource().clearDynalinks();
					form.DocuRef_Rel_ds.queryBuildDataSource().clearLinks();
					if (!TrueFalseHelper.TrueFalse(_docuRef))
					{
						_docuRef.RecId		= 9998L;
					}
					var		refTableId		= SysQuery.findOrCreateRange(form.DocuRef_Rel_ds.queryBuildDataSource(), Dynamics.AX.Application.DocuRef.__k_RefTableId_ID);
					refTableId.value(PredefinedFunctions.strfmt("%1", SysQuery.value(Dynamics.AX.Application.DocuRef.__k_DocuRefId), SysQuery.value(_docuRef.RefTableId)));
					var		refCompanyId	= SysQuery.findOrCreateRange(form.DocuRef_Rel_ds.queryBuildDataSource(), Dynamics.AX.Application.DocuRef.__k_RefCompanyId_ID);
					refCompanyId.value(PredefinedFunctions.strfmt("%1", SysQuery.value(_docuRef.dataAreaId), SysQuery.valueEmptyString()));
					var		refRecId		= SysQuery.findOrCreateRange(form.DocuRef_Rel_ds.queryBuildDataSource(), Dynamics.AX.Application.DocuRef.__k_RefRecId_ID);
					refRecId.value(PredefinedFunctions.strfmt("%1", SysQuery.value(_docuRef.RecId), SysQuery.value(_docuRef.RefRecId)));
					form.DocuRef_Rel_ds.queryBuildDataSource().addSortField(PredefinedFunctions.Fieldname2id(PredefinedFunctions.Tablename2id("DocuRef"), "isParent_E2"), SortOrder.Descending);
					form.DocuRef_Rel_ds.queryBuildDataSource().addSortField(65534, SortOrder.Ascending);
					base.executeQuery();
				}
				finally
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
					@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
					@"Dynamics.AX.Application.Forms.DocumentView_E2+DocuRef_Rel::executeQuery", 416
				);
					if (enterPublisherScope)		ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.executeQuery", 1, @"Fenvaza");
				}
			}
		}

		private class Open : FormButtonControl
		{
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			private		DocumentView_E2		_form		= null;
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
			private		DocumentView_E2		form
			{
				get
				{
					return this._form;
				}
				set
				{
					this._form		= value;
				}
			}

			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			private		DocumentView_E2		_element	= null;
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
			private		DocumentView_E2		element
			{
				get
				{
					return this._element;
				}
				set
				{
					this._element		= value;
				}
			}

			public Open()
			{
			}

			public Open(System.IntPtr _nativePtr, object _targetObject) : base(_nativePtr)
			{
				form		= (DocumentView_E2)_targetObject;
				element		= form;
			}
			public Open(System.IntPtr _nativePtr) : base(_nativePtr)
			{
			}

			/// <summary>
			/// Neemt een File uit DocuValue en opent deze in een nieuw Tabje op basis van de RecID van DocuValue
			/// </summary>
			public override void		clicked()
			{
				bool		enterPublisherScope		= false;
				try
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
					@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
					@"Dynamics.AX.Application.Forms.DocumentView_E2+Open::clicked", 433
				);
					enterPublisherScope		= ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.clicked", 1, @"Fenvaza");
					string		publicUrl		= PredefinedFunctions.GetNullString();
					Browser		browser			= (Browser)new Browser().VerifyKernelClass();
					publicUrl		= DocumentManagement.getAttachmentPublicUrl(Dynamics.AX.Application.DocuRef.findValue(form.DocuValue.RecId));
					browser.navigate(publicUrl);
				}
				finally
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
					@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
					@"Dynamics.AX.Application.Forms.DocumentView_E2+Open::clicked", 433
				);
					if (enterPublisherScope)		ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.clicked", 1, @"Fenvaza");
				}
			}
		}

		private class DownloadZip : FormButtonControl
		{
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			private		DocumentView_E2		_form		= null;
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
			private		DocumentView_E2		form
			{
				get
				{
					return this._form;
				}
				set
				{
					this._form		= value;
				}
			}

			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			private		DocumentView_E2		_element	= null;
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
			private		DocumentView_E2		element
			{
				get
				{
					return this._element;
				}
				set
				{
					this._element		= value;
				}
			}

			public DownloadZip()
			{
			}

			public DownloadZip(System.IntPtr _nativePtr, object _targetObject) : base(_nativePtr)
			{
				form		= (DocumentView_E2)_targetObject;
				element		= form;
			}
			public DownloadZip(System.IntPtr _nativePtr) : base(_nativePtr)
			{
			}

			public override void		clicked()
			{
				bool		enterPublisherScope		= false;
				try
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
					@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
					@"Dynamics.AX.Application.Forms.DocumentView_E2+DownloadZip::clicked", 498
				);
					enterPublisherScope		= ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.clicked", 1, @"Fenvaza");
					var		fileName		= PredefinedFunctions.strfmt(@"Attachments_%1%2.zip", PredefinedFunctions.StrKeep(PredefinedFunctions.Date2Str(PredefinedFunctions.systemdateget(), 321, 2, 0, 2, 0, 4), @"0123456789"), PredefinedFunctions.StrKeep(Global.time2StrHMS(PredefinedFunctions.Timenow()), @"0123456789"));
					System.IO.MemoryStream		_zipStream		= new System.IO.MemoryStream();
					using (System.IO.Compression.ZipArchive		_zipArchive		= new System.IO.Compression.ZipArchive(_zipStream, System.IO.Compression.ZipArchiveMode.Create, CastHelper.ToBoolean(1)))
					{
						System.IO.Compression.ZipArchiveEntry		_archiveEntry		= null;
						DocuValue		currentDocVal		= toDocuValue(form.DocuValue_ds.getFirst());
						while (TrueFalseHelper.TrueFalse(currentDocVal))
						{
							var		val					= Dynamics.AX.Application.DocuValue.find(currentDocVal.RecId);
							var		attachmentStream	= DocumentManagement.getAttachmentStream(Dynamics.AX.Application.DocuRef.findValue(currentDocVal.RecId));
							_archiveEntry		= _zipArchive.CreateEntry(val.fileName());
							using (System.IO.Stream		entryStream		= _archiveEntry.Open())
							{
								attachmentStream.CopyTo(entryStream);
							}
							currentDocVal		= toDocuValue(form.DocuValue_ds.getNext());
						}
					}
					_zipStream.Position		= 0;
					File.SendFileToUser(_zipStream, fileName);
				}
				finally
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
					@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
					@"Dynamics.AX.Application.Forms.DocumentView_E2+DownloadZip::clicked", 498
				);
					if (enterPublisherScope)		ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.clicked", 1, @"Fenvaza");
				}
			}
		}

		private class DownloadFiles : FormButtonControl
		{
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			private		DocumentView_E2		_form		= null;
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
			private		DocumentView_E2		form
			{
				get
				{
					return this._form;
				}
				set
				{
					this._form		= value;
				}
			}

			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			private		DocumentView_E2		_element	= null;
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
			private		DocumentView_E2		element
			{
				get
				{
					return this._element;
				}
				set
				{
					this._element		= value;
				}
			}

			public DownloadFiles()
			{
			}

			public DownloadFiles(System.IntPtr _nativePtr, object _targetObject) : base(_nativePtr)
			{
				form		= (DocumentView_E2)_targetObject;
				element		= form;
			}
			public DownloadFiles(System.IntPtr _nativePtr) : base(_nativePtr)
			{
			}

			public override void		clicked()
			{
				bool		enterPublisherScope		= false;
				try
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
					@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
					@"Dynamics.AX.Application.Forms.DocumentView_E2+DownloadFiles::clicked", 523
				);
					enterPublisherScope		= ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.clicked", 1, @"Fenvaza");
					var		tempdocuVal		= form.DocuValue_ds.getFirst();
					while (TrueFalseHelper.TrueFalse(tempdocuVal))
					{
						string		publicUrl		= PredefinedFunctions.GetNullString();
						Browser		browser			= (Browser)new Browser().VerifyKernelClass();
						publicUrl		= DocumentManagement.getAttachmentPublicUrl(Dynamics.AX.Application.DocuRef.findValue(tempdocuVal.RecId));
						browser.navigate(publicUrl);
						tempdocuVal		= form.DocuValue_ds.getNext();
					}
				}
				finally
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
					@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
					@"Dynamics.AX.Application.Forms.DocumentView_E2+DownloadFiles::clicked", 523
				);
					if (enterPublisherScope)		ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.clicked", 1, @"Fenvaza");
				}
			}
		}

		private class FilterTags : FormStringControl
		{
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			private		DocumentView_E2		_form		= null;
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
			private		DocumentView_E2		form
			{
				get
				{
					return this._form;
				}
				set
				{
					this._form		= value;
				}
			}

			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			private		DocumentView_E2		_element	= null;
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
			private		DocumentView_E2		element
			{
				get
				{
					return this._element;
				}
				set
				{
					this._element		= value;
				}
			}

			public FilterTags()
			{
			}

			public FilterTags(System.IntPtr _nativePtr, object _targetObject) : base(_nativePtr)
			{
				form		= (DocumentView_E2)_targetObject;
				element		= form;
			}
			public FilterTags(System.IntPtr _nativePtr) : base(_nativePtr)
			{
			}

			public override void		textChange()
			{
				bool		enterPublisherScope		= false;
				try
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
					@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
					@"Dynamics.AX.Application.Forms.DocumentView_E2+FilterTags::textChange", 539
				);
					enterPublisherScope		= ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.textChange", 1, @"Fenvaza");
					base.textChange();
					form.tagRange.value(SysQuery.valueLike(text()));
					form.DocuRef_ds.executeQuery();
				}
				finally
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
					@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
					@"Dynamics.AX.Application.Forms.DocumentView_E2+FilterTags::textChange", 539
				);
					if (enterPublisherScope)		ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.textChange", 1, @"Fenvaza");
				}
			}

			public override bool		modified()
			{
				bool		enterPublisherScope		= false;
				bool		RETURN					= false;
				try
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
					@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
					@"Dynamics.AX.Application.Forms.DocumentView_E2+FilterTags::modified", 555
				);
					enterPublisherScope		= ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.modified", 1, @"Fenvaza");
					bool		result		= false;
					result		= base.modified();
					form.tagRange.value(SysQuery.valueLike(text()));
					form.DocuRef_ds.executeQuery();
					RETURN		= result;
				}
				finally
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
					@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
					@"Dynamics.AX.Application.Forms.DocumentView_E2+FilterTags::modified", 555
				);
					if (enterPublisherScope)		ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.modified", 1, @"Fenvaza");
				}
				return RETURN;
			}
		}

		private class TableLookup : FormStringControl
		{
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			private		DocumentView_E2		_form		= null;
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
			private		DocumentView_E2		form
			{
				get
				{
					return this._form;
				}
				set
				{
					this._form		= value;
				}
			}

			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			private		DocumentView_E2		_element	= null;
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
			private		DocumentView_E2		element
			{
				get
				{
					return this._element;
				}
				set
				{
					this._element		= value;
				}
			}

			public TableLookup()
			{
			}

			public TableLookup(System.IntPtr _nativePtr, object _targetObject) : base(_nativePtr)
			{
				form		= (DocumentView_E2)_targetObject;
				element		= form;
			}
			public TableLookup(System.IntPtr _nativePtr) : base(_nativePtr)
			{
			}

			public override void		lookup()
			{
				bool		enterPublisherScope		= false;
				try
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
					@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
					@"Dynamics.AX.Application.Forms.DocumentView_E2+TableLookup::lookup", 571
				);
					enterPublisherScope		= ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.lookup", 1, @"Fenvaza");
					Dynamics.AX.Application.DocuTypeRelation_E2.lookupTableId(this, TableGroup.Main, true, true);
				}
				finally
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
					@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
					@"Dynamics.AX.Application.Forms.DocumentView_E2+TableLookup::lookup", 571
				);
					if (enterPublisherScope)		ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.lookup", 1, @"Fenvaza");
				}
			}
		}

		private class TableIdentifier : FormInt64Control
		{
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			private		DocumentView_E2		_form		= null;
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
			private		DocumentView_E2		form
			{
				get
				{
					return this._form;
				}
				set
				{
					this._form		= value;
				}
			}

			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			private		DocumentView_E2		_element	= null;
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
			private		DocumentView_E2		element
			{
				get
				{
					return this._element;
				}
				set
				{
					this._element		= value;
				}
			}

			public TableIdentifier()
			{
			}

			public TableIdentifier(System.IntPtr _nativePtr, object _targetObject) : base(_nativePtr)
			{
				form		= (DocumentView_E2)_targetObject;
				element		= form;
			}
			public TableIdentifier(System.IntPtr _nativePtr) : base(_nativePtr)
			{
			}

			public override void		lookup()
			{
				bool		enterPublisherScope		= false;
				try
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
					@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
					@"Dynamics.AX.Application.Forms.DocumentView_E2+TableIdentifier::lookup", 583
				);
					enterPublisherScope		= ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.lookup", 1, @"Fenvaza");
					Dynamics.AX.Application.DocuTypeRelation_E2.lookupTableId(this, TableGroup.Main, true, true);
				}
				finally
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
					@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
					@"Dynamics.AX.Application.Forms.DocumentView_E2+TableIdentifier::lookup", 583
				);
					if (enterPublisherScope)		ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.lookup", 1, @"Fenvaza");
				}
			}

			public override bool		validate()
			{
				bool		enterPublisherScope		= false;
				bool		RETURN					= false;
				try
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
					@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
					@"Dynamics.AX.Application.Forms.DocumentView_E2+TableIdentifier::validate", 598
				);
					enterPublisherScope		= ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.validate", 1, @"Fenvaza");
					bool		result		= false;
					result		= base.validate();
					RETURN		= result;
				}
				finally
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
					@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
					@"Dynamics.AX.Application.Forms.DocumentView_E2+TableIdentifier::validate", 598
				);
					if (enterPublisherScope)		ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.validate", 1, @"Fenvaza");
				}
				return RETURN;
			}
		}

		private class RecordLookup : FormStringControl
		{
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			private		DocumentView_E2		_form		= null;
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
			private		DocumentView_E2		form
			{
				get
				{
					return this._form;
				}
				set
				{
					this._form		= value;
				}
			}

			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			private		DocumentView_E2		_element	= null;
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
			private		DocumentView_E2		element
			{
				get
				{
					return this._element;
				}
				set
				{
					this._element		= value;
				}
			}

			public RecordLookup()
			{
			}

			public RecordLookup(System.IntPtr _nativePtr, object _targetObject) : base(_nativePtr)
			{
				form		= (DocumentView_E2)_targetObject;
				element		= form;
			}
			public RecordLookup(System.IntPtr _nativePtr) : base(_nativePtr)
			{
			}

			public override void		lookup()
			{
				bool		enterPublisherScope		= false;
				try
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
					@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
					@"Dynamics.AX.Application.Forms.DocumentView_E2+RecordLookup::lookup", 615
				);
					enterPublisherScope		= ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.lookup", 1, @"Fenvaza");
					Dynamics.AX.Application.DocuTypeRelation_E2.lookupTableRecord(this, form.tagTableId, this);
				}
				finally
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
					@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
					@"Dynamics.AX.Application.Forms.DocumentView_E2+RecordLookup::lookup", 615
				);
					if (enterPublisherScope)		ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.lookup", 1, @"Fenvaza");
				}
			}

			public override bool		validate()
			{
				bool		enterPublisherScope		= false;
				bool		RETURN					= false;
				try
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
					@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
					@"Dynamics.AX.Application.Forms.DocumentView_E2+RecordLookup::validate", 631
				);
					enterPublisherScope		= ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.validate", 1, @"Fenvaza");
					bool		result		= false;
					result		= base.validate();
					RETURN		= result;
				}
				finally
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
					@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
					@"Dynamics.AX.Application.Forms.DocumentView_E2+RecordLookup::validate", 631
				);
					if (enterPublisherScope)		ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.validate", 1, @"Fenvaza");
				}
				return RETURN;
			}
		}

		private class RecordIdentifier : FormInt64Control
		{
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			private		DocumentView_E2		_form		= null;
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
			private		DocumentView_E2		form
			{
				get
				{
					return this._form;
				}
				set
				{
					this._form		= value;
				}
			}

			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			private		DocumentView_E2		_element	= null;
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
			private		DocumentView_E2		element
			{
				get
				{
					return this._element;
				}
				set
				{
					this._element		= value;
				}
			}

			public RecordIdentifier()
			{
			}

			public RecordIdentifier(System.IntPtr _nativePtr, object _targetObject) : base(_nativePtr)
			{
				form		= (DocumentView_E2)_targetObject;
				element		= form;
			}
			public RecordIdentifier(System.IntPtr _nativePtr) : base(_nativePtr)
			{
			}

			public override void		lookup()
			{
				bool		enterPublisherScope		= false;
				try
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
					@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
					@"Dynamics.AX.Application.Forms.DocumentView_E2+RecordIdentifier::lookup", 645
				);
					enterPublisherScope		= ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.lookup", 1, @"Fenvaza");
					Dynamics.AX.Application.DocuTypeRelation_E2.lookupTableRecord(form.ix, form.tagTableId, this);
				}
				finally
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
					@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
					@"Dynamics.AX.Application.Forms.DocumentView_E2+RecordIdentifier::lookup", 645
				);
					if (enterPublisherScope)		ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.lookup", 1, @"Fenvaza");
				}
			}

			public override bool		validate()
			{
				bool		enterPublisherScope		= false;
				bool		RETURN					= false;
				try
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
					@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
					@"Dynamics.AX.Application.Forms.DocumentView_E2+RecordIdentifier::validate", 662
				);
					enterPublisherScope		= ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.validate", 1, @"Fenvaza");
					bool		result		= false;
					result		= base.validate();
					RETURN		= result;
				}
				finally
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
					@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
					@"Dynamics.AX.Application.Forms.DocumentView_E2+RecordIdentifier::validate", 662
				);
					if (enterPublisherScope)		ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.validate", 1, @"Fenvaza");
				}
				return RETURN;
			}
		}

		private class CreateAndAssignTag : FormButtonControl
		{
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			private		DocumentView_E2		_form		= null;
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
			private		DocumentView_E2		form
			{
				get
				{
					return this._form;
				}
				set
				{
					this._form		= value;
				}
			}

			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			private		DocumentView_E2		_element	= null;
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
			private		DocumentView_E2		element
			{
				get
				{
					return this._element;
				}
				set
				{
					this._element		= value;
				}
			}

			public CreateAndAssignTag()
			{
			}

			public CreateAndAssignTag(System.IntPtr _nativePtr, object _targetObject) : base(_nativePtr)
			{
				form		= (DocumentView_E2)_targetObject;
				element		= form;
			}
			public CreateAndAssignTag(System.IntPtr _nativePtr) : base(_nativePtr)
			{
			}

			public override void		clicked()
			{
				bool		enterPublisherScope		= false;
				try
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
					@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
					@"Dynamics.AX.Application.Forms.DocumentView_E2+CreateAndAssignTag::clicked", 744
				);
					enterPublisherScope		= ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.clicked", 1, @"Fenvaza");
					base.clicked();
					var		tagDefinition		= Dynamics.AX.Application.TagDefinition_E2.createTagFromRecord(form.tagCursor);
					TagRef_E2.LinkTagRefToRecord(tagDefinition.RecId, element.docCursor(), true);
					form.tagCursor		= new Common();
					form.tagCursor.SetNullCursor();
					form.tagTableId		= 0;
					form.tagRecId		= 0L;
					form.iv.text("");
					form.ix.text("");
					form.TagItControl_E21.parmTags(form.TagItControl_E21.getTags());
					form.TagItControl_E21.SendCommandToJavaScript();
				}
				finally
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
					@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
					@"Dynamics.AX.Application.Forms.DocumentView_E2+CreateAndAssignTag::clicked", 744
				);
					if (enterPublisherScope)		ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.clicked", 1, @"Fenvaza");
				}
			}
		}

		private class AddTag : FormStringControl
		{
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			private		DocumentView_E2		_form		= null;
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
			private		DocumentView_E2		form
			{
				get
				{
					return this._form;
				}
				set
				{
					this._form		= value;
				}
			}

			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			private		DocumentView_E2		_element	= null;
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
			private		DocumentView_E2		element
			{
				get
				{
					return this._element;
				}
				set
				{
					this._element		= value;
				}
			}

			public AddTag()
			{
			}

			public AddTag(System.IntPtr _nativePtr, object _targetObject) : base(_nativePtr)
			{
				form		= (DocumentView_E2)_targetObject;
				element		= form;
			}
			public AddTag(System.IntPtr _nativePtr) : base(_nativePtr)
			{
			}

			public override void		lookup()
			{
				bool		enterPublisherScope		= false;
				try
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
					@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
					@"Dynamics.AX.Application.Forms.DocumentView_E2+AddTag::lookup", 784
				);
					enterPublisherScope		= ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.lookup", 1, @"Fenvaza");
					Query		query			= (Query)new Query().VerifyKernelClass();
					var			datasource		= query.addDataSource(Dynamics.AX.Application.TagDefinition_E2.__k_TagDefinition_E2Id);
					SysQuery.findOrCreateRange(datasource, Dynamics.AX.Application.TagDefinition_E2.__k_BaseDocTag_ID).value(SysQuery.value(NoYes.Yes));
					SysQuery.findOrCreateRange(datasource, Dynamics.AX.Application.TagDefinition_E2.__k_RefTableId_ID).value(SysQuery.valueNot(Dynamics.AX.Application.DragDropParameters_E2.__k_DragDropParameters_E2Id));
					SysQuery.findOrCreateRange(datasource, Dynamics.AX.Application.TagDefinition_E2.__k_TagName_ID).value(SysQuery.valueNotEmptyString());
					SysTableLookup		sysTableLookup		= SysTableLookup.newParameters(Dynamics.AX.Application.TagDefinition_E2.__k_TagDefinition_E2Id, this, true);
					sysTableLookup.parmCallingControl(this);
					sysTableLookup.parmQuery(query);
					sysTableLookup.addLookupfield(Dynamics.AX.Application.TagDefinition_E2.__k_TableLabel_E2_ID);
					sysTableLookup.addLookupfield(Dynamics.AX.Application.TagDefinition_E2.__k_RecordIdentifiers_E2_ID, true);
					sysTableLookup.addLookupfield(Dynamics.AX.Application.TagDefinition_E2.__k_TagName_ID);
					sysTableLookup.performFormLookup();
				}
				finally
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
					@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
					@"Dynamics.AX.Application.Forms.DocumentView_E2+AddTag::lookup", 784
				);
					if (enterPublisherScope)		ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.lookup", 1, @"Fenvaza");
				}
			}
		}

		private class AssignTag : FormButtonControl
		{
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			private		DocumentView_E2		_form		= null;
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
			private		DocumentView_E2		form
			{
				get
				{
					return this._form;
				}
				set
				{
					this._form		= value;
				}
			}

			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			private		DocumentView_E2		_element	= null;
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
			private		DocumentView_E2		element
			{
				get
				{
					return this._element;
				}
				set
				{
					this._element		= value;
				}
			}

			public AssignTag()
			{
			}

			public AssignTag(System.IntPtr _nativePtr, object _targetObject) : base(_nativePtr)
			{
				form		= (DocumentView_E2)_targetObject;
				element		= form;
			}
			public AssignTag(System.IntPtr _nativePtr) : base(_nativePtr)
			{
			}

			public override void		clicked()
			{
				bool		enterPublisherScope		= false;
				try
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
					@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
					@"Dynamics.AX.Application.Forms.DocumentView_E2+AssignTag::clicked", 847
				);
					enterPublisherScope		= ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.clicked", 1, @"Fenvaza");
					base.clicked();
					var		tagDefinition		= Dynamics.AX.Application.TagDefinition_E2.findFromRecordId(form.iz.text());
					TagRef_E2.LinkTagRefToRecord(tagDefinition.RecId, element.docCursor(), true);
					form.iz.text("");
					form.TagItControl_E21.parmTags(form.TagItControl_E21.getTags());
					form.TagItControl_E21.SendCommandToJavaScript();
				}
				finally
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
					@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
					@"Dynamics.AX.Application.Forms.DocumentView_E2+AssignTag::clicked", 847
				);
					if (enterPublisherScope)		ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.clicked", 1, @"Fenvaza");
				}
			}
		}

		private class ThumbnailCopy1 : FormWindowControl
		{
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			private		DocumentView_E2		_form		= null;
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
			private		DocumentView_E2		form
			{
				get
				{
					return this._form;
				}
				set
				{
					this._form		= value;
				}
			}

			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			private		DocumentView_E2		_element	= null;
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
			private		DocumentView_E2		element
			{
				get
				{
					return this._element;
				}
				set
				{
					this._element		= value;
				}
			}

			public ThumbnailCopy1()
			{
			}

			public ThumbnailCopy1(System.IntPtr _nativePtr, object _targetObject) : base(_nativePtr)
			{
				form		= (DocumentView_E2)_targetObject;
				element		= form;
			}
			public ThumbnailCopy1(System.IntPtr _nativePtr) : base(_nativePtr)
			{
			}

			public override void		clicked()
			{
				bool		enterPublisherScope		= false;
				try
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
					@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
					@"Dynamics.AX.Application.Forms.DocumentView_E2+ThumbnailCopy1::clicked", 861
				);
					enterPublisherScope		= ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.clicked", 1, @"Fenvaza");
					base.clicked();
					element.openDocViewer();
				}
				finally
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
					@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
					@"Dynamics.AX.Application.Forms.DocumentView_E2+ThumbnailCopy1::clicked", 861
				);
					if (enterPublisherScope)		ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.clicked", 1, @"Fenvaza");
				}
			}
		}

		private class ViewAttachments : FormButtonControl
		{
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			private		DocumentView_E2		_form		= null;
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
			private		DocumentView_E2		form
			{
				get
				{
					return this._form;
				}
				set
				{
					this._form		= value;
				}
			}

			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
			private		DocumentView_E2		_element	= null;
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
			private		DocumentView_E2		element
			{
				get
				{
					return this._element;
				}
				set
				{
					this._element		= value;
				}
			}

			public ViewAttachments()
			{
			}

			public ViewAttachments(System.IntPtr _nativePtr, object _targetObject) : base(_nativePtr)
			{
				form		= (DocumentView_E2)_targetObject;
				element		= form;
			}
			public ViewAttachments(System.IntPtr _nativePtr) : base(_nativePtr)
			{
			}

			public override void		clicked()
			{
				bool		enterPublisherScope		= false;
				try
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
					@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
					@"Dynamics.AX.Application.Forms.DocumentView_E2+ViewAttachments::clicked", 875
				);
					enterPublisherScope		= ManagedSessionState.EnterPublisherScope("form:DocumentView_E2.clicked", 1, @"Fenvaza");
					base.clicked();
					element.openDocViewer();
				}
				finally
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
					@"xppSource://Source/Ixronex\AxForm_DocumentView_E2.xpp",
					@"Dynamics.AX.Application.Forms.DocumentView_E2+ViewAttachments::clicked", 875
				);
					if (enterPublisherScope)		ManagedSessionState.LeavePublisherScope("form:DocumentView_E2.clicked", 1, @"Fenvaza");
				}
			}
		}
	}
}
