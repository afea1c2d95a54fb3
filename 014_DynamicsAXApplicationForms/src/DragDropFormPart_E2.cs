namespace Dynamics.AX.Application.Forms
{
    using Microsoft.Dynamics.Ax.Xpp;

    [CompilerTypeAttribute(CompilerElementType.Form)]
    public partial class DragDropFormPart_E2 : FormRun
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int formRunClassId;

        public static XppPrePostDelegate showAlleditPreHandler;
        public static XppPrePostDelegate showAlleditPostHandler;
        public static XppPrePostDelegate initDisplayOptionsPreHandler;
        public static XppPrePostDelegate initDisplayOptionsPostHandler;
        public static XppPrePostDelegate initPreHandler;
        public static XppPrePostDelegate initPostHandler;
        public static XppPrePostDelegate setupCallerEventsPreHandler;
        public static XppPrePostDelegate setupCallerEventsPostHandler;
        public static XppPrePostDelegate getCallerDocuPreHandler;
        public static XppPrePostDelegate getCallerDocuPostHandler;
        public static XppPrePostDelegate updateCallerDocuPreHandler;
        public static XppPrePostDelegate updateCallerDocuPostHandler;
        public static XppPrePostDelegate getDocuRefPreHandler;
        public static XppPrePostDelegate getDocuRefPostHandler;
        public static XppPrePostDelegate getDocuRecordPreHandler;
        public static XppPrePostDelegate getDocuRecordPostHandler;
        public static XppPrePostDelegate onCallerContextChangePreHandler;
        public static XppPrePostDelegate onCallerContextChangePostHandler;
        public static XppPrePostDelegate onCallerTaskChangePreHandler;
        public static XppPrePostDelegate onCallerTaskChangePostHandler;
        public static XppPrePostDelegate onCallerActivatedPreHandler;
        public static XppPrePostDelegate onCallerActivatedPostHandler;
        public static XppPrePostDelegate onCallerRecordChangePreHandler;
        public static XppPrePostDelegate onCallerRecordChangePostHandler;
        public static XppPrePostDelegate docCursorPreHandler;
        public static XppPrePostDelegate docCursorPostHandler;
        public static XppPrePostDelegate openDocViewerPreHandler;
        public static XppPrePostDelegate openDocViewerPostHandler;
        public static XppPrePostDelegate runPreHandler;
        public static XppPrePostDelegate runPostHandler;
        public static XppPrePostDelegate initMemberPreHandler;
        public static XppPrePostDelegate initMemberPostHandler;
        public static XppPrePostDelegate initDataMethodsPreHandler;
        public static XppPrePostDelegate initDataMethodsPostHandler;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> callStacks;

        public FormRun callerFormRun;

        public FormDataSource formDS;

        public Common callerDocCursor;

        public bool isRefreshing;

        public bool showAllValue;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Common _Common;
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
        private DocuValue _DocuValue;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Query _DocuValue_q;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private QueryRun _DocuValue_qr;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private TagRef_E2 _TagRef_E2;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Query _TagRef_E2_q;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private QueryRun _TagRef_E2_qr;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Dynamics.AX.Application.TagDefinition_E2 _TagDefinition_E2;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Query _TagDefinition_E2_q;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private QueryRun _TagDefinition_E2_qr;

        // Data sources
        public FormDataSource Common_ds;

        public FormDataSource DocuRef_ds;

        public FormDataSource DocuValue_ds;

        public FormDataSource TagRef_E2_ds;

        public FormDataSource TagDefinition_E2_ds;

        // Controls
        public DragDropControl_E2 DragDropControl_E21;

        private DocCursorSelection docCursorSelection;

        public FormGridControl Documents;

        public FormGroupControl DocuRecord;

        public FormStringControl DocuValue_FileName;

        private ViewAttachments viewAttachments;

        private AboutEttach aboutEttach;

        public Form form;

        public DragDropFormPart_E2 element;

        private xArgs xArgs;

        private static System.Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;

        #region Methods

        private Common Common
        {
            get
            {
                if (this._Common == null)
                {
                    FormObjectSet formObjectSet = this.dataSource("Common");

                    if (formObjectSet == null)
                    {
                        return new Common();
                    }

                    this._Common = formObjectSet.cursor() as Common;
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

                    this._Common_q = ((FormDataSource)formObjectSet).query() as Query;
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

                    this._Common_qr = ((FormDataSource)formObjectSet).queryRun() as QueryRun;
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

                    this._DocuRef = formObjectSet.cursor() as DocuRef;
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

                    this._DocuRef_q = ((FormDataSource)formObjectSet).query() as Query;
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

                    this._DocuRef_qr = ((FormDataSource)formObjectSet).queryRun() as QueryRun;
                }

                return this._DocuRef_qr;
            }
            set
            {
                this._DocuRef_qr = value;
            }
        }

        private DocuValue DocuValue
        {
            get
            {
                if (this._DocuValue == null)
                {
                    FormObjectSet formObjectSet = this.dataSource("DocuValue");

                    if (formObjectSet == null)
                    {
                        return new DocuValue();
                    }

                    this._DocuValue = formObjectSet.cursor() as DocuValue;
                }

                return this._DocuValue;
            }
            set
            {
                this._DocuValue = value;
            }
        }

        private Query DocuValue_q
        {
            get
            {
                if (this._DocuValue_q == null)
                {
                    FormObjectSet formObjectSet = this.dataSource("DocuValue");

                    this._DocuValue_q = ((FormDataSource)formObjectSet).query() as Query;
                }

                return this._DocuValue_q;
            }
            set
            {
                this._DocuValue_q = value;
            }
        }

        private QueryRun DocuValue_qr
        {
            get
            {
                if (this._DocuValue_qr == null)
                {
                    FormObjectSet formObjectSet = this.dataSource("DocuValue");

                    this._DocuValue_qr = ((FormDataSource)formObjectSet).queryRun() as QueryRun;
                }

                return this._DocuValue_qr;
            }
            set
            {
                this._DocuValue_qr = value;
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

                    this._TagRef_E2 = formObjectSet.cursor() as TagRef_E2;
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

                    this._TagRef_E2_q = ((FormDataSource)formObjectSet).query() as Query;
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

                    this._TagRef_E2_qr = ((FormDataSource)formObjectSet).queryRun() as QueryRun;
                }

                return this._TagRef_E2_qr;
            }
            set
            {
                this._TagRef_E2_qr = value;
            }
        }

        private Dynamics.AX.Application.TagDefinition_E2 TagDefinition_E2
        {
            get
            {
                if (this._TagDefinition_E2 == null)
                {
                    FormObjectSet formObjectSet = this.dataSource("TagDefinition_E2");

                    if (formObjectSet == null)
                    {
                        return new Dynamics.AX.Application.TagDefinition_E2();
                    }

                    this._TagDefinition_E2 = formObjectSet.cursor() as Dynamics.AX.Application.TagDefinition_E2;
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

                    this._TagDefinition_E2_q = ((FormDataSource)formObjectSet).query() as Query;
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

                    this._TagDefinition_E2_qr = ((FormDataSource)formObjectSet).queryRun() as QueryRun;
                }

                return this._TagDefinition_E2_qr;
            }
            set
            {
                this._TagDefinition_E2_qr = value;
            }
        }
        #endregion

        public DragDropFormPart_E2() :
        base()
        {
            this.__InitFields();
            Args
            _arguments_ = new Args();
            _arguments_.name("DragDropFormPart_E2");
            this.__SetupArgs(_arguments_);
        }

        public DragDropFormPart_E2(xArgs _args)
        {
            this.__InitFields();
            this.__SetupArgs(_args);
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static DragDropFormPart_E2()
        {
            try
            {
                formRunClassId = PredefinedFunctions.ClassName2Id("FormRun");
            }
            catch (System.Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        private void __InitFields()
        {
            this.callerDocCursor = new Common();
        }

        private void __SetupArgs(xArgs _args)
        {
            this.xArgs = _args;

            if (this.xArgs.@object() == null)
            {
                this.xArgs.name("DragDropFormPart_E2");
            }

            this.element = this;
            base.@new(this.xArgs);
            this.form = base.form();
            base.RegisterXppILImplementation("Forms.DragDropFormPart_E2");
        }

        public override int handle()
        {
            return DragDropFormPart_E2.formRunClassId;
        }

        public override int kernelhandle()
        {
            return DragDropFormPart_E2.formRunClassId;
        }

        #region Methods

        [System.Diagnostics.DebuggerHidden]
        public virtual NoYes showAlledit(bool _set, NoYes _value)
        {
            if (DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.showAlleditList.Count <= 0)
            {
                if (DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.showAlleditOverride != null)
                {
                    return DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.showAlleditOverride(this, _set, _value);
                }

                return this.showAlleditImpl(_set, _value);
            }

            System.Collections.Generic.Stack<int> stack_ = null;

            try
            {
                stack_ = this.getCallStack("showAlledit");
                stack_.Push(0);

                return DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.showAlleditNext(this, _set, _value);
            }
            finally
            {
                stack_.Pop();

                if (stack_.Count <= 0)
                {
                    this.removeCallStack("showAlledit");
                }
            }
        }

        public NoYes showAlleditImpl(bool _set, NoYes _value)
        {
            XppPrePostArgs args = null;
            bool publisherScopeEntered = false;
            NoYes retVal;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::showAlledit", 25);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.showAlledit", 60, "Fenvaza");

                if (showAlleditPreHandler != null || showAlleditPostHandler != null)
                {
                    args = new XppPrePostArgs(this);

                    if (showAlleditPreHandler != null)
                    {
                        args.addArg("_set", _set);
                        args.addArg("_value", _value);
                        showAlleditPreHandler(args);
                        _set = CastHelper.ToBoolean(args.getArg("_set"));
                        _value = (NoYes)CastHelper.ObjectToInt(args.getArg("_value"));
                    }
                }

                if (_set)
                {
                    showAllValue = _value != NoYes.No;
                    updateCallerDocu();
                    DocuRef_ds.executeQuery();
                }

                retVal = showAllValue ? NoYes.Yes : NoYes.No;

                if (showAlleditPostHandler != null)
                {
                    args.setArg("_set", _set);
                    args.setArg("_value", _value);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(retVal);
                    showAlleditPostHandler(args);
                    retVal = (NoYes)CastHelper.ObjectToInt(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::showAlledit", 25);

                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.showAlledit", 60, "Fenvaza");
                }
            }

            return retVal;
        }

        [System.Diagnostics.DebuggerHidden]
        public virtual bool initDisplayOptions()
        {
            if (DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.initDisplayOptionsList.Count <= 0)
            {
                if (DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.initDisplayOptionsOverride != null)
                {
                    return DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.initDisplayOptionsOverride(this);
                }

                return this.initDisplayOptionsImpl();
            }

            System.Collections.Generic.Stack<int> stack_ = null;

            try
            {
                stack_ = this.getCallStack("initDisplayOptions");
                stack_.Push(0);

                return DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.initDisplayOptionsNext(this);
            }
            finally
            {
                stack_.Pop();

                if (stack_.Count <= 0)
                {
                    this.removeCallStack("initDisplayOptions");
                }
            }
        }

        public bool initDisplayOptionsImpl()
        {
            XppPrePostArgs args = null;
            bool publisherScopeEntered = false;
            bool retVal;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::initDisplayOptions", 42);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.initDisplayOptions", 60, "Fenvaza");

                if (initDisplayOptionsPreHandler != null || initDisplayOptionsPostHandler != null)
                {
                    args = new XppPrePostArgs(this);

                    if (initDisplayOptionsPreHandler != null)
                    {
                        initDisplayOptionsPreHandler(args);
                    }
                }

                DragDropLicenseType_E2 licenseType = Dynamics.AX.Application.DragDropParameters_E2.find().getFunc();

                retVal = !(licenseType == DragDropLicenseType_E2.IsEnabledFree ||
                           licenseType == DragDropLicenseType_E2.IsLicensed ||
                           licenseType == DragDropLicenseType_E2.IsTrial ||
                           licenseType == DragDropLicenseType_E2.RestrictedAccess);

                if (initDisplayOptionsPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(retVal);
                    initDisplayOptionsPostHandler(args);
                    retVal = CastHelper.ToBoolean(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::initDisplayOptions", 42);

                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.initDisplayOptions", 60, "Fenvaza");
                }
            }

            return retVal;
        }

        [System.Diagnostics.DebuggerHidden]
        public override void init()
        {
            if (DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.initList.Count <= 0)
            {
                if (DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.initOverride != null)
                {
                    DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.initOverride(this);
                    return;
                }

                this.initImpl();
                return;
            }

            System.Collections.Generic.Stack<int> stack_ = null;

            try
            {
                stack_ = this.getCallStack("init");
                stack_.Push(0);
                DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.initNext(this);
            }
            finally
            {
                stack_.Pop();

                if (stack_.Count <= 0)
                {
                    this.removeCallStack("init");
                }
            }
        }

        public void initImpl()
        {
            bool publisherScopeEntered = false;
            XppPrePostArgs args = null;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::init", 96);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.init", 60, "Fenvaza");
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodStarted("`init", this);

                try
                {
                    using (Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.DisposableInitExtDesignETWEvent())
                    {
                        __InitializeExtDesign(this);
                    }

                    if (initPreHandler != null || initPostHandler != null)
                    {
                        args = new XppPrePostArgs(this);

                        if (initPreHandler != null)
                        {
                            initPreHandler(args);
                        }
                    }

                    base.init();

                    this.showAllValue = false;

                    this.DocuRef_ds.queryBuildDataSource().addSortField(61444, SortOrder.Descending);

                    if (this.initDisplayOptions())
                    {
                        this.DocuRef_ds.maxRecordsToLoad(3);
                        this.viewAttachments.visible(false);
                    }

                    this.Documents.scrollbars(0);
                    this.Documents.allowEdit(false);
                    this.design().scrollbars(0);
                    Common argsRecord = this.args().@record();

                    if (argsRecord == null)
                    {
                        argsRecord = new Common();
                        argsRecord.SetNullCursor();
                    }

                    this.Common = argsRecord;

                    Common callerDocu = this.getCallerDocu();

                    if (TrueFalseHelper.TrueFalse(callerDocu))
                    {
                        this.Common = callerDocu;
                        FormDataSource callerDataSource = (FormDataSource)(FormObjectSet)this.Common.dataSource();
                        if (callerDataSource != null)
                        {
                            callerDataSource.OnSelectionChanged += new FormDataSourceEventHandler(this.onCallerRecordChange);
                        }
                    }

                    this.formDS = (FormDataSource)(FormObjectSet)this.Common.dataSource();

                    this.updateCallerDocu();
                    this.setupCallerEvents();

                    TagGenerator_E2.initializeCursorDocTags(this.Common);

                    if (initPostHandler != null)
                    {
                        args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        initPostHandler(args);
                    }
                }
                finally
                {
                    Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodEnded("`init", this);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::init", 96);

                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.init", 60, "Fenvaza");
                }
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public virtual void setupCallerEvents()
        {
            if (DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.setupCallerEventsList.Count <= 0)
            {
                if (DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.setupCallerEventsOverride != null)
                {
                    DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.setupCallerEventsOverride(this);
                    return;
                }

                this.setupCallerEventsImpl();
                return;
            }

            System.Collections.Generic.Stack<int> stack_ = null;

            try
            {
                stack_ = this.getCallStack("setupCallerEvents");
                stack_.Push(0);
                DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.setupCallerEventsNext(this);
            }
            finally
            {
                stack_.Pop();

                if (stack_.Count <= 0)
                {
                    this.removeCallStack("setupCallerEvents");
                }
            }
        }

        public void setupCallerEventsImpl()
        {
            XppPrePostArgs args = null;
            bool publisherScopeEntered = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::setupCallerEvents", 132);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.setupCallerEvents", 60, "Fenvaza");

                if (setupCallerEventsPreHandler != null || setupCallerEventsPostHandler != null)
                {
                    args = new XppPrePostArgs(this);

                    if (setupCallerEventsPreHandler != null)
                    {
                        setupCallerEventsPreHandler(args);
                    }
                }

                this.callerFormRun = this.args().caller() as FormRun;

                if (TrueFalseHelper.TrueFalse(this.callerFormRun))
                {
                    FormRun_E2_Extension.parmDDFormRun(this.callerFormRun, (FormRun)this);
                }

                if (setupCallerEventsPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    setupCallerEventsPostHandler(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::setupCallerEvents", 132);

                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.setupCallerEvents", 60, "Fenvaza");
                }
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public virtual Common getCallerDocu()
        {
            if (DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.getCallerDocuList.Count <= 0)
            {
                if (DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.getCallerDocuOverride != null)
                {
                    return DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.getCallerDocuOverride(this);
                }

                return this.getCallerDocuImpl();
            }

            System.Collections.Generic.Stack<int> stack_ = null;

            try
            {
                stack_ = this.getCallStack("getCallerDocu");
                stack_.Push(0);

                return DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.getCallerDocuNext(this);
            }
            finally
            {
                stack_.Pop();

                if (stack_.Count <= 0)
                {
                    this.removeCallStack("getCallerDocu");
                }
            }
        }

        public Common getCallerDocuImpl()
        {
            XppPrePostArgs args = null;
            bool publisherScopeEntered = false;
            Common localDocCursor = null;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::getCallerDocu", 149);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.getCallerDocu", 60, "Fenvaza");

                if (getCallerDocuPreHandler != null || getCallerDocuPostHandler != null)
                {
                    args = new XppPrePostArgs(this);

                    if (getCallerDocuPreHandler != null)
                    {
                        getCallerDocuPreHandler(args);
                    }
                }

                XppObjectBase caller = this.args().caller();
                bool callerIsFormRun = false;

                if (TrueFalseHelper.TrueFalse(caller))
                {
                    if (PredefinedFunctions.classidget(caller, PredefinedFunctions.ClassName2Id("Object")) == FormRun.__k_FormRunId)
                    {
                        FormRun callerForm = caller as FormRun;

                        if (callerForm == null)
                        {
                            throw new System.NullReferenceException();
                        }

                        localDocCursor = FormRun_E2_Extension.DocCursor_E2(callerForm);
                        callerIsFormRun = true;
                    }
                }

                if (!callerIsFormRun)
                {
                    localDocCursor = this.Common;
                }

                if (getCallerDocuPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(localDocCursor);
                    getCallerDocuPostHandler(args);
                    Common returnedCursor = CastHelper.ObjectToCommon(args.getReturnValue()) as Common;

                    if (returnedCursor == null)
                    {
                        returnedCursor = new Common();
                        returnedCursor.SetNullCursor();
                    }

                    localDocCursor = returnedCursor;
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::getCallerDocu", 149);

                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.getCallerDocu", 60, "Fenvaza");
                }
            }

            return localDocCursor;
        }

        [System.Diagnostics.DebuggerHidden]
        public virtual void updateCallerDocu()
        {
            if (DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.updateCallerDocuList.Count <= 0)
            {
                if (DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.updateCallerDocuOverride != null)
                {
                    DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.updateCallerDocuOverride(this);
                    return;
                }

                this.updateCallerDocuImpl();
                return;
            }

            System.Collections.Generic.Stack<int> stack_ = null;

            try
            {
                stack_ = this.getCallStack("updateCallerDocu");
                stack_.Push(0);
                DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.updateCallerDocuNext(this);
            }
            finally
            {
                stack_.Pop();

                if (stack_.Count <= 0)
                {
                    this.removeCallStack("updateCallerDocu");
                }
            }
        }

        public void updateCallerDocuImpl()
        {
            XppPrePostArgs args = null;
            bool publisherScopeEntered = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::updateCallerDocu", 195);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.updateCallerDocu", 60, "Fenvaza");

                if (updateCallerDocuPreHandler != null || updateCallerDocuPostHandler != null)
                {
                    args = new XppPrePostArgs(this);

                    if (updateCallerDocuPreHandler != null)
                    {
                        updateCallerDocuPreHandler(args);
                    }
                }

                if (TrueFalseHelper.TrueFalse(this.callerFormRun))
                {
                    string callerName = this.callerFormRun.name();

                    if (EqualHelper.Equal(callerName, "CustCollections"))
                    {
                        FormControl selectedControl = this.callerFormRun.selectedControl();
                        FormDataSource selectedDataSource = null;

                        if (TrueFalseHelper.TrueFalse(selectedControl))
                        {
                            selectedDataSource = selectedControl.dataSourceObject();
                        }

                        if (TrueFalseHelper.TrueFalse(selectedDataSource))
                        {
                            this.callerDocCursor = selectedDataSource.cursor();
                        }

                        if (!TrueFalseHelper.TrueFalse(this.callerDocCursor))
                        {
                            this.callerDocCursor = FormRun_E2_Extension.DocCursor_E2(this.callerFormRun);
                        }
                    }
                    else
                    {
                        this.callerDocCursor = FormRun_E2_Extension.DocCursor_E2(this.callerFormRun);
                    }
                }
                else
                {
                    this.callerDocCursor = this.Common;
                }

                if (TrueFalseHelper.TrueFalse(this.callerDocCursor))
                {
                    if (Dynamics.AX.Application.DocuParameters.find().ActiveTable != NoYes.No &&
                       !Docu.Instance().isTableEnabled(this.callerDocCursor.TableId)
                    )
                    {
                        this.DragDropControl_E21.enabled(false);
                        this.DragDropControl_E21.parmDocCursorEnabled(0, false);
                    }
                    else
                    {
                        this.DragDropControl_E21.enabled(true);
                        this.DragDropControl_E21.parmDocCursorEnabled(1, false);
                    }
                }

                if (updateCallerDocuPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    updateCallerDocuPostHandler(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::updateCallerDocu", 195);

                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.updateCallerDocu", 60, "Fenvaza");
                }
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public virtual Common getDocuRef()
        {
            if (DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.getDocuRefList.Count <= 0)
            {
                if (DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.getDocuRefOverride != null)
                {
                    return DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.getDocuRefOverride(this);
                }

                return this.getDocuRefImpl();
            }

            System.Collections.Generic.Stack<int> stack_ = null;

            try
            {
                stack_ = this.getCallStack("getDocuRef");
                stack_.Push(0);

                return DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.getDocuRefNext(this);
            }
            finally
            {
                stack_.Pop();

                if (stack_.Count <= 0)
                {
                    this.removeCallStack("getDocuRef");
                }
            }
        }

        public Common getDocuRefImpl()
        {
            XppPrePostArgs args = null;
            bool publisherScopeEntered = false;
            Common retVal;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::getDocuRef", 200);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.getDocuRef", 60, "Fenvaza");

                if (getDocuRefPreHandler != null || getDocuRefPostHandler != null)
                {
                    args = new XppPrePostArgs(this);

                    if (getDocuRefPreHandler != null)
                    {
                        getDocuRefPreHandler(args);
                    }
                }

                retVal = this.DocuRef;

                if (getDocuRefPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(retVal);
                    getDocuRefPostHandler(args);
                    Common returnedCursor = CastHelper.ObjectToCommon(args.getReturnValue()) as Common;

                    if (returnedCursor == null)
                    {
                        returnedCursor = new Common();
                        returnedCursor.SetNullCursor();
                    }

                    retVal = returnedCursor;
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::getDocuRef", 200);

                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.getDocuRef", 60, "Fenvaza");
                }
            }

            return retVal;
        }

        [System.Diagnostics.DebuggerHidden]
        public virtual Common getDocuRecord()
        {
            if (DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.getDocuRecordList.Count <= 0)
            {
                if (DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.getDocuRecordOverride != null)
                {
                    return DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.getDocuRecordOverride(this);
                }

                return this.getDocuRecordImpl();
            }

            System.Collections.Generic.Stack<int> stack_ = null;

            try
            {
                stack_ = this.getCallStack("getDocuRecord");
                stack_.Push(0);

                return DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.getDocuRecordNext(this);
            }
            finally
            {
                stack_.Pop();

                if (stack_.Count <= 0)
                {
                    this.removeCallStack("getDocuRecord");
                }
            }
        }

        public Common getDocuRecordImpl()
        {
            XppPrePostArgs args = null;
            bool publisherScopeEntered = false;
            Common retVal;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::getDocuRecord", 208);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.getDocuRecord", 60, "Fenvaza");

                if (getDocuRecordPreHandler != null || getDocuRecordPostHandler != null)
                {
                    args = new XppPrePostArgs(this);

                    if (getDocuRecordPreHandler != null)
                    {
                        getDocuRecordPreHandler(args);
                    }
                }

                retVal = new Common();
                retVal.SetNullCursor();

                if (getDocuRecordPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(retVal);
                    getDocuRecordPostHandler(args);
                    Common returnedCursor = CastHelper.ObjectToCommon(args.getReturnValue()) as Common;

                    if (returnedCursor == null)
                    {
                        returnedCursor = new Common();
                        returnedCursor.SetNullCursor();
                    }

                    retVal = returnedCursor;
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::getDocuRecord", 208);

                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.getDocuRecord", 60, "Fenvaza");
                }
            }

            return retVal;
        }

        [System.Diagnostics.DebuggerHidden]
        public virtual void onCallerContextChange(FormRun sender)
        {
            if (DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.onCallerContextChangeList.Count <= 0)
            {
                if (DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.onCallerContextChangeOverride != null)
                {
                    DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.onCallerContextChangeOverride(this, sender);
                    return;
                }

                this.onCallerContextChangeImpl(sender);
                return;
            }

            System.Collections.Generic.Stack<int> stack_ = null;

            try
            {
                stack_ = this.getCallStack("onCallerContextChange");
                stack_.Push(0);
                DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.onCallerContextChangeNext(this, sender);
            }
            finally
            {
                stack_.Pop();

                if (stack_.Count <= 0)
                {
                    this.removeCallStack("onCallerContextChange");
                }
            }
        }

        public void onCallerContextChangeImpl(FormRun sender)
        {
            bool publisherScopeEntered = false;
            XppPrePostArgs args = null;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::onCallerContextChange", 214);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.onCallerContextChange", 60, "Fenvaza");

                if (onCallerContextChangePreHandler != null || onCallerContextChangePostHandler != null)
                {
                    args = new XppPrePostArgs(this);

                    if (onCallerContextChangePreHandler != null)
                    {
                        args.addArg("sender", sender);
                        onCallerContextChangePreHandler(args);
                        sender = (FormRun)args.getArg("sender");
                    }
                }

                this.updateCallerDocu();
                this.DocuRef_ds.executeQuery();

                if (onCallerContextChangePostHandler != null)
                {
                    args.setArg("sender", sender);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    onCallerContextChangePostHandler(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::onCallerContextChange", 214);

                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.onCallerContextChange", 60, "Fenvaza");
                }
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public virtual void onCallerTaskChange(FormRun sender, int _task)
        {
            if (DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.onCallerTaskChangeList.Count <= 0)
            {
                if (DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.onCallerTaskChangeOverride != null)
                {
                    DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.onCallerTaskChangeOverride(this, sender, _task);
                    return;
                }

                this.onCallerTaskChangeImpl(sender, _task);
                return;
            }

            System.Collections.Generic.Stack<int> stack_ = null;

            try
            {
                stack_ = this.getCallStack("onCallerTaskChange");
                stack_.Push(0);
                DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.onCallerTaskChangeNext(this, sender, _task);
            }
            finally
            {
                stack_.Pop();

                if (stack_.Count <= 0)
                {
                    this.removeCallStack("onCallerTaskChange");
                }
            }
        }

        public void onCallerTaskChangeImpl(FormRun sender, int _task)
        {
            XppPrePostArgs args = null;
            bool publisherScopeEntered = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::onCallerTaskChange", 233);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.onCallerTaskChange", 60, "Fenvaza");

                if (onCallerTaskChangePreHandler != null || onCallerTaskChangePostHandler != null)
                {
                    args = new XppPrePostArgs(this);

                    if (onCallerTaskChangePreHandler != null)
                    {
                        args.addArg("sender", sender);
                        args.addArg("_task", _task);
                        onCallerTaskChangePreHandler(args);
                        sender = (FormRun)args.getArg("sender");
                        _task = CastHelper.ObjectToInt(args.getArg("_task"));
                    }
                }

                if (_task == DragDropHelper_E2.ddFormTask)
                {
                    FormControl selectedControl = sender != null ? sender.selectedControl() : null;

                    if (TrueFalseHelper.TrueFalse(selectedControl))
                    {
                        string controlName = selectedControl.name();

                        if (PredefinedFunctions.StrScan(controlName, "DragDrop", 1, PredefinedFunctions.Strlen(controlName)) == 0)
                        {
                            this.updateCallerDocu();
                            this.DocuRef_ds.executeQuery();
                        }
                    }
                }

                if (onCallerTaskChangePostHandler != null)
                {
                    args.setArg("sender", sender);
                    args.setArg("_task", _task);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    onCallerTaskChangePostHandler(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::onCallerTaskChange", 233);

                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.onCallerTaskChange", 60, "Fenvaza");
                }
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public virtual void onCallerActivated(xFormRun sender, FormEventArgs e)
        {
            if (DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.onCallerActivatedList.Count <= 0)
            {
                if (DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.onCallerActivatedOverride != null)
                {
                    DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.onCallerActivatedOverride(this, sender, e);
                    return;
                }

                this.onCallerActivatedImpl(sender, e);
                return;
            }

            System.Collections.Generic.Stack<int> stack_ = null;

            try
            {
                stack_ = this.getCallStack("onCallerActivated");
                stack_.Push(0);
                DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.onCallerActivatedNext(this, sender, e);
            }
            finally
            {
                stack_.Pop();

                if (stack_.Count <= 0)
                {
                    this.removeCallStack("onCallerActivated");
                }
            }
        }

        public void onCallerActivatedImpl(xFormRun sender, FormEventArgs e)
        {
            bool publisherScopeEntered = false;
            XppPrePostArgs args = null;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::onCallerActivated", 245);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.onCallerActivated", 60, "Fenvaza");

                if (onCallerActivatedPreHandler != null || onCallerActivatedPostHandler != null)
                {
                    args = new XppPrePostArgs(this);

                    if (onCallerActivatedPreHandler != null)
                    {
                        args.addArg("sender", sender);
                        args.addArg("e", e);
                        onCallerActivatedPreHandler(args);
                        sender = (xFormRun)args.getArg("sender");
                        e = (FormEventArgs)args.getArg("e");
                    }
                }

                this.updateCallerDocu();
                this.DocuRef_ds.executeQuery();

                if (onCallerActivatedPostHandler != null)
                {
                    args.setArg("sender", sender);
                    args.setArg("e", e);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    onCallerActivatedPostHandler(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::onCallerActivated", 245);

                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.onCallerActivated", 60, "Fenvaza");
                }
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public virtual void onCallerRecordChange(FormDataSource sender, FormDataSourceEventArgs e)
        {
            if (DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.onCallerRecordChangeList.Count <= 0)
            {
                if (DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.onCallerRecordChangeOverride != null)
                {
                    DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.onCallerRecordChangeOverride(this, sender, e);
                    return;
                }

                this.onCallerRecordChangeImpl(sender, e);
                return;
            }

            System.Collections.Generic.Stack<int> stack_ = null;

            try
            {
                stack_ = this.getCallStack("onCallerRecordChange");
                stack_.Push(0);
                DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.onCallerRecordChangeNext(this, sender, e);
            }
            finally
            {
                stack_.Pop();

                if (stack_.Count <= 0)
                {
                    this.removeCallStack("onCallerRecordChange");
                }
            }
        }

        public void onCallerRecordChangeImpl(FormDataSource sender, FormDataSourceEventArgs e)
        {
            bool publisherScopeEntered = false;
            XppPrePostArgs args = null;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::onCallerRecordChange", 259);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.onCallerRecordChange", 60, "Fenvaza");

                if (onCallerRecordChangePreHandler != null || onCallerRecordChangePostHandler != null)
                {
                    args = new XppPrePostArgs(this);

                    if (onCallerRecordChangePreHandler != null)
                    {
                        args.addArg("sender", sender);
                        args.addArg("e", e);
                        onCallerRecordChangePreHandler(args);
                        sender = (FormDataSource)args.getArg("sender");
                        e = (FormDataSourceEventArgs)args.getArg("e");
                    }
                }

                this.DocuRef_ds.executeQuery();

                if (onCallerRecordChangePostHandler != null)
                {
                    args.setArg("sender", sender);
                    args.setArg("e", e);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    onCallerRecordChangePostHandler(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::onCallerRecordChange", 259);

                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.onCallerRecordChange", 60, "Fenvaza");
                }
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public override Common docCursor()
        {
            if (DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.docCursorList.Count <= 0)
            {
                if (DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.docCursorOverride != null)
                {
                    return DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.docCursorOverride(this);
                }

                return this.docCursorImpl();
            }

            System.Collections.Generic.Stack<int> stack_ = null;

            try
            {
                stack_ = this.getCallStack("docCursor");
                stack_.Push(0);

                return DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.docCursorNext(this);
            }
            finally
            {
                stack_.Pop();

                if (stack_.Count <= 0)
                {
                    this.removeCallStack("docCursor");
                }
            }
        }

        public Common docCursorImpl()
        {
            XppPrePostArgs args = null;
            bool publisherScopeEntered = false;
            Common retVal;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::docCursor", 268);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.docCursor", 60, "Fenvaza");

                if (docCursorPreHandler != null || docCursorPostHandler != null)
                {
                    args = new XppPrePostArgs(this);

                    if (docCursorPreHandler != null)
                    {
                        docCursorPreHandler(args);
                    }
                }

                retVal = new Common();
                retVal.SetNullCursor();

                if (docCursorPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(retVal);
                    docCursorPostHandler(args);
                    Common returnedCursor = CastHelper.ObjectToCommon(args.getReturnValue()) as Common;

                    if (returnedCursor == null)
                    {
                        returnedCursor = new Common();
                        returnedCursor.SetNullCursor();
                    }

                    retVal = returnedCursor;
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::docCursor", 268);

                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.docCursor", 60, "Fenvaza");
                }
            }

            return retVal;
        }

        [System.Diagnostics.DebuggerHidden]
        private void reFresh()
        {
            if (DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.reFreshOverride != null)
            {
                DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.reFreshOverride(this);
            }
            else
            {
            this.reFreshImpl();
            }
        }

        private void reFreshImpl()
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::reFresh", 279);

                this.isRefreshing = true;
                this.DocuRef_ds.executeQuery();
                this.isRefreshing = false;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::reFresh", 279);
            }
        }

        [System.Diagnostics.DebuggerHidden]
        private void selectDocuRefRecord(DocuRef _docuRef)
        {

            if (DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.selectDocuRefRecordOverride != null)
            {
                DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.selectDocuRefRecordOverride(this, _docuRef);
            }
            else
            {
            this.selectDocuRefRecordImpl(_docuRef);
            }
        }

        private void selectDocuRefRecordImpl(DocuRef _docuRef)
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::selectDocuRefRecord", 300);

                this.DocuRef_ds.positionToRecord(_docuRef != null ? _docuRef : this.DocuRef);

                this.openDocViewer();
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::selectDocuRefRecord", 300);
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public virtual void openDocViewer()
        {
            if (DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.openDocViewerList.Count <= 0)
            {
                if (DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.openDocViewerOverride != null)
                {
                    DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.openDocViewerOverride(this);
                    return;
                }

                this.openDocViewerImpl();
                return;
            }

            System.Collections.Generic.Stack<int> stack_ = null;

            try
            {
                stack_ = this.getCallStack("openDocViewer");
                stack_.Push(0);
                DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.openDocViewerNext(this);
            }
            finally
            {
                stack_.Pop();

                if (stack_.Count <= 0)
                {
                    this.removeCallStack("openDocViewer");
                }
            }
        }

        public void openDocViewerImpl()
        {
            bool publisherScopeEntered = false;
            XppPrePostArgs args = null;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::openDocViewer", 313);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.openDocViewer", 60, "Fenvaza");

                if (openDocViewerPreHandler != null || openDocViewerPostHandler != null)
                {
                    args = new XppPrePostArgs(this);

                    if (openDocViewerPreHandler != null)
                    {
                        openDocViewerPreHandler(args);
                    }
                }

                if (initDisplayOptions())
                {
                    Dynamics.AX.Application.DocuRef.openDocHandling(this.Common, this.args().caller());
                }
                else
                {
                    MenuFunction menuFunction = (MenuFunction)new MenuFunction("DocumentView_E2", MenuItemType.Display).VerifyKernelClass();
                    Args viewerArgs = (Args)new Args(this).VerifyKernelClass();
                    viewerArgs.@record(this.DocuRef);
                    menuFunction.run(viewerArgs);
                }

                if (openDocViewerPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    openDocViewerPostHandler(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::openDocViewer", 313);

                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.openDocViewer", 60, "Fenvaza");
                }
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public override void run()
        {
            if (DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.runList.Count <= 0)
            {
                if (DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.runOverride != null)
                {
                    DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.runOverride(this);
                    return;
                }

                this.runImpl();
                return;
            }

            System.Collections.Generic.Stack<int> stack_ = null;

            try
            {
                stack_ = this.getCallStack("run");
                stack_.Push(0);
                DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.runNext(this);
            }
            finally
            {
                stack_.Pop();

                if (stack_.Count <= 0)
                {
                    this.removeCallStack("run");
                }
            }
        }

        public void runImpl()
        {
            bool publisherScopeEntered = false;
            XppPrePostArgs args = null;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::run", 324);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.run", 60, "Fenvaza");
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodStarted("`run", this);

                try
                {
                    if (runPreHandler != null || runPostHandler != null)
                    {
                        args = new XppPrePostArgs(this);

                        if (runPreHandler != null)
                        {
                            runPreHandler(args);
                        }
                    }

                    base.run();
                    this.forceLegacyGrid();

                    if (runPostHandler != null)
                    {
                        args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        runPostHandler(args);
                    }
                }
                finally
                {
                    Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodEnded("`run", this);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::run", 324);

                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.run", 60, "Fenvaza");
                }
            }
        }
        #endregion

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitMember()
        {
            bool publisherScopeEntered = false;
            XppPrePostArgs args = null;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::__InitMember", 0);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.__InitMember", 60, "Fenvaza");

                {
                    var ds = base.dataSource(1);

                    // Datasource corresponding to datasource 'Common'
                    this.Common_ds = (CommonDataSource)ds;
                }

                {
                    var ds = base.dataSource("DocuRef");

                    // Datasource corresponding to datasource 'DocuRef'
                    this.DocuRef_ds = (DocuRefDataSource)ds;
                }

                {
                    var ds = base.dataSource("DocuValue");

                    // Datasource corresponding to datasource 'DocuValue'
                    this.DocuValue_ds = (FormDataSource)ds;
                }

                {
                    var ds = base.dataSource("TagRef_E2");

                    // Datasource corresponding to datasource 'TagRef_E2'
                    this.TagRef_E2_ds = (TagRefDataSource)ds;
                }

                {
                    var ds = base.dataSource("TagDefinition_E2");

                    // Datasource corresponding to datasource 'TagDefinition_E2'
                    this.TagDefinition_E2_ds = (TagDefinitionDataSource)ds;
                }

                {
                    var ctrl = base.control(this.controlId("DragDropControl_E21"));

                    // Control corresponding to control 'DragDropControl_E21'
                    this.DragDropControl_E21 = (DragDropControl_E2)ctrl;
                }

                {
                    var ctrl = base.control(this.controlId("DocCursorSelection"));

                    // Control corresponding to control 'DocCursorSelection'
                    this.docCursorSelection = (DocCursorSelection)ctrl;
                }

                {
                    var ctrl = base.control(this.controlId("Documents"));

                    // Control corresponding to control 'Documents'
                    this.Documents = (FormGridControl)ctrl;
                }

                {
                    var ctrl = base.control(this.controlId("DocuRecord"));

                    // Control corresponding to control 'DocuRecord'
                    this.DocuRecord = (FormGroupControl)ctrl;
                }

                {
                    var ctrl = base.control(this.controlId("DocuValue_FileName"));

                    // Control corresponding to control 'DocuValue_FileName'
                    this.DocuValue_FileName = (FormStringControl)ctrl;
                }

                {
                    var ctrl = base.control(this.controlId("ViewAttachments"));

                    // Control corresponding to control 'ViewAttachments'
                    this.viewAttachments = (ViewAttachments)ctrl;
                }

                {
                    var ctrl = base.control(this.controlId("AboutEttach"));

                    // Control corresponding to control 'AboutEttach'
                    this.aboutEttach = (AboutEttach)ctrl;
                }

                if (initMemberPreHandler != null || initMemberPostHandler != null)
                {
                    args = new XppPrePostArgs(this);

                    if (initMemberPreHandler != null)
                    {
                        initMemberPreHandler(args);
                    }
                }

                if (initMemberPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    initMemberPostHandler(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::__InitMember", 0);

                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.__InitMember", 60, "Fenvaza");
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitDataMethods()
        {
            bool publisherScopeEntered = false;
            XppPrePostArgs args = null;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::__InitDataMethods", 0);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.__InitDataMethods", 60, "Fenvaza");
                this.addDisplayMethod("showAlledit", 2, 20, PredefinedFunctions.Typename2id("NoYesId"), 0);
                this.addDisplayMethod("`showAlledit", 2, 20, PredefinedFunctions.Typename2id("NoYesId"), 0);
                this.addDisplayMethod("fileExtension", 1, 16, PredefinedFunctions.Typename2id("smmFileExtension"), 0, @"DocuRef", true);
                this.addDisplayMethod("fileType", 1, 16, PredefinedFunctions.Typename2id("FilenameType"), 0, @"DocuRef", true);
                this.addDisplayMethod("tableLabel", 1, 16, PredefinedFunctions.Typename2id("TableLabel"), 0, @"DocuRef", true);
                this.addDisplayMethod("firstLine", 1, 16, PredefinedFunctions.Typename2id("FirstLine"), 0, @"DocuRef", true);
                this.addDisplayMethod("isValueAttached", 1, 20, PredefinedFunctions.Typename2id("DocuIsValueAttached"), 0, @"DocuRef", true);
                this.addDisplayMethod("originalFileName", 1, 16, PredefinedFunctions.Typename2id("Filename"), 0, @"DocuRef", true);
                this.addDisplayMethod("refCaption", 1, 16, PredefinedFunctions.Typename2id("TableCaption"), 0, @"DocuRef", true);
                this.addDisplayMethod("refTablename", 1, 16, PredefinedFunctions.Typename2id("TableName"), 0, @"DocuRef", true);
                this.addDisplayMethod("url", 1, 16, PredefinedFunctions.Typename2id("URL"), 0, @"DocuRef", true);
                this.addDisplayMethod("mcrGetDocuSubject", 1, 16, PredefinedFunctions.Typename2id("MCRDocuSubject"), 0, @"DocuRef", true);
                this.addDisplayMethod(@"DocuRef_E2_Extension.getThumbnail_E2", 3, 7, 0, Dynamics.AX.Application.DocuRef.__k_DocuRefId, @"DocuRef", true);
                this.addDisplayMethod(@"DocuRef_E2_Extension.tableLabelE2", 1, 16, PredefinedFunctions.Typename2id("TableLabel"), 0, @"DocuRef", true);
                this.addDisplayMethod(@"DocuRef_E2_Extension.fileIdentifier_E2", 1, 16, PredefinedFunctions.Typename2id("FileDetails_E2"), 0, @"DocuRef", true);
                this.addDisplayMethod(@"DocuRef_E2_Extension.fileDetails_E2", 1, 16, PredefinedFunctions.Typename2id("FileDetails_E2"), 0, @"DocuRef", true);
                this.addDisplayMethod(@"DocuRef_E2_Extension.recordIdentifiers_E2", 1, 16, PredefinedFunctions.Typename2id("FileDetails_E2"), 0, @"DocuRef", true);
                this.addDisplayMethod("getThumbnail_E2", 3, 7, 0, Dynamics.AX.Application.DocuRef.__k_DocuRefId, @"DocuRef", false);
                this.addDisplayMethod("`getThumbnail_E2", 3, 7, 0, Dynamics.AX.Application.DocuRef.__k_DocuRefId, @"DocuRef", false);
                this.addDisplayMethod("fileName", 1, 16, PredefinedFunctions.Typename2id("Filename"), 0, @"DocuValue", true);
                this.addDisplayMethod("fileNameValue", 1, 16, PredefinedFunctions.Typename2id("Filename"), 0, @"DocuValue", true);
                this.addDisplayMethod("GetFriendlyTimeSpan", 1, 0, 0, 0, @"DocuValue", true);

                if (DragDropFormPart_E2.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
                {
                    DragDropFormPart_E2.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("DragDropFormPart_E2");
                }

                DragDropFormPart_E2.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions.Invoke(this);

                if (initDataMethodsPreHandler != null || initDataMethodsPostHandler != null)
                {
                    args = new XppPrePostArgs(this);

                    if (initDataMethodsPreHandler != null)
                    {
                        initDataMethodsPreHandler(args);
                    }
                }

                if (initDataMethodsPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    initDataMethodsPostHandler(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::__InitDataMethods", 0);

                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.__InitDataMethods", 60, "Fenvaza");
                }
            }
        }

        internal static Form __InitializeExtDesign(FormRun formRun)
        {
            bool publisherScopeEntered = false;
            Form formBuild;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::__InitializeExtDesign", 65);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.__InitializeExtDesign", 60, "Fenvaza");

                formBuild = formRun.form();
                FormBuildDesign design = formBuild.design();

                DragDropControlBuild_E2 dragDropControl = (DragDropControlBuild_E2)design.addControlEx("DragDropControl_E2", "DragDropControl_E21", null, true);
                dragDropControl.autoDeclaration(true);
                dragDropControl.name("DragDropControl_E21");
                dragDropControl.imageMaxWidth(0);
                dragDropControl.imageMaxHeight(0);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2::__InitializeExtDesign", 65);

                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.__InitializeExtDesign", 60, "Fenvaza");
                }
            }

            return formBuild;
        }

        private System.Collections.Generic.Stack<int> getCallStack(string method)
        {
            if (this.callStacks == null)
            {
                this.callStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }

            System.Collections.Generic.Stack<int> callStack;

            if (this.callStacks.TryGetValue(method, out callStack))
            {
                return callStack;
            }

            callStack = new System.Collections.Generic.Stack<int>();
            this.callStacks.Add(method, callStack);

            return callStack;
        }

        private void removeCallStack(string method)
        {
            this.callStacks.Remove(method);
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DragDropFormPart_E2), this);
            }
        }

        private class CommonDataSource : FormDataSource
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private DragDropFormPart_E2 _form;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private DragDropFormPart_E2 _element;

            private DragDropFormPart_E2 form
            {
                get { return this._form; }
                set { this._form = value; }
            }

            private DragDropFormPart_E2 element
            {
                get { return this._element; }
                set { this._element = value; }
            }

            public CommonDataSource(System.IntPtr handle, object owner) : base(handle)
            {
                this.form = (DragDropFormPart_E2)owner;
                this.element = this.form;
            }

            public CommonDataSource()
            {
            }

            public CommonDataSource(System.IntPtr handle) : base(handle)
            {
            }

            [System.Diagnostics.DebuggerHidden]
            public override void linkActive()
            {
                if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("linkActive", "Common", "DragDropFormPart_E2"))
                {
                    FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "linkActive", "Common", "DragDropFormPart_E2");
                    object[] parameters = new object[] { this };
                    FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("linkActive", parameters);
                    return;
                }

                this.__ne9ed593313e624c6591ffeba();
            }

            public virtual void __ne9ed593313e624c6591ffeba()
            {
                bool publisherScopeEntered = false;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2+Common::linkActive", 339);
                    publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.linkActive", 60, "Fenvaza");

                    base.linkActive();
                    TagGenerator_E2.initializeCursorDocTags(this.form.Common);
                    this.form.DocuRef_ds.executeQuery();
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2+Common::linkActive", 339);

                    if (publisherScopeEntered)
                    {
                        ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.linkActive", 60, "Fenvaza");
                    }
                }
            }

            [System.Diagnostics.DebuggerHidden]
            public override int active()
            {
                if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("active", "Common", "DragDropFormPart_E2"))
                {
                    FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "active", "Common", "DragDropFormPart_E2");
                    object[] parameters = new object[] { this };
                    return CastHelper.ObjectToInt(FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("active", parameters));
                }

                return this.__nc17c2e91d92137fa308bd418();
            }

            public virtual int __nc17c2e91d92137fa308bd418()
            {
                bool publisherScopeEntered = false;
                int ret;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2+Common::active", 352);
                    publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.active", 60, "Fenvaza");

                    ret = base.active();
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2+Common::active", 352);

                    if (publisherScopeEntered)
                    {
                        ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.active", 60, "Fenvaza");
                    }
                }

                return ret;
            }
        }

        private class DocuRefDataSource : FormDataSource
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private DragDropFormPart_E2 _form;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private DragDropFormPart_E2 _element;

            private DragDropFormPart_E2 form
            {
                get { return this._form; }
                set { this._form = value; }
            }

            private DragDropFormPart_E2 element
            {
                get { return this._element; }
                set { this._element = value; }
            }

            public DocuRefDataSource(System.IntPtr handle, object owner) : base(handle)
            {
                this.form = (DragDropFormPart_E2)owner;
                this.element = this.form;
            }

            public DocuRefDataSource()
            {
            }

            public DocuRefDataSource(System.IntPtr handle) : base(handle)
            {
            }

            [System.Diagnostics.DebuggerHidden]
            public virtual object[] getThumbnail_E2(DocuRef _docuRef)
            {
                if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("getThumbnail_E2", "DocuRef", "DragDropFormPart_E2"))
                {
                    FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "getThumbnail_E2", "DocuRef", "DragDropFormPart_E2");
                    object[] parameters = new object[] { this, _docuRef };
                    return CastHelper.ObjectToContainer(FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("getThumbnail_E2", parameters));
                }

                return this.__nce88908aa51f6bf8a308c312(_docuRef);
            }

            public virtual object[] __nce88908aa51f6bf8a308c312(DocuRef _docuRef)
            {
                bool publisherScopeEntered = false;
                object[] ret;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2+DocuRef::getThumbnail_E2", 366);
                    publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.getThumbnail_E2", 60, "Fenvaza");

                    if (_docuRef == null)
                    {
                        throw new System.NullReferenceException();
                    }

                    ret = DocuRef_E2_Extension.getThumbnail_E2(_docuRef, _docuRef);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2+DocuRef::getThumbnail_E2", 366);

                    if (publisherScopeEntered)
                    {
                        ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.getThumbnail_E2", 60, "Fenvaza");
                    }
                }

                return ret;
            }

            [System.Diagnostics.DebuggerHidden]
            public override void init()
            {
                if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("init", "DocuRef", "DragDropFormPart_E2"))
                {
                    FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "init", "DocuRef", "DragDropFormPart_E2");
                    object[] parameters = new object[] { this };
                    FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("init", parameters);
                    return;
                }

                this.__nedf5550e2b3a412e32b4d4bc();
            }

            public virtual void __nedf5550e2b3a412e32b4d4bc()
            {
                bool publisherScopeEntered = false;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2+DocuRef::init", 376);
                    publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.init", 60, "Fenvaza");

                    base.init();
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2+DocuRef::init", 376);

                    if (publisherScopeEntered)
                    {
                        ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.init", 60, "Fenvaza");
                    }
                }
            }

            [System.Diagnostics.DebuggerHidden]
            public override void executeQuery()
            {
                if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("executeQuery", "DocuRef", "DragDropFormPart_E2"))
                {
                    FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "executeQuery", "DocuRef", "DragDropFormPart_E2");
                    object[] parameters = new object[] { this };
                    FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("executeQuery", parameters);
                    return;
                }

                this.__n995b7d92b48676e535db934e();
            }

            public virtual void __n995b7d92b48676e535db934e()
            {
                bool publisherScopeEntered = false;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2+DocuRef::executeQuery", 418);
                    publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.executeQuery", 60, "Fenvaza");

                    QueryBuildDataSource tagDefinitionQbds;

                    if (!this.form.showAllValue)
                    {
                        tagDefinitionQbds = this.form.TagDefinition_E2_ds.queryBuildDataSource();
                        QueryBuildRange tableIdRange = SysQuery.findOrCreateRange(tagDefinitionQbds, Dynamics.AX.Application.TagDefinition_E2.__k_RefTableId_ID);
                        tableIdRange.value(PredefinedFunctions.strfmt("%1", new object[] { SysQuery.value(this.form.callerDocCursor.TableId), 0 }));

                        tagDefinitionQbds = this.form.TagDefinition_E2_ds.queryBuildDataSource();
                        QueryBuildRange companyRange = SysQuery.findOrCreateRange(tagDefinitionQbds, Dynamics.AX.Application.TagDefinition_E2.__k_RefCompanyId_ID);
                        companyRange.value(PredefinedFunctions.strfmt("%1", new object[] { SysQuery.value(this.form.callerDocCursor.dataAreaId), SysQuery.valueEmptyString() }));

                        tagDefinitionQbds = this.form.TagDefinition_E2_ds.queryBuildDataSource();
                        QueryBuildRange recIdRange = SysQuery.findOrCreateRange(tagDefinitionQbds, Dynamics.AX.Application.TagDefinition_E2.__k_RefRecId_ID);
                        recIdRange.value(PredefinedFunctions.strfmt("%1", new object[] { SysQuery.value(this.form.callerDocCursor.RecId), 0 }));
                    }
                    else
                    {
                        tagDefinitionQbds = this.form.TagDefinition_E2_ds.queryBuildDataSource();
                        QueryBuildRange tableIdRange = SysQuery.findOrCreateRange(tagDefinitionQbds, Dynamics.AX.Application.TagDefinition_E2.__k_RefTableId_ID);
                        tableIdRange.value(PredefinedFunctions.strfmt("%1,%2", new object[] { SysQuery.value(this.form.Common.TableId), 0 }));

                        tagDefinitionQbds = this.form.TagDefinition_E2_ds.queryBuildDataSource();
                        QueryBuildRange companyRange = SysQuery.findOrCreateRange(tagDefinitionQbds, Dynamics.AX.Application.TagDefinition_E2.__k_RefCompanyId_ID);
                        companyRange.value(PredefinedFunctions.strfmt("%1,%2", new object[] { SysQuery.value(this.form.Common.dataAreaId), SysQuery.valueEmptyString() }));

                        tagDefinitionQbds = this.form.TagDefinition_E2_ds.queryBuildDataSource();
                        QueryBuildRange recIdRange = SysQuery.findOrCreateRange(tagDefinitionQbds, Dynamics.AX.Application.TagDefinition_E2.__k_RefRecId_ID);
                        recIdRange.value(PredefinedFunctions.strfmt("%1,%2", new object[] { SysQuery.value(this.form.Common.RecId), 0 }));
                    }

                    base.executeQuery();
                    this.form.isRefreshing = false;
                    this.form.viewAttachments.enabled(CastHelper.ToBoolean(this.form.DocuRef.RecId));
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2+DocuRef::executeQuery", 418);

                    if (publisherScopeEntered)
                    {
                        ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.executeQuery", 60, "Fenvaza");
                    }
                }
            }
        }

        private class TagRefDataSource : FormDataSource
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private DragDropFormPart_E2 _form;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private DragDropFormPart_E2 _element;

            private DragDropFormPart_E2 form
            {
                get { return this._form; }
                set { this._form = value; }
            }

            private DragDropFormPart_E2 element
            {
                get { return this._element; }
                set { this._element = value; }
            }

            public TagRefDataSource(System.IntPtr handle, object owner) : base(handle)
            {
                this.form = (DragDropFormPart_E2)owner;
                this.element = this.form;
            }

            public TagRefDataSource()
            {
            }

            public TagRefDataSource(System.IntPtr handle) : base(handle)
            {
            }

            [System.Diagnostics.DebuggerHidden]
            public override void executeQuery()
            {
                if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("executeQuery", "TagRef_E2", "DragDropFormPart_E2"))
                {
                    FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "executeQuery", "TagRef_E2", "DragDropFormPart_E2");
                    object[] parameters = new object[] { this };
                    FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("executeQuery", parameters);
                    return;
                }

                this.__n995b7d92b48676e535db934e();
            }

            public virtual void __n995b7d92b48676e535db934e()
            {
                bool publisherScopeEntered = false;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2+TagRef_E2::executeQuery", 432);
                    publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.executeQuery", 60, "Fenvaza");

                    base.executeQuery();
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2+TagRef_E2::executeQuery", 432);

                    if (publisherScopeEntered)
                    {
                        ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.executeQuery", 60, "Fenvaza");
                    }
                }
            }
        }

        private class TagDefinitionDataSource : FormDataSource
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private DragDropFormPart_E2 _form;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private DragDropFormPart_E2 _element;

            private DragDropFormPart_E2 form
            {
                get { return this._form; }
                set { this._form = value; }
            }

            private DragDropFormPart_E2 element
            {
                get { return this._element; }
                set { this._element = value; }
            }

            public TagDefinitionDataSource(System.IntPtr handle, object owner) : base(handle)
            {
                this.form = (DragDropFormPart_E2)owner;
                this.element = this.form;
            }

            public TagDefinitionDataSource()
            {
            }

            public TagDefinitionDataSource(System.IntPtr handle) : base(handle)
            {
            }

            [System.Diagnostics.DebuggerHidden]
            public override void executeQuery()
            {
                if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("executeQuery", "TagDefinition_E2", "DragDropFormPart_E2"))
                {
                    FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "executeQuery", "TagDefinition_E2", "DragDropFormPart_E2");
                    object[] parameters = new object[] { this };
                    FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("executeQuery", parameters);
                    return;
                }

                this.__n995b7d92b48676e535db934e();
            }

            public virtual void __n995b7d92b48676e535db934e()
            {
                bool publisherScopeEntered = false;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2+TagDefinition_E2::executeQuery", 446);
                    publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.executeQuery", 60, "Fenvaza");

                    base.executeQuery();
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2+TagDefinition_E2::executeQuery", 446);

                    if (publisherScopeEntered)
                    {
                        ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.executeQuery", 60, "Fenvaza");
                    }
                }
            }
        }

        private class DocCursorSelection : FormComboBoxControl
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private DragDropFormPart_E2 _form;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private DragDropFormPart_E2 _element;

            private DragDropFormPart_E2 form
            {
                get { return this._form; }
                set { this._form = value; }
            }

            private DragDropFormPart_E2 element
            {
                get { return this._element; }
                set { this._element = value; }
            }

            public DocCursorSelection()
            {
            }

            public DocCursorSelection(System.IntPtr handle, object owner) : base(handle)
            {
                this.form = (DragDropFormPart_E2)owner;
                this.element = this.form;
            }

            public DocCursorSelection(System.IntPtr handle) : base(handle)
            {
            }

            public override bool modified()
            {
                bool publisherScopeEntered = false;
                bool ret;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2+DocCursorSelection::modified", 466);
                    publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.modified", 60, "Fenvaza");

                    ret = base.modified();
                    this.element.updateCallerDocu();
                    this.form.DocuRef_ds.executeQuery();
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2+DocCursorSelection::modified", 466);

                    if (publisherScopeEntered)
                    {
                        ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.modified", 60, "Fenvaza");
                    }
                }

                return ret;
            }
        }

        private class Thumbnail : FormWindowControl
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private DragDropFormPart_E2 _form;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private DragDropFormPart_E2 _element;

            private DragDropFormPart_E2 form
            {
                get { return this._form; }
                set { this._form = value; }
            }

            private DragDropFormPart_E2 element
            {
                get { return this._element; }
                set { this._element = value; }
            }

            public Thumbnail()
            {
            }

            public Thumbnail(System.IntPtr handle, object owner) : base(handle)
            {
                this.form = (DragDropFormPart_E2)owner;
                this.element = this.form;
            }

            public Thumbnail(System.IntPtr handle) : base(handle)
            {
            }

            public override void clicked()
            {
                bool publisherScopeEntered = false;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2+Thumbnail::clicked", 486);
                    publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.clicked", 60, "Fenvaza");

                    base.clicked();
                    MenuFunction menuFunction = (MenuFunction)new MenuFunction("DocumentView_E2", MenuItemType.Display).VerifyKernelClass();
                    Args viewerArgs = (Args)new Args(this.element).VerifyKernelClass();
                    viewerArgs.@record(this.form.DocuRef);
                    menuFunction.run(viewerArgs);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2+Thumbnail::clicked", 486);

                    if (publisherScopeEntered)
                    {
                        ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.clicked", 60, "Fenvaza");
                    }
                }
            }
        }

        private class ViewAttachments : FormButtonControl
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private DragDropFormPart_E2 _form;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private DragDropFormPart_E2 _element;

            private DragDropFormPart_E2 form
            {
                get { return this._form; }
                set { this._form = value; }
            }

            private DragDropFormPart_E2 element
            {
                get { return this._element; }
                set { this._element = value; }
            }

            public ViewAttachments()
            {
            }

            public ViewAttachments(System.IntPtr handle, object owner) : base(handle)
            {
                this.form = (DragDropFormPart_E2)owner;
                this.element = this.form;
            }

            public ViewAttachments(System.IntPtr handle) : base(handle)
            {
            }

            public override void clicked()
            {
                bool publisherScopeEntered = false;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2+ViewAttachments::clicked", 500);
                    publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.clicked", 60, "Fenvaza");

                    base.clicked();
                    this.element.openDocViewer();
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2+ViewAttachments::clicked", 500);

                    if (publisherScopeEntered)
                    {
                        ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.clicked", 60, "Fenvaza");
                    }
                }
            }
        }

        private class AboutEttach : FormButtonControl
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private DragDropFormPart_E2 _form;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private DragDropFormPart_E2 _element;

            private DragDropFormPart_E2 form
            {
                get { return this._form; }
                set { this._form = value; }
            }

            private DragDropFormPart_E2 element
            {
                get { return this._element; }
                set { this._element = value; }
            }

            public AboutEttach()
            {
            }

            public AboutEttach(System.IntPtr handle, object owner) : base(handle)
            {
                this.form = (DragDropFormPart_E2)owner;
                this.element = this.form;
            }

            public AboutEttach(System.IntPtr handle) : base(handle)
            {
            }

            public override void clicked()
            {
                bool publisherScopeEntered = false;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2+AboutEttach::clicked", 515);
                    publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2.clicked", 60, "Fenvaza");

                    base.clicked();
                    Browser browser = (Browser)new Browser().VerifyKernelClass();
                    browser.navigate(DragDropHelper_E2.ettachURL, true);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp", "Dynamics.AX.Application.Forms.DragDropFormPart_E2+AboutEttach::clicked", 515);

                    if (publisherScopeEntered)
                    {
                        ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2.clicked", 60, "Fenvaza");
                    }
                }
            }
        }

        public partial class DragDropFormPart_E2CoCHelper
        {
            public static DragDropFormPart_E2.ShowAlleditDelegate showAlleditOverride;
            public static DragDropFormPart_E2.InitDisplayOptionsDelegate initDisplayOptionsOverride;
            public static DragDropFormPart_E2.InitDelegate initOverride;
            public static DragDropFormPart_E2.SetupCallerEventsDelegate setupCallerEventsOverride;
            public static DragDropFormPart_E2.GetCallerDocuDelegate getCallerDocuOverride;
            public static DragDropFormPart_E2.UpdateCallerDocuDelegate updateCallerDocuOverride;
            public static DragDropFormPart_E2.GetDocuRefDelegate getDocuRefOverride;
            public static DragDropFormPart_E2.GetDocuRecordDelegate getDocuRecordOverride;
            public static DragDropFormPart_E2.OnCallerContextChangeDelegate onCallerContextChangeOverride;
            public static DragDropFormPart_E2.OnCallerTaskChangeDelegate onCallerTaskChangeOverride;
            public static DragDropFormPart_E2.OnCallerActivatedDelegate onCallerActivatedOverride;
            public static DragDropFormPart_E2.OnCallerRecordChangeDelegate onCallerRecordChangeOverride;
            public static DragDropFormPart_E2.DocCursorDelegate docCursorOverride;
            public static DragDropFormPart_E2.ReFreshDelegate reFreshOverride;
            public static DragDropFormPart_E2.SelectDocuRefRecordDelegate selectDocuRefRecordOverride;
            public static DragDropFormPart_E2.OpenDocViewerDelegate openDocViewerOverride;
            public static DragDropFormPart_E2.RunDelegate runOverride;

            public static System.Collections.Generic.List<DragDropFormPart_E2.ShowAlleditDelegate> showAlleditList = new System.Collections.Generic.List<DragDropFormPart_E2.ShowAlleditDelegate>(4);
            public static System.Collections.Generic.List<System.Type> showAlleditTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DragDropFormPart_E2.InitDisplayOptionsDelegate> initDisplayOptionsList = new System.Collections.Generic.List<DragDropFormPart_E2.InitDisplayOptionsDelegate>(4);
            public static System.Collections.Generic.List<System.Type> initDisplayOptionsTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DragDropFormPart_E2.InitDelegate> initList = new System.Collections.Generic.List<DragDropFormPart_E2.InitDelegate>(4);
            public static System.Collections.Generic.List<System.Type> initTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DragDropFormPart_E2.SetupCallerEventsDelegate> setupCallerEventsList = new System.Collections.Generic.List<DragDropFormPart_E2.SetupCallerEventsDelegate>(4);
            public static System.Collections.Generic.List<System.Type> setupCallerEventsTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DragDropFormPart_E2.GetCallerDocuDelegate> getCallerDocuList = new System.Collections.Generic.List<DragDropFormPart_E2.GetCallerDocuDelegate>(4);
            public static System.Collections.Generic.List<System.Type> getCallerDocuTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DragDropFormPart_E2.UpdateCallerDocuDelegate> updateCallerDocuList = new System.Collections.Generic.List<DragDropFormPart_E2.UpdateCallerDocuDelegate>(4);
            public static System.Collections.Generic.List<System.Type> updateCallerDocuTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DragDropFormPart_E2.GetDocuRefDelegate> getDocuRefList = new System.Collections.Generic.List<DragDropFormPart_E2.GetDocuRefDelegate>(4);
            public static System.Collections.Generic.List<System.Type> getDocuRefTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DragDropFormPart_E2.GetDocuRecordDelegate> getDocuRecordList = new System.Collections.Generic.List<DragDropFormPart_E2.GetDocuRecordDelegate>(4);
            public static System.Collections.Generic.List<System.Type> getDocuRecordTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DragDropFormPart_E2.OnCallerContextChangeDelegate> onCallerContextChangeList = new System.Collections.Generic.List<DragDropFormPart_E2.OnCallerContextChangeDelegate>(4);
            public static System.Collections.Generic.List<System.Type> onCallerContextChangeTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DragDropFormPart_E2.OnCallerTaskChangeDelegate> onCallerTaskChangeList = new System.Collections.Generic.List<DragDropFormPart_E2.OnCallerTaskChangeDelegate>(4);
            public static System.Collections.Generic.List<System.Type> onCallerTaskChangeTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DragDropFormPart_E2.OnCallerActivatedDelegate> onCallerActivatedList = new System.Collections.Generic.List<DragDropFormPart_E2.OnCallerActivatedDelegate>(4);
            public static System.Collections.Generic.List<System.Type> onCallerActivatedTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DragDropFormPart_E2.OnCallerRecordChangeDelegate> onCallerRecordChangeList = new System.Collections.Generic.List<DragDropFormPart_E2.OnCallerRecordChangeDelegate>(4);
            public static System.Collections.Generic.List<System.Type> onCallerRecordChangeTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DragDropFormPart_E2.DocCursorDelegate> docCursorList = new System.Collections.Generic.List<DragDropFormPart_E2.DocCursorDelegate>(4);
            public static System.Collections.Generic.List<System.Type> docCursorTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DragDropFormPart_E2.OpenDocViewerDelegate> openDocViewerList = new System.Collections.Generic.List<DragDropFormPart_E2.OpenDocViewerDelegate>(4);
            public static System.Collections.Generic.List<System.Type> openDocViewerTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DragDropFormPart_E2.RunDelegate> runList = new System.Collections.Generic.List<DragDropFormPart_E2.RunDelegate>(4);
            public static System.Collections.Generic.List<System.Type> runTypeList = new System.Collections.Generic.List<System.Type>(4);

            private static int findNextIndex(DragDropFormPart_E2 instance, System.Collections.Generic.List<System.Type> typeList, int index)
            {
                while (index < typeList.Count)
                {
                    if (instance.GetType().Equals(typeList[index]) || instance.GetType().IsSubclassOf(typeList[index]))
                    {
                        break;
                    }

                    ++index;
                }

                return index;
            }

            private static bool tryAdvance(System.Collections.Generic.Stack<int> stack, int listCount, System.Collections.Generic.List<System.Type> typeList, DragDropFormPart_E2 instance, out int index)
            {
                index = 0;

                if (stack == null || stack.Count == 0)
                {
                    return false;
                }

                if ((index = stack.Peek()) >= listCount)
                {
                    return false;
                }

                index = findNextIndex(instance, typeList, index);

                stack.Pop();

                if (index >= listCount)
                {
                    stack.Push(index);
                    return false;
                }

                stack.Push(index + 1);
                return true;
            }

            [System.Diagnostics.DebuggerHidden]
            public static NoYes showAlleditNext(DragDropFormPart_E2 instance, bool arg0, NoYes arg1)
            {
                int index;

                if (showAlleditList != null && tryAdvance(instance.getCallStack("showAlledit"), showAlleditList.Count, showAlleditTypeList, instance, out index))
                {
                    return showAlleditList[index](instance, arg0, arg1);
                }

                return showAlleditOverride != null ? showAlleditOverride(instance, arg0, arg1) : instance.showAlleditImpl(arg0, arg1);
            }

            [System.Diagnostics.DebuggerHidden]
            public static bool initDisplayOptionsNext(DragDropFormPart_E2 instance)
            {
                int index;

                if (initDisplayOptionsList != null && tryAdvance(instance.getCallStack("initDisplayOptions"), initDisplayOptionsList.Count, initDisplayOptionsTypeList, instance, out index))
                {
                    return initDisplayOptionsList[index](instance);
                }

                return initDisplayOptionsOverride != null ? initDisplayOptionsOverride(instance) : instance.initDisplayOptionsImpl();
            }

            [System.Diagnostics.DebuggerHidden]
            public static void initNext(DragDropFormPart_E2 instance)
            {
                int index;

                if (initList != null && tryAdvance(instance.getCallStack("init"), initList.Count, initTypeList, instance, out index))
                {
                    initList[index](instance);
                    return;
                }

                if (initOverride != null)
                {
                    initOverride(instance);
                    return;
                }

                instance.initImpl();
            }

            [System.Diagnostics.DebuggerHidden]
            public static void setupCallerEventsNext(DragDropFormPart_E2 instance)
            {
                int index;

                if (setupCallerEventsList != null && tryAdvance(instance.getCallStack("setupCallerEvents"), setupCallerEventsList.Count, setupCallerEventsTypeList, instance, out index))
                {
                    setupCallerEventsList[index](instance);
                    return;
                }

                if (setupCallerEventsOverride != null)
                {
                    setupCallerEventsOverride(instance);
                    return;
                }

                instance.setupCallerEventsImpl();
            }

            [System.Diagnostics.DebuggerHidden]
            public static Common getCallerDocuNext(DragDropFormPart_E2 instance)
            {
                int index;

                if (getCallerDocuList != null && tryAdvance(instance.getCallStack("getCallerDocu"), getCallerDocuList.Count, getCallerDocuTypeList, instance, out index))
                {
                    return getCallerDocuList[index](instance);
                }

                return getCallerDocuOverride != null ? getCallerDocuOverride(instance) : instance.getCallerDocuImpl();
            }

            [System.Diagnostics.DebuggerHidden]
            public static void updateCallerDocuNext(DragDropFormPart_E2 instance)
            {
                int index;

                if (updateCallerDocuList != null && tryAdvance(instance.getCallStack("updateCallerDocu"), updateCallerDocuList.Count, updateCallerDocuTypeList, instance, out index))
                {
                    updateCallerDocuList[index](instance);
                    return;
                }

                if (updateCallerDocuOverride != null)
                {
                    updateCallerDocuOverride(instance);
                    return;
                }

                instance.updateCallerDocuImpl();
            }

            [System.Diagnostics.DebuggerHidden]
            public static Common getDocuRefNext(DragDropFormPart_E2 instance)
            {
                int index;

                if (getDocuRefList != null && tryAdvance(instance.getCallStack("getDocuRef"), getDocuRefList.Count, getDocuRefTypeList, instance, out index))
                {
                    return getDocuRefList[index](instance);
                }

                return getDocuRefOverride != null ? getDocuRefOverride(instance) : instance.getDocuRefImpl();
            }

            [System.Diagnostics.DebuggerHidden]
            public static Common getDocuRecordNext(DragDropFormPart_E2 instance)
            {
                int index;

                if (getDocuRecordList != null && tryAdvance(instance.getCallStack("getDocuRecord"), getDocuRecordList.Count, getDocuRecordTypeList, instance, out index))
                {
                    return getDocuRecordList[index](instance);
                }

                return getDocuRecordOverride != null ? getDocuRecordOverride(instance) : instance.getDocuRecordImpl();
            }

            [System.Diagnostics.DebuggerHidden]
            public static void onCallerContextChangeNext(DragDropFormPart_E2 instance, FormRun arg0)
            {
                int index;

                if (onCallerContextChangeList != null && tryAdvance(instance.getCallStack("onCallerContextChange"), onCallerContextChangeList.Count, onCallerContextChangeTypeList, instance, out index))
                {
                    onCallerContextChangeList[index](instance, arg0);
                    return;
                }

                if (onCallerContextChangeOverride != null)
                {
                    onCallerContextChangeOverride(instance, arg0);
                    return;
                }

                instance.onCallerContextChangeImpl(arg0);
            }

            [System.Diagnostics.DebuggerHidden]
            public static void onCallerTaskChangeNext(DragDropFormPart_E2 instance, FormRun arg0, int arg1)
            {
                int index;

                if (onCallerTaskChangeList != null && tryAdvance(instance.getCallStack("onCallerTaskChange"), onCallerTaskChangeList.Count, onCallerTaskChangeTypeList, instance, out index))
                {
                    onCallerTaskChangeList[index](instance, arg0, arg1);
                    return;
                }

                if (onCallerTaskChangeOverride != null)
                {
                    onCallerTaskChangeOverride(instance, arg0, arg1);
                    return;
                }

                instance.onCallerTaskChangeImpl(arg0, arg1);
            }

            [System.Diagnostics.DebuggerHidden]
            public static void onCallerActivatedNext(DragDropFormPart_E2 instance, xFormRun arg0, FormEventArgs arg1)
            {
                int index;

                if (onCallerActivatedList != null && tryAdvance(instance.getCallStack("onCallerActivated"), onCallerActivatedList.Count, onCallerActivatedTypeList, instance, out index))
                {
                    onCallerActivatedList[index](instance, arg0, arg1);
                    return;
                }

                if (onCallerActivatedOverride != null)
                {
                    onCallerActivatedOverride(instance, arg0, arg1);
                    return;
                }

                instance.onCallerActivatedImpl(arg0, arg1);
            }

            [System.Diagnostics.DebuggerHidden]
            public static void onCallerRecordChangeNext(DragDropFormPart_E2 instance, FormDataSource arg0, FormDataSourceEventArgs arg1)
            {
                int index;

                if (onCallerRecordChangeList != null && tryAdvance(instance.getCallStack("onCallerRecordChange"), onCallerRecordChangeList.Count, onCallerRecordChangeTypeList, instance, out index))
                {
                    onCallerRecordChangeList[index](instance, arg0, arg1);
                    return;
                }

                if (onCallerRecordChangeOverride != null)
                {
                    onCallerRecordChangeOverride(instance, arg0, arg1);
                    return;
                }

                instance.onCallerRecordChangeImpl(arg0, arg1);
            }

            [System.Diagnostics.DebuggerHidden]
            public static Common docCursorNext(DragDropFormPart_E2 instance)
            {
                int index;

                if (docCursorList != null && tryAdvance(instance.getCallStack("docCursor"), docCursorList.Count, docCursorTypeList, instance, out index))
                {
                    return docCursorList[index](instance);
                }

                return docCursorOverride != null ? docCursorOverride(instance) : instance.docCursorImpl();
            }

            [System.Diagnostics.DebuggerHidden]
            public static void openDocViewerNext(DragDropFormPart_E2 instance)
            {
                int index;

                if (openDocViewerList != null && tryAdvance(instance.getCallStack("openDocViewer"), openDocViewerList.Count, openDocViewerTypeList, instance, out index))
                {
                    openDocViewerList[index](instance);
                    return;
                }

                if (openDocViewerOverride != null)
                {
                    openDocViewerOverride(instance);
                    return;
                }

                instance.openDocViewerImpl();
            }

            [System.Diagnostics.DebuggerHidden]
            public static void runNext(DragDropFormPart_E2 instance)
            {
                int index;

                if (runList != null && tryAdvance(instance.getCallStack("run"), runList.Count, runTypeList, instance, out index))
                {
                    runList[index](instance);
                    return;
                }

                if (runOverride != null)
                {
                    runOverride(instance);
                    return;
                }

                instance.runImpl();
            }
        }

        public delegate Common DocCursorDelegate(DragDropFormPart_E2 p0);

        public delegate Common GetCallerDocuDelegate(DragDropFormPart_E2 p0);

        public delegate Common GetDocuRecordDelegate(DragDropFormPart_E2 p0);

        public delegate Common GetDocuRefDelegate(DragDropFormPart_E2 p0);

        public delegate void InitDelegate(DragDropFormPart_E2 p0);

        public delegate bool InitDisplayOptionsDelegate(DragDropFormPart_E2 p0);

        public delegate void OnCallerActivatedDelegate(DragDropFormPart_E2 p0, xFormRun p1, FormEventArgs p2);

        public delegate void OnCallerContextChangeDelegate(DragDropFormPart_E2 p0, FormRun p1);

        public delegate void OnCallerRecordChangeDelegate(DragDropFormPart_E2 p0, FormDataSource p1, FormDataSourceEventArgs p2);

        public delegate void OnCallerTaskChangeDelegate(DragDropFormPart_E2 p0, FormRun p1, int p2);

        public delegate void OpenDocViewerDelegate(DragDropFormPart_E2 p0);

        public delegate void RunDelegate(DragDropFormPart_E2 p0);

        public delegate void SetupCallerEventsDelegate(DragDropFormPart_E2 p0);

        public delegate NoYes ShowAlleditDelegate(DragDropFormPart_E2 p0, bool p1, NoYes p2);

        public delegate void UpdateCallerDocuDelegate(DragDropFormPart_E2 p0);

        public delegate void ReFreshDelegate(DragDropFormPart_E2 p0);

        public delegate void SelectDocuRefRecordDelegate(DragDropFormPart_E2 p0, DocuRef p1);
    }
}
