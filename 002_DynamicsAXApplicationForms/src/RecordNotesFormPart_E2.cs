namespace Dynamics.AX.Application.Forms
{
	[Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute((Microsoft.Dynamics.Ax.Xpp.CompilerElementType)1)]
	public partial class RecordNotesFormPart_E2 : FormRun
	{

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int classId;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate editDocuTypePreHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate editDocuTypePostHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate updateCallerDocuPreHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate updateCallerDocuPostHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate openDocuViewPreHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate openDocuViewPostHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate initPreHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate initPostHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate onCallerRecordChangePreHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate onCallerRecordChangePostHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate onCallerRecordChangeSubPreHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate onCallerRecordChangeSubPostHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getCallerDocuPreHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getCallerDocuPostHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate onCallerContextChangePreHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate onCallerContextChangePostHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate onCallerTaskChangePreHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate onCallerTaskChangePostHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate onCallerActivatedPreHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate onCallerActivatedPostHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate recordIdentifiers_E2PreHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate recordIdentifiers_E2PostHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate tableLabelE2PreHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate tableLabelE2PostHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate taskPreHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate taskPostHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate selectControlPreHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate selectControlPostHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate activatePreHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate activatePostHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getDocuRecordPreHandler;

		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getDocuRecordPostHandler;


		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> coCCallStacks;

		public int callerTable;

		public FormRun callerFormRun;

		public FormDataSource formDS;

		public Microsoft.Dynamics.Ax.Xpp.Common callerDocCursor;

		public string selecteddocuType;

		public bool skipRefresh;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private Microsoft.Dynamics.Ax.Xpp.Common _Common;

		public FormDataSource Common_ds;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private Query _Common_q;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private QueryRun _Common_qr;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private DocuRef _DocuRef;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private Query _DocuRef_q;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private QueryRun _DocuRef_qr;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private TagRef_E2 _TagRef_E2;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private Query _TagRef_E2_q;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private QueryRun _TagRef_E2_qr;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private TagDefinition_E2 _TagDefinition_E2;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private Query _TagDefinition_E2_q;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private QueryRun _TagDefinition_E2_qr;

		public FormStringControl DescriptionStr;

		public FormStringControl NotesStr;
    
		public FormComboBoxControl Restriction;

		public Form form;

		public RecordNotesFormPart_E2 element;

		private xArgs xArgs;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static System.Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;

		public RecordNotesFormPart_E2()
		{
			this.__InitFields();
			global::Args e = new global::Args();
			((xArgs)(object)e).name("RecordNotesFormPart_E2");
			this.__SetupArgs((global::Args)e);
		}

		private void __InitFields()
		{
			this.callerDocCursor = new Microsoft.Dynamics.Ax.Xpp.Common();
			this.selecteddocuType = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
		}

		public override int handle()
		{
			return RecordNotesFormPart_E2.classId;
		}

		public override int kernelhandle()
		{
			return RecordNotesFormPart_E2.classId;
		}
		[System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
		static RecordNotesFormPart_E2()
		{
			try
			{
				classId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("FormRun");
				Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("Form.RecordNotesFormPart_E2");
			}
			catch (System.Exception e)
			{
				throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
			}
		}
		[return: Microsoft.Dynamics.Ax.Xpp.CheckPointerBroken]
		[System.Diagnostics.DebuggerHidden]
		public override string editDocuType([System.Runtime.InteropServices.In] bool _set, [System.Runtime.InteropServices.In] string _docuType)
		{
			if (RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.editDocuTypeList.Count > 0)
			{
				System.Collections.Generic.Stack<int> r = this.getCoCCallStack("editDocuType");
				r.Push(0);
				try
				{
					return RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.nextEditDocuType(this, _set, _docuType);
				}
				finally
				{
					r.Pop();
					if (r.Count <= 0)
					{
						this.removeCoCCallStack("editDocuType");
					}
				}
			}
			return this.editDocuTypeCore(_set, _docuType);
		}
		[return: Microsoft.Dynamics.Ax.Xpp.CheckPointerBroken]
		public string editDocuTypeCore([System.Runtime.InteropServices.In] bool _set, [System.Runtime.InteropServices.In] string _docuType)
		{
			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = null;
			bool scopeEntered = false;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_RecordNotesFormPart_E2.xpp", "Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::editDocuType", 20u);
				scopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:RecordNotesFormPart_E2.editDocuType", 1, "Fenvaza");
				if (RecordNotesFormPart_E2.editDocuTypePreHandler != null || RecordNotesFormPart_E2.editDocuTypePostHandler != null)
				{
					prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
					if (RecordNotesFormPart_E2.editDocuTypePreHandler != null)
					{
						prePostArgs.addArg("_set", _set);
						prePostArgs.addArg("_docuType", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_docuType, "DocuTypeId"));
						RecordNotesFormPart_E2.editDocuTypePreHandler.Invoke(prePostArgs);
						_set = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(prePostArgs.getArg("_set"));
						_docuType = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prePostArgs.getArg("_docuType"));
					}
				}
				_docuType = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_docuType, "DocuTypeId");
				if (_set)
				{
					this.selecteddocuType = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_docuType, "DocuTypeId");
				}
				string docuType = this.selecteddocuType;
				if (RecordNotesFormPart_E2.editDocuTypePostHandler != null)
				{
					prePostArgs.setArg("_set", _set);
					prePostArgs.setArg("_docuType", _docuType);
					prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					prePostArgs.setReturnValue(docuType);
					RecordNotesFormPart_E2.editDocuTypePostHandler.Invoke(prePostArgs);
					docuType = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prePostArgs.getReturnValue());
				}
				return docuType;
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_RecordNotesFormPart_E2.xpp", "Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::editDocuType", 20u);
				if (scopeEntered)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:RecordNotesFormPart_E2.editDocuType", 1, "Fenvaza");
				}
			}
		}
		[System.Diagnostics.DebuggerHidden]
		public override void updateCallerDocu()
		{
			if (RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.updateCallerDocuList.Count > 0)
			{
				System.Collections.Generic.Stack<int> r = this.getCoCCallStack("updateCallerDocu");
				r.Push(0);
				try
				{
					RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.nextUpdateCallerDocu(this);
				}
				finally
				{
					r.Pop();
					if (r.Count <= 0)
					{
						this.removeCoCCallStack("updateCallerDocu");
					}
				}
			}
			else
			{
				this.updateCallerDocuCore();
			}
		}
		[Microsoft.Dynamics.Ax.Xpp.CheckPointerBroken]
		public void updateCallerDocuCore()
		{
			bool scopeEntered = false;
			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = null;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_RecordNotesFormPart_E2.xpp", "Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::updateCallerDocu", 30u);
				scopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:RecordNotesFormPart_E2.updateCallerDocu", 1, "Fenvaza");
				if (RecordNotesFormPart_E2.updateCallerDocuPreHandler != null || RecordNotesFormPart_E2.updateCallerDocuPostHandler != null)
				{
					prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
					if (RecordNotesFormPart_E2.updateCallerDocuPreHandler != null)
					{
						RecordNotesFormPart_E2.updateCallerDocuPreHandler.Invoke(prePostArgs);
					}
				}
				if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(this.callerFormRun))
				{
					this.callerDocCursor = this.callerFormRun.docCursor();
				}
				this.Common = this.getCallerDocu();
				if (RecordNotesFormPart_E2.updateCallerDocuPostHandler != null)
				{
					prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					RecordNotesFormPart_E2.updateCallerDocuPostHandler.Invoke(prePostArgs);
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_RecordNotesFormPart_E2.xpp", "Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::updateCallerDocu", 30u);
				if (scopeEntered)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:RecordNotesFormPart_E2.updateCallerDocu", 1, "Fenvaza");
				}
			}
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
		[System.Diagnostics.DebuggerHidden]
		public override void openDocuView([System.Runtime.InteropServices.In][Microsoft.Dynamics.Ax.Xpp.CheckPointerBroken] DocuRef _docuRef, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.DefaultParameterValue(true)] bool _useDirective)
		{
			if (_useDirective)
			{
				DocuRef e = new DocuRef();
				((Microsoft.Dynamics.Ax.Xpp.Common)(object)e).SetNullCursor();
				_docuRef = e;
			}
			if (RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.openDocuViewList.Count > 0)
			{
				System.Collections.Generic.Stack<int> r = this.getCoCCallStack("openDocuView");
				r.Push(0);
				try
				{
					RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.nextOpenDocuView(this, _docuRef, _useDirective);
				}
				finally
				{
					r.Pop();
					if (r.Count <= 0)
					{
						this.removeCoCCallStack("openDocuView");
					}
				}
			}
			else
			{
				this.openDocuViewCore(_docuRef, _useDirective);
			}
		}
		public void openDocuViewCore([System.Runtime.InteropServices.In][Microsoft.Dynamics.Ax.Xpp.CheckPointerBroken] DocuRef _docuRef, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.DefaultParameterValue(true)] bool _useDirective)
		{
			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = null;
			bool scopeEntered = false;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_RecordNotesFormPart_E2.xpp", "Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::openDocuView", 42u);
				scopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:RecordNotesFormPart_E2.openDocuView", 1, "Fenvaza");
				if (RecordNotesFormPart_E2.openDocuViewPreHandler != null || RecordNotesFormPart_E2.openDocuViewPostHandler != null)
				{
					prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
					if (RecordNotesFormPart_E2.openDocuViewPreHandler != null)
					{
						prePostArgs.addArg("_docuRef", _docuRef);
						RecordNotesFormPart_E2.openDocuViewPreHandler.Invoke(prePostArgs);
						object docuRefArg = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(prePostArgs.getArg("_docuRef"));
						DocuRef docuRefValue;
						if (docuRefArg != null && !(docuRefArg.GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common)) && docuRefArg is Microsoft.Dynamics.Ax.Xpp.Common)
						{
							docuRefValue = (DocuRef)(object)((Microsoft.Dynamics.Ax.Xpp.Common)docuRefArg).GetMapTable();
						}
						else
						{
							docuRefValue = new DocuRef();
							((Microsoft.Dynamics.Ax.Xpp.Common)docuRefValue).SetNullCursor();
						}
						_docuRef = docuRefValue;
					}
				}
				
				((Info)(object)Microsoft.Dynamics.Ax.Xpp.XppObjectBase.GetInfologVar()).setLastActivatedForm(this.callerFormRun);
				Microsoft.Dynamics.Ax.Xpp.Common docuCursor = this.callerDocCursor;
				if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(_docuRef))
				{
					docuCursor = _docuRef.refCommon();
				}
				DocuRef_ettachnotes_Extension.openDocHandling_E2(docuCursor, this.callerFormRun);
				if (RecordNotesFormPart_E2.openDocuViewPostHandler != null)
				{
					prePostArgs.setArg("_docuRef", _docuRef);
					prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					RecordNotesFormPart_E2.openDocuViewPostHandler.Invoke(prePostArgs);
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_RecordNotesFormPart_E2.xpp", "Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::openDocuView", 42u);
				if (scopeEntered)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:RecordNotesFormPart_E2.openDocuView", 1, "Fenvaza");
				}
			}
		}
		[System.Diagnostics.DebuggerHidden]
		public override void init()
		{
			if (RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.initList.Count > 0)
			{
				System.Collections.Generic.Stack<int> r = this.getCoCCallStack("init");
				r.Push(0);
				try
				{
					RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.nextInit(this);
				}
				finally
				{
					r.Pop();
					if (r.Count <= 0)
					{
						this.removeCoCCallStack("init");
					}
				}
			}
			else
			{
				this.initCore();
			}
		}
		[Microsoft.Dynamics.Ax.Xpp.CheckPointerBroken]
		public void initCore()
		{
			bool scopeEntered = false;
			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = null;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_RecordNotesFormPart_E2.xpp", "Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::init", 104u);
				scopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:RecordNotesFormPart_E2.init", 1, "Fenvaza");
				Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodStarted("`init", this);
				try
				{
					using (Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.DisposableInitExtDesignETWEvent())
					{
						__InitializeExtDesign(this);
					}
					if (RecordNotesFormPart_E2.initPreHandler != null || RecordNotesFormPart_E2.initPostHandler != null)
					{
						prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
						if (RecordNotesFormPart_E2.initPreHandler != null)
						{
							RecordNotesFormPart_E2.initPreHandler.Invoke(prePostArgs);
						}
					}
					this.selecteddocuType = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(DocuType.typeNote(), "DocuTypeId");
					base.init();
					Microsoft.Dynamics.Ax.Xpp.Common data = this.args().@record();
					if (data == null)
					{
						data = new Microsoft.Dynamics.Ax.Xpp.Common();
						data.SetNullCursor();
					}
					this.Common = data;
					this.callerFormRun = (FormRun)this.args().caller();
					Microsoft.Dynamics.Ax.Xpp.Common callerDocu = this.getCallerDocu();
					FormDataSource callerDataSource;
					if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(callerDocu))
					{
						this.Common = callerDocu;
						this.callerTable = callerDocu.TableId;
						callerDataSource = (FormDataSource)(object)this.Common.dataSource();
						callerDataSource.OnSelectionChanged += new Microsoft.Dynamics.Ax.Xpp.FormDataSourceEventHandler(this.onCallerRecordChange);
						callerDataSource.OnActivated += new Microsoft.Dynamics.Ax.Xpp.FormDataSourceEventHandler(this.onCallerRecordChange);
					}
					if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(this.callerFormRun))
					{
						int dataSourceCount = this.callerFormRun.dataSourceCount();
						int i = 1;
						while (true)
						{
							if (i > dataSourceCount)
							{
								break;
							}
							FormDataSource dataSource = (FormDataSource)(object)this.callerFormRun.dataSource(i);
							if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(dataSource))
							{
								dataSource.OnSelectionChanged += new Microsoft.Dynamics.Ax.Xpp.FormDataSourceEventHandler(this.onCallerRecordChangeSub);
							}
							i++;
						}
					}
					TagGenerator_Notes_E2_Extension.initializeCursorNoteTags(this.Common);
					if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(this.Common))
					{
						this.formDS = (FormDataSource)(object)this.Common.dataSource();
					}
					if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(this.callerFormRun))
					{
						FormRun caller = this.callerFormRun;
						if (caller == null)
						{
							throw new global::System.NullReferenceException();
						}
						FormRun_ettachnotes_Extension.parmnotesFormRun(caller, this);
					}
					this.updateCallerDocu();
					if (RecordNotesFormPart_E2.initPostHandler != null)
					{
						prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
						RecordNotesFormPart_E2.initPostHandler.Invoke(prePostArgs);
					}
				}
				finally
				{
					Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodEnded("`init", this);
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_RecordNotesFormPart_E2.xpp", "Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::init", 104u);
				if (scopeEntered)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:RecordNotesFormPart_E2.init", 1, "Fenvaza");
				}
			}
		}
		[System.Diagnostics.DebuggerHidden]
		public override void onCallerRecordChange([System.Runtime.InteropServices.In]  FormDataSource sender, [System.Runtime.InteropServices.In] FormDataSourceEventArgs e)
		{
			if (RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.onCallerRecordChangeList.Count <= 0)
			{
				this.onCallerRecordChangeCore(sender, e);
				return;
			}
			System.Collections.Generic.Stack<int> r = this.getCoCCallStack("onCallerRecordChange");
			r.Push(0);
			try
			{
				RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.nextOnCallerRecordChange(this, sender, e);
			}
			finally
			{
				r.Pop();
				if (r.Count <= 0)
				{
					this.removeCoCCallStack("onCallerRecordChange");
				}
			}
		}
		[Microsoft.Dynamics.Ax.Xpp.CheckPointerBroken]
		public void onCallerRecordChangeCore(FormDataSource sender, FormDataSourceEventArgs e)
		{
			bool scopeEntered = false;
			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = null;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_RecordNotesFormPart_E2.xpp", "Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::onCallerRecordChange", 115u);
				scopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:RecordNotesFormPart_E2.onCallerRecordChange", 1, "Fenvaza");
				if (RecordNotesFormPart_E2.onCallerRecordChangePreHandler != null || RecordNotesFormPart_E2.onCallerRecordChangePostHandler != null)
				{
					prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
					if (RecordNotesFormPart_E2.onCallerRecordChangePreHandler != null)
					{
						prePostArgs.addArg("sender", sender);
						prePostArgs.addArg("e", e);
						RecordNotesFormPart_E2.onCallerRecordChangePreHandler.Invoke(prePostArgs);
						sender = (FormDataSource)prePostArgs.getArg("sender");
						e = (FormDataSourceEventArgs)prePostArgs.getArg("e");
					}
				}
				this.updateCallerDocu();
				TagGenerator_Notes_E2_Extension.initializeCursorNoteTags(this.Common);
				this.DocuRef_ds.executeQuery();
				if (RecordNotesFormPart_E2.onCallerRecordChangePostHandler != null)
				{
					prePostArgs.setArg("sender", sender);
					prePostArgs.setArg("e", e);
					prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					RecordNotesFormPart_E2.onCallerRecordChangePostHandler.Invoke(prePostArgs);
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_RecordNotesFormPart_E2.xpp", "Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::onCallerRecordChange", 115u);
				if (scopeEntered)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:RecordNotesFormPart_E2.onCallerRecordChange", 1, "Fenvaza");
				}
			}
		}
		[System.Diagnostics.DebuggerHidden]
		public override void onCallerRecordChangeSub([System.Runtime.InteropServices.In]  FormDataSource sender, [System.Runtime.InteropServices.In]  FormDataSourceEventArgs e)
		{
			if (RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.onCallerRecordChangeSubList.Count <= 0)
			{
				this.onCallerRecordChangeSubCore(sender, e);
				return;
			}
			System.Collections.Generic.Stack<int> r = this.getCoCCallStack("onCallerRecordChangeSub");
			r.Push(0);
			try
			{
				RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.nextOnCallerRecordChangeSub(this, sender, e);
			}
			finally
			{
				r.Pop();
				if (r.Count <= 0)
				{
					this.removeCoCCallStack("onCallerRecordChangeSub");
				}
			}
		}
		[Microsoft.Dynamics.Ax.Xpp.CheckPointerBroken]
		public void onCallerRecordChangeSubCore(FormDataSource sender, FormDataSourceEventArgs e)
		{
			bool scopeEntered = false;
			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = null;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_RecordNotesFormPart_E2.xpp", "Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::onCallerRecordChangeSub", 133u);
				scopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:RecordNotesFormPart_E2.onCallerRecordChangeSub", 1, "Fenvaza");
				if (RecordNotesFormPart_E2.onCallerRecordChangeSubPreHandler != null || RecordNotesFormPart_E2.onCallerRecordChangeSubPostHandler != null)
				{
					prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
					if (RecordNotesFormPart_E2.onCallerRecordChangeSubPreHandler != null)
					{
						prePostArgs.addArg("sender", sender);
						prePostArgs.addArg("e", e);
						RecordNotesFormPart_E2.onCallerRecordChangeSubPreHandler.Invoke(prePostArgs);
						sender = (FormDataSource)prePostArgs.getArg("sender");
						e = (FormDataSourceEventArgs)prePostArgs.getArg("e");
					}
				}
				Microsoft.Dynamics.Ax.Xpp.Common cursor = sender.cursor();
				FormRun parent = (FormRun)((FormObjectSet)(object)sender).formRun();
				Microsoft.Dynamics.Ax.Xpp.Common parentDocCursor = parent.docCursor();
				if (cursor.TableId == parentDocCursor.TableId)
				{
					this.updateCallerDocu();
					this.DocuRef_ds.executeQuery();
				}
				if (RecordNotesFormPart_E2.onCallerRecordChangeSubPostHandler != null)
				{
					prePostArgs.setArg("sender", sender);
					prePostArgs.setArg("e", e);
					prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					RecordNotesFormPart_E2.onCallerRecordChangeSubPostHandler.Invoke(prePostArgs);
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_RecordNotesFormPart_E2.xpp", "Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::onCallerRecordChangeSub", 133u);
				if (scopeEntered)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:RecordNotesFormPart_E2.onCallerRecordChangeSub", 1, "Fenvaza");
				}
			}
		}
        [return: Microsoft.Dynamics.Ax.Xpp.CheckPointerBroken]
		[System.Diagnostics.DebuggerHidden]
		public override Microsoft.Dynamics.Ax.Xpp.Common getCallerDocu()
		{
			if (RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.getCallerDocuList.Count > 0)
			{
				System.Collections.Generic.Stack<int> r = this.getCoCCallStack("getCallerDocu");
				r.Push(0);
				try
				{
					return RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.nextGetCallerDocu(this);
				}
				finally
				{
					r.Pop();
					if (r.Count <= 0)
					{
						this.removeCoCCallStack("getCallerDocu");
					}
				}
			}
			return this.getCallerDocuCore();
		}
		[return: Microsoft.Dynamics.Ax.Xpp.CheckPointerBroken]
		public Microsoft.Dynamics.Ax.Xpp.Common getCallerDocuCore()
		{
			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = null;
			bool scopeEntered = false;
			Microsoft.Dynamics.Ax.Xpp.Common result;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_RecordNotesFormPart_E2.xpp", "Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::getCallerDocu", 150u);
				scopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:RecordNotesFormPart_E2.getCallerDocu", 1, "Fenvaza");
				if (RecordNotesFormPart_E2.getCallerDocuPreHandler != null || RecordNotesFormPart_E2.getCallerDocuPostHandler != null)
				{
					prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
					if (RecordNotesFormPart_E2.getCallerDocuPreHandler != null)
					{
						RecordNotesFormPart_E2.getCallerDocuPreHandler.Invoke(prePostArgs);
					}
				}
				Microsoft.Dynamics.Ax.Xpp.XppObjectBase callerObject = this.args().caller();
				if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(callerObject)
					&& Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.classidget(callerObject, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("Object")) == FormRun.__k_FormRunId)
				{
					FormRun callerForm = callerObject as FormRun;
					result = callerForm.docCursor();
				}
				else
				{
					result = this.Common;
				}
				if (RecordNotesFormPart_E2.getCallerDocuPostHandler != null)
				{
					prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					prePostArgs.setReturnValue(result);
					RecordNotesFormPart_E2.getCallerDocuPostHandler.Invoke(prePostArgs);
					object returnValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(prePostArgs.getReturnValue());
					Microsoft.Dynamics.Ax.Xpp.Common returnCursor;
					if (returnValue != null)
					{
						returnCursor = (Microsoft.Dynamics.Ax.Xpp.Common)returnValue;
					}
					else
					{
						returnCursor = new Microsoft.Dynamics.Ax.Xpp.Common();
						returnCursor.SetNullCursor();
					}
					result = returnCursor;
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_RecordNotesFormPart_E2.xpp", "Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::getCallerDocu", 150u);
				if (scopeEntered)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:RecordNotesFormPart_E2.getCallerDocu", 1, "Fenvaza");
				}
			}
			return result;
		}
		[System.Diagnostics.DebuggerHidden]
		public override void onCallerContextChange([System.Runtime.InteropServices.In]  FormRun sender)
		{
			if (RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.onCallerContextChangeList.Count <= 0)
			{
				this.onCallerContextChangeCore(sender);
				return;
			}
			System.Collections.Generic.Stack<int> r = this.getCoCCallStack("onCallerContextChange");
			r.Push(0);
			try
			{
				RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.nextOnCallerContextChange(this, sender);
			}
			finally
			{
				r.Pop();
				if (r.Count <= 0)
				{
					this.removeCoCCallStack("onCallerContextChange");
				}
			}
		}
		[Microsoft.Dynamics.Ax.Xpp.CheckPointerBroken]
		public void onCallerContextChangeCore(FormRun sender)
		{
			bool scopeEntered = false;
			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = null;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_RecordNotesFormPart_E2.xpp", "Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::onCallerContextChange", 184u);
				scopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:RecordNotesFormPart_E2.onCallerContextChange", 1, "Fenvaza");
				if (RecordNotesFormPart_E2.onCallerContextChangePreHandler != null || RecordNotesFormPart_E2.onCallerContextChangePostHandler != null)
				{
					prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
					if (RecordNotesFormPart_E2.onCallerContextChangePreHandler != null)
					{
						prePostArgs.addArg("sender", sender);
						RecordNotesFormPart_E2.onCallerContextChangePreHandler.Invoke(prePostArgs);
						sender = (FormRun)prePostArgs.getArg("sender");
					}
				}
				FormControl selectedControl = sender.selectedControl();
				if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(selectedControl))
				{
					FormDataSource formDataSource = selectedControl.dataSourceObject();
					if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(formDataSource))
					{
						Microsoft.Dynamics.Ax.Xpp.Common cursor = formDataSource.cursor();
						Microsoft.Dynamics.Ax.Xpp.Common senderDocCursor = sender.docCursor();
						if (cursor.TableId != senderDocCursor.TableId)
						{
							this.skipRefresh = true;
						}
					}
				}
				Microsoft.Dynamics.Ax.Xpp.Common docCursor = sender.docCursor();
				if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(docCursor) && docCursor.TableId != this.callerTable)
				{
					this.skipRefresh = true;
				}
				if (!this.skipRefresh)
				{
					this.updateCallerDocu();
					this.DocuRef_ds.executeQuery();
				}
				this.skipRefresh = false;
				if (RecordNotesFormPart_E2.onCallerContextChangePostHandler != null)
				{
					prePostArgs.setArg("sender", sender);
					prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					RecordNotesFormPart_E2.onCallerContextChangePostHandler.Invoke(prePostArgs);
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_RecordNotesFormPart_E2.xpp", "Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::onCallerContextChange", 184u);
				if (scopeEntered)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:RecordNotesFormPart_E2.onCallerContextChange", 1, "Fenvaza");
				}
			}
		}
		[System.Diagnostics.DebuggerHidden]
		public override void onCallerTaskChange([System.Runtime.InteropServices.In]  FormRun sender, [System.Runtime.InteropServices.In]  int _task)
		{
			if (RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.onCallerTaskChangeList.Count <= 0)
			{
				this.onCallerTaskChangeCore(sender, _task);
				return;
			}
			System.Collections.Generic.Stack<int> r = this.getCoCCallStack("onCallerTaskChange");
			r.Push(0);
			try
			{
				RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.nextOnCallerTaskChange(this, sender, _task);
			}
			finally
			{
				r.Pop();
				if (r.Count <= 0)
				{
					this.removeCoCCallStack("onCallerTaskChange");
				}
			}
		}
		[Microsoft.Dynamics.Ax.Xpp.CheckPointerBroken]
		public void onCallerTaskChangeCore(FormRun sender, int _task)
		{
			bool scopeEntered = false;
			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = null;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_RecordNotesFormPart_E2.xpp", "Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::onCallerTaskChange", 204u);
				scopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:RecordNotesFormPart_E2.onCallerTaskChange", 1, "Fenvaza");
				if (RecordNotesFormPart_E2.onCallerTaskChangePreHandler != null || RecordNotesFormPart_E2.onCallerTaskChangePostHandler != null)
				{
					prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
					if (RecordNotesFormPart_E2.onCallerTaskChangePreHandler != null)
					{
						prePostArgs.addArg("sender", sender);
						prePostArgs.addArg("_task", _task);
						RecordNotesFormPart_E2.onCallerTaskChangePreHandler.Invoke(prePostArgs);
						sender = (FormRun)prePostArgs.getArg("sender");
						_task = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(prePostArgs.getArg("_task"));
					}
				}
				FormControl selectedControl = sender.selectedControl();
				if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(selectedControl))
				{
					string name = selectedControl.name();
					if (Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.StrScan(name, "DragDrop", 1, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Strlen(name)) == 0)
					{
						this.updateCallerDocu();
						this.DocuRef_ds.executeQuery();
					}
				}
				if (RecordNotesFormPart_E2.onCallerTaskChangePostHandler != null)
				{
					prePostArgs.setArg("sender", sender);
					prePostArgs.setArg("_task", _task);
					prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					RecordNotesFormPart_E2.onCallerTaskChangePostHandler.Invoke(prePostArgs);
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_RecordNotesFormPart_E2.xpp", "Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::onCallerTaskChange", 204u);
				if (scopeEntered)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:RecordNotesFormPart_E2.onCallerTaskChange", 1, "Fenvaza");
				}
			}
		}
		[System.Diagnostics.DebuggerHidden]
		public override void onCallerActivated([System.Runtime.InteropServices.In]  xFormRun sender, [System.Runtime.InteropServices.In]  FormEventArgs e)
		{
			if (RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.onCallerActivatedList.Count <= 0)
			{
				this.onCallerActivatedCore(sender, e);
				return;
			}
			System.Collections.Generic.Stack<int> r = this.getCoCCallStack("onCallerActivated");
			r.Push(0);
			try
			{
				RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.nextOnCallerActivated(this, sender, e);
			}
			finally
			{
				r.Pop();
				if (r.Count <= 0)
				{
					this.removeCoCCallStack("onCallerActivated");
				}
			}
		}
		[Microsoft.Dynamics.Ax.Xpp.CheckPointerBroken]
		public void onCallerActivatedCore(xFormRun sender, FormEventArgs e)
		{
			bool scopeEntered = false;
			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = null;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_RecordNotesFormPart_E2.xpp", "Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::onCallerActivated", 216u);
				scopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:RecordNotesFormPart_E2.onCallerActivated", 1, "Fenvaza");
				if (RecordNotesFormPart_E2.onCallerActivatedPreHandler != null || RecordNotesFormPart_E2.onCallerActivatedPostHandler != null)
				{
					prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
					if (RecordNotesFormPart_E2.onCallerActivatedPreHandler != null)
					{
						prePostArgs.addArg("sender", sender);
						prePostArgs.addArg("e", e);
						RecordNotesFormPart_E2.onCallerActivatedPreHandler.Invoke(prePostArgs);
						sender = (xFormRun)prePostArgs.getArg("sender");
						e = (FormEventArgs)prePostArgs.getArg("e");
					}
				}
				this.updateCallerDocu();
				this.DocuRef_ds.executeQuery();
				if (RecordNotesFormPart_E2.onCallerActivatedPostHandler != null)
				{
					prePostArgs.setArg("sender", sender);
					prePostArgs.setArg("e", e);
					prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					RecordNotesFormPart_E2.onCallerActivatedPostHandler.Invoke(prePostArgs);
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_RecordNotesFormPart_E2.xpp", "Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::onCallerActivated", 216u);
				if (scopeEntered)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:RecordNotesFormPart_E2.onCallerActivated", 1, "Fenvaza");
				}
			}
		}
		[return: Microsoft.Dynamics.Ax.Xpp.CheckPointerBroken]
		[System.Diagnostics.DebuggerHidden]
		public override string recordIdentifiers_E2()
		{
			if (RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.recordIdentifiers_E2List.Count > 0)
			{
				System.Collections.Generic.Stack<int> r = this.getCoCCallStack("recordIdentifiers_E2");
				r.Push(0);
				try
				{
					return RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.nextRecordIdentifiers_E2(this);
				}
				finally
				{
					r.Pop();
					if (r.Count <= 0)
					{
						this.removeCoCCallStack("recordIdentifiers_E2");
					}
				}
			}
			return this.recordIdentifiers_E2Core();
		}
		[return: Microsoft.Dynamics.Ax.Xpp.CheckPointerBroken]
		public string recordIdentifiers_E2Core()
		{
			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = null;
			bool scopeEntered = false;
			string result;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_RecordNotesFormPart_E2.xpp", "Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::recordIdentifiers_E2", 224u);
				scopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:RecordNotesFormPart_E2.recordIdentifiers_E2", 1, "Fenvaza");
				if (RecordNotesFormPart_E2.recordIdentifiers_E2PreHandler != null || RecordNotesFormPart_E2.recordIdentifiers_E2PostHandler != null)
				{
					prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
					if (RecordNotesFormPart_E2.recordIdentifiers_E2PreHandler != null)
					{
						RecordNotesFormPart_E2.recordIdentifiers_E2PreHandler.Invoke(prePostArgs);
					}
				}
				object[] array = new object[1];
				string formatString = "%1 - %2";
				array[0] = DragDropRecordID_E2.construct(this.Common).getConcatenatedIdentifiers(2);
				result = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(formatString, array);
				if (RecordNotesFormPart_E2.recordIdentifiers_E2PostHandler != null)
				{
					prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					prePostArgs.setReturnValue(result);
					RecordNotesFormPart_E2.recordIdentifiers_E2PostHandler.Invoke(prePostArgs);
					result = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prePostArgs.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_RecordNotesFormPart_E2.xpp", "Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::recordIdentifiers_E2", 224u);
				if (scopeEntered)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:RecordNotesFormPart_E2.recordIdentifiers_E2", 1, "Fenvaza");
				}
			}
			return result;
		}
		[return: Microsoft.Dynamics.Ax.Xpp.CheckPointerBroken]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
		[System.Diagnostics.DebuggerHidden]
		public override string tableLabelE2([System.Runtime.InteropServices.In]  int _tableId, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.DefaultParameterValue(true)] bool _usesCallerTableContext)
		{
			if (_usesCallerTableContext)
			{
				_tableId = this.Common.TableId;
			}
			if (RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.tableLabelE2List.Count > 0)
			{
				System.Collections.Generic.Stack<int> r = this.getCoCCallStack("tableLabelE2");
				r.Push(0);
				try
				{
					return RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.nextTableLabelE2(this, _tableId, _usesCallerTableContext);
				}
				finally
				{
					r.Pop();
					if (r.Count <= 0)
					{
						this.removeCoCCallStack("tableLabelE2");
					}
				}
			}
			return this.tableLabelE2Core(_tableId, _usesCallerTableContext);
		}
		[return: Microsoft.Dynamics.Ax.Xpp.CheckPointerBroken]
		public string tableLabelE2Core([System.Runtime.InteropServices.In]  int _tableId, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.DefaultParameterValue(true)] bool _usesCallerTableContext)
		{
			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = null;
			bool scopeEntered = false;
			string result;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_RecordNotesFormPart_E2.xpp", "Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::tableLabelE2", 235u);
				scopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:RecordNotesFormPart_E2.tableLabelE2", 1, "Fenvaza");
				if (RecordNotesFormPart_E2.tableLabelE2PreHandler != null || RecordNotesFormPart_E2.tableLabelE2PostHandler != null)
				{
					prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
					if (RecordNotesFormPart_E2.tableLabelE2PreHandler != null)
					{
						prePostArgs.addArg("_tableId", _tableId);
						RecordNotesFormPart_E2.tableLabelE2PreHandler.Invoke(prePostArgs);
						_tableId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(prePostArgs.getArg("_tableId"));
					}
				}
				string label = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated("", "TableLabel");
				Microsoft.Dynamics.Ax.Xpp.DictTable dictTable = (Microsoft.Dynamics.Ax.Xpp.DictTable)(object)((Microsoft.Dynamics.Ax.Xpp.XppObjectBase)new Microsoft.Dynamics.Ax.Xpp.DictTable(_tableId)).VerifyKernelClass();
				if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(dictTable))
				{
					label = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(dictTable.Label(), "TableLabel");
				}
				result = label;
				if (RecordNotesFormPart_E2.tableLabelE2PostHandler != null)
				{
					prePostArgs.setArg("_tableId", _tableId);
					prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					prePostArgs.setReturnValue(result);
					RecordNotesFormPart_E2.tableLabelE2PostHandler.Invoke(prePostArgs);
					result = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prePostArgs.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_RecordNotesFormPart_E2.xpp", "Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::tableLabelE2", 235u);
				if (scopeEntered)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:RecordNotesFormPart_E2.tableLabelE2", 1, "Fenvaza");
				}
			}
			return result;
		}
		[System.Diagnostics.DebuggerHidden]
		public override int task([System.Runtime.InteropServices.In]  int _p1)
		{
			if (RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.taskList.Count > 0)
			{
				System.Collections.Generic.Stack<int> r = this.getCoCCallStack("task");
				r.Push(0);
				try
				{
					return RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.nextTask(this, _p1);
				}
				finally
				{
					r.Pop();
					if (r.Count <= 0)
					{
						this.removeCoCCallStack("task");
					}
				}
			}
			return this.taskCore(_p1);
		}
		[Microsoft.Dynamics.Ax.Xpp.CheckPointerBroken]
		public int taskCore([System.Runtime.InteropServices.In]  int _p1)
		{
			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = null;
			bool scopeEntered = false;
			int result;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_RecordNotesFormPart_E2.xpp", "Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::task", 249u);
				scopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:RecordNotesFormPart_E2.task", 1, "Fenvaza");
				if (RecordNotesFormPart_E2.taskPreHandler != null || RecordNotesFormPart_E2.taskPostHandler != null)
				{
					prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
					if (RecordNotesFormPart_E2.taskPreHandler != null)
					{
						prePostArgs.addArg("_p1", _p1);
						RecordNotesFormPart_E2.taskPreHandler.Invoke(prePostArgs);
						_p1 = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(prePostArgs.getArg("_p1"));
					}
				}
				int ret = base.task(_p1);
				result = ret;
				if (RecordNotesFormPart_E2.taskPostHandler != null)
				{
					prePostArgs.setArg("_p1", _p1);
					prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					prePostArgs.setReturnValue(result);
					RecordNotesFormPart_E2.taskPostHandler.Invoke(prePostArgs);
					result = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(prePostArgs.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_RecordNotesFormPart_E2.xpp", "Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::task", 249u);
				if (scopeEntered)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:RecordNotesFormPart_E2.task", 1, "Fenvaza");
				}
			}
			return result;
		}
		[System.Diagnostics.DebuggerHidden]
		public override bool selectControl([System.Runtime.InteropServices.In][Microsoft.Dynamics.Ax.Xpp.CheckPointerBroken]  FormControl _control)
		{
			if (RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.selectControlList.Count > 0)
			{
				System.Collections.Generic.Stack<int> r = this.getCoCCallStack("selectControl");
				r.Push(0);
				try
				{
					return RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.nextSelectControl(this, _control);
				}
				finally
				{
					r.Pop();
					if (r.Count <= 0)
					{
						this.removeCoCCallStack("selectControl");
					}
				}
			}
			return this.selectControlCore(_control);
		}
		[Microsoft.Dynamics.Ax.Xpp.CheckPointerBroken]
		public bool selectControlCore([System.Runtime.InteropServices.In][Microsoft.Dynamics.Ax.Xpp.CheckPointerBroken]  FormControl _control)
		{
			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = null;
			bool scopeEntered = false;
			bool result;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_RecordNotesFormPart_E2.xpp", "Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::selectControl", 274u);
				scopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:RecordNotesFormPart_E2.selectControl", 1, "Fenvaza");
				if (RecordNotesFormPart_E2.selectControlPreHandler != null || RecordNotesFormPart_E2.selectControlPostHandler != null)
				{
					prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
					if (RecordNotesFormPart_E2.selectControlPreHandler != null)
					{
						prePostArgs.addArg("_control", _control);
						RecordNotesFormPart_E2.selectControlPreHandler.Invoke(prePostArgs);
						_control = (FormControl)prePostArgs.getArg("_control");
					}
				}
				bool ret = base.selectControl(_control);
				FormControl formControl = this.callerFormRun.selectedControl();
				if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(formControl))
				{
					FormDataSource controlDataSource = formControl.dataSourceObject();
					if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(controlDataSource))
					{
						controlDataSource.refresh();
					}
				}
				result = ret;
				if (RecordNotesFormPart_E2.selectControlPostHandler != null)
				{
					prePostArgs.setArg("_control", _control);
					prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					prePostArgs.setReturnValue(result);
					RecordNotesFormPart_E2.selectControlPostHandler.Invoke(prePostArgs);
					result = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(prePostArgs.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_RecordNotesFormPart_E2.xpp", "Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::selectControl", 274u);
				if (scopeEntered)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:RecordNotesFormPart_E2.selectControl", 1, "Fenvaza");
				}
			}
			return result;
		}
		[System.Diagnostics.DebuggerHidden]
		public override void activate([System.Runtime.InteropServices.In]  bool _active)
		{
			if (RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.activateList.Count > 0)
			{
				System.Collections.Generic.Stack<int> r = this.getCoCCallStack("activate");
				r.Push(0);
				try
				{
					RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.nextActivate(this, _active);
				}
				finally
				{
					r.Pop();
					if (r.Count <= 0)
					{
						this.removeCoCCallStack("activate");
					}
				}
			}
			else
			{
				this.activateCore(_active);
			}
		}
		[Microsoft.Dynamics.Ax.Xpp.CheckPointerBroken]
		public void activateCore([System.Runtime.InteropServices.In]  bool _active)
		{
			bool scopeEntered = false;
			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = null;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_RecordNotesFormPart_E2.xpp", "Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::activate", 289u);
				scopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:RecordNotesFormPart_E2.activate", 1, "Fenvaza");
				if (RecordNotesFormPart_E2.activatePreHandler != null || RecordNotesFormPart_E2.activatePostHandler != null)
				{
					prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
					if (RecordNotesFormPart_E2.activatePreHandler != null)
					{
						prePostArgs.addArg("_active", _active);
						RecordNotesFormPart_E2.activatePreHandler.Invoke(prePostArgs);
						_active = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(prePostArgs.getArg("_active"));
					}
				}
				base.activate(_active);
				if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(this.callerFormRun))
				{
					this.callerFormRun.activate(_active);
				}
				
				((Info)(object)Microsoft.Dynamics.Ax.Xpp.XppObjectBase.GetInfologVar()).setLastActivatedForm(this.callerFormRun);
				if (RecordNotesFormPart_E2.activatePostHandler != null)
				{
					prePostArgs.setArg("_active", _active);
					prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					RecordNotesFormPart_E2.activatePostHandler.Invoke(prePostArgs);
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_RecordNotesFormPart_E2.xpp", "Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::activate", 289u);
				if (scopeEntered)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:RecordNotesFormPart_E2.activate", 1, "Fenvaza");
				}
			}
		}
        [return: Microsoft.Dynamics.Ax.Xpp.CheckPointerBroken]
		[System.Diagnostics.DebuggerHidden]
		public override Microsoft.Dynamics.Ax.Xpp.Common getDocuRecord()
		{
			if (RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.getDocuRecordList.Count > 0)
			{
				System.Collections.Generic.Stack<int> r = this.getCoCCallStack("getDocuRecord");
				r.Push(0);
				try
				{
					return RecordNotesFormPart_E2.RecordNotesFormPart_E2CoCHelper.nextGetDocuRecord(this);
				}
				finally
				{
					r.Pop();
					if (r.Count <= 0)
					{
						this.removeCoCCallStack("getDocuRecord");
					}
				}
			}
			return this.getDocuRecordCore();
		}
		[return: Microsoft.Dynamics.Ax.Xpp.CheckPointerBroken]
		public Microsoft.Dynamics.Ax.Xpp.Common getDocuRecordCore()
		{
			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = null;
			bool scopeEntered = false;
			Microsoft.Dynamics.Ax.Xpp.Common result;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_RecordNotesFormPart_E2.xpp", "Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::getDocuRecord", 297u);
				scopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:RecordNotesFormPart_E2.getDocuRecord", 1, "Fenvaza");
				if (RecordNotesFormPart_E2.getDocuRecordPreHandler != null || RecordNotesFormPart_E2.getDocuRecordPostHandler != null)
				{
					prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
					if (RecordNotesFormPart_E2.getDocuRecordPreHandler != null)
					{
						RecordNotesFormPart_E2.getDocuRecordPreHandler.Invoke(prePostArgs);
					}
				}
				result = this.DocuRef;
				if (RecordNotesFormPart_E2.getDocuRecordPostHandler != null)
				{
					prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					prePostArgs.setReturnValue(result);
					RecordNotesFormPart_E2.getDocuRecordPostHandler.Invoke(prePostArgs);
					object returnValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(prePostArgs.getReturnValue());
					Microsoft.Dynamics.Ax.Xpp.Common returnCursor;
					if (returnValue != null)
					{
						returnCursor = (Microsoft.Dynamics.Ax.Xpp.Common)returnValue;
					}
					else
					{
						returnCursor = new Microsoft.Dynamics.Ax.Xpp.Common();
						returnCursor.SetNullCursor();
					}
					result = returnCursor;
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_RecordNotesFormPart_E2.xpp", "Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::getDocuRecord", 297u);
				if (scopeEntered)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:RecordNotesFormPart_E2.getDocuRecord", 1, "Fenvaza");
				}
			}
			return result;
		}
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
		public override void __InitMember()
		{
			bool scopeEntered = false;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_RecordNotesFormPart_E2.xpp", "Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::__InitMember", 0u);
				scopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:RecordNotesFormPart_E2.__InitMember", 1, "Fenvaza");
				
				FormDataSource commonDataSource = (FormDataSource)base.dataSource(1);
				this.Common_ds = commonDataSource;
				RecordNotesFormPart_E2.DocuRefDataSource docuRefDataSource = (RecordNotesFormPart_E2.DocuRefDataSource)base.dataSource("DocuRef");
				this.DocuRef_ds = docuRefDataSource;
				RecordNotesFormPart_E2.TagRefDataSource tagRefDataSource = (RecordNotesFormPart_E2.TagRefDataSource)base.dataSource("TagRef_E2");
				this.TagRef_E2_ds = tagRefDataSource;
				RecordNotesFormPart_E2.TagDefinitionDataSource tagDefinitionDataSource = (RecordNotesFormPart_E2.TagDefinitionDataSource)base.dataSource("TagDefinition_E2");
				this.TagDefinition_E2_ds = tagDefinitionDataSource;
				
				int descriptionStrId = this.controlId("DescriptionStr");
				FormStringControl descriptionStr = (FormStringControl)base.control(descriptionStrId);
				this.DescriptionStr = descriptionStr;
				
				int notesStrId = this.controlId("NotesStr");
				FormStringControl notesStr = (FormStringControl)base.control(notesStrId);
				this.NotesStr = notesStr;

                int restrictionId = this.controlId("Restriction");
				FormComboBoxControl restriction = (FormComboBoxControl)base.control(restrictionId);
				this.Restriction = restriction;
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_RecordNotesFormPart_E2.xpp", "Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::__InitMember", 0u);
				if (scopeEntered)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:RecordNotesFormPart_E2.__InitMember", 1, "Fenvaza");
				}
            }
		}
		[System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitDataMethods()
		{
			bool scopeEntered = false;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_RecordNotesFormPart_E2.xpp", "Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::__InitDataMethods", 0u);
				scopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:RecordNotesFormPart_E2.__InitDataMethods", 1, "Fenvaza");
				this.addDisplayMethod("editDocuType", 2, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("DocuTypeIdNote"), 0);
				this.addDisplayMethod("recordIdentifiers_E2", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("FileDetails_E2"), 0);
				this.addDisplayMethod("tableLabelE2", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("TableLabel"), 0);
				this.addDisplayMethod("fileExtension", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("smmFileExtension"), 0, "DocuRef", true);
				this.addDisplayMethod("fileType", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("FilenameType"), 0, "DocuRef", true);
				this.addDisplayMethod("tableLabel", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("TableLabel"), 0, "DocuRef", true);
				this.addDisplayMethod("firstLine", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("FirstLine"), 0, "DocuRef", true);
				this.addDisplayMethod("isValueAttached", 1, 20, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("DocuIsValueAttached"), 0, "DocuRef", true);
				this.addDisplayMethod("originalFileName", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("Filename"), 0, "DocuRef", true);
				this.addDisplayMethod("refCaption", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("TableCaption"), 0, "DocuRef", true);
				this.addDisplayMethod("refTablename", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("TableName"), 0, "DocuRef", true);
				this.addDisplayMethod("url", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("URL"), 0, "DocuRef", true);
				this.addDisplayMethod("DocuRef_E2_Extension.getThumbnail_E2", 3, 7, 0, Dynamics.AX.Application.DocuRef.__k_DocuRefId, "DocuRef", true);
				this.addDisplayMethod("DocuRef_E2_Extension.tableLabelE2", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("TableLabel"), 0, "DocuRef", true);
				this.addDisplayMethod("DocuRef_E2_Extension.fileIdentifier_E2", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef", true);
				this.addDisplayMethod("DocuRef_E2_Extension.fileDetails_E2", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef", true);
				this.addDisplayMethod("DocuRef_E2_Extension.recordIdentifiers_E2", 1, 16, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef", true);
				this.addDisplayMethod("createdByDateTime", 3, 0, 0, Dynamics.AX.Application.DocuRef.__k_DocuRefId, "DocuRef", false);
				if (RecordNotesFormPart_E2.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
				{
					RecordNotesFormPart_E2.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = Microsoft.Dynamics.Ax.Xpp.FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("RecordNotesFormPart_E2");
				}
				RecordNotesFormPart_E2.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(this);
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_RecordNotesFormPart_E2.xpp", "Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::__InitDataMethods", 0u);
				if (scopeEntered)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:RecordNotesFormPart_E2.__InitDataMethods", 1, "Fenvaza");
				}
			}
		}
		private System.Collections.Generic.Stack<int> getCoCCallStack(string methodName)
		{
			if (this.coCCallStacks == null)
			{
				this.coCCallStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
			}
			if (this.coCCallStacks.TryGetValue(methodName, out System.Collections.Generic.Stack<int> stack))
			{
				return stack;
			}
			stack = new System.Collections.Generic.Stack<int>();
			this.coCCallStacks.Add(methodName, stack);
			return stack;
		}
		private void removeCoCCallStack(string methodName)
		{
			this.coCCallStacks.Remove(methodName);
		}
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
		internal object __Extensions
		{
			get
			{
				return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(RecordNotesFormPart_E2), this);
            }
		}
		private Microsoft.Dynamics.Ax.Xpp.Common Common
		{
			get
			{
				if (this._Common == null)
				{
					FormObjectSet formObjectSet = this.dataSource("Common");
					if (formObjectSet == null)
					{
						return new Microsoft.Dynamics.Ax.Xpp.Common();
					}
					this._Common = (formObjectSet.cursor() as Microsoft.Dynamics.Ax.Xpp.Common);
				}
                return this._Common;
            }
			set
			{
				this._Common = value;
			}
		}
		private Query Common_q
		{
			get
			{
				if (this._Common_q == null)
				{
					FormObjectSet formObjectSet = this.dataSource("Common");
					this._Common_q = (object)((FormDataSource)(object)formObjectSet).query() as Query;
				}
				return this._Common_q;
			}
			set
			{
				this._Common_q = value;
			}
		}
		private QueryRun Common_qr
		{
			get
			{
				if (this._Common_qr == null)
				{
					FormObjectSet formObjectSet = this.dataSource("Common");
					this._Common_qr = (object)((FormDataSource)(object)formObjectSet).queryRun() as QueryRun;
				}
				return this._Common_qr;
			}
			set
			{
				this._Common_qr = value;
			}
		}
		private DocuRef DocuRef
		{
			get
			{
				if (this._DocuRef == null)
				{
					FormObjectSet formObjectSet = this.dataSource("DocuRef");
					if (formObjectSet == null)
					{
						return new DocuRef();
					}
					this._DocuRef = (formObjectSet.cursor() as DocuRef);
				}
                return this._DocuRef;
            }
			set
			{
				this._DocuRef = value;
			}
		}
		private Query DocuRef_q
		{
			get
			{
				if (this._DocuRef_q == null)
				{
					FormObjectSet formObjectSet = this.dataSource("DocuRef");
					this._DocuRef_q = (object)((FormDataSource)(object)formObjectSet).query() as Query;
				}
				return this._DocuRef_q;
			}
			set
			{
				this._DocuRef_q = value;
			}
		}
		private QueryRun DocuRef_qr
		{
			get
			{
				if (this._DocuRef_qr == null)
				{
					FormObjectSet formObjectSet = this.dataSource("DocuRef");
					this._DocuRef_qr = (object)((FormDataSource)(object)formObjectSet).queryRun() as QueryRun;
				}
				return this._DocuRef_qr;
			}
			set
			{
				this._DocuRef_qr = value;
			}
		}
		private TagRef_E2 TagRef_E2
		{
			get
			{
				if (this._TagRef_E2 == null)
				{
					FormObjectSet formObjectSet = this.dataSource("TagRef_E2");
					if (formObjectSet == null)
					{
						return new TagRef_E2();
					}
					this._TagRef_E2 = (formObjectSet.cursor() as TagRef_E2);
				}
                return this._TagRef_E2;
            }
			set
			{
				this._TagRef_E2 = value;
			}
		}
		private Query TagRef_E2_q
		{
			get
			{
				if (this._TagRef_E2_q == null)
				{
					FormObjectSet formObjectSet = this.dataSource("TagRef_E2");
					this._TagRef_E2_q = (object)((FormDataSource)(object)formObjectSet).query() as Query;
				}
				return this._TagRef_E2_q;
			}
			set
			{
				this._TagRef_E2_q = value;
			}
		}
		private QueryRun TagRef_E2_qr
		{
			get
			{
				if (this._TagRef_E2_qr == null)
				{
					FormObjectSet formObjectSet = this.dataSource("TagRef_E2");
					this._TagRef_E2_qr = (object)((FormDataSource)(object)formObjectSet).queryRun() as QueryRun;
				}
				return this._TagRef_E2_qr;
			}
			set
			{
				this._TagRef_E2_qr = value;
			}
		}
		private TagDefinition_E2 TagDefinition_E2
		{
			get
			{
				if (this._TagDefinition_E2 == null)
				{
					FormObjectSet formObjectSet = this.dataSource("TagDefinition_E2");
					if (formObjectSet == null)
					{
						return new TagDefinition_E2();
					}
					this._TagDefinition_E2 = (formObjectSet.cursor() as TagDefinition_E2);
				}
                return this._TagDefinition_E2;
            }
			set
			{
				this._TagDefinition_E2 = value;
			}
		}
		private Query TagDefinition_E2_q
		{
			get
			{
				if (this._TagDefinition_E2_q == null)
				{
					FormObjectSet formObjectSet = this.dataSource("TagDefinition_E2");
					this._TagDefinition_E2_q = (object)((FormDataSource)(object)formObjectSet).query() as Query;
				}
				return this._TagDefinition_E2_q;
			}
			set
			{
				this._TagDefinition_E2_q = value;
			}
		}
		private QueryRun TagDefinition_E2_qr
		{
			get
			{
				if (this._TagDefinition_E2_qr == null)
				{
					FormObjectSet formObjectSet = this.dataSource("TagDefinition_E2");
					this._TagDefinition_E2_qr = (object)((FormDataSource)(object)formObjectSet).queryRun() as QueryRun;
				}
				return this._TagDefinition_E2_qr;
			}
			set
			{
				this._TagDefinition_E2_qr = value;
			}
		}
		private void __SetupArgs(xArgs e)
		{
			this.xArgs = e;
			if (((xArgs)e).@object() == null)
			{
				((xArgs)e).name("RecordNotesFormPart_E2");
			}
			this.element = this;
			base.@new(e);
			this.form = base.form();
			base.RegisterXppILImplementation("Forms.RecordNotesFormPart_E2");
		}
		public RecordNotesFormPart_E2(xArgs e)
		{
			this.__InitFields();
			this.__SetupArgs(e);
		}
        
        internal static global::Form __InitializeExtDesign([System.Runtime.InteropServices.In] FormRun formRun)
		{
			bool scopeEntered = false;
			global::Form result;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_RecordNotesFormPart_E2.xpp", "Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::__InitializeExtDesign", 57u);
				scopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:RecordNotesFormPart_E2.__InitializeExtDesign", 1, "Fenvaza");
				global::Form form = formRun.form();
				FormBuildDesign formBuildDesign = form.design();
				global::FormBuildDataSource commonDataSource = form.dataSource("Common");
				global::FormBuildDataSource docuRefDataSource = form.dataSource("DocuRef");
				global::FormBuildDataSource tagRefDataSource = form.dataSource("TagRef_E2");
				global::FormBuildDataSource tagDefinitionDataSource = form.dataSource("TagDefinition_E2");
                result = form;
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_RecordNotesFormPart_E2.xpp", "Dynamics.AX.Application.Forms.RecordNotesFormPart_E2::__InitializeExtDesign", 57u);
				if (scopeEntered)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:RecordNotesFormPart_E2.__InitializeExtDesign", 1, "Fenvaza");
				}
			}
			return result;
		}

        private class DocuRefDataSource : FormDataSource
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private RecordNotesFormPart_E2 _form;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private RecordNotesFormPart_E2 _element;

            private RecordNotesFormPart_E2 form
            {
                get
                {
                    return this._form;
                }
                set
                {
                    this._form = value;
                }
            }

            private RecordNotesFormPart_E2 element
            {
                get
                {
                    return this._element;
                }
                set
                {
                    this._element = value;
                }
            }

            public DocuRefDataSource(nint instance, object owner) : base(instance)
            {
                this.form = (RecordNotesFormPart_E2)owner;
                this.element = this.form;
            }

            public DocuRefDataSource()
            {
            }

            public DocuRefDataSource(nint instance) : base(instance)
            {
            }

            [System.Diagnostics.DebuggerHidden]
            public override void executeQuery()
            {
                if (Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("executeQuery", "DocuRef", "RecordNotesFormPart_E2"))
                {
                    Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "executeQuery", "DocuRef", "RecordNotesFormPart_E2");
                    object[] callArgs = new object[]
                    {
                        this
                    };
                    Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("executeQuery", callArgs);
                }
                else
                {
                    this.__n995b7d92b48676e535db934e();
                }
            }

            [Microsoft.Dynamics.Ax.Xpp.CheckPointerBroken]
            public override void __n995b7d92b48676e535db934e()
            {
                bool scopeEntered = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_RecordNotesFormPart_E2.xpp", "Dynamics.AX.Application.Forms.RecordNotesFormPart_E2+DocuRef::executeQuery", 332u);
                    scopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:RecordNotesFormPart_E2.executeQuery", 1, "Fenvaza");
                    SysQuery.findOrCreateRange(this.form.DocuRef_ds.queryBuildDataSource(), Dynamics.AX.Application.DocuRef.__k_ValueRecId_ID).value(SysQuery.value(0));
                    if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(this.form.callerDocCursor))
                    {
                        int rootTableID = Dynamics.AX.Application.DocuRef.GetRootTableID(this.form.callerDocCursor.TableId);
                        int leafTableID = Dynamics.AX.Application.DocuRef.GetLeafTableID(rootTableID, this.form.callerDocCursor.RecId);
                        if (rootTableID != leafTableID && Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(leafTableID) && leafTableID != this.form.callerDocCursor.TableId)
                        {
                            rootTableID = leafTableID;
                        }
                        SysQuery.findOrCreateRange(this.form.TagDefinition_E2_ds.queryBuildDataSource(), Dynamics.AX.Application.TagDefinition_E2.__k_RefTableId_ID).value(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt("%1, %2", new object[]
                        {
                            SysQuery.value(this.form.callerDocCursor.TableId),
                            SysQuery.value(rootTableID)
                        }));
                        SysQuery.findOrCreateRange(this.form.TagDefinition_E2_ds.queryBuildDataSource(), Dynamics.AX.Application.TagDefinition_E2.__k_RefCompanyId_ID).value(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt("%1, %2", new object[]
                        {
                            SysQuery.value(this.form.callerDocCursor.dataAreaId),
                            SysQuery.valueEmptyString()
                        }));
                        SysQuery.findOrCreateRange(this.form.TagDefinition_E2_ds.queryBuildDataSource(), Dynamics.AX.Application.TagDefinition_E2.__k_RefRecId_ID).value(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt("%1, %2", new object[]
                        {
                            SysQuery.value(this.form.callerDocCursor.RecId),
                            0
                        }));
                    }
                    else
                    {
                        SysQuery.findOrCreateRange(this.form.DocuRef_ds.queryBuildDataSource(), Dynamics.AX.Application.DocuRef.__k_RefRecId_ID).value(SysQuery.value(this.form.Common.RecId));
                        SysQuery.findOrCreateRange(this.form.DocuRef_ds.queryBuildDataSource(), Dynamics.AX.Application.DocuRef.__k_RefTableId_ID).value(SysQuery.value(this.form.Common.TableId));
                        SysQuery.findOrCreateRange(this.form.DocuRef_ds.queryBuildDataSource(), Dynamics.AX.Application.DocuRef.__k_RefCompanyId_ID).value(SysQuery.value(this.form.Common.dataAreaId));
                    }
                    base.executeQuery();
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_RecordNotesFormPart_E2.xpp", "Dynamics.AX.Application.Forms.RecordNotesFormPart_E2+DocuRef::executeQuery", 332u);
                    if (scopeEntered)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:RecordNotesFormPart_E2.executeQuery", 1, "Fenvaza");
                    }
                }
            }

            [System.Diagnostics.DebuggerHidden]
            [return: Microsoft.Dynamics.Ax.Xpp.CheckPointerBroken]
            [Dynamics.AX.Application.Attributes.SysClientCacheDataMethodAttribute(true)]
            public override string createdByDateTime([System.Runtime.InteropServices.In] [Microsoft.Dynamics.Ax.Xpp.CheckPointerBroken] DocuRef _docuref)
            {
                if (Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("createdByDateTime", "DocuRef", "RecordNotesFormPart_E2"))
                {
                    Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "createdByDateTime", "DocuRef", "RecordNotesFormPart_E2");
                    object[] callArgs = new object[]
                    {
                        this,
                        _docuref
                    };
                    return Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("createdByDateTime", callArgs));
                }
                return this.__n9f549be91a80f96f5861632b(_docuref);
            }

            [return: Microsoft.Dynamics.Ax.Xpp.CheckPointerBroken]
            public override string __n9f549be91a80f96f5861632b([System.Runtime.InteropServices.In] [Microsoft.Dynamics.Ax.Xpp.CheckPointerBroken] DocuRef _docuref)
            {
                bool scopeEntered = false;
                string result;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_RecordNotesFormPart_E2.xpp", "Dynamics.AX.Application.Forms.RecordNotesFormPart_E2+DocuRef::createdByDateTime", 341u);
                    scopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:RecordNotesFormPart_E2.createdByDateTime", 1, "Fenvaza");
                    result = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt("%1 : %2", new object[]
                    {
                        _docuref.createdBy,
                        DateTimeUtil.applyTimeZoneOffset(_docuref.createdDateTime, DateTimeUtil.getUserPreferredTimeZone())
                    });
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_RecordNotesFormPart_E2.xpp", "Dynamics.AX.Application.Forms.RecordNotesFormPart_E2+DocuRef::createdByDateTime", 341u);
                    if (scopeEntered)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:RecordNotesFormPart_E2.createdByDateTime", 1, "Fenvaza");
                    }
                }
                return result;
            }
        }

        private class TagRefDataSource : FormDataSource
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private RecordNotesFormPart_E2 _form;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private RecordNotesFormPart_E2 _element;

            private RecordNotesFormPart_E2 form
            {
                get
                {
                    return this._form;
                }
                set
                {
                    this._form = value;
                }
            }

            private RecordNotesFormPart_E2 element
            {
                get
                {
                    return this._element;
                }
                set
                {
                    this._element = value;
                }
            }

            public TagRefDataSource(nint instance, object owner) : base(instance)
            {
                this.form = (RecordNotesFormPart_E2)owner;
                this.element = this.form;
            }

            public TagRefDataSource()
            {
            }

            public TagRefDataSource(nint instance) : base(instance)
            {
            }

            [System.Diagnostics.DebuggerHidden]
            public override void executeQuery()
            {
                if (Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("executeQuery", "TagRef_E2", "RecordNotesFormPart_E2"))
                {
                    Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "executeQuery", "TagRef_E2", "RecordNotesFormPart_E2");
                    object[] callArgs = new object[]
                    {
                        this
                    };
                    Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("executeQuery", callArgs);
                }
                else
                {
                    this.__n995b7d92b48676e535db934e();
                }
            }

            [Microsoft.Dynamics.Ax.Xpp.CheckPointerBroken]
            public override void __n995b7d92b48676e535db934e()
            {
                bool scopeEntered = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_RecordNotesFormPart_E2.xpp", "Dynamics.AX.Application.Forms.RecordNotesFormPart_E2+TagRef_E2::executeQuery", 359u);
                    scopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:RecordNotesFormPart_E2.executeQuery", 1, "Fenvaza");
                    base.executeQuery();
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_RecordNotesFormPart_E2.xpp", "Dynamics.AX.Application.Forms.RecordNotesFormPart_E2+TagRef_E2::executeQuery", 359u);
                    if (scopeEntered)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:RecordNotesFormPart_E2.executeQuery", 1, "Fenvaza");
                    }
                }
            }
        }

        private class TagDefinitionDataSource : FormDataSource
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private RecordNotesFormPart_E2 _form;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private RecordNotesFormPart_E2 _element;

            private RecordNotesFormPart_E2 form
            {
                get
                {
                    return this._form;
                }
                set
                {
                    this._form = value;
                }
            }

            private RecordNotesFormPart_E2 element
            {
                get
                {
                    return this._element;
                }
                set
                {
                    this._element = value;
                }
            }

            public TagDefinitionDataSource(nint instance, object owner) : base(instance)
            {
                this.form = (RecordNotesFormPart_E2)owner;
                this.element = this.form;
            }

            public TagDefinitionDataSource()
            {
            }

            public TagDefinitionDataSource(nint instance) : base(instance)
            {
            }

            [System.Diagnostics.DebuggerHidden]
            public override void executeQuery()
            {
                if (Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("executeQuery", "TagDefinition_E2", "RecordNotesFormPart_E2"))
                {
                    Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "executeQuery", "TagDefinition_E2", "RecordNotesFormPart_E2");
                    object[] callArgs = new object[]
                    {
                        this
                    };
                    Microsoft.Dynamics.Ax.Xpp.FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("executeQuery", callArgs);
                }
                else
                {
                    this.__n995b7d92b48676e535db934e();
                }
            }

            [Microsoft.Dynamics.Ax.Xpp.CheckPointerBroken]
            public override void __n995b7d92b48676e535db934e()
            {
                bool scopeEntered = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_RecordNotesFormPart_E2.xpp", "Dynamics.AX.Application.Forms.RecordNotesFormPart_E2+TagDefinition_E2::executeQuery", 373u);
                    scopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:RecordNotesFormPart_E2.executeQuery", 1, "Fenvaza");
                    base.executeQuery();
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_RecordNotesFormPart_E2.xpp", "Dynamics.AX.Application.Forms.RecordNotesFormPart_E2+TagDefinition_E2::executeQuery", 373u);
                    if (scopeEntered)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:RecordNotesFormPart_E2.executeQuery", 1, "Fenvaza");
                    }
                }
            }
        }

        private class AddNote : FormButtonControl
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private RecordNotesFormPart_E2 _form;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private RecordNotesFormPart_E2 _element;

            private RecordNotesFormPart_E2 form
            {
                get
                {
                    return this._form;
                }
                set
                {
                    this._form = value;
                }
            }

            private RecordNotesFormPart_E2 element
            {
                get
                {
                    return this._element;
                }
                set
                {
                    this._element = value;
                }
            }

            public AddNote()
            {
            }

            public AddNote(nint instance, object owner) : base(instance)
            {
                this.form = (RecordNotesFormPart_E2)owner;
                this.element = this.form;
            }

            public AddNote(nint instance) : base(instance)
            {
            }

            [Microsoft.Dynamics.Ax.Xpp.CheckPointerBroken]
            public override void clicked()
            {
                bool scopeEntered = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_RecordNotesFormPart_E2.xpp", "Dynamics.AX.Application.Forms.RecordNotesFormPart_E2+AddNote::clicked", 429u);
                    scopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:RecordNotesFormPart_E2.clicked", 1, "Fenvaza");
                    base.clicked();
                    this.form.Common.data(this.element.getCallerDocu());
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsbegin();
                    this.form.DocuRef.initValue();
                    this.form.DocuRef.TypeId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(this.form.selecteddocuType, "DocuTypeId");
                    this.form.DocuRef.RefTableId = this.form.Common.TableId;
                    this.form.DocuRef.RefRecId = this.form.Common.RecId;
                    this.form.DocuRef.RefCompanyId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(this.form.Common.dataAreaId, "SelectableDataArea");
                    this.form.DocuRef.Notes = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(this.form.NotesStr.text(), "Notes");
                    this.form.DocuRef.Name = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(this.form.DescriptionStr.text(), "Description");
                    this.form.DocuRef.Restriction = (DocuRestriction)this.form.Restriction.selection();
                    this.form.DocuRef.insert();
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttscommit();
                    this.form.NotesStr.text("");
                    this.form.DescriptionStr.text("");
                    this.form.DocuRef_ds.executeQuery();
                    if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(this.form.callerDocCursor) && Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse((FormObjectSet)(object)this.form.callerDocCursor.dataSource()))
                    {
                        ((FormObjectSet)(object)this.form.callerDocCursor.dataSource()).research(true);
                    }
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_RecordNotesFormPart_E2.xpp", "Dynamics.AX.Application.Forms.RecordNotesFormPart_E2+AddNote::clicked", 429u);
                    if (scopeEntered)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:RecordNotesFormPart_E2.clicked", 1, "Fenvaza");
                    }
                }
            }
        }
		public delegate void ActivateDelegate(RecordNotesFormPart_E2 p0, bool p1);

		public delegate string EditDocuTypeDelegate(RecordNotesFormPart_E2 p0, bool p1, string p2);

		public delegate Microsoft.Dynamics.Ax.Xpp.Common GetCallerDocuDelegate(RecordNotesFormPart_E2 p0);

		public delegate Microsoft.Dynamics.Ax.Xpp.Common GetDocuRecordDelegate(RecordNotesFormPart_E2 p0);

		public delegate void InitDelegate(RecordNotesFormPart_E2 p0);

		public delegate void OnCallerActivatedDelegate(RecordNotesFormPart_E2 p0, xFormRun p1, FormEventArgs p2);

		public delegate void OnCallerContextChangeDelegate(RecordNotesFormPart_E2 p0, FormRun p1);

		public delegate void OnCallerRecordChangeDelegate(RecordNotesFormPart_E2 p0, FormDataSource p1, FormDataSourceEventArgs p2);

		public delegate void OnCallerRecordChangeSubDelegate(RecordNotesFormPart_E2 p0, FormDataSource p1, FormDataSourceEventArgs p2);

		public delegate void OnCallerTaskChangeDelegate(RecordNotesFormPart_E2 p0, FormRun p1, int p2);

		public delegate void OpenDocuViewDelegate(RecordNotesFormPart_E2 p0, DocuRef p1);

		public delegate string RecordIdentifiersDelegate(RecordNotesFormPart_E2 p0);

		public delegate bool SelectControlDelegate(RecordNotesFormPart_E2 p0, FormControl p1);

		public delegate string TableLabelDelegate(RecordNotesFormPart_E2 p0, int p1);

		public delegate int TaskDelegate(RecordNotesFormPart_E2 p0, int p1);

		public delegate void UpdateCallerDocuDelegate(RecordNotesFormPart_E2 p0);

		#region COC HELPER CLASS 
        public class RecordNotesFormPart_E2CoCHelper
		{
			public static System.Collections.Generic.List<RecordNotesFormPart_E2.EditDocuTypeDelegate> editDocuTypeList = new System.Collections.Generic.List<RecordNotesFormPart_E2.EditDocuTypeDelegate>(4);

			public static System.Collections.Generic.List<System.Type> editDocuTypeTypeList = new System.Collections.Generic.List<System.Type>(4);

			public static System.Collections.Generic.List<RecordNotesFormPart_E2.UpdateCallerDocuDelegate> updateCallerDocuList = new System.Collections.Generic.List<RecordNotesFormPart_E2.UpdateCallerDocuDelegate>(4);

			public static System.Collections.Generic.List<System.Type> updateCallerDocuTypeList = new System.Collections.Generic.List<System.Type>(4);

			public static System.Collections.Generic.List<RecordNotesFormPart_E2.OpenDocuViewDelegate> openDocuViewList = new System.Collections.Generic.List<RecordNotesFormPart_E2.OpenDocuViewDelegate>(4);

			public static System.Collections.Generic.List<System.Type> openDocuViewTypeList = new System.Collections.Generic.List<System.Type>(4);

			public static System.Collections.Generic.List<RecordNotesFormPart_E2.InitDelegate> initList = new System.Collections.Generic.List<RecordNotesFormPart_E2.InitDelegate>(4);

			public static System.Collections.Generic.List<System.Type> initTypeList = new System.Collections.Generic.List<System.Type>(4);

			public static System.Collections.Generic.List<RecordNotesFormPart_E2.OnCallerRecordChangeDelegate> onCallerRecordChangeList = new System.Collections.Generic.List<RecordNotesFormPart_E2.OnCallerRecordChangeDelegate>(4);

			public static System.Collections.Generic.List<System.Type> onCallerRecordChangeTypeList = new System.Collections.Generic.List<System.Type>(4);

			public static System.Collections.Generic.List<RecordNotesFormPart_E2.OnCallerRecordChangeSubDelegate> onCallerRecordChangeSubList = new System.Collections.Generic.List<RecordNotesFormPart_E2.OnCallerRecordChangeSubDelegate>(4);

			public static System.Collections.Generic.List<System.Type> onCallerRecordChangeSubTypeList = new System.Collections.Generic.List<System.Type>(4);

			public static System.Collections.Generic.List<RecordNotesFormPart_E2.GetCallerDocuDelegate> getCallerDocuList = new System.Collections.Generic.List<RecordNotesFormPart_E2.GetCallerDocuDelegate>(4);

			public static System.Collections.Generic.List<System.Type> getCallerDocuTypeList = new System.Collections.Generic.List<System.Type>(4);

			public static System.Collections.Generic.List<RecordNotesFormPart_E2.OnCallerContextChangeDelegate> onCallerContextChangeList = new System.Collections.Generic.List<RecordNotesFormPart_E2.OnCallerContextChangeDelegate>(4);

			public static System.Collections.Generic.List<System.Type> onCallerContextChangeTypeList = new System.Collections.Generic.List<System.Type>(4);

			public static System.Collections.Generic.List<RecordNotesFormPart_E2.OnCallerTaskChangeDelegate> onCallerTaskChangeList = new System.Collections.Generic.List<RecordNotesFormPart_E2.OnCallerTaskChangeDelegate>(4);

			public static System.Collections.Generic.List<System.Type> onCallerTaskChangeTypeList = new System.Collections.Generic.List<System.Type>(4);

			public static System.Collections.Generic.List<RecordNotesFormPart_E2.OnCallerActivatedDelegate> onCallerActivatedList = new System.Collections.Generic.List<RecordNotesFormPart_E2.OnCallerActivatedDelegate>(4);

			public static System.Collections.Generic.List<System.Type> onCallerActivatedTypeList = new System.Collections.Generic.List<System.Type>(4);

			public static System.Collections.Generic.List<RecordNotesFormPart_E2.RecordIdentifiersDelegate> recordIdentifiers_E2List = new System.Collections.Generic.List<RecordNotesFormPart_E2.RecordIdentifiersDelegate>(4);

			public static System.Collections.Generic.List<System.Type> recordIdentifiers_E2TypeList = new System.Collections.Generic.List<System.Type>(4);

			public static System.Collections.Generic.List<RecordNotesFormPart_E2.TableLabelDelegate> tableLabelE2List = new System.Collections.Generic.List<RecordNotesFormPart_E2.TableLabelDelegate>(4);

			public static System.Collections.Generic.List<System.Type> tableLabelE2TypeList = new System.Collections.Generic.List<System.Type>(4);

			public static System.Collections.Generic.List<RecordNotesFormPart_E2.TaskDelegate> taskList = new System.Collections.Generic.List<RecordNotesFormPart_E2.TaskDelegate>(4);

			public static System.Collections.Generic.List<System.Type> taskTypeList = new System.Collections.Generic.List<System.Type>(4);

			public static System.Collections.Generic.List<RecordNotesFormPart_E2.SelectControlDelegate> selectControlList = new System.Collections.Generic.List<RecordNotesFormPart_E2.SelectControlDelegate>(4);

			public static System.Collections.Generic.List<System.Type> selectControlTypeList = new System.Collections.Generic.List<System.Type>(4);

			public static System.Collections.Generic.List<RecordNotesFormPart_E2.ActivateDelegate> activateList = new System.Collections.Generic.List<RecordNotesFormPart_E2.ActivateDelegate>(4);

			public static System.Collections.Generic.List<System.Type> activateTypeList = new System.Collections.Generic.List<System.Type>(4);

			public static System.Collections.Generic.List<RecordNotesFormPart_E2.GetDocuRecordDelegate> getDocuRecordList = new System.Collections.Generic.List<RecordNotesFormPart_E2.GetDocuRecordDelegate>(4);

			public static System.Collections.Generic.List<System.Type> getDocuRecordTypeList = new System.Collections.Generic.List<System.Type>(4);
			[return: Microsoft.Dynamics.Ax.Xpp.CheckPointerBroken]
			[System.Diagnostics.DebuggerHidden]
			public static string nextEditDocuType(RecordNotesFormPart_E2 instance, bool arg0, string arg1)
			{
				System.Collections.Generic.Stack<int> stack = instance.getCoCCallStack("editDocuType");
				if (stack != null && editDocuTypeList != null && stack.Count != 0)
				{
					int i = stack.Peek();
					if (i < editDocuTypeList.Count)
					{
						while (i < editDocuTypeTypeList.Count && !(instance.GetType().Equals(editDocuTypeTypeList[i]) || instance.GetType().IsSubclassOf(editDocuTypeTypeList[i])))
						{
							i++;
						}
						stack.Pop();
						if (i < editDocuTypeList.Count)
						{
							stack.Push(i + 1);
							return editDocuTypeList[i](instance, arg0, arg1);
						}
						stack.Push(i);
					}
				}
				return instance.editDocuTypeCore(arg0, arg1);
			}
			[System.Diagnostics.DebuggerHidden]
			public static void nextUpdateCallerDocu(RecordNotesFormPart_E2 instance)
			{
				System.Collections.Generic.Stack<int> stack = instance.getCoCCallStack("updateCallerDocu");
				if (stack != null && updateCallerDocuList != null && stack.Count != 0)
				{
					int i = stack.Peek();
					if (i < updateCallerDocuList.Count)
					{
						while (i < updateCallerDocuTypeList.Count && !(instance.GetType().Equals(updateCallerDocuTypeList[i]) || instance.GetType().IsSubclassOf(updateCallerDocuTypeList[i])))
						{
							i++;
						}
						stack.Pop();
						if (i < updateCallerDocuList.Count)
						{
							stack.Push(i + 1);
							updateCallerDocuList[i](instance);
							return;
						}
						stack.Push(i);
					}
				}
				instance.updateCallerDocuCore();
			}
			[System.Diagnostics.DebuggerHidden]
			public static void nextOpenDocuView(RecordNotesFormPart_E2 instance, DocuRef arg0, bool arg1)
			{
				System.Collections.Generic.Stack<int> stack = instance.getCoCCallStack("openDocuView");
				if (stack != null && openDocuViewList != null && stack.Count != 0)
				{
					int i = stack.Peek();
					if (i < openDocuViewList.Count)
					{
						while (i < openDocuViewTypeList.Count && !(instance.GetType().Equals(openDocuViewTypeList[i]) || instance.GetType().IsSubclassOf(openDocuViewTypeList[i])))
						{
							i++;
						}
						stack.Pop();
						if (i < openDocuViewList.Count)
						{
							stack.Push(i + 1);
							openDocuViewList[i](instance, arg0);
							return;
						}
						stack.Push(i);
					}
				}
				instance.openDocuViewCore(arg0, arg1);
			}
			[System.Diagnostics.DebuggerHidden]
			public static void nextInit(RecordNotesFormPart_E2 instance)
			{
				System.Collections.Generic.Stack<int> stack = instance.getCoCCallStack("init");
				if (stack != null && initList != null && stack.Count != 0)
				{
					int i = stack.Peek();
					if (i < initList.Count)
					{
						while (i < initTypeList.Count && !(instance.GetType().Equals(initTypeList[i]) || instance.GetType().IsSubclassOf(initTypeList[i])))
						{
							i++;
						}
						stack.Pop();
						if (i < initList.Count)
						{
							stack.Push(i + 1);
							initList[i](instance);
							return;
						}
						stack.Push(i);
					}
				}
				instance.initCore();
			}
			[System.Diagnostics.DebuggerHidden]
			public static void nextOnCallerRecordChange(RecordNotesFormPart_E2 instance, FormDataSource arg0, FormDataSourceEventArgs arg1)
			{
				System.Collections.Generic.Stack<int> stack = instance.getCoCCallStack("onCallerRecordChange");
				if (stack != null && onCallerRecordChangeList != null && stack.Count != 0)
				{
					int i = stack.Peek();
					if (i < onCallerRecordChangeList.Count)
					{
						while (i < onCallerRecordChangeTypeList.Count && !(instance.GetType().Equals(onCallerRecordChangeTypeList[i]) || instance.GetType().IsSubclassOf(onCallerRecordChangeTypeList[i])))
						{
							i++;
						}
						stack.Pop();
						if (i < onCallerRecordChangeList.Count)
						{
							stack.Push(i + 1);
							onCallerRecordChangeList[i](instance, arg0, arg1);
							return;
						}
						stack.Push(i);
					}
				}
				instance.onCallerRecordChangeCore(arg0, arg1);
			}
			[System.Diagnostics.DebuggerHidden]
			public static void nextOnCallerRecordChangeSub(RecordNotesFormPart_E2 instance, FormDataSource arg0, FormDataSourceEventArgs arg1)
			{
				System.Collections.Generic.Stack<int> stack = instance.getCoCCallStack("onCallerRecordChangeSub");
				if (stack != null && onCallerRecordChangeSubList != null && stack.Count != 0)
				{
					int i = stack.Peek();
					if (i < onCallerRecordChangeSubList.Count)
					{
						while (i < onCallerRecordChangeSubTypeList.Count && !(instance.GetType().Equals(onCallerRecordChangeSubTypeList[i]) || instance.GetType().IsSubclassOf(onCallerRecordChangeSubTypeList[i])))
						{
							i++;
						}
						stack.Pop();
						if (i < onCallerRecordChangeSubList.Count)
						{
							stack.Push(i + 1);
							onCallerRecordChangeSubList[i](instance, arg0, arg1);
							return;
						}
						stack.Push(i);
					}
				}
				instance.onCallerRecordChangeSubCore(arg0, arg1);
			}
			[return: Microsoft.Dynamics.Ax.Xpp.CheckPointerBroken]
			[System.Diagnostics.DebuggerHidden]
			public static Microsoft.Dynamics.Ax.Xpp.Common nextGetCallerDocu(RecordNotesFormPart_E2 instance)
			{
				System.Collections.Generic.Stack<int> stack = instance.getCoCCallStack("getCallerDocu");
				if (stack != null && getCallerDocuList != null && stack.Count != 0)
				{
					int i = stack.Peek();
					if (i < getCallerDocuList.Count)
					{
						while (i < getCallerDocuTypeList.Count && !(instance.GetType().Equals(getCallerDocuTypeList[i]) || instance.GetType().IsSubclassOf(getCallerDocuTypeList[i])))
						{
							i++;
						}
						stack.Pop();
						if (i < getCallerDocuList.Count)
						{
							stack.Push(i + 1);
							return getCallerDocuList[i](instance);
						}
						stack.Push(i);
					}
				}
				return instance.getCallerDocuCore();
			}
			[System.Diagnostics.DebuggerHidden]
			public static void nextOnCallerContextChange(RecordNotesFormPart_E2 instance, FormRun arg0)
			{
				System.Collections.Generic.Stack<int> stack = instance.getCoCCallStack("onCallerContextChange");
				if (stack != null && onCallerContextChangeList != null && stack.Count != 0)
				{
					int i = stack.Peek();
					if (i < onCallerContextChangeList.Count)
					{
						while (i < onCallerContextChangeTypeList.Count && !(instance.GetType().Equals(onCallerContextChangeTypeList[i]) || instance.GetType().IsSubclassOf(onCallerContextChangeTypeList[i])))
						{
							i++;
						}
						stack.Pop();
						if (i < onCallerContextChangeList.Count)
						{
							stack.Push(i + 1);
							onCallerContextChangeList[i](instance, arg0);
							return;
						}
						stack.Push(i);
					}
				}
				instance.onCallerContextChangeCore(arg0);
			}
			[System.Diagnostics.DebuggerHidden]
			public static void nextOnCallerTaskChange(RecordNotesFormPart_E2 instance, FormRun arg0, int arg1)
			{
				System.Collections.Generic.Stack<int> stack = instance.getCoCCallStack("onCallerTaskChange");
				if (stack != null && onCallerTaskChangeList != null && stack.Count != 0)
				{
					int i = stack.Peek();
					if (i < onCallerTaskChangeList.Count)
					{
						while (i < onCallerTaskChangeTypeList.Count && !(instance.GetType().Equals(onCallerTaskChangeTypeList[i]) || instance.GetType().IsSubclassOf(onCallerTaskChangeTypeList[i])))
						{
							i++;
						}
						stack.Pop();
						if (i < onCallerTaskChangeList.Count)
						{
							stack.Push(i + 1);
							onCallerTaskChangeList[i](instance, arg0, arg1);
							return;
						}
						stack.Push(i);
					}
				}
				instance.onCallerTaskChangeCore(arg0, arg1);
			}
			[System.Diagnostics.DebuggerHidden]
            public static void nextOnCallerActivated(RecordNotesFormPart_E2 instance, xFormRun arg0, FormEventArgs arg1)
			{
				System.Collections.Generic.Stack<int> stack = instance.getCoCCallStack("onCallerActivated");
				if (stack != null && onCallerActivatedList != null && stack.Count != 0)
				{
					int i = stack.Peek();
					if (i < onCallerActivatedList.Count)
					{
						while (i < onCallerActivatedTypeList.Count && !(instance.GetType().Equals(onCallerActivatedTypeList[i]) || instance.GetType().IsSubclassOf(onCallerActivatedTypeList[i])))
						{
							i++;
						}
						stack.Pop();
						if (i < onCallerActivatedList.Count)
						{
							stack.Push(i + 1);
							onCallerActivatedList[i](instance, arg0, arg1);
							return;
						}
						stack.Push(i);
					}
				}
				instance.onCallerActivatedCore(arg0, arg1);
			}
			[return: Microsoft.Dynamics.Ax.Xpp.CheckPointerBroken]
			[System.Diagnostics.DebuggerHidden]
			public static string nextRecordIdentifiers_E2(RecordNotesFormPart_E2 instance)
			{
				System.Collections.Generic.Stack<int> stack = instance.getCoCCallStack("recordIdentifiers_E2");
				if (stack != null && recordIdentifiers_E2List != null && stack.Count != 0)
				{
					int i = stack.Peek();
					if (i < recordIdentifiers_E2List.Count)
					{
						while (i < recordIdentifiers_E2TypeList.Count && !(instance.GetType().Equals(recordIdentifiers_E2TypeList[i]) || instance.GetType().IsSubclassOf(recordIdentifiers_E2TypeList[i])))
						{
							i++;
						}
						stack.Pop();
						if (i < recordIdentifiers_E2List.Count)
						{
							stack.Push(i + 1);
							return recordIdentifiers_E2List[i](instance);
						}
						stack.Push(i);
					}
				}
				return instance.recordIdentifiers_E2Core();
			}
			[return: Microsoft.Dynamics.Ax.Xpp.CheckPointerBroken]
			[System.Diagnostics.DebuggerHidden]
			public static string nextTableLabelE2(RecordNotesFormPart_E2 instance, int arg0, bool arg1)
			{
				System.Collections.Generic.Stack<int> stack = instance.getCoCCallStack("tableLabelE2");
				if (stack != null && tableLabelE2List != null && stack.Count != 0)
				{
					int i = stack.Peek();
					if (i < tableLabelE2List.Count)
					{
						while (i < tableLabelE2TypeList.Count && !(instance.GetType().Equals(tableLabelE2TypeList[i]) || instance.GetType().IsSubclassOf(tableLabelE2TypeList[i])))
						{
							i++;
						}
						stack.Pop();
						if (i < tableLabelE2List.Count)
						{
							stack.Push(i + 1);
							return tableLabelE2List[i](instance, arg0);
						}
						stack.Push(i);
					}
				}
				return instance.tableLabelE2Core(arg0, arg1);
			}
			[System.Diagnostics.DebuggerHidden]
			public static int nextTask(RecordNotesFormPart_E2 instance, int arg0)
			{
				System.Collections.Generic.Stack<int> stack = instance.getCoCCallStack("task");
				if (stack != null && taskList != null && stack.Count != 0)
				{
					int i = stack.Peek();
					if (i < taskList.Count)
					{
						while (i < taskTypeList.Count && !(instance.GetType().Equals(taskTypeList[i]) || instance.GetType().IsSubclassOf(taskTypeList[i])))
						{
							i++;
						}
						stack.Pop();
						if (i < taskList.Count)
						{
							stack.Push(i + 1);
							return taskList[i](instance, arg0);
						}
						stack.Push(i);
					}
				}
				return instance.taskCore(arg0);
			}
			[return: Microsoft.Dynamics.Ax.Xpp.CheckPointerBroken]
			[System.Diagnostics.DebuggerHidden]
            public static bool nextSelectControl(RecordNotesFormPart_E2 instance, [Microsoft.Dynamics.Ax.Xpp.CheckPointerBroken] FormControl arg0)
			{
				System.Collections.Generic.Stack<int> stack = instance.getCoCCallStack("selectControl");
				if (stack != null && selectControlList != null && stack.Count != 0)
				{
					int i = stack.Peek();
					if (i < selectControlList.Count)
					{
						while (i < selectControlTypeList.Count && !(instance.GetType().Equals(selectControlTypeList[i]) || instance.GetType().IsSubclassOf(selectControlTypeList[i])))
						{
							i++;
						}
						stack.Pop();
						if (i < selectControlList.Count)
						{
							stack.Push(i + 1);
							return selectControlList[i](instance, arg0);
						}
						stack.Push(i);
					}
				}
				return instance.selectControlCore(arg0);
			}
			[System.Diagnostics.DebuggerHidden]
			public static void nextActivate(RecordNotesFormPart_E2 instance, bool arg0)
			{
				System.Collections.Generic.Stack<int> stack = instance.getCoCCallStack("activate");
				if (stack != null && activateList != null && stack.Count != 0)
				{
					int i = stack.Peek();
					if (i < activateList.Count)
					{
						while (i < activateTypeList.Count && !(instance.GetType().Equals(activateTypeList[i]) || instance.GetType().IsSubclassOf(activateTypeList[i])))
						{
							i++;
						}
						stack.Pop();
						if (i < activateList.Count)
						{
							stack.Push(i + 1);
							activateList[i](instance, arg0);
							return;
						}
						stack.Push(i);
					}
				}
				instance.activateCore(arg0);
			}
			[return: Microsoft.Dynamics.Ax.Xpp.CheckPointerBroken]
			[System.Diagnostics.DebuggerHidden]
			public static Microsoft.Dynamics.Ax.Xpp.Common nextGetDocuRecord(RecordNotesFormPart_E2 instance)
			{
				System.Collections.Generic.Stack<int> stack = instance.getCoCCallStack("getDocuRecord");
				if (stack != null && getDocuRecordList != null && stack.Count != 0)
				{
					int i = stack.Peek();
					if (i < getDocuRecordList.Count)
					{
						while (i < getDocuRecordTypeList.Count && !(instance.GetType().Equals(getDocuRecordTypeList[i]) || instance.GetType().IsSubclassOf(getDocuRecordTypeList[i])))
						{
							i++;
						}
						stack.Pop();
						if (i < getDocuRecordList.Count)
						{
							stack.Push(i + 1);
							return getDocuRecordList[i](instance);
						}
						stack.Push(i);
					}
				}
				return instance.getDocuRecordCore();
			}
		}
		#endregion

	}
}
