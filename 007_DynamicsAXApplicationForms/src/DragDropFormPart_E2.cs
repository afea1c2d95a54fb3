/*
 * Shows the document attachments of the record behind the form that opened this part, and adds a
 * drag-drop control to the design during init. Most methods dispatch through a per-instance
 * position stack into handler lists held by the nested helper. They then fall back to an override
 * delegate, and finally to an Impl body wrapped in tracing, a publisher scope and optional
 * pre/post delegates. init and the caller, activation and combo events run updateCallerDocu to
 * pick callerDocCursor, then re-run the DocuRef query, which ranges tag definitions by that
 * record, or by Common when showAllValue is set. The license type decides between a three-record
 * list and the full viewer.
 */
using System;
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application.Forms
{
    public partial class DragDropFormPart_E2 : FormRun
    {
        /// <summary>
        /// Source identifier passed with every enter and exit trace event that traceEnter and
        /// traceExit write for this form and its nested controls and data sources.
        /// </summary>
        private const string TraceSource = "xppSource://Source/Ixronex\\AxForm_DragDropFormPart_E2.xpp";
        /// <summary>
        /// Prefix joined directly to the method label, so a trace for init carries this text
        /// followed by "::init", and one for a nested data source method carries it followed by
        /// "+DocuRef::executeQuery".
        /// </summary>
        private const string TracePrefix = "Dynamics.AX.Application.Forms.DragDropFormPart_E2";
        /// <summary>
        /// Publisher name handed to ManagedSessionState with every scope label, so enterScope and
        /// leaveScope must pass the same label for a scope to be closed.
        /// </summary>
        private const string PublisherName = "Fenvaza";

        /// <summary>
        /// Set once by the static constructor to the id of the FormRun class; both handle and
        /// kernelhandle report this value.
        /// </summary>
        public static readonly int classId;
        /// <summary>
        /// Pre/post delegate pairs, one pair per wrapped method. An Impl body builds an
        /// XppPrePostArgs only when at least one delegate of its pair is set. Pre runs before the
        /// body and may rewrite the arguments, which are read back. Post runs after the body with
        /// the arguments and return value, and may replace the return value.
        /// </summary>
        public static XppPrePostDelegate showAlleditPre;
        public static XppPrePostDelegate showAlleditPost;
        public static XppPrePostDelegate initDisplayOptionsPre;
        public static XppPrePostDelegate initDisplayOptionsPost;
        public static XppPrePostDelegate initPre;
        public static XppPrePostDelegate initPost;
        public static XppPrePostDelegate setupCallerEventsPre;
        public static XppPrePostDelegate setupCallerEventsPost;
        public static XppPrePostDelegate getCallerDocuPre;
        public static XppPrePostDelegate getCallerDocuPost;
        public static XppPrePostDelegate updateCallerDocuPre;
        public static XppPrePostDelegate updateCallerDocuPost;
        public static XppPrePostDelegate getDocuRefPre;
        public static XppPrePostDelegate getDocuRefPost;
        public static XppPrePostDelegate getDocuRecordPre;
        public static XppPrePostDelegate getDocuRecordPost;
        public static XppPrePostDelegate onCallerContextChangePre;
        public static XppPrePostDelegate onCallerContextChangePost;
        public static XppPrePostDelegate onCallerTaskChangePre;
        public static XppPrePostDelegate onCallerTaskChangePost;
        public static XppPrePostDelegate onCallerActivatedPre;
        public static XppPrePostDelegate onCallerActivatedPost;
        public static XppPrePostDelegate onCallerRecordChangePre;
        public static XppPrePostDelegate onCallerRecordChangePost;
        public static XppPrePostDelegate docCursorPre;
        public static XppPrePostDelegate docCursorPost;
        public static XppPrePostDelegate openDocViewerPre;
        public static XppPrePostDelegate openDocViewerPost;
        public static XppPrePostDelegate runPre;
        public static XppPrePostDelegate runPost;
        public static XppPrePostDelegate initMemberPre;
        public static XppPrePostDelegate initMemberPost;
        public static XppPrePostDelegate initDataMethodsPre;
        public static XppPrePostDelegate initDataMethodsPost;
        /// <summary>
        /// Maps a method name to the stack of chain positions for calls in progress on this
        /// instance. It is created lazily by getCoCStack, and an entry is removed once its stack
        /// empties.
        /// </summary>
        private Dictionary<string, Stack<int>> cocStacks;
        /// <summary>
        /// The opening form when the caller is a FormRun. It stays null otherwise and is set by
        /// setupCallerEventsImpl, which runs after the first updateCallerDocu in init.
        /// </summary>
        public FormRun callerFormRun;
        /// <summary>
        /// Data source of the record that init settles on as Common, captured after the caller
        /// document record may have replaced the args record.
        /// </summary>
        public FormDataSource formDS;
        /// <summary>
        /// Record whose attachments the DocuRef query ranges on when showAllValue is false;
        /// updateCallerDocuImpl reassigns it from the caller form, a selected control or Common.
        /// </summary>
        public Common callerDocCursor;
        /// <summary>
        /// Raised by reFreshImpl before re-querying DocuRef and cleared again both there and at the
        /// end of the DocuRef executeQuery body.
        /// </summary>
        public bool isRefreshing;
        /// <summary>
        /// Backing value for the showAlledit display method; false means attachments of
        /// callerDocCursor, true switches the DocuRef query ranges to Common.
        /// </summary>
        public bool showAllValue;
        /// <summary>
        /// Lazily cached cursors, queries and query runs of the form data sources; the matching
        /// private properties below fill them on first read and allow them to be replaced.
        /// </summary>
        private Common _Common;
        private Query _Common_q;
        private QueryRun _Common_qr;
        private DocuRef _DocuRef;
        private Query _DocuRef_q;
        private QueryRun _DocuRef_qr;
        private DocuValue _DocuValue;
        public FormDataSource DocuValue_ds;
        private Query _DocuValue_q;
        private QueryRun _DocuValue_qr;
        private TagRef_E2 _TagRef_E2;
        private Query _TagRef_E2_q;
        private QueryRun _TagRef_E2_qr;
        private TagDefinition_E2 _TagDefinition_E2;
        private Query _TagDefinition_E2_q;
        private QueryRun _TagDefinition_E2_qr;
        /// <summary>
        /// Drag-drop control bound in __InitMember; updateCallerDocuImpl enables or disables it
        /// according to whether documents are enabled for the caller table.
        /// </summary>
        public DragDropControl_E2 DragDropControl_E21;
        public FormGridControl Documents;
        public FormGroupControl DocuRecord;
        public FormStringControl DocuValue_FileName;
        public Form form;
        /// <summary>
        /// Points back at this instance, set in __SetupArgs, so code written against element and
        /// this reaches the same form.
        /// </summary>
        public DragDropFormPart_E2 element;
        private xArgs xArgs;
        /// <summary>
        /// Registration function for data methods of form extensions, created on first use by
        /// __InitDataMethods and then shared by all instances because it is static.
        /// </summary>
        private static System.Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;

        /// <summary>
        /// Parameterless path: builds fresh Args named after this form and then follows the same
        /// setup as the constructor that takes external args.
        /// </summary>
        public DragDropFormPart_E2()
        {
            // Runs before __SetupArgs so callerDocCursor already holds a record when base
            // initialization starts.
            this.__InitFields();
            Args formArgs = new Args();
            ((xArgs)formArgs).name("DragDropFormPart_E2");
            this.__SetupArgs(formArgs);
        }

        /// <summary>
        /// Used when the runtime supplies the args, for example when another form opens this part
        /// with its caller and record filled in.
        /// </summary>
        public DragDropFormPart_E2(xArgs extArgs)
        {
            this.__InitFields();
            this.__SetupArgs(extArgs);
        }

        /// <summary>
        /// Resolves classId once per process; a failing lookup is rethrown as ApplicationException
        /// wrapping the original exception, which makes the type unusable.
        /// </summary>
        static DragDropFormPart_E2()
        {
            try
            {
                classId = PredefinedFunctions.ClassName2Id("FormRun");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        /// <summary>
        /// Field setup shared by both constructors; callerDocCursor starts as an empty record
        /// rather than null.
        /// </summary>
        private void __InitFields()
        {
            this.callerDocCursor = new Common();
        }

        /// <summary>
        /// handle and kernelhandle both return the FormRun class id held in classId.
        /// </summary>
        public override int handle()
        {
            return classId;
        }

        public override int kernelhandle()
        {
            return classId;
        }

        /// <summary>
        /// Writes the method-enter trace event; method carries its own "::" or "+Nested::" prefix
        /// and line is a fixed number supplied by each caller.
        /// </summary>
        private static void traceEnter(string method, uint line)
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(TraceSource, TracePrefix + method, line);
        }

        /// <summary>
        /// Matching exit event; callers place it in a finally block so it is written even when the
        /// body throws.
        /// </summary>
        private static void traceExit(string method, uint line)
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(TraceSource, TracePrefix + method, line);
        }

        /// <summary>
        /// Enters the publisher scope for the given method label and reports whether a scope was
        /// actually entered; callers keep the result in wrapped.
        /// </summary>
        private static bool enterScope(string method)
        {
            return ManagedSessionState.EnterPublisherScope("form:DragDropFormPart_E2." + method, 62, PublisherName);
        }

        /// <summary>
        /// Closes the scope opened by enterScope with the same label; callers only call it when
        /// enterScope returned true.
        /// </summary>
        private static void leaveScope(string method)
        {
            ManagedSessionState.LeavePublisherScope("form:DragDropFormPart_E2." + method, 62, PublisherName);
        }

        /// <summary>
        /// Returns a record with a null cursor, used as the default result of getDocuRecord and
        /// docCursor and as the Common fallback when args carry no record.
        /// </summary>
        private static Common emptyCommon()
        {
            Common record = new Common();
            record.SetNullCursor();
            return record;
        }

        /// <summary>
        /// Converts whatever a post handler left as return value back into a record; anything
        /// CastHelper cannot turn into a Common yields an empty null-cursor record instead of null.
        /// </summary>
        private static Common toCommon(object value)
        {
            object record = CastHelper.ObjectToCommon(value);
            if (record != null)
            {
                return (Common)record;
            }
            return emptyCommon();
        }

        /// <summary>
        /// Chain dispatch for showAlledit. With no registered handlers it goes straight to the
        /// override delegate or the Impl body. Otherwise a 0 is pushed on this method's position
        /// stack and showAlleditNext picks the first handler whose type fits this instance. A
        /// handler calling showAlleditNext again advances along the list until nextIndex returns
        /// -1, at which point the override or Impl runs.
        /// </summary>
        public virtual NoYes showAlledit(bool _set, NoYes _value)
        {
            // Fast path: an empty handler list means no stack is created at all.
            if (DragDropFormPart_E2CoCHelper.showAlleditList.Count <= 0)
            {
                if (DragDropFormPart_E2CoCHelper.showAlleditOverride != null)
                {
                    return DragDropFormPart_E2CoCHelper.showAlleditOverride(this, _set, _value);
                }
                return this.showAlleditImpl(_set, _value);
            }
            // A re-entrant showAlledit on the same instance pushes its own 0, so it starts from
            // the first handler again, and its pop in finally restores the outer call's position.
            Stack<int> stack = null;
            try
            {
                stack = this.getCoCStack("showAlledit");
                stack.Push(0);
                return DragDropFormPart_E2CoCHelper.showAlleditNext(this, _set, _value);
            }
            finally
            {
                // The pop always undoes this call's push, even when a handler throws; the
                // dictionary entry is dropped once no call for this method is in progress.
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeCoCStack("showAlledit");
                }
            }
        }

        /// <summary>
        /// Display/edit body for the show-all flag. When _set is true it stores the new value and
        /// refreshes the attachment list; either way it reports the flag as NoYes. For example _set
        /// true with _value Yes sets showAllValue to true, re-runs the query over Common and
        /// returns Yes.
        /// </summary>
        public NoYes showAlleditImpl(bool _set, NoYes _value)
        {
            XppPrePostArgs prePostArgs = null;
            bool wrapped = false;
            NoYes ret;
            try
            {
                traceEnter("::showAlledit", 25u);
                wrapped = enterScope("showAlledit");
                if ((showAlleditPre != null) || (showAlleditPost != null))
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (showAlleditPre != null)
                    {
                        prePostArgs.addArg("_set", _set);
                        prePostArgs.addArg("_value", _value);
                        showAlleditPre(prePostArgs);
                        // The pre handler may have changed the arguments, so both are read back
                        // before the body uses them.
                        _set = CastHelper.ToBoolean(prePostArgs.getArg("_set"));
                        _value = (NoYes)CastHelper.ObjectToInt(prePostArgs.getArg("_value"));
                    }
                }
                if (_set)
                {
                    // The enum value is converted through its integer, so No (0) gives false and
                    // any non-zero value gives true.
                    this.showAllValue = CastHelper.ToBoolean((int)_value);
                    // updateCallerDocu runs before executeQuery because the query ranges read
                    // callerDocCursor when the flag is false.
                    this.updateCallerDocu();
                    this.DocuRef_ds.executeQuery();
                }
                // The result reflects the stored flag, so a call with _set false reports the
                // current state unchanged.
                ret = this.showAllValue ? NoYes.Yes : NoYes.No;
                if (showAlleditPost != null)
                {
                    prePostArgs.setArg("_set", _set);
                    prePostArgs.setArg("_value", _value);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(ret);
                    showAlleditPost(prePostArgs);
                    // The post handler can replace the returned NoYes; its value is read back as
                    // an integer and cast.
                    ret = (NoYes)CastHelper.ObjectToInt(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                traceExit("::showAlledit", 25u);
                if (wrapped)
                {
                    leaveScope("showAlledit");
                }
            }
            return ret;
        }

        /// <summary>
        /// Chain dispatch for initDisplayOptions, identical in shape to showAlledit: handlers
        /// first, then override, then initDisplayOptionsImpl.
        /// </summary>
        public virtual bool initDisplayOptions()
        {
            if (DragDropFormPart_E2CoCHelper.initDisplayOptionsList.Count <= 0)
            {
                if (DragDropFormPart_E2CoCHelper.initDisplayOptionsOverride != null)
                {
                    return DragDropFormPart_E2CoCHelper.initDisplayOptionsOverride(this);
                }
                return this.initDisplayOptionsImpl();
            }
            Stack<int> stack = null;
            try
            {
                stack = this.getCoCStack("initDisplayOptions");
                stack.Push(0);
                return DragDropFormPart_E2CoCHelper.initDisplayOptionsNext(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeCoCStack("initDisplayOptions");
                }
            }
        }

        /// <summary>
        /// Decides the reduced display from the license type stored in the drag-drop parameters. It
        /// returns false for the two full kinds and the two trial-full kinds, and true for every
        /// other value. init and openDocViewerImpl both consult the result.
        /// </summary>
        public bool initDisplayOptionsImpl()
        {
            XppPrePostArgs prePostArgs = null;
            bool wrapped = false;
            bool ret;
            try
            {
                traceEnter("::initDisplayOptions", 42u);
                wrapped = enterScope("initDisplayOptions");
                if ((initDisplayOptionsPre != null) || (initDisplayOptionsPost != null))
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (initDisplayOptionsPre != null)
                    {
                        initDisplayOptionsPre(prePostArgs);
                    }
                }
                // Reads the parameter record through find on every call, so a changed license type
                // takes effect the next time this method runs.
                DragDropLicenseType_E2 licenseType = DragDropParameters_E2.find().getFunc();
                if (licenseType == DragDropLicenseType_E2.Full
                    || licenseType == DragDropLicenseType_E2.FullRecommended
                    || licenseType == DragDropLicenseType_E2.TrialFull
                    || licenseType == DragDropLicenseType_E2.TrialFullRecommended)
                {
                    // Full variants keep the complete list and viewer; a post handler may still
                    // flip this result.
                    ret = false;
                }
                else
                {
                    ret = true;
                }
                if (initDisplayOptionsPost != null)
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(ret);
                    initDisplayOptionsPost(prePostArgs);
                    // The post handler's return value replaces the license decision, so an
                    // extension can force either display mode.
                    ret = CastHelper.ToBoolean(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                traceExit("::initDisplayOptions", 42u);
                if (wrapped)
                {
                    leaveScope("initDisplayOptions");
                }
            }
            return ret;
        }

        /// <summary>
        /// Chain dispatch for the form init override; the chain ends in initImpl, which calls
        /// base.init, so a handler that never continues the chain also skips base initialization.
        /// </summary>
        public override void init()
        {
            if (DragDropFormPart_E2CoCHelper.initList.Count <= 0)
            {
                if (DragDropFormPart_E2CoCHelper.initOverride != null)
                {
                    DragDropFormPart_E2CoCHelper.initOverride(this);
                    return;
                }
                this.initImpl();
                return;
            }
            Stack<int> stack = null;
            try
            {
                stack = this.getCoCStack("init");
                stack.Push(0);
                DragDropFormPart_E2CoCHelper.initNext(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeCoCStack("init");
                }
            }
        }

        /// <summary>
        /// Builds the design extension, runs base initialization, then configures the attachment
        /// list and resolves which record it documents. Common is first set from the args record so
        /// getCallerDocu can fall back to it. The caller's document record then replaces it when
        /// present. Only after that are formDS, callerDocCursor, the caller back reference and the
        /// cursor tags set up.
        /// </summary>
        public void initImpl()
        {
            bool wrapped = false;
            XppPrePostArgs prePostArgs = null;
            try
            {
                traceEnter("::init", 96u);
                wrapped = enterScope("init");
                // Start and end of form initialization are reported to ReflectionCallHelper; the
                // end call sits in an inner finally so it is paired even when init throws.
                ReflectionCallHelper.TrackFormInitializationMethodStarted("`init", (xFormRun)this);
                try
                {
                    using (ReflectionCallHelper.DisposableInitExtDesignETWEvent())
                    {
                        // Adds the drag-drop control to the design ahead of base.init, inside a
                        // disposable ETW scope that brackets only this step.
                        __InitializeExtDesign(this);
                    }
                    if ((initPre != null) || (initPost != null))
                    {
                        prePostArgs = new XppPrePostArgs(this);
                        if (initPre != null)
                        {
                            initPre(prePostArgs);
                        }
                    }
                    // Base initialization runs after the pre handler, so a pre handler sees the
                    // form before its data sources are initialized.
                    base.init();
                    // Show-all starts off, so the first DocuRef query ranges on callerDocCursor
                    // rather than Common.
                    this.showAllValue = CastHelper.ToBoolean(0);
                    // Adds a descending sort to the DocuRef query on the field id given here.
                    this.DocuRef_ds.queryBuildDataSource().addSortField(61444, SortOrder.Descending);
                    // Reduced display mode caps the DocuRef data source at three loaded records
                    // and hides the view-attachments button.
                    if (this.initDisplayOptions())
                    {
                        this.DocuRef_ds.maxRecordsToLoad(3);
                        this.viewAttachmentsControl.visible(false);
                    }
                    // The documents grid is read-only; attachments change through the drag-drop
                    // control and the viewer instead.
                    this.Documents.allowEdit(false);
                    Common argsRecord = this.args().@record();
                    // Without an args record Common becomes an empty null-cursor record instead of
                    // null, so later reads of TableId or dataSource do not fail on null.
                    if (argsRecord == null)
                    {
                        argsRecord = emptyCommon();
                    }
                    this.Common = argsRecord;
                    // Needs Common already assigned, because getCallerDocuImpl returns Common when
                    // the caller is not a form.
                    Common callerDocu = this.getCallerDocu();
                    // When the caller supplies a document record, Common follows it. Selection
                    // changes in that record's data source are routed to onCallerRecordChange so
                    // the list re-queries as the user moves between rows.
                    if (TrueFalseHelper.TrueFalse(callerDocu))
                    {
                        this.Common = callerDocu;
                        FormDataSource callerDataSource = (FormDataSource)(object)this.Common.dataSource();
                        callerDataSource.OnSelectionChanged += new FormDataSourceEventHandler(this.onCallerRecordChange);
                    }
                    // formDS takes the data source of whichever record Common ended up as.
                    this.formDS = (FormDataSource)(object)this.Common.dataSource();
                    // callerDocCursor is resolved here while callerFormRun is still unset at this
                    // point, so this first pass uses Common; setupCallerEvents then fills
                    // callerFormRun for later calls.
                    this.updateCallerDocu();
                    this.setupCallerEvents();
                    // Initializes the document tags for the record finally held in Common.
                    TagGenerator_E2.initializeCursorDocTags(this.Common);
                    if (initPost != null)
                    {
                        prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        initPost(prePostArgs);
                    }
                }
                finally
                {
                    ReflectionCallHelper.TrackFormInitializationMethodEnded("`init", (xFormRun)this);
                }
            }
            finally
            {
                traceExit("::init", 96u);
                if (wrapped)
                {
                    leaveScope("init");
                }
            }
        }

        /// <summary>
        /// Chain dispatch for setupCallerEvents, ending in setupCallerEventsImpl.
        /// </summary>
        public virtual void setupCallerEvents()
        {
            if (DragDropFormPart_E2CoCHelper.setupCallerEventsList.Count <= 0)
            {
                if (DragDropFormPart_E2CoCHelper.setupCallerEventsOverride != null)
                {
                    DragDropFormPart_E2CoCHelper.setupCallerEventsOverride(this);
                    return;
                }
                this.setupCallerEventsImpl();
                return;
            }
            Stack<int> stack = null;
            try
            {
                stack = this.getCoCStack("setupCallerEvents");
                stack.Push(0);
                DragDropFormPart_E2CoCHelper.setupCallerEventsNext(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeCoCStack("setupCallerEvents");
                }
            }
        }

        /// <summary>
        /// Links this part and the opening form in both directions: it stores the caller in
        /// callerFormRun and hands the caller a reference back through the extension method.
        /// </summary>
        public void setupCallerEventsImpl()
        {
            XppPrePostArgs prePostArgs = null;
            bool wrapped = false;
            try
            {
                traceEnter("::setupCallerEvents", 132u);
                wrapped = enterScope("setupCallerEvents");
                if ((setupCallerEventsPre != null) || (setupCallerEventsPost != null))
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (setupCallerEventsPre != null)
                    {
                        setupCallerEventsPre(prePostArgs);
                    }
                }
                // A caller that is not a FormRun leaves callerFormRun unset. The caller then gets a
                // back reference to this panel only when it is set.
                this.callerFormRun = (object)this.args().caller() as FormRun;
                if (TrueFalseHelper.TrueFalse((XppObjectBase)this.callerFormRun))
                {
                    FormRun_E2_Extension.parmDDFormRun(this.callerFormRun, this);
                }
                if (setupCallerEventsPost != null)
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    setupCallerEventsPost(prePostArgs);
                }
            }
            finally
            {
                traceExit("::setupCallerEvents", 132u);
                if (wrapped)
                {
                    leaveScope("setupCallerEvents");
                }
            }
        }

        /// <summary>
        /// Chain dispatch for getCallerDocu; handlers or the override may return any record, and
        /// init only uses it when it is truthy.
        /// </summary>
        public virtual Common getCallerDocu()
        {
            if (DragDropFormPart_E2CoCHelper.getCallerDocuList.Count <= 0)
            {
                if (DragDropFormPart_E2CoCHelper.getCallerDocuOverride != null)
                {
                    return DragDropFormPart_E2CoCHelper.getCallerDocuOverride(this);
                }
                return this.getCallerDocuImpl();
            }
            Stack<int> stack = null;
            try
            {
                stack = this.getCoCStack("getCallerDocu");
                stack.Push(0);
                return DragDropFormPart_E2CoCHelper.getCallerDocuNext(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeCoCStack("getCallerDocu");
                }
            }
        }

        /// <summary>
        /// Returns the document record of the opening form when the caller is a FormRun, otherwise
        /// the record currently in Common.
        /// </summary>
        public Common getCallerDocuImpl()
        {
            XppPrePostArgs prePostArgs = null;
            bool wrapped = false;
            Common ret;
            try
            {
                traceEnter("::getCallerDocu", 149u);
                wrapped = enterScope("getCallerDocu");
                if ((getCallerDocuPre != null) || (getCallerDocuPost != null))
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (getCallerDocuPre != null)
                    {
                        getCallerDocuPre(prePostArgs);
                    }
                }
                // The class id of the caller is compared with the FormRun id, so only form callers
                // reach DocCursor_E2.
                XppObjectBase callerObj = this.args().caller();
                if (TrueFalseHelper.TrueFalse(callerObj)
                    && PredefinedFunctions.classidget(callerObj, PredefinedFunctions.ClassName2Id("Object")) == FormRun.__k_FormRunId)
                {
                    FormRun callerForm = (object)callerObj as FormRun;
                    // A caller that passed the class check but does not cast to FormRun raises
                    // NullReferenceException rather than falling back to Common.
                    if (callerForm == null)
                    {
                        throw new NullReferenceException();
                    }
                    ret = FormRun_E2_Extension.DocCursor_E2(callerForm);
                }
                else
                {
                    // Non-form or missing callers fall back to Common, which init has already set
                    // from the args record or an empty record.
                    ret = this.Common;
                }
                if (getCallerDocuPost != null)
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(ret);
                    getCallerDocuPost(prePostArgs);
                    // A post handler's replacement goes through toCommon, so a non-record result
                    // becomes an empty record.
                    ret = toCommon(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                traceExit("::getCallerDocu", 149u);
                if (wrapped)
                {
                    leaveScope("getCallerDocu");
                }
            }
            return ret;
        }

        /// <summary>
        /// Chain dispatch for updateCallerDocu; init, showAlledit, caller activation, context
        /// change and the selection combo all call it before re-querying DocuRef.
        /// </summary>
        public virtual void updateCallerDocu()
        {
            if (DragDropFormPart_E2CoCHelper.updateCallerDocuList.Count <= 0)
            {
                if (DragDropFormPart_E2CoCHelper.updateCallerDocuOverride != null)
                {
                    DragDropFormPart_E2CoCHelper.updateCallerDocuOverride(this);
                    return;
                }
                this.updateCallerDocuImpl();
                return;
            }
            Stack<int> stack = null;
            try
            {
                stack = this.getCoCStack("updateCallerDocu");
                stack.Push(0);
                DragDropFormPart_E2CoCHelper.updateCallerDocuNext(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeCoCStack("updateCallerDocu");
                }
            }
        }

        /// <summary>
        /// Picks the record whose attachments are listed and enables the drag-drop control
        /// accordingly. For the caller form named in the check, the cursor of the selected
        /// control's data source wins. If that is missing it falls back to DocCursor_E2, which any
        /// other caller form uses directly. With no caller form, Common is used.
        /// </summary>
        public void updateCallerDocuImpl()
        {
            XppPrePostArgs prePostArgs = null;
            bool wrapped = false;
            try
            {
                traceEnter("::updateCallerDocu", 195u);
                wrapped = enterScope("updateCallerDocu");
                if ((updateCallerDocuPre != null) || (updateCallerDocuPost != null))
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (updateCallerDocuPre != null)
                    {
                        updateCallerDocuPre(prePostArgs);
                    }
                }
                // callerFormRun is null until setupCallerEventsImpl runs, so calls made earlier in
                // init take the Common branch.
                if (TrueFalseHelper.TrueFalse((XppObjectBase)this.callerFormRun))
                {
                    if (EqualHelper.Equal(((xFormRun)this.callerFormRun).name(), "CustCollections"))
                    {
                        // The selected control may be absent or unbound; each step is checked
                        // before the next one is read.
                        FormControl activeControlCaller = ((xFormRun)this.callerFormRun).selectedControl();
                        FormDataSource callerDs = null;
                        if (TrueFalseHelper.TrueFalse((XppObjectBase)activeControlCaller))
                        {
                            callerDs = activeControlCaller.dataSourceObject();
                        }
                        if (TrueFalseHelper.TrueFalse((XppObjectBase)callerDs))
                        {
                            // Only a bound data source replaces the cursor; otherwise
                            // callerDocCursor keeps its previous value until the empty check
                            // below.
                            this.callerDocCursor = callerDs.cursor();
                        }
                        // An empty or previous record that is falsy is replaced by the caller
                        // form's document cursor.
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
                    // Without a caller form the list documents Common, the args or caller record
                    // chosen in init.
                    this.callerDocCursor = this.Common;
                }
                // A falsy cursor leaves the drag-drop control in whatever enabled state it already
                // had.
                if (TrueFalseHelper.TrueFalse(this.callerDocCursor))
                {
                    // The condition is true only when DocuParameters has ActiveTable set to
                    // something other than No and the cursor's table is not enabled for documents;
                    // with ActiveTable No every table counts as enabled.
                    if (DocuParameters.find().ActiveTable != NoYes.No ? !Docu.Instance().isTableEnabled(this.callerDocCursor.TableId) : false)
                    {
                        ((FormControl)this.DragDropControl_E21).enabled(false);
                        // Disabling sets both the control state and the control's own cursor flag,
                        // passed as 0 here and 1 in the enabled branch.
                        this.DragDropControl_E21.parmDocCursorEnabled(0);
                    }
                    else
                    {
                        ((FormControl)this.DragDropControl_E21).enabled(true);
                        this.DragDropControl_E21.parmDocCursorEnabled(1);
                    }
                }
                if (updateCallerDocuPost != null)
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    updateCallerDocuPost(prePostArgs);
                }
            }
            finally
            {
                traceExit("::updateCallerDocu", 195u);
                if (wrapped)
                {
                    leaveScope("updateCallerDocu");
                }
            }
        }

        /// <summary>
        /// Chain dispatch for getDocuRef, ending in getDocuRefImpl.
        /// </summary>
        public virtual Common getDocuRef()
        {
            if (DragDropFormPart_E2CoCHelper.getDocuRefList.Count <= 0)
            {
                if (DragDropFormPart_E2CoCHelper.getDocuRefOverride != null)
                {
                    return DragDropFormPart_E2CoCHelper.getDocuRefOverride(this);
                }
                return this.getDocuRefImpl();
            }
            Stack<int> stack = null;
            try
            {
                stack = this.getCoCStack("getDocuRef");
                stack.Push(0);
                return DragDropFormPart_E2CoCHelper.getDocuRefNext(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeCoCStack("getDocuRef");
                }
            }
        }

        /// <summary>
        /// Returns the current DocuRef cursor of the form, after letting a post handler substitute
        /// another record.
        /// </summary>
        public Common getDocuRefImpl()
        {
            XppPrePostArgs prePostArgs = null;
            bool wrapped = false;
            Common ret;
            try
            {
                traceEnter("::getDocuRef", 200u);
                wrapped = enterScope("getDocuRef");
                if ((getDocuRefPre != null) || (getDocuRefPost != null))
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (getDocuRefPre != null)
                    {
                        getDocuRefPre(prePostArgs);
                    }
                }
                // Reads the cached DocuRef property, which falls back to a new DocuRef record when
                // the data source cannot be found.
                ret = this.DocuRef;
                if (getDocuRefPost != null)
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(ret);
                    getDocuRefPost(prePostArgs);
                    ret = toCommon(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                traceExit("::getDocuRef", 200u);
                if (wrapped)
                {
                    leaveScope("getDocuRef");
                }
            }
            return ret;
        }

        /// <summary>
        /// Chain dispatch for getDocuRecord, ending in getDocuRecordImpl.
        /// </summary>
        public virtual Common getDocuRecord()
        {
            if (DragDropFormPart_E2CoCHelper.getDocuRecordList.Count <= 0)
            {
                if (DragDropFormPart_E2CoCHelper.getDocuRecordOverride != null)
                {
                    return DragDropFormPart_E2CoCHelper.getDocuRecordOverride(this);
                }
                return this.getDocuRecordImpl();
            }
            Stack<int> stack = null;
            try
            {
                stack = this.getCoCStack("getDocuRecord");
                stack.Push(0);
                return DragDropFormPart_E2CoCHelper.getDocuRecordNext(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeCoCStack("getDocuRecord");
                }
            }
        }

        /// <summary>
        /// Provides no record of its own: the body returns an empty null-cursor record, which only
        /// a post handler, override or chain handler can replace.
        /// </summary>
        public Common getDocuRecordImpl()
        {
            XppPrePostArgs prePostArgs = null;
            bool wrapped = false;
            Common ret;
            try
            {
                traceEnter("::getDocuRecord", 208u);
                wrapped = enterScope("getDocuRecord");
                if ((getDocuRecordPre != null) || (getDocuRecordPost != null))
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (getDocuRecordPre != null)
                    {
                        getDocuRecordPre(prePostArgs);
                    }
                }
                ret = emptyCommon();
                if (getDocuRecordPost != null)
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(ret);
                    getDocuRecordPost(prePostArgs);
                    ret = toCommon(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                traceExit("::getDocuRecord", 208u);
                if (wrapped)
                {
                    leaveScope("getDocuRecord");
                }
            }
            return ret;
        }

        /// <summary>
        /// Chain dispatch for onCallerContextChange, ending in onCallerContextChangeImpl.
        /// </summary>
        public virtual void onCallerContextChange(FormRun sender)
        {
            if (DragDropFormPart_E2CoCHelper.onCallerContextChangeList.Count <= 0)
            {
                if (DragDropFormPart_E2CoCHelper.onCallerContextChangeOverride != null)
                {
                    DragDropFormPart_E2CoCHelper.onCallerContextChangeOverride(this, sender);
                    return;
                }
                this.onCallerContextChangeImpl(sender);
                return;
            }
            Stack<int> stack = null;
            try
            {
                stack = this.getCoCStack("onCallerContextChange");
                stack.Push(0);
                DragDropFormPart_E2CoCHelper.onCallerContextChangeNext(this, sender);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeCoCStack("onCallerContextChange");
                }
            }
        }

        /// <summary>
        /// Responds to a context change on the caller by re-resolving callerDocCursor and reloading
        /// the attachment list.
        /// </summary>
        public void onCallerContextChangeImpl(FormRun sender)
        {
            bool wrapped = false;
            XppPrePostArgs prePostArgs = null;
            try
            {
                traceEnter("::onCallerContextChange", 214u);
                wrapped = enterScope("onCallerContextChange");
                if ((onCallerContextChangePre != null) || (onCallerContextChangePost != null))
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (onCallerContextChangePre != null)
                    {
                        prePostArgs.addArg("sender", sender);
                        onCallerContextChangePre(prePostArgs);
                        // The pre handler may swap the sender; the new value is what the post
                        // handler receives.
                        sender = (FormRun)(object)prePostArgs.getArg("sender");
                    }
                }
                // updateCallerDocu must come first, because executeQuery builds its ranges from
                // callerDocCursor.
                this.updateCallerDocu();
                this.DocuRef_ds.executeQuery();
                if (onCallerContextChangePost != null)
                {
                    prePostArgs.setArg("sender", sender);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    onCallerContextChangePost(prePostArgs);
                }
            }
            finally
            {
                traceExit("::onCallerContextChange", 214u);
                if (wrapped)
                {
                    leaveScope("onCallerContextChange");
                }
            }
        }

        /// <summary>
        /// Chain dispatch for onCallerTaskChange, ending in onCallerTaskChangeImpl.
        /// </summary>
        public virtual void onCallerTaskChange(FormRun sender, int _task)
        {
            if (DragDropFormPart_E2CoCHelper.onCallerTaskChangeList.Count <= 0)
            {
                if (DragDropFormPart_E2CoCHelper.onCallerTaskChangeOverride != null)
                {
                    DragDropFormPart_E2CoCHelper.onCallerTaskChangeOverride(this, sender, _task);
                    return;
                }
                this.onCallerTaskChangeImpl(sender, _task);
                return;
            }
            Stack<int> stack = null;
            try
            {
                stack = this.getCoCStack("onCallerTaskChange");
                stack.Push(0);
                DragDropFormPart_E2CoCHelper.onCallerTaskChangeNext(this, sender, _task);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeCoCStack("onCallerTaskChange");
                }
            }
        }

        /// <summary>
        /// Carries no behavior of its own: it only gives pre/post delegates and chain handlers a
        /// point to react to a caller task change, reading back sender and _task between them.
        /// </summary>
        public void onCallerTaskChangeImpl(FormRun sender, int _task)
        {
            XppPrePostArgs prePostArgs = null;
            bool wrapped = false;
            try
            {
                traceEnter("::onCallerTaskChange", 233u);
                wrapped = enterScope("onCallerTaskChange");
                if ((onCallerTaskChangePre != null) || (onCallerTaskChangePost != null))
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (onCallerTaskChangePre != null)
                    {
                        prePostArgs.addArg("sender", sender);
                        prePostArgs.addArg("_task", _task);
                        onCallerTaskChangePre(prePostArgs);
                        sender = (FormRun)(object)prePostArgs.getArg("sender");
                        _task = CastHelper.ObjectToInt(prePostArgs.getArg("_task"));
                    }
                }
                if (onCallerTaskChangePost != null)
                {
                    prePostArgs.setArg("sender", sender);
                    prePostArgs.setArg("_task", _task);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    onCallerTaskChangePost(prePostArgs);
                }
            }
            finally
            {
                traceExit("::onCallerTaskChange", 233u);
                if (wrapped)
                {
                    leaveScope("onCallerTaskChange");
                }
            }
        }

        /// <summary>
        /// Chain dispatch for onCallerActivated, ending in onCallerActivatedImpl.
        /// </summary>
        public virtual void onCallerActivated(xFormRun sender, FormEventArgs e)
        {
            if (DragDropFormPart_E2CoCHelper.onCallerActivatedList.Count <= 0)
            {
                if (DragDropFormPart_E2CoCHelper.onCallerActivatedOverride != null)
                {
                    DragDropFormPart_E2CoCHelper.onCallerActivatedOverride(this, sender, e);
                    return;
                }
                this.onCallerActivatedImpl(sender, e);
                return;
            }
            Stack<int> stack = null;
            try
            {
                stack = this.getCoCStack("onCallerActivated");
                stack.Push(0);
                DragDropFormPart_E2CoCHelper.onCallerActivatedNext(this, sender, e);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeCoCStack("onCallerActivated");
                }
            }
        }

        /// <summary>
        /// When the caller is activated the record choice is re-run and the list reloaded, so
        /// returning to the opening form shows attachments for its current record.
        /// </summary>
        public void onCallerActivatedImpl(xFormRun sender, FormEventArgs e)
        {
            bool wrapped = false;
            XppPrePostArgs prePostArgs = null;
            try
            {
                traceEnter("::onCallerActivated", 245u);
                wrapped = enterScope("onCallerActivated");
                if ((onCallerActivatedPre != null) || (onCallerActivatedPost != null))
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (onCallerActivatedPre != null)
                    {
                        prePostArgs.addArg("sender", sender);
                        prePostArgs.addArg("e", e);
                        onCallerActivatedPre(prePostArgs);
                        sender = (xFormRun)(object)prePostArgs.getArg("sender");
                        e = (FormEventArgs)(object)prePostArgs.getArg("e");
                    }
                }
                // Same order as the context change: resolve callerDocCursor, then query.
                this.updateCallerDocu();
                this.DocuRef_ds.executeQuery();
                if (onCallerActivatedPost != null)
                {
                    prePostArgs.setArg("sender", sender);
                    prePostArgs.setArg("e", e);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    onCallerActivatedPost(prePostArgs);
                }
            }
            finally
            {
                traceExit("::onCallerActivated", 245u);
                if (wrapped)
                {
                    leaveScope("onCallerActivated");
                }
            }
        }

        /// <summary>
        /// Chain dispatch for onCallerRecordChange, the handler init attaches to the caller
        /// record's OnSelectionChanged event.
        /// </summary>
        public virtual void onCallerRecordChange(FormDataSource sender, FormDataSourceEventArgs e)
        {
            if (DragDropFormPart_E2CoCHelper.onCallerRecordChangeList.Count <= 0)
            {
                if (DragDropFormPart_E2CoCHelper.onCallerRecordChangeOverride != null)
                {
                    DragDropFormPart_E2CoCHelper.onCallerRecordChangeOverride(this, sender, e);
                    return;
                }
                this.onCallerRecordChangeImpl(sender, e);
                return;
            }
            Stack<int> stack = null;
            try
            {
                stack = this.getCoCStack("onCallerRecordChange");
                stack.Push(0);
                DragDropFormPart_E2CoCHelper.onCallerRecordChangeNext(this, sender, e);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeCoCStack("onCallerRecordChange");
                }
            }
        }

        /// <summary>
        /// Reloads the attachment list on a selection change in the caller's data source. Unlike
        /// the activation and context handlers it does not re-run updateCallerDocu and relies on
        /// callerDocCursor as already resolved.
        /// </summary>
        public void onCallerRecordChangeImpl(FormDataSource sender, FormDataSourceEventArgs e)
        {
            bool wrapped = false;
            XppPrePostArgs prePostArgs = null;
            try
            {
                traceEnter("::onCallerRecordChange", 259u);
                wrapped = enterScope("onCallerRecordChange");
                if ((onCallerRecordChangePre != null) || (onCallerRecordChangePost != null))
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (onCallerRecordChangePre != null)
                    {
                        prePostArgs.addArg("sender", sender);
                        prePostArgs.addArg("e", e);
                        onCallerRecordChangePre(prePostArgs);
                        sender = (FormDataSource)(object)prePostArgs.getArg("sender");
                        e = (FormDataSourceEventArgs)(object)prePostArgs.getArg("e");
                    }
                }
                this.DocuRef_ds.executeQuery();
                if (onCallerRecordChangePost != null)
                {
                    prePostArgs.setArg("sender", sender);
                    prePostArgs.setArg("e", e);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    onCallerRecordChangePost(prePostArgs);
                }
            }
            finally
            {
                traceExit("::onCallerRecordChange", 259u);
                if (wrapped)
                {
                    leaveScope("onCallerRecordChange");
                }
            }
        }

        /// <summary>
        /// Chain dispatch for the docCursor override of the base form, ending in docCursorImpl.
        /// </summary>
        public override Common docCursor()
        {
            if (DragDropFormPart_E2CoCHelper.docCursorList.Count <= 0)
            {
                if (DragDropFormPart_E2CoCHelper.docCursorOverride != null)
                {
                    return DragDropFormPart_E2CoCHelper.docCursorOverride(this);
                }
                return this.docCursorImpl();
            }
            Stack<int> stack = null;
            try
            {
                stack = this.getCoCStack("docCursor");
                stack.Push(0);
                return DragDropFormPart_E2CoCHelper.docCursorNext(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeCoCStack("docCursor");
                }
            }
        }

        /// <summary>
        /// Reports an empty null-cursor record as this form's document cursor unless a post handler
        /// supplies another record.
        /// </summary>
        public Common docCursorImpl()
        {
            XppPrePostArgs prePostArgs = null;
            bool wrapped = false;
            Common ret;
            try
            {
                traceEnter("::docCursor", 268u);
                wrapped = enterScope("docCursor");
                if ((docCursorPre != null) || (docCursorPost != null))
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (docCursorPre != null)
                    {
                        docCursorPre(prePostArgs);
                    }
                }
                ret = emptyCommon();
                if (docCursorPost != null)
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(ret);
                    docCursorPost(prePostArgs);
                    ret = toCommon(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                traceExit("::docCursor", 268u);
                if (wrapped)
                {
                    leaveScope("docCursor");
                }
            }
            return ret;
        }

        /// <summary>
        /// Private and outside the handler lists: only the override delegate can replace the Impl.
        /// </summary>
        private void reFresh()
        {
            if (DragDropFormPart_E2CoCHelper.reFreshOverride != null)
            {
                DragDropFormPart_E2CoCHelper.reFreshOverride(this);
                return;
            }
            this.reFreshImpl();
        }

        /// <summary>
        /// Reloads DocuRef with isRefreshing raised for the duration; the DocuRef executeQuery body
        /// itself also clears the flag after the base query runs.
        /// </summary>
        private void reFreshImpl()
        {
            try
            {
                traceEnter("::reFresh", 279u);
                this.isRefreshing = true;
                this.DocuRef_ds.executeQuery();
                this.isRefreshing = false;
            }
            finally
            {
                traceExit("::reFresh", 279u);
            }
        }

        /// <summary>
        /// Private and not chained; only the override delegate can take the place of
        /// selectDocuRefRecordImpl.
        /// </summary>
        private void selectDocuRefRecord(DocuRef _docuRef)
        {
            if (DragDropFormPart_E2CoCHelper.selectDocuRefRecordOverride != null)
            {
                DragDropFormPart_E2CoCHelper.selectDocuRefRecordOverride(this, _docuRef);
                return;
            }
            this.selectDocuRefRecordImpl(_docuRef);
        }

        /// <summary>
        /// Moves the DocuRef data source to a record and then opens the viewer for it.
        /// </summary>
        private void selectDocuRefRecordImpl(DocuRef _docuRef)
        {
            try
            {
                traceEnter("::selectDocuRefRecord", 300u);
                // A null argument positions on the form's current DocuRef cursor instead.
                this.DocuRef_ds.positionToRecord(_docuRef ?? this.DocuRef);
                this.openDocViewer();
            }
            finally
            {
                traceExit("::selectDocuRefRecord", 300u);
            }
        }

        /// <summary>
        /// Chain dispatch for openDocViewer, reached from the view-attachments button and from
        /// selectDocuRefRecordImpl.
        /// </summary>
        public virtual void openDocViewer()
        {
            if (DragDropFormPart_E2CoCHelper.openDocViewerList.Count <= 0)
            {
                if (DragDropFormPart_E2CoCHelper.openDocViewerOverride != null)
                {
                    DragDropFormPart_E2CoCHelper.openDocViewerOverride(this);
                    return;
                }
                this.openDocViewerImpl();
                return;
            }
            Stack<int> stack = null;
            try
            {
                stack = this.getCoCStack("openDocViewer");
                stack.Push(0);
                DragDropFormPart_E2CoCHelper.openDocViewerNext(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeCoCStack("openDocViewer");
                }
            }
        }

        /// <summary>
        /// Opens the documents for the current record, in one of two ways chosen by
        /// initDisplayOptions.
        /// </summary>
        public void openDocViewerImpl()
        {
            bool wrapped = false;
            XppPrePostArgs prePostArgs = null;
            try
            {
                traceEnter("::openDocViewer", 313u);
                wrapped = enterScope("openDocViewer");
                if ((openDocViewerPre != null) || (openDocViewerPost != null))
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (openDocViewerPre != null)
                    {
                        openDocViewerPre(prePostArgs);
                    }
                }
                // In reduced display mode the platform document handling opens for Common with
                // this form's caller; otherwise the DocumentView_E2 display menu item opens with
                // this form as caller and the current DocuRef as its record.
                if (this.initDisplayOptions())
                {
                    Dynamics.AX.Application.DocuRef.openDocHandling(this.Common, this.args().caller());
                }
                else
                {
                    MenuFunction mnuFnc_DocumentView = new MenuFunction("DocumentView_E2", MenuItemType.Display);
                    Args args1 = new Args(this);
                    args1.@record(this.DocuRef);
                    mnuFnc_DocumentView.run(args1);
                }
                if (openDocViewerPost != null)
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    openDocViewerPost(prePostArgs);
                }
            }
            finally
            {
                traceExit("::openDocViewer", 313u);
                if (wrapped)
                {
                    leaveScope("openDocViewer");
                }
            }
        }

        /// <summary>
        /// Chain dispatch for the run override, ending in runImpl.
        /// </summary>
        public override void run()
        {
            if (DragDropFormPart_E2CoCHelper.runList.Count <= 0)
            {
                if (DragDropFormPart_E2CoCHelper.runOverride != null)
                {
                    DragDropFormPart_E2CoCHelper.runOverride(this);
                    return;
                }
                this.runImpl();
                return;
            }
            Stack<int> stack = null;
            try
            {
                stack = this.getCoCStack("run");
                stack.Push(0);
                DragDropFormPart_E2CoCHelper.runNext(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeCoCStack("run");
                }
            }
        }

        /// <summary>
        /// Runs the base form, then applies forceLegacyGrid; the run start and end are reported to
        /// ReflectionCallHelper like init.
        /// </summary>
        public void runImpl()
        {
            bool wrapped = false;
            XppPrePostArgs prePostArgs = null;
            try
            {
                traceEnter("::run", 324u);
                wrapped = enterScope("run");
                ReflectionCallHelper.TrackFormInitializationMethodStarted("`run", (xFormRun)this);
                try
                {
                    if ((runPre != null) || (runPost != null))
                    {
                        prePostArgs = new XppPrePostArgs(this);
                        if (runPre != null)
                        {
                            runPre(prePostArgs);
                        }
                    }
                    base.run();
                    // Called only after base.run, so it acts on a form whose controls are already
                    // running.
                    this.forceLegacyGrid();
                    if (runPost != null)
                    {
                        prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        runPost(prePostArgs);
                    }
                }
                finally
                {
                    ReflectionCallHelper.TrackFormInitializationMethodEnded("`run", (xFormRun)this);
                }
            }
            finally
            {
                traceExit("::run", 324u);
                if (wrapped)
                {
                    leaveScope("run");
                }
            }
        }

        /// <summary>
        /// Binds the typed data source and control members from the running form; data sources are
        /// looked up by name except Common, which is taken by position 1. The pre and post
        /// delegates run back to back after the binding, so both see the members already set.
        /// </summary>
        public override void __InitMember()
        {
            bool wrapped = false;
            XppPrePostArgs wrapArgs = null;
            try
            {
                traceEnter("::__InitMember", 0u);
                wrapped = enterScope("__InitMember");
                this.Common_ds = (CommonDataSource)(object)base.dataSource(1);
                this.DocuRef_ds = (DocuRefDataSource)(object)base.dataSource("DocuRef");
                this.DocuValue_ds = (FormDataSource)(object)base.dataSource("DocuValue");
                this.TagRef_E2_ds = (TagRefDataSource)(object)base.dataSource("TagRef_E2");
                this.TagDefinition_E2_ds = (TagDefinitionDataSource)(object)base.dataSource("TagDefinition_E2");
                // Controls are found by design name through controlId; the casts expect the
                // control classes declared for this form.
                this.DragDropControl_E21 = (DragDropControl_E2)(object)base.control(this.controlId("DragDropControl_E21"));
                this.docCursorSelectionControl = (DocCursorSelection)(object)base.control(this.controlId("DocCursorSelection"));
                this.Documents = (FormGridControl)(object)base.control(this.controlId("Documents"));
                this.DocuRecord = (FormGroupControl)(object)base.control(this.controlId("DocuRecord"));
                this.DocuValue_FileName = (FormStringControl)(object)base.control(this.controlId("DocuValue_FileName"));
                this.viewAttachmentsControl = (ViewAttachments)(object)base.control(this.controlId("ViewAttachments"));
                this.aboutEttachControl = (AboutEttach)(object)base.control(this.controlId("AboutEttach"));
                if ((initMemberPre != null) || (initMemberPost != null))
                {
                    wrapArgs = new XppPrePostArgs(this);
                    if (initMemberPre != null)
                    {
                        initMemberPre(wrapArgs);
                    }
                }
                if (initMemberPost != null)
                {
                    wrapArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    initMemberPost(wrapArgs);
                }
            }
            finally
            {
                traceExit("::__InitMember", 0u);
                if (wrapped)
                {
                    leaveScope("__InitMember");
                }
            }
        }

        /// <summary>
        /// Registers the display and edit methods the design binds to. It passes each name, type id
        /// and, for most, the data source owning it. It then lets form extensions register their
        /// own data methods.
        /// </summary>
        public override void __InitDataMethods()
        {
            bool wrapped = false;
            XppPrePostArgs wrapArgs = null;
            try
            {
                traceEnter("::__InitDataMethods", 0u);
                wrapped = enterScope("__InitDataMethods");
                // The showAlledit method is registered on the form itself, under its plain name
                // and under a backquote-prefixed name.
                this.addDisplayMethod("showAlledit", 2, 20, PredefinedFunctions.Typename2id("NoYesId"), 0);
                this.addDisplayMethod("`showAlledit", 2, 20, PredefinedFunctions.Typename2id("NoYesId"), 0);
                // Data methods of DocuRef and DocuValue are attached to their data source by name;
                // the entries with a dotted name point at static methods of DocuRef_E2_Extension.
                this.addDisplayMethod("fileExtension", 1, 16, PredefinedFunctions.Typename2id("smmFileExtension"), 0, "DocuRef", true);
                this.addDisplayMethod("fileType", 1, 16, PredefinedFunctions.Typename2id("FilenameType"), 0, "DocuRef", true);
                this.addDisplayMethod("tableLabel", 1, 16, PredefinedFunctions.Typename2id("TableLabel"), 0, "DocuRef", true);
                this.addDisplayMethod("firstLine", 1, 16, PredefinedFunctions.Typename2id("FirstLine"), 0, "DocuRef", true);
                this.addDisplayMethod("isValueAttached", 1, 20, PredefinedFunctions.Typename2id("DocuIsValueAttached"), 0, "DocuRef", true);
                this.addDisplayMethod("originalFileName", 1, 16, PredefinedFunctions.Typename2id("Filename"), 0, "DocuRef", true);
                this.addDisplayMethod("refCaption", 1, 16, PredefinedFunctions.Typename2id("TableCaption"), 0, "DocuRef", true);
                this.addDisplayMethod("refTablename", 1, 16, PredefinedFunctions.Typename2id("TableName"), 0, "DocuRef", true);
                this.addDisplayMethod("url", 1, 16, PredefinedFunctions.Typename2id("URL"), 0, "DocuRef", true);
                this.addDisplayMethod("mcrGetDocuSubject", 1, 16, PredefinedFunctions.Typename2id("MCRDocuSubject"), 0, "DocuRef", true);
                this.addDisplayMethod("DocuRef_E2_Extension.getThumbnail_E2", 3, 7, 0, Dynamics.AX.Application.DocuRef.__k_DocuRefId, "DocuRef", true);
                this.addDisplayMethod("DocuRef_E2_Extension.tableLabelE2", 1, 16, PredefinedFunctions.Typename2id("TableLabel"), 0, "DocuRef", true);
                this.addDisplayMethod("DocuRef_E2_Extension.fileIdentifier_E2", 1, 16, PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef", true);
                this.addDisplayMethod("DocuRef_E2_Extension.fileDetails_E2", 1, 16, PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef", true);
                this.addDisplayMethod("DocuRef_E2_Extension.recordIdentifiers_E2", 1, 16, PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef", true);
                this.addDisplayMethod("getThumbnail_E2", 3, 7, 0, Dynamics.AX.Application.DocuRef.__k_DocuRefId, "DocuRef", false);
                this.addDisplayMethod("`getThumbnail_E2", 3, 7, 0, Dynamics.AX.Application.DocuRef.__k_DocuRefId, "DocuRef", false);
                this.addDisplayMethod("fileName", 1, 16, PredefinedFunctions.Typename2id("Filename"), 0, "DocuValue", true);
                this.addDisplayMethod("fileNameValue", 1, 16, PredefinedFunctions.Typename2id("Filename"), 0, "DocuValue", true);
                this.addDisplayMethod("GetFriendlyTimeSpan", 1, 0, 0, 0, "DocuValue", true);
                // The registration function is built once per process and cached in the static
                // field, then run for every form instance.
                if (CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
                {
                    CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("DragDropFormPart_E2");
                }
                CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions((xFormRun)this);
                if ((initDataMethodsPre != null) || (initDataMethodsPost != null))
                {
                    wrapArgs = new XppPrePostArgs(this);
                    if (initDataMethodsPre != null)
                    {
                        initDataMethodsPre(wrapArgs);
                    }
                }
                if (initDataMethodsPost != null)
                {
                    wrapArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    initDataMethodsPost(wrapArgs);
                }
            }
            finally
            {
                traceExit("::__InitDataMethods", 0u);
                if (wrapped)
                {
                    leaveScope("__InitDataMethods");
                }
            }
        }

        /// <summary>
        /// Returns this instance's position stack for a method, creating the dictionary and the
        /// stack on first use; the same stack is reused while any call of that method is in
        /// progress.
        /// </summary>
        private Stack<int> getCoCStack(string methodName)
        {
            if (this.cocStacks == null)
            {
                this.cocStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> d;
            if (this.cocStacks.TryGetValue(methodName, out d))
            {
                return d;
            }
            d = new Stack<int>();
            this.cocStacks.Add(methodName, d);
            return d;
        }

        /// <summary>
        /// Dropped by the dispatchers once a stack is empty, so a later call starts with a fresh
        /// stack.
        /// </summary>
        private void removeCoCStack(string methodName)
        {
            this.cocStacks.Remove(methodName);
        }

        /// <summary>
        /// Debugging aid: lists the extension objects attached to this instance through
        /// ExtensionClassDebugSupport.
        /// </summary>
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DragDropFormPart_E2), this);
            }
        }

        /// <summary>
        /// Record of the Common data source, cached after the first read; init replaces it through
        /// the setter with the args record or the caller document record, and later reads get that
        /// replacement.
        /// </summary>
        private Common Common
        {
            get
            {
                if (this._Common == null)
                {
                    FormObjectSet Common_ds = this.dataSource("Common");
                    // A missing data source yields a new empty record that is not cached, so the
                    // lookup repeats on the next read.
                    if (Common_ds == null)
                    {
                        return new Common();
                    }
                    this._Common = Common_ds.cursor() as Common;
                }
                return this._Common;
            }
            set
            {
                this._Common = value;
            }
        }

        /// <summary>
        /// Query of the Common data source, looked up by name and cached on first read.
        /// </summary>
        private Query Common_q
        {
            get
            {
                if (this._Common_q == null)
                {
                    FormObjectSet Common_ds = this.dataSource("Common");
                    this._Common_q = ((FormDataSource)(object)Common_ds).query() as Query;
                }
                return this._Common_q;
            }
            set
            {
                this._Common_q = value;
            }
        }

        /// <summary>
        /// QueryRun of the Common data source, cached on first read like the query.
        /// </summary>
        private QueryRun Common_qr
        {
            get
            {
                if (this._Common_qr == null)
                {
                    FormObjectSet Common_ds = this.dataSource("Common");
                    this._Common_qr = ((FormDataSource)(object)Common_ds).queryRun() as QueryRun;
                }
                return this._Common_qr;
            }
            set
            {
                this._Common_qr = value;
            }
        }

        /// <summary>
        /// Current DocuRef cursor, cached on first read; getDocuRefImpl, the viewer, the thumbnail
        /// click and the enabled check after each query all read it.
        /// </summary>
        private DocuRef DocuRef
        {
            get
            {
                if (this._DocuRef == null)
                {
                    FormObjectSet DocuRef_ds = this.dataSource("DocuRef");
                    if (DocuRef_ds == null)
                    {
                        return new DocuRef();
                    }
                    this._DocuRef = DocuRef_ds.cursor() as DocuRef;
                }
                return this._DocuRef;
            }
            set
            {
                this._DocuRef = value;
            }
        }

        /// <summary>
        /// Query and query run of DocuRef, each cached on the first read of its property.
        /// </summary>
        private Query DocuRef_q
        {
            get
            {
                if (this._DocuRef_q == null)
                {
                    FormObjectSet DocuRef_ds = this.dataSource("DocuRef");
                    this._DocuRef_q = ((FormDataSource)(object)DocuRef_ds).query() as Query;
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
                    FormObjectSet DocuRef_ds = this.dataSource("DocuRef");
                    this._DocuRef_qr = ((FormDataSource)(object)DocuRef_ds).queryRun() as QueryRun;
                }
                return this._DocuRef_qr;
            }
            set
            {
                this._DocuRef_qr = value;
            }
        }

        /// <summary>
        /// DocuValue cursor, cached once the data source is found; a missing data source yields an
        /// uncached new record.
        /// </summary>
        private DocuValue DocuValue
        {
            get
            {
                if (this._DocuValue == null)
                {
                    FormObjectSet DocuValue_ds = this.dataSource("DocuValue");
                    if (DocuValue_ds == null)
                    {
                        return new DocuValue();
                    }
                    this._DocuValue = DocuValue_ds.cursor() as DocuValue;
                }
                return this._DocuValue;
            }
            set
            {
                this._DocuValue = value;
            }
        }

        /// <summary>
        /// Query and query run of DocuValue, cached like the DocuRef pair.
        /// </summary>
        private Query DocuValue_q
        {
            get
            {
                if (this._DocuValue_q == null)
                {
                    FormObjectSet DocuValue_ds = this.dataSource("DocuValue");
                    this._DocuValue_q = ((FormDataSource)(object)DocuValue_ds).query() as Query;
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
                    FormObjectSet DocuValue_ds = this.dataSource("DocuValue");
                    this._DocuValue_qr = ((FormDataSource)(object)DocuValue_ds).queryRun() as QueryRun;
                }
                return this._DocuValue_qr;
            }
            set
            {
                this._DocuValue_qr = value;
            }
        }

        /// <summary>
        /// TagRef_E2 cursor with the same caching and missing-data-source behavior as the other
        /// cursor properties.
        /// </summary>
        private TagRef_E2 TagRef_E2
        {
            get
            {
                if (this._TagRef_E2 == null)
                {
                    FormObjectSet TagRef_E2_ds = this.dataSource("TagRef_E2");
                    if (TagRef_E2_ds == null)
                    {
                        return new TagRef_E2();
                    }
                    this._TagRef_E2 = TagRef_E2_ds.cursor() as TagRef_E2;
                }
                return this._TagRef_E2;
            }
            set
            {
                this._TagRef_E2 = value;
            }
        }

        /// <summary>
        /// Query and query run of TagRef_E2, looked up by data source name and cached.
        /// </summary>
        private Query TagRef_E2_q
        {
            get
            {
                if (this._TagRef_E2_q == null)
                {
                    FormObjectSet TagRef_E2_ds = this.dataSource("TagRef_E2");
                    this._TagRef_E2_q = ((FormDataSource)(object)TagRef_E2_ds).query() as Query;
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
                    FormObjectSet TagRef_E2_ds = this.dataSource("TagRef_E2");
                    this._TagRef_E2_qr = ((FormDataSource)(object)TagRef_E2_ds).queryRun() as QueryRun;
                }
                return this._TagRef_E2_qr;
            }
            set
            {
                this._TagRef_E2_qr = value;
            }
        }

        /// <summary>
        /// TagDefinition_E2 cursor; the DocuRef query ranges are set on this data source's query.
        /// </summary>
        private TagDefinition_E2 TagDefinition_E2
        {
            get
            {
                if (this._TagDefinition_E2 == null)
                {
                    FormObjectSet TagDefinition_E2_ds = this.dataSource("TagDefinition_E2");
                    if (TagDefinition_E2_ds == null)
                    {
                        return new TagDefinition_E2();
                    }
                    this._TagDefinition_E2 = TagDefinition_E2_ds.cursor() as TagDefinition_E2;
                }
                return this._TagDefinition_E2;
            }
            set
            {
                this._TagDefinition_E2 = value;
            }
        }

        /// <summary>
        /// Query and query run of TagDefinition_E2, cached on first read.
        /// </summary>
        private Query TagDefinition_E2_q
        {
            get
            {
                if (this._TagDefinition_E2_q == null)
                {
                    FormObjectSet TagDefinition_E2_ds = this.dataSource("TagDefinition_E2");
                    this._TagDefinition_E2_q = ((FormDataSource)(object)TagDefinition_E2_ds).query() as Query;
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
                    FormObjectSet TagDefinition_E2_ds = this.dataSource("TagDefinition_E2");
                    this._TagDefinition_E2_qr = ((FormDataSource)(object)TagDefinition_E2_ds).queryRun() as QueryRun;
                }
                return this._TagDefinition_E2_qr;
            }
            set
            {
                this._TagDefinition_E2_qr = value;
            }
        }

        /// <summary>
        /// Common tail of both constructors. It keeps the args, names them after this form when no
        /// object is set, and points element at this instance. Then it runs the base form
        /// construction and keeps the Form it produces.
        /// </summary>
        private void __SetupArgs(xArgs extArgs)
        {
            this.xArgs = extArgs;
            if (this.xArgs.@object() == null)
            {
                this.xArgs.name("DragDropFormPart_E2");
            }

            element = this;
            // The base form is created from the stored args, so the name set just above is in
            // place before construction.
            base.@new(this.xArgs);
            this.form = base.form();
            // Registers the implementation name under which the runtime looks up this form's code.
            base.RegisterXppILImplementation("Forms.DragDropFormPart_E2");
        }

        /// <summary>
        /// Adds the drag-drop control to the design of the given form run and returns its Form.
        /// initImpl calls it before base initialization.
        /// </summary>
        internal static Form __InitializeExtDesign(FormRun formRun)
        {
            bool wrapped = false;
            Form rtn;
            try
            {
                traceEnter("::__InitializeExtDesign", 65u);
                wrapped = enterScope("__InitializeExtDesign");
                // Works on the Form of the run being initialized, so the change applies to this
                // instance's design.
                rtn = ((xFormRun)formRun).form();
                FormBuildDesign design = rtn.design();
                // The build data sources are looked up by name from the same Form as the design.
                FormBuildDataSource dsc = rtn.dataSource("Common");
                FormBuildDataSource dsDocuRef = rtn.dataSource("DocuRef");
                FormBuildDataSource dsDocuValue = rtn.dataSource("DocuValue");
                FormBuildDataSource dsTags = rtn.dataSource("TagRef_E2");
                FormBuildDataSource dsTagDefinition = rtn.dataSource("TagDefinition_E2");
                // Adds a control of the DragDropControl_E2 class under the name that __InitMember
                // later resolves with controlId.
                DragDropControlBuild_E2 dragDropControl = (DragDropControlBuild_E2)(object)design.addControlEx("DragDropControl_E2", "DragDropControl_E21", null, true);
                // Auto declaration is switched on for the added control.
                dragDropControl.autoDeclaration(CastHelper.ToBoolean(1));
                dragDropControl.name("DragDropControl_E21");
                // Both image limits are set to zero on the new control.
                dragDropControl.imageMaxWidth(0);
                dragDropControl.imageMaxHeight(0);
            }
            finally
            {
                traceExit("::__InitializeExtDesign", 65u);
                if (wrapped)
                {
                    leaveScope("__InitializeExtDesign");
                }
            }
            return rtn;
        }

        /// <summary>
        /// Form data source for Common; its linkActive override keeps the tags and the attachment
        /// list in step with the linked record.
        /// </summary>
        private class CommonDataSource : FormDataSource
        {
            private DragDropFormPart_E2 form;
            private DragDropFormPart_E2 element;

            /// <summary>
            /// Runtime constructor: takes the native handle and the owning form run, which it keeps
            /// as both form and element.
            /// </summary>
            public CommonDataSource(IntPtr handle, object formRun) : base(handle)
            {
                this.form = (DragDropFormPart_E2)formRun;
                this.element = this.form;
            }

            public CommonDataSource()
            {
            }

            public CommonDataSource(IntPtr handle) : base(handle)
            {
            }

            /// <summary>
            /// Routes linkActive through chain handlers registered for the Common data source when
            /// any exist; otherwise it runs the local body.
            /// </summary>
            public override void linkActive()
            {
                if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("linkActive", "Common", "DragDropFormPart_E2"))
                {
                    FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "linkActive", "Common", "DragDropFormPart_E2");
                    FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("linkActive", new object[] { this });
                    return;
                }
                this.__ne9ed593313e624c6591ffeba();
            }

            /// <summary>
            /// After the base link runs, tags are initialized for the form's Common record and
            /// DocuRef is re-queried, so a new linked record refreshes the list.
            /// </summary>
            public override void __ne9ed593313e624c6591ffeba()
            {
                bool wrapped = false;
                try
                {
                    traceEnter("+Common::linkActive", 339u);
                    wrapped = enterScope("linkActive");
                    base.linkActive();
                    TagGenerator_E2.initializeCursorDocTags(this.form.Common);
                    this.form.DocuRef_ds.executeQuery();
                }
                finally
                {
                    traceExit("+Common::linkActive", 339u);
                    if (wrapped)
                    {
                        leaveScope("linkActive");
                    }
                }
            }

            /// <summary>
            /// Same chain check as linkActive; the local body only wraps base.active with tracing
            /// and scope.
            /// </summary>
            public override int active()
            {
                if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("active", "Common", "DragDropFormPart_E2"))
                {
                    FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "active", "Common", "DragDropFormPart_E2");
                    return CastHelper.ObjectToInt(FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("active", new object[] { this }));
                }
                return this.__nc17c2e91d92137fa308bd418();
            }

            public override int __nc17c2e91d92137fa308bd418()
            {
                bool wrapped = false;
                int ret;
                try
                {
                    traceEnter("+Common::active", 352u);
                    wrapped = enterScope("active");
                    ret = base.active();
                }
                finally
                {
                    traceExit("+Common::active", 352u);
                    if (wrapped)
                    {
                        leaveScope("active");
                    }
                }
                return ret;
            }
        }

        /// <summary>
        /// Form data source for DocuRef. It hosts the thumbnail method and builds the
        /// tag-definition ranges that decide which attachments the list shows.
        /// </summary>
        private class DocuRefDataSource : FormDataSource
        {
            private DragDropFormPart_E2 form;
            private DragDropFormPart_E2 element;

            public DocuRefDataSource(IntPtr handle, object formRun) : base(handle)
            {
                this.form = (DragDropFormPart_E2)formRun;
                this.element = this.form;
            }

            public DocuRefDataSource()
            {
            }

            public DocuRefDataSource(IntPtr handle) : base(handle)
            {
            }

            /// <summary>
            /// Routes getThumbnail_E2 through chain handlers for this data source when present;
            /// their result is converted back to a container.
            /// </summary>
            public virtual object[] getThumbnail_E2(DocuRef _docuRef)
            {
                if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("getThumbnail_E2", "DocuRef", "DragDropFormPart_E2"))
                {
                    FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "getThumbnail_E2", "DocuRef", "DragDropFormPart_E2");
                    return CastHelper.ObjectToContainer(FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("getThumbnail_E2", new object[] { this, _docuRef }));
                }
                return this.__nce88908aa51f6bf8a308c312(_docuRef);
            }

            /// <summary>
            /// Returns the thumbnail container from DocuRef_E2_Extension for the given record,
            /// passing the record in both argument positions.
            /// </summary>
            public virtual object[] __nce88908aa51f6bf8a308c312(DocuRef _docuRef)
            {
                bool wrapped = false;
                object[] ret;
                try
                {
                    traceEnter("+DocuRef::getThumbnail_E2", 366u);
                    wrapped = enterScope("getThumbnail_E2");
                    // A null record raises NullReferenceException instead of reaching the
                    // extension method.
                    if (_docuRef == null)
                    {
                        throw new NullReferenceException();
                    }
                    ret = DocuRef_E2_Extension.getThumbnail_E2(_docuRef, _docuRef);
                }
                finally
                {
                    traceExit("+DocuRef::getThumbnail_E2", 366u);
                    if (wrapped)
                    {
                        leaveScope("getThumbnail_E2");
                    }
                }
                return ret;
            }

            /// <summary>
            /// Is called after the FormRun is completely initialized prior to the
            /// data source being initialized.
            /// </summary>
            public override void init()
            {
                if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("init", "DocuRef", "DragDropFormPart_E2"))
                {
                    FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "init", "DocuRef", "DragDropFormPart_E2");
                    FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("init", new object[] { this });
                    return;
                }
                this.__nedf5550e2b3a412e32b4d4bc();
            }

            /// <summary>
            /// Local init body: base data source initialization wrapped in trace and scope.
            /// </summary>
            public override void __nedf5550e2b3a412e32b4d4bc()
            {
                bool wrapped = false;
                try
                {
                    traceEnter("+DocuRef::init", 376u);
                    wrapped = enterScope("init");
                    base.init();
                }
                finally
                {
                    traceExit("+DocuRef::init", 376u);
                    if (wrapped)
                    {
                        leaveScope("init");
                    }
                }
            }

            /// <summary>
            /// Is called to refresh the data in the underlying data source that is
            /// associated with the <see cref='FormDataSource' />.
            /// </summary>
            public override void executeQuery()
            {
                // Chain check for executeQuery; when a handler exists the local range logic below
                // runs only if the chain reaches it.
                if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("executeQuery", "DocuRef", "DragDropFormPart_E2"))
                {
                    FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "executeQuery", "DocuRef", "DragDropFormPart_E2");
                    FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("executeQuery", new object[] { this });
                    return;
                }
                this.__n995b7d92b48676e535db934e();
            }

            /// <summary>
            /// Sets three ranges on the TagDefinition_E2 query (table, company and record) and then
            /// runs the DocuRef query. The ranges come from callerDocCursor when show-all is off,
            /// and from Common when it is on.
            /// </summary>
            public override void __n995b7d92b48676e535db934e()
            {
                bool wrapped = false;
                try
                {
                    traceEnter("+DocuRef::executeQuery", 426u);
                    wrapped = enterScope("executeQuery");
                    if (!this.form.showAllValue)
                    {
                        // Root table of the caller cursor, with the leaf table for its record; the
                        // leaf replaces the root only when it is non-zero and differs from both
                        // the root and the cursor's own table. Example: cursor table 100, root 90,
                        // leaf 110 gives 110; a leaf of 100 keeps 90.
                        int tableId = Dynamics.AX.Application.DocuRef.GetRootTableID(this.form.callerDocCursor.TableId);
                        int leafTableId = Dynamics.AX.Application.DocuRef.GetLeafTableID(tableId, this.form.callerDocCursor.RecId);
                        if (tableId != leafTableId && leafTableId != 0 && leafTableId != this.form.callerDocCursor.TableId)
                        {
                            tableId = leafTableId;
                        }
                        QueryBuildRange tableRange = SysQuery.findOrCreateRange(this.form.TagDefinition_E2_ds.queryBuildDataSource(), Dynamics.AX.Application.TagDefinition_E2.__k_RefTableId_ID);
                        // The table range lists the cursor's own table and the resolved table, so
                        // attachments match either.
                        tableRange.value(PredefinedFunctions.strfmt("%1, %2", new object[] { SysQuery.value(this.form.callerDocCursor.TableId), SysQuery.value(tableId) }));
                        QueryBuildRange companyRange = SysQuery.findOrCreateRange(this.form.TagDefinition_E2_ds.queryBuildDataSource(), Dynamics.AX.Application.TagDefinition_E2.__k_RefCompanyId_ID);
                        // The format has one placeholder, so the company range value is the caller
                        // cursor's company only.
                        companyRange.value(PredefinedFunctions.strfmt("%1", new object[] { SysQuery.value(this.form.callerDocCursor.dataAreaId), SysQuery.valueEmptyString() }));
                        QueryBuildRange recIdRange = SysQuery.findOrCreateRange(this.form.TagDefinition_E2_ds.queryBuildDataSource(), Dynamics.AX.Application.TagDefinition_E2.__k_RefRecId_ID);
                        // Likewise the record range value is the caller cursor's RecId only.
                        recIdRange.value(PredefinedFunctions.strfmt("%1", new object[] { SysQuery.value(this.form.callerDocCursor.RecId), 0 }));
                    }
                    else
                    {
                        // Show-all ranges pair Common's table, company and RecId with 0 or an
                        // empty value as a second alternative in each list.
                        QueryBuildRange tableRange = SysQuery.findOrCreateRange(this.form.TagDefinition_E2_ds.queryBuildDataSource(), Dynamics.AX.Application.TagDefinition_E2.__k_RefTableId_ID);
                        tableRange.value(PredefinedFunctions.strfmt("%1,%2", new object[] { SysQuery.value(this.form.Common.TableId), 0 }));
                        QueryBuildRange companyRange = SysQuery.findOrCreateRange(this.form.TagDefinition_E2_ds.queryBuildDataSource(), Dynamics.AX.Application.TagDefinition_E2.__k_RefCompanyId_ID);
                        companyRange.value(PredefinedFunctions.strfmt("%1,%2", new object[] { SysQuery.value(this.form.Common.dataAreaId), SysQuery.valueEmptyString() }));
                        QueryBuildRange recIdRange = SysQuery.findOrCreateRange(this.form.TagDefinition_E2_ds.queryBuildDataSource(), Dynamics.AX.Application.TagDefinition_E2.__k_RefRecId_ID);
                        recIdRange.value(PredefinedFunctions.strfmt("%1,%2", new object[] { SysQuery.value(this.form.Common.RecId), 0 }));
                    }
                    // The ranges have to be in place before the base query runs.
                    base.executeQuery();
                    this.form.isRefreshing = false;
                    // The view-attachments button is enabled only when the current DocuRef record
                    // has a non-zero RecId after the query.
                    this.form.viewAttachmentsControl.enabled(CastHelper.ToBoolean(((Common)this.form.DocuRef).RecId));
                }
                finally
                {
                    traceExit("+DocuRef::executeQuery", 426u);
                    if (wrapped)
                    {
                        leaveScope("executeQuery");
                    }
                }
            }
        }

        /// <summary>
        /// Form data source for TagRef_E2; its executeQuery goes through the chain check and then
        /// the base query, without added logic.
        /// </summary>
        private class TagRefDataSource : FormDataSource
        {
            private DragDropFormPart_E2 form;
            private DragDropFormPart_E2 element;

            public TagRefDataSource(IntPtr handle, object formRun) : base(handle)
            {
                this.form = (DragDropFormPart_E2)formRun;
                this.element = this.form;
            }

            public TagRefDataSource()
            {
            }

            public TagRefDataSource(IntPtr handle) : base(handle)
            {
            }

            /// <summary>
            /// Is called to refresh the data in all tables in the data source of a
            /// <see cref='FormDataSource' />.
            /// </summary>
            public override void executeQuery()
            {
                if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("executeQuery", "TagRef_E2", "DragDropFormPart_E2"))
                {
                    FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "executeQuery", "TagRef_E2", "DragDropFormPart_E2");
                    FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("executeQuery", new object[] { this });
                    return;
                }
                this.__n995b7d92b48676e535db934e();
            }

            /// <summary>
            /// Base query wrapped in trace and publisher scope.
            /// </summary>
            public override void __n995b7d92b48676e535db934e()
            {
                bool wrapped = false;
                try
                {
                    traceEnter("+TagRef_E2::executeQuery", 440u);
                    wrapped = enterScope("executeQuery");
                    base.executeQuery();
                }
                finally
                {
                    traceExit("+TagRef_E2::executeQuery", 440u);
                    if (wrapped)
                    {
                        leaveScope("executeQuery");
                    }
                }
            }
        }

        /// <summary>
        /// Form data source for TagDefinition_E2; the DocuRef executeQuery writes the ranges onto
        /// its query before the DocuRef query runs.
        /// </summary>
        private class TagDefinitionDataSource : FormDataSource
        {
            private DragDropFormPart_E2 form;
            private DragDropFormPart_E2 element;

            public TagDefinitionDataSource(IntPtr handle, object formRun) : base(handle)
            {
                this.form = (DragDropFormPart_E2)formRun;
                this.element = this.form;
            }

            public TagDefinitionDataSource()
            {
            }

            public TagDefinitionDataSource(IntPtr handle) : base(handle)
            {
            }

            /// <summary>
            /// Is called to refresh the data in all tables in the data source of a
            /// <see cref='FormDataSource' />.
            /// </summary>
            public override void executeQuery()
            {
                if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("executeQuery", "TagDefinition_E2", "DragDropFormPart_E2"))
                {
                    FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "executeQuery", "TagDefinition_E2", "DragDropFormPart_E2");
                    FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("executeQuery", new object[] { this });
                    return;
                }
                this.__n995b7d92b48676e535db934e();
            }

            /// <summary>
            /// Base query wrapped in trace and publisher scope; the range logic lives in the
            /// DocuRef data source.
            /// </summary>
            public override void __n995b7d92b48676e535db934e()
            {
                bool wrapped = false;
                try
                {
                    traceEnter("+TagDefinition_E2::executeQuery", 454u);
                    wrapped = enterScope("executeQuery");
                    base.executeQuery();
                }
                finally
                {
                    traceExit("+TagDefinition_E2::executeQuery", 454u);
                    if (wrapped)
                    {
                        leaveScope("executeQuery");
                    }
                }
            }
        }

        /// <summary>
        /// Combo box whose change re-selects the documented record and reloads the list.
        /// </summary>
        private class DocCursorSelection : FormComboBoxControl
        {
            private DragDropFormPart_E2 form;
            private DragDropFormPart_E2 element;

            public DocCursorSelection()
            {
            }

            public DocCursorSelection(IntPtr handle, object formRun) : base(handle)
            {
                this.form = (DragDropFormPart_E2)formRun;
                this.element = this.form;
            }

            public DocCursorSelection(IntPtr handle) : base(handle)
            {
            }

            /// <summary>
            /// The base result is returned after updateCallerDocu and the DocuRef re-query, so
            /// callers see the original modified outcome.
            /// </summary>
            public override bool modified()
            {
                bool wrapped = false;
                bool ret;
                try
                {
                    traceEnter("+DocCursorSelection::modified", 474u);
                    wrapped = enterScope("modified");
                    ret = base.modified();
                    this.element.updateCallerDocu();
                    this.form.DocuRef_ds.executeQuery();
                }
                finally
                {
                    traceExit("+DocCursorSelection::modified", 474u);
                    if (wrapped)
                    {
                        leaveScope("modified");
                    }
                }
                return ret;
            }
        }

        /// <summary>
        /// Window control showing the thumbnail; a click opens the full document viewer for the
        /// current attachment.
        /// </summary>
        private class Thumbnail : FormWindowControl
        {
            private DragDropFormPart_E2 form;
            private DragDropFormPart_E2 element;

            public Thumbnail()
            {
            }

            public Thumbnail(IntPtr handle, object formRun) : base(handle)
            {
                this.form = (DragDropFormPart_E2)formRun;
                this.element = this.form;
            }

            public Thumbnail(IntPtr handle) : base(handle)
            {
            }

            /// <summary>
            /// Always uses the DocumentView_E2 menu item, whatever the display mode;
            /// openDocViewerImpl is the method that switches on the license type.
            /// </summary>
            public override void clicked()
            {
                bool wrapped = false;
                try
                {
                    traceEnter("+Thumbnail::clicked", 494u);
                    wrapped = enterScope("clicked");
                    base.clicked();
                    MenuFunction mnuFnc_DocumentView = new MenuFunction("DocumentView_E2", MenuItemType.Display);
                    Args arg1 = new Args(this.element);
                    arg1.@record(this.form.DocuRef);
                    mnuFnc_DocumentView.run(arg1);
                }
                finally
                {
                    traceExit("+Thumbnail::clicked", 494u);
                    if (wrapped)
                    {
                        leaveScope("clicked");
                    }
                }
            }
        }

        /// <summary>
        /// Button that opens the viewer through the chain-dispatched openDocViewer, so handlers and
        /// the override apply to this click.
        /// </summary>
        private class ViewAttachments : FormButtonControl
        {
            private DragDropFormPart_E2 form;
            private DragDropFormPart_E2 element;

            public ViewAttachments()
            {
            }

            public ViewAttachments(IntPtr handle, object formRun) : base(handle)
            {
                this.form = (DragDropFormPart_E2)formRun;
                this.element = this.form;
            }

            public ViewAttachments(IntPtr handle) : base(handle)
            {
            }

            /// <summary>
            /// Runs the base click first, then opens the viewer chosen by openDocViewer.
            /// </summary>
            public override void clicked()
            {
                bool wrapped = false;
                try
                {
                    traceEnter("+ViewAttachments::clicked", 508u);
                    wrapped = enterScope("clicked");
                    base.clicked();
                    this.element.openDocViewer();
                }
                finally
                {
                    traceExit("+ViewAttachments::clicked", 508u);
                    if (wrapped)
                    {
                        leaveScope("clicked");
                    }
                }
            }
        }

        /// <summary>
        /// Button that opens a browser at the address held by DragDropHelper_E2.ettachURL after the
        /// base click.
        /// </summary>
        private class AboutEttach : FormButtonControl
        {
            private DragDropFormPart_E2 form;
            private DragDropFormPart_E2 element;

            public AboutEttach()
            {
            }

            public AboutEttach(IntPtr handle, object formRun) : base(handle)
            {
                this.form = (DragDropFormPart_E2)formRun;
                this.element = this.form;
            }

            public AboutEttach(IntPtr handle) : base(handle)
            {
            }

            /// <summary>
            /// The browser navigation follows base.clicked inside the same trace and scope bracket.
            /// </summary>
            public override void clicked()
            {
                bool wrapped = false;
                try
                {
                    traceEnter("+AboutEttach::clicked", 523u);
                    wrapped = enterScope("clicked");
                    base.clicked();
                    ((xBrowser)new Browser()).navigate(DragDropHelper_E2.ettachURL, true);
                }
                finally
                {
                    traceExit("+AboutEttach::clicked", 523u);
                    if (wrapped)
                    {
                        leaveScope("clicked");
                    }
                }
            }
        }

        /// <summary>
        /// Registry shared by all instances. It holds one override delegate per method, plus for
        /// chained methods a handler list paired index by index with a list of the types each
        /// handler applies to. The Next methods walk a handler list using the caller's position
        /// stack.
        /// </summary>
        public class DragDropFormPart_E2CoCHelper
        {
            /// <summary>
            /// An override delegate replaces the Impl body when no chain handler applies; chain
            /// handlers in the lists run before it.
            /// </summary>
            public static ShowAlleditDelegate showAlleditOverride;
            public static InitDisplayOptionsDelegate initDisplayOptionsOverride;
            public static InitDelegate initOverride;
            public static SetupCallerEventsDelegate setupCallerEventsOverride;
            public static GetCallerDocuDelegate getCallerDocuOverride;
            public static UpdateCallerDocuDelegate updateCallerDocuOverride;
            public static GetDocuRefDelegate getDocuRefOverride;
            public static GetDocuRecordDelegate getDocuRecordOverride;
            public static OnCallerContextChangeDelegate onCallerContextChangeOverride;
            public static OnCallerTaskChangeDelegate onCallerTaskChangeOverride;
            public static OnCallerActivatedDelegate onCallerActivatedOverride;
            public static OnCallerRecordChangeDelegate onCallerRecordChangeOverride;
            public static DocCursorDelegate docCursorOverride;
            /// <summary>
            /// reFresh and selectDocuRefRecord have only an override; they have no handler list.
            /// </summary>
            public static ReFreshDelegate reFreshOverride;
            public static SelectDocuRefRecordDelegate selectDocuRefRecordOverride;
            public static OpenDocViewerDelegate openDocViewerOverride;
            public static RunDelegate runOverride;
            /// <summary>
            /// Handler lists and their type lists start with a capacity of 4 and must stay aligned:
            /// typeList[i] is the type the handler at index i is registered for.
            /// </summary>
            public static List<ShowAlleditDelegate> showAlleditList = new List<ShowAlleditDelegate>(4);
            public static List<System.Type> showAlleditTypeList = new List<System.Type>(4);
            public static List<InitDisplayOptionsDelegate> initDisplayOptionsList = new List<InitDisplayOptionsDelegate>(4);
            public static List<System.Type> initDisplayOptionsTypeList = new List<System.Type>(4);
            public static List<InitDelegate> initList = new List<InitDelegate>(4);
            public static List<System.Type> initTypeList = new List<System.Type>(4);
            public static List<SetupCallerEventsDelegate> setupCallerEventsList = new List<SetupCallerEventsDelegate>(4);
            public static List<System.Type> setupCallerEventsTypeList = new List<System.Type>(4);
            public static List<GetCallerDocuDelegate> getCallerDocuList = new List<GetCallerDocuDelegate>(4);
            public static List<System.Type> getCallerDocuTypeList = new List<System.Type>(4);
            public static List<UpdateCallerDocuDelegate> updateCallerDocuList = new List<UpdateCallerDocuDelegate>(4);
            public static List<System.Type> updateCallerDocuTypeList = new List<System.Type>(4);
            public static List<GetDocuRefDelegate> getDocuRefList = new List<GetDocuRefDelegate>(4);
            public static List<System.Type> getDocuRefTypeList = new List<System.Type>(4);
            public static List<GetDocuRecordDelegate> getDocuRecordList = new List<GetDocuRecordDelegate>(4);
            public static List<System.Type> getDocuRecordTypeList = new List<System.Type>(4);
            public static List<OnCallerContextChangeDelegate> onCallerContextChangeList = new List<OnCallerContextChangeDelegate>(4);
            public static List<System.Type> onCallerContextChangeTypeList = new List<System.Type>(4);
            public static List<OnCallerTaskChangeDelegate> onCallerTaskChangeList = new List<OnCallerTaskChangeDelegate>(4);
            public static List<System.Type> onCallerTaskChangeTypeList = new List<System.Type>(4);
            public static List<OnCallerActivatedDelegate> onCallerActivatedList = new List<OnCallerActivatedDelegate>(4);
            public static List<System.Type> onCallerActivatedTypeList = new List<System.Type>(4);
            public static List<OnCallerRecordChangeDelegate> onCallerRecordChangeList = new List<OnCallerRecordChangeDelegate>(4);
            public static List<System.Type> onCallerRecordChangeTypeList = new List<System.Type>(4);
            public static List<DocCursorDelegate> docCursorList = new List<DocCursorDelegate>(4);
            public static List<System.Type> docCursorTypeList = new List<System.Type>(4);
            public static List<OpenDocViewerDelegate> openDocViewerList = new List<OpenDocViewerDelegate>(4);
            public static List<System.Type> openDocViewerTypeList = new List<System.Type>(4);
            public static List<RunDelegate> runList = new List<RunDelegate>(4);
            public static List<System.Type> runTypeList = new List<System.Type>(4);

            /// <summary>
            /// Finds the next handler for the current call. It starts at the position on top of the
            /// stack and skips entries whose type is neither the instance type nor a base of it. It
            /// stores the position after the chosen one and returns that index. Example: types [A,
            /// B] with instance type B and top 0 skip A, return 1 and leave 2, so the next call
            /// returns -1.
            /// </summary>
            private static int nextIndex(Stack<int> stack, System.Collections.ICollection chain, List<System.Type> typeList, System.Type instanceType)
            {
                // Missing stack or list, or an empty stack, means no chain is running, and -1
                // sends the caller to the override or Impl.
                if (stack == null || chain == null || stack.Count == 0)
                {
                    return -1;
                }
                int index = stack.Peek();
                // A position already past the end of the list ends the chain without scanning.
                if (index >= chain.Count)
                {
                    return -1;
                }
                while (index < typeList.Count
                    && !(instanceType.Equals(typeList[index]) || instanceType.IsSubclassOf(typeList[index])))
                {
                    index++;
                }
                // The old position is replaced: by index + 1 when a handler was found, otherwise
                // by the stopping index, so further calls keep returning -1.
                stack.Pop();
                if (index < chain.Count)
                {
                    stack.Push(index + 1);
                    return index;
                }
                stack.Push(index);
                return -1;
            }

            /// <summary>
            /// Runs the next matching showAlledit handler, or the override, or the Impl when the
            /// chain is exhausted; handlers reach the later ones by calling this again.
            /// </summary>
            public static NoYes showAlleditNext(DragDropFormPart_E2 instance, bool arg0, NoYes arg1)
            {
                int index = nextIndex(instance.getCoCStack("showAlledit"), showAlleditList, showAlleditTypeList, instance.GetType());
                if (index >= 0)
                {
                    return showAlleditList[index](instance, arg0, arg1);
                }
                if (showAlleditOverride != null)
                {
                    return showAlleditOverride(instance, arg0, arg1);
                }
                return instance.showAlleditImpl(arg0, arg1);
            }

            /// <summary>
            /// Same walk for initDisplayOptions; the result of the selected handler, override or
            /// Impl is returned as is.
            /// </summary>
            public static bool initDisplayOptionsNext(DragDropFormPart_E2 instance)
            {
                int index = nextIndex(instance.getCoCStack("initDisplayOptions"), initDisplayOptionsList, initDisplayOptionsTypeList, instance.GetType());
                if (index >= 0)
                {
                    return initDisplayOptionsList[index](instance);
                }
                if (initDisplayOptionsOverride != null)
                {
                    return initDisplayOptionsOverride(instance);
                }
                return instance.initDisplayOptionsImpl();
            }

            /// <summary>
            /// Next step of the init chain; the Impl reached at the end includes base.init and the
            /// whole record setup.
            /// </summary>
            public static void initNext(DragDropFormPart_E2 instance)
            {
                int index = nextIndex(instance.getCoCStack("init"), initList, initTypeList, instance.GetType());
                if (index >= 0)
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

            /// <summary>
            /// Next step of the setupCallerEvents chain.
            /// </summary>
            public static void setupCallerEventsNext(DragDropFormPart_E2 instance)
            {
                int index = nextIndex(instance.getCoCStack("setupCallerEvents"), setupCallerEventsList, setupCallerEventsTypeList, instance.GetType());
                if (index >= 0)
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

            /// <summary>
            /// Next step of the getCallerDocu chain, returning the record chosen by the handler,
            /// override or Impl.
            /// </summary>
            public static Common getCallerDocuNext(DragDropFormPart_E2 instance)
            {
                int index = nextIndex(instance.getCoCStack("getCallerDocu"), getCallerDocuList, getCallerDocuTypeList, instance.GetType());
                if (index >= 0)
                {
                    return getCallerDocuList[index](instance);
                }
                if (getCallerDocuOverride != null)
                {
                    return getCallerDocuOverride(instance);
                }
                return instance.getCallerDocuImpl();
            }

            /// <summary>
            /// Next step of the updateCallerDocu chain; skipping it leaves callerDocCursor and the
            /// control state unchanged.
            /// </summary>
            public static void updateCallerDocuNext(DragDropFormPart_E2 instance)
            {
                int index = nextIndex(instance.getCoCStack("updateCallerDocu"), updateCallerDocuList, updateCallerDocuTypeList, instance.GetType());
                if (index >= 0)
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

            /// <summary>
            /// Next step of the getDocuRef chain.
            /// </summary>
            public static Common getDocuRefNext(DragDropFormPart_E2 instance)
            {
                int index = nextIndex(instance.getCoCStack("getDocuRef"), getDocuRefList, getDocuRefTypeList, instance.GetType());
                if (index >= 0)
                {
                    return getDocuRefList[index](instance);
                }
                if (getDocuRefOverride != null)
                {
                    return getDocuRefOverride(instance);
                }
                return instance.getDocuRefImpl();
            }

            /// <summary>
            /// Next step of the getDocuRecord chain.
            /// </summary>
            public static Common getDocuRecordNext(DragDropFormPart_E2 instance)
            {
                int index = nextIndex(instance.getCoCStack("getDocuRecord"), getDocuRecordList, getDocuRecordTypeList, instance.GetType());
                if (index >= 0)
                {
                    return getDocuRecordList[index](instance);
                }
                if (getDocuRecordOverride != null)
                {
                    return getDocuRecordOverride(instance);
                }
                return instance.getDocuRecordImpl();
            }

            /// <summary>
            /// Next step of the onCallerContextChange chain, passing the sender through unchanged.
            /// </summary>
            public static void onCallerContextChangeNext(DragDropFormPart_E2 instance, FormRun arg0)
            {
                int index = nextIndex(instance.getCoCStack("onCallerContextChange"), onCallerContextChangeList, onCallerContextChangeTypeList, instance.GetType());
                if (index >= 0)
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

            /// <summary>
            /// Next step of the onCallerTaskChange chain with sender and task passed through.
            /// </summary>
            public static void onCallerTaskChangeNext(DragDropFormPart_E2 instance, FormRun arg0, int arg1)
            {
                int index = nextIndex(instance.getCoCStack("onCallerTaskChange"), onCallerTaskChangeList, onCallerTaskChangeTypeList, instance.GetType());
                if (index >= 0)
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

            /// <summary>
            /// Next step of the onCallerActivated chain with sender and event args passed through.
            /// </summary>
            public static void onCallerActivatedNext(DragDropFormPart_E2 instance, xFormRun arg0, FormEventArgs arg1)
            {
                int index = nextIndex(instance.getCoCStack("onCallerActivated"), onCallerActivatedList, onCallerActivatedTypeList, instance.GetType());
                if (index >= 0)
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

            /// <summary>
            /// Next step of the onCallerRecordChange chain with the caller data source and event
            /// args passed through.
            /// </summary>
            public static void onCallerRecordChangeNext(DragDropFormPart_E2 instance, FormDataSource arg0, FormDataSourceEventArgs arg1)
            {
                int index = nextIndex(instance.getCoCStack("onCallerRecordChange"), onCallerRecordChangeList, onCallerRecordChangeTypeList, instance.GetType());
                if (index >= 0)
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

            /// <summary>
            /// Next step of the docCursor chain.
            /// </summary>
            public static Common docCursorNext(DragDropFormPart_E2 instance)
            {
                int index = nextIndex(instance.getCoCStack("docCursor"), docCursorList, docCursorTypeList, instance.GetType());
                if (index >= 0)
                {
                    return docCursorList[index](instance);
                }
                if (docCursorOverride != null)
                {
                    return docCursorOverride(instance);
                }
                return instance.docCursorImpl();
            }

            /// <summary>
            /// Next step of the openDocViewer chain.
            /// </summary>
            public static void openDocViewerNext(DragDropFormPart_E2 instance)
            {
                int index = nextIndex(instance.getCoCStack("openDocViewer"), openDocViewerList, openDocViewerTypeList, instance.GetType());
                if (index >= 0)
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

            /// <summary>
            /// Next step of the run chain; the Impl at the end runs base.run and forceLegacyGrid.
            /// </summary>
            public static void runNext(DragDropFormPart_E2 instance)
            {
                int index = nextIndex(instance.getCoCStack("run"), runList, runTypeList, instance.GetType());
                if (index >= 0)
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

        /// <summary>
        /// Handler and override signatures; the first parameter is always the form instance,
        /// followed by the arguments of the method they stand in for.
        /// </summary>
        public delegate Common DocCursorDelegate(DragDropFormPart_E2 formRun);
        public delegate Common GetCallerDocuDelegate(DragDropFormPart_E2 formRun);
        public delegate Common GetDocuRecordDelegate(DragDropFormPart_E2 formRun);
        public delegate Common GetDocuRefDelegate(DragDropFormPart_E2 formRun);
        public delegate void InitDelegate(DragDropFormPart_E2 formRun);
        public delegate bool InitDisplayOptionsDelegate(DragDropFormPart_E2 formRun);
        public delegate void OnCallerActivatedDelegate(DragDropFormPart_E2 formRun, xFormRun sender, FormEventArgs e);
        public delegate void OnCallerContextChangeDelegate(DragDropFormPart_E2 formRun, FormRun sender);
        public delegate void OnCallerRecordChangeDelegate(DragDropFormPart_E2 formRun, FormDataSource sender, FormDataSourceEventArgs e);
        public delegate void OnCallerTaskChangeDelegate(DragDropFormPart_E2 formRun, FormRun sender, int task);
        public delegate void OpenDocViewerDelegate(DragDropFormPart_E2 formRun);
        public delegate void RunDelegate(DragDropFormPart_E2 formRun);
        public delegate void SetupCallerEventsDelegate(DragDropFormPart_E2 formRun);
        public delegate NoYes ShowAlleditDelegate(DragDropFormPart_E2 formRun, bool set, NoYes value);
        public delegate void UpdateCallerDocuDelegate(DragDropFormPart_E2 formRun);
        /// <summary>
        /// Override-only signatures for the two private methods that have no handler list.
        /// </summary>
        public delegate void ReFreshDelegate(DragDropFormPart_E2 formRun);
        public delegate void SelectDocuRefRecordDelegate(DragDropFormPart_E2 formRun, DocuRef docuRef);
    }
}
