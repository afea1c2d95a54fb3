using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// Helper methods for form names
    /// </summary>
    [CompilerTypeAttribute(default(CompilerElementType))]
    public class FormNameHelper_E2 : XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_FormNameHelper_E2Id;

        public static XppPrePostDelegate runFormNameAsyncPreDelegate;

        public static XppPrePostDelegate runFormNameAsyncPostDelegate;

        public static XppPrePostDelegate processFormNamesAsyncPreDelegate;

        public static XppPrePostDelegate processFormNamesAsyncPostDelegate;

        public static XppPrePostDelegate processAsyncDataExecutionResultPreDelegate;

        public static XppPrePostDelegate processAsyncDataExecutionResultPostDelegate;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> overriddenMethodExecutionIndexes;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(FormNameHelper_E2), this);
            }
        }

        [System.Diagnostics.DebuggerHidden()]
        public FormNameHelper_E2()
            : base()
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static FormNameHelper_E2()
        {
            try
            {
                __k_FormNameHelper_E2Id = PredefinedFunctions.ClassName2Id("FormNameHelper_E2");
            }
            catch (System.Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        public override int handle()
        {
            return __k_FormNameHelper_E2Id;
        }

        /// <summary>
        /// Async execution of getting list of forms names
        /// </summary>
        /// <param name="_params">
        /// _forceRebuild - determines whether we refresh last 30 days form or all form list
        /// _forceRebuildDate - content to restructure from date
        /// </param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHidden()]
        public static void runFormNameAsync([System.Runtime.InteropServices.In()] object[] _params, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _useDefaultParams)
        {
            if (_useDefaultParams)
            {
                _params = ContainerHelper.connull;
            }

            if (FormNameHelper_E2CoCHelper.runFormNameAsyncList.Count <= 0)
            {
                if (FormNameHelper_E2CoCHelper.runFormNameAsyncDelegate != null)
                {
                    FormNameHelper_E2CoCHelper.runFormNameAsyncDelegate(_params, _useDefaultParams);
                    return;
                }
                FormNameHelper_E2.runFormNameAsyncInternal(_params, _useDefaultParams);
                return;
            }

            try
            {
                if (FormNameHelper_E2.get_runFormNameAsyncExecutionIndexes() == null)
                {
                    FormNameHelper_E2.set_runFormNameAsyncExecutionIndexes(new System.Collections.Generic.Stack<int>());
                }
                FormNameHelper_E2.get_runFormNameAsyncExecutionIndexes().Push(0);
                FormNameHelper_E2CoCHelper.runFormNameAsyncNestedInvoker(null, _params, _useDefaultParams);
            }
            finally
            {
                FormNameHelper_E2.get_runFormNameAsyncExecutionIndexes().Pop();
                if (FormNameHelper_E2.get_runFormNameAsyncExecutionIndexes().Count <= 0)
                {
                    FormNameHelper_E2.set_runFormNameAsyncExecutionIndexes(null);
                }
            }
        }

        [System.Diagnostics.DebuggerHidden()]
        public static void runFormNameAsync()
        {
            object[] _params = default(object[]);
            FormNameHelper_E2.runFormNameAsync(_params, true);
        }

        [System.Diagnostics.DebuggerHidden()]
        public static void runFormNameAsync([System.Runtime.InteropServices.In()] object[] _params)
        {
            FormNameHelper_E2.runFormNameAsync(_params, false);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        public static void runFormNameAsyncInternal([System.Runtime.InteropServices.In()] object[] _params, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _useDefaultParams)
        {
            bool _callerScoped = false;
            XppPrePostArgs _prePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormNameHelper_E2.xpp", "Dynamics.AX.Application.FormNameHelper_E2::runFormNameAsync", 23u);
                _callerScoped = ManagedSessionState.EnterPublisherScope("class:FormNameHelper_E2.runFormNameAsync", 62, "Fenvaza");

                if (runFormNameAsyncPreDelegate != null || runFormNameAsyncPostDelegate != null)
                {
                    _prePostArgs = new XppPrePostArgs(null);
                    if (runFormNameAsyncPreDelegate != null)
                    {
                        _prePostArgs.addArg("params", _params);
                        runFormNameAsyncPreDelegate(_prePostArgs);
                        _params = CastHelper.ObjectToContainer(_prePostArgs.getArg("params"));
                    }
                }
                System.Threading.CancellationTokenSource _cancellator = new System.Threading.CancellationTokenSource();
                SysGlobalObjectCache _async_datacache = new SysGlobalObjectCache();

                if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(_params))
                {
                    if (EqualHelper.Equal(PredefinedFunctions.qpeek(_params, 1), true))
                    {
                        Global.info("Rebuilding Form List - please be patient");
                    }
                }
                Global.runAsync(__k_FormNameHelper_E2Id, "processFormNamesAsync", _params, _cancellator.Token, __k_FormNameHelper_E2Id, "processAsyncDataExecutionResult");

                if (runFormNameAsyncPostDelegate != null)
                {
                    _prePostArgs.setArg("params", _params);
                    _prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    runFormNameAsyncPostDelegate(_prePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormNameHelper_E2.xpp", "Dynamics.AX.Application.FormNameHelper_E2::runFormNameAsync", 23u);
                if (_callerScoped)
                {
                    ManagedSessionState.LeavePublisherScope("class:FormNameHelper_E2.runFormNameAsync", 62, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Refresh last 30 days list of form names
        /// Insert if not exists
        /// </summary>
        /// <param name="_params">
        /// _forceRebuild - determines whether we refresh last 30 days form or all form list
        /// _forceRebuildDate - content to restructure from date
        /// </param>
        /// <param name="cancellationToken">
        /// Token to check whether the async service has been cancelled
        /// </param>
        /// <returns>
        /// Container holding the result message
        /// </returns>
        [System.Diagnostics.DebuggerHidden()]
        public static object[] processFormNamesAsync([System.Runtime.InteropServices.In()] object[] _params, [System.Runtime.InteropServices.In()] System.Threading.CancellationToken cancellationToken)
        {
            if (FormNameHelper_E2CoCHelper.processFormNamesAsyncList.Count <= 0)
            {
                if (FormNameHelper_E2CoCHelper.processFormNamesAsyncDelegate != null)
                {
                    return FormNameHelper_E2CoCHelper.processFormNamesAsyncDelegate(_params, cancellationToken);
                }
                return FormNameHelper_E2.processFormNamesAsyncInternal(_params, cancellationToken);
            }

            try
            {
                if (FormNameHelper_E2.get_processFormNamesAsyncExecutionIndexes() == null)
                {
                    FormNameHelper_E2.set_processFormNamesAsyncExecutionIndexes(new System.Collections.Generic.Stack<int>());
                }
                FormNameHelper_E2.get_processFormNamesAsyncExecutionIndexes().Push(0);
                return FormNameHelper_E2CoCHelper.processFormNamesAsyncNestedInvoker(null, _params, cancellationToken);
            }
            finally
            {
                FormNameHelper_E2.get_processFormNamesAsyncExecutionIndexes().Pop();
                if (FormNameHelper_E2.get_processFormNamesAsyncExecutionIndexes().Count <= 0)
                {
                    FormNameHelper_E2.set_processFormNamesAsyncExecutionIndexes(null);
                }
            }
        }

        /// <summary>
        /// Refresh last 30 days list of form names
        /// Insert if not exists
        /// </summary>
        /// <param name="_params">
        /// _forceRebuild - determines whether we refresh last 30 days form or all form list
        /// _forceRebuildDate - content to restructure from date
        /// </param>
        /// <param name="cancellationToken">
        /// Token to check whether the async service has been cancelled
        /// </param>
        /// <returns>
        /// Container holding the result message
        /// </returns>
        public static object[] processFormNamesAsyncInternal([System.Runtime.InteropServices.In()] object[] _params, [System.Runtime.InteropServices.In()] System.Threading.CancellationToken cancellationToken)
        {
            XppPrePostArgs _prePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            int _tryBlockLevelCount = default(int);
            bool _callerScoped = false;
            object[] o_returnValue_ = default(object[]);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormNameHelper_E2.xpp", "Dynamics.AX.Application.FormNameHelper_E2::processFormNamesAsync", 79u);
                _callerScoped = ManagedSessionState.EnterPublisherScope("class:FormNameHelper_E2.processFormNamesAsync", 62, "Fenvaza");

                if (processFormNamesAsyncPreDelegate != null
                    || processFormNamesAsyncPostDelegate != null)
                {
                    _prePostArgs = new XppPrePostArgs(null);
                    if (processFormNamesAsyncPreDelegate != null)
                    {
                        _prePostArgs.addArg("params", _params);
                        _prePostArgs.addArg("cancellationToken", cancellationToken);
                        processFormNamesAsyncPreDelegate(_prePostArgs);
                        _params = CastHelper.ObjectToContainer(_prePostArgs.getArg("params"));
                        object ___cancellationToken = _prePostArgs.getArg("cancellationToken");
                        cancellationToken = ___cancellationToken != null ? (System.Threading.CancellationToken)System.Convert.ChangeType(___cancellationToken, typeof(System.Threading.CancellationToken)) : (System.Threading.CancellationToken)___cancellationToken;
                    }
                }

                System.Exception _exception = null;
                string _result = PredefinedFunctions.GetNullString();
                TmpFormName_E2 _tmpFormList_E2 = new TmpFormName_E2();
                utcdatetime _rebuildDate = DateTimeUtil.addDays(DateTimeUtil.utcNow(), -30);
                bool _forceRebuild;
                utcdatetime _forceRebuildDate;
    
                if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(_params) && Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(PredefinedFunctions.qlen(_params)))
                {
                    _forceRebuild = false;
                    _forceRebuildDate = PredefinedFunctions.GetNullDateTime();
                    if (PredefinedFunctions.qlen(_params) == 1)
                    {
                        object[] _qpeekcontext_ = _params;
                        _forceRebuild = CastHelper.ToBoolean(PredefinedFunctions.qpeek(_qpeekcontext_, 1));
                    }
                    if (PredefinedFunctions.qlen(_params) == 2)
                    {
                        object[] _qpeekcontext__2 = _params;
                        _forceRebuild = CastHelper.ToBoolean(PredefinedFunctions.qpeek(_qpeekcontext__2, 1));
                        _forceRebuildDate = CastHelper.ObjectToDateTime(PredefinedFunctions.qpeek(_qpeekcontext__2, 2));
                    }
                    if (_forceRebuild)
                    {
                        _rebuildDate = DateTimeUtil.maxValue();
                    }
                    if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(_forceRebuildDate))
                    {
                        _rebuildDate = _forceRebuildDate;
                    }
                }

                _tmpFormList_E2.Find(_tmpFormList_E2.__tablehandle());

                _tmpFormList_E2.FirstOnly();
                TmpFormName_E2 _tmpFormList_E2_2 = _tmpFormList_E2;
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_tmpFormList_E2_2, PredefinedFunctions.Fieldname2id(_tmpFormList_E2_2.__tablehandle(), "CreatedDateTime")), new valueNode(_rebuildDate), 20), _tmpFormList_E2);

                _tmpFormList_E2.EndFind();

                nint _frame;
                int _retryCount = PredefinedFunctions.SwapOutRetryCount();
                int _try = PredefinedFunctions.TryStart(out _frame);
                try
                {
                    _tryBlockLevelCount = PredefinedFunctions.TryBlockLevelCount();
                    try
                    {
                        PredefinedFunctions.EnterTryBlock();

                        PredefinedFunctions.ttsbegin();

                        if (!TrueFalseHelper.TrueFalse(_tmpFormList_E2))
                        {
                            Global.info("Rebuilding Form List - please be patient");
                            _tmpFormList_E2.Find(_tmpFormList_E2.__tablehandle());

                            _tmpFormList_E2.DeleteAll();

                        }
                        PredefinedFunctions.ttscommit();

                        DragDropFormSetup_E2.populateformlist(false);
                    }
                    catch (System.Exception ex)
                    {
                        PredefinedFunctions.SetTryBlockLevelCount(_tryBlockLevelCount);
                        _exception = ex;
                        CLRInterop.setCLRException(_exception);
                        PredefinedFunctions.ttsabort();

                        if (_try != 0)
                        {
                            throw;
                        }
                    }
                }
                finally
                {
                    nint _securityStateAtTryBegin = PredefinedFunctions.delprefix(_frame);
                    PredefinedFunctions.SetTryBlockLevelCount(_tryBlockLevelCount);
                    PredefinedFunctions.ReplaceRetryCount(_retryCount);
                }

                object[] o = new object[1];
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(_result), 0, o);
                o_returnValue_ = o;

                if (processFormNamesAsyncPostDelegate != null)
                {
                    _prePostArgs.setArg("params", _params);
                    _prePostArgs.setArg("cancellationToken", cancellationToken);
                    _prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _prePostArgs.setReturnValue(o_returnValue_);
                    processFormNamesAsyncPostDelegate(_prePostArgs);
                    o_returnValue_ = CastHelper.ObjectToContainer(_prePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormNameHelper_E2.xpp", "Dynamics.AX.Application.FormNameHelper_E2::processFormNamesAsync", 79u);
                if (_callerScoped)
                {
                    ManagedSessionState.LeavePublisherScope("class:FormNameHelper_E2.processFormNamesAsync", 62, "Fenvaza");
                }
            }
            return o_returnValue_;
        }

        /// <summary>
        /// Data tier async call function - main purpose is managing the response from the business tier
        /// </summary>
        /// <param name="taskResult">
        /// An instance of Asynctaskresult that contains the details of the execution of the business process
        /// </param>
        [System.Diagnostics.DebuggerHidden()]
        public static void processAsyncDataExecutionResult([System.Runtime.InteropServices.In()] AsyncTaskResult taskResult)
        {
            if (FormNameHelper_E2CoCHelper.processAsyncDataExecutionResultList.Count <= 0)
            {
                if (FormNameHelper_E2CoCHelper.processAsyncDataExecutionResultDelegate != null)
                {
                    FormNameHelper_E2CoCHelper.processAsyncDataExecutionResultDelegate(taskResult);
                    return;
                }
                FormNameHelper_E2.processAsyncDataExecutionResultInternal(taskResult);
                return;
            }

            try
            {
                if (FormNameHelper_E2.get_processAsyncDataExecutionResultExecutionIndexes() == null)
                {
                    FormNameHelper_E2.set_processAsyncDataExecutionResultExecutionIndexes(new System.Collections.Generic.Stack<int>());
                }
                FormNameHelper_E2.get_processAsyncDataExecutionResultExecutionIndexes().Push(0);
                FormNameHelper_E2CoCHelper.processAsyncDataExecutionResultNestedInvoker(null, taskResult);
            }
            finally
            {
                FormNameHelper_E2.get_processAsyncDataExecutionResultExecutionIndexes().Pop();
                if (FormNameHelper_E2.get_processAsyncDataExecutionResultExecutionIndexes().Count <= 0)
                {
                    FormNameHelper_E2.set_processAsyncDataExecutionResultExecutionIndexes(null);
                }
            }
        }

        /// <summary>
        /// Data tier async call function - main purpose is managing the response from the business tier
        /// </summary>
        /// <param name="taskResult">
        /// An instance of Asynctaskresult that contains the details of the execution of the business process
        /// </param>
        public static void processAsyncDataExecutionResultInternal([System.Runtime.InteropServices.In()] AsyncTaskResult taskResult)
        {
            bool _callerScoped = false;
            XppPrePostArgs _prePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_FormNameHelper_E2.xpp", "Dynamics.AX.Application.FormNameHelper_E2::processAsyncDataExecutionResult", 106u);
                _callerScoped = ManagedSessionState.EnterPublisherScope("class:FormNameHelper_E2.processAsyncDataExecutionResult", 62, "Fenvaza");


                if (processAsyncDataExecutionResultPreDelegate != null
                    || processAsyncDataExecutionResultPostDelegate != null)
                {
                    _prePostArgs = new XppPrePostArgs(null);
                    if (processAsyncDataExecutionResultPreDelegate != null)
                    {
                        _prePostArgs.addArg("taskResult", taskResult);
                        processAsyncDataExecutionResultPreDelegate(_prePostArgs);
                        taskResult = (AsyncTaskResult)_prePostArgs.getArg("taskResult");
                    }
                }
                object[] currentResult = ContainerHelper.connull;
                System.Exception _exception = null;
                if (!EqualHelper.Equal(taskResult, (XppObjectBase)null))
                {
                    currentResult = taskResult.getResult();
                    _exception = taskResult.getException();
                    if (CLRInterop.isNull(_exception))
                    {
                        if (TrueFalseHelper.TrueFalse(PredefinedFunctions.Strlen(Global.strLRTrim(Global.con2Str(currentResult)))))
                        {
                            Global.info(Global.con2Str(currentResult));
                        }
                    }
                    else
                    {
                        Global.error(_exception.Message);
                    }
                }
                 
                if (processAsyncDataExecutionResultPostDelegate != null)
                {
                    _prePostArgs.setArg("taskResult", taskResult);
                    _prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    processAsyncDataExecutionResultPostDelegate(_prePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_FormNameHelper_E2.xpp", "Dynamics.AX.Application.FormNameHelper_E2::processAsyncDataExecutionResult", 106u);
                if (_callerScoped)
                {
                    ManagedSessionState.LeavePublisherScope("class:FormNameHelper_E2.processAsyncDataExecutionResult", 62, "Fenvaza");
                }
            }
        }

        private System.Collections.Generic.Stack<int> __getExecutionIndexByMethodAndArgTypes(string methodKey)
        {
            if (overriddenMethodExecutionIndexes == null)
            {
                overriddenMethodExecutionIndexes = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> executionIndexes;
            if(overriddenMethodExecutionIndexes.TryGetValue(methodKey, out executionIndexes)) 
            {
                return executionIndexes;
            }         

            executionIndexes = new System.Collections.Generic.Stack<int>();
            overriddenMethodExecutionIndexes.Add(methodKey, executionIndexes);
            return executionIndexes;
        }

        private void __resetExecutionIndexByMethodAndArgTypes(string methodKey)
        {
            this.overriddenMethodExecutionIndexes.Remove(methodKey);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> get_runFormNameAsyncExecutionIndexes()
        {
            return (System.Collections.Generic.Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(FormNameHelper_E2).TypeHandle.Value, 1));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void set_runFormNameAsyncExecutionIndexes(System.Collections.Generic.Stack<int> _value)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(FormNameHelper_E2).TypeHandle.Value, 1), _value);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> get_processFormNamesAsyncExecutionIndexes()
        {
            return (System.Collections.Generic.Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(FormNameHelper_E2).TypeHandle.Value, 2));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void set_processFormNamesAsyncExecutionIndexes(System.Collections.Generic.Stack<int> _value)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(FormNameHelper_E2).TypeHandle.Value, 2), _value);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> get_processAsyncDataExecutionResultExecutionIndexes()
        {
            return (System.Collections.Generic.Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(FormNameHelper_E2).TypeHandle.Value, 3));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void set_processAsyncDataExecutionResultExecutionIndexes(System.Collections.Generic.Stack<int> _value)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(FormNameHelper_E2).TypeHandle.Value, 3), _value);
        }

        public class FormNameHelper_E2CoCHelper
        {
            public static FormNameHelper_E2.RunFormNameAsyncHandler runFormNameAsyncDelegate;

            public static System.Collections.Generic.List<FormNameHelper_E2.RunFormNameAsyncNextHandler> runFormNameAsyncList = new System.Collections.Generic.List<FormNameHelper_E2.RunFormNameAsyncNextHandler>(4);

            public static FormNameHelper_E2.ProcessFormNamesAsyncHandler processFormNamesAsyncDelegate;

            public static System.Collections.Generic.List<FormNameHelper_E2.ProcessFormNamesAsyncHandler> processFormNamesAsyncList = new System.Collections.Generic.List<FormNameHelper_E2.ProcessFormNamesAsyncHandler>(4);

            public static FormNameHelper_E2.ProcessAsyncDataExecutionResultHandler processAsyncDataExecutionResultDelegate;

            public static System.Collections.Generic.List<FormNameHelper_E2.ProcessAsyncDataExecutionResultHandler> processAsyncDataExecutionResultList = new System.Collections.Generic.List<FormNameHelper_E2.ProcessAsyncDataExecutionResultHandler>(4);

            [System.Diagnostics.DebuggerHidden()]
            public static void runFormNameAsyncNestedInvoker(FormNameHelper_E2 instance, object[] arg0, bool arg1)
            {
                System.Collections.Generic.Stack<int> executionIndexes = FormNameHelper_E2.get_runFormNameAsyncExecutionIndexes();
                System.Collections.Generic.Stack<int> _overriddenExecutionIndexes_4 = executionIndexes;
                if (executionIndexes != null
                    && FormNameHelper_E2.FormNameHelper_E2CoCHelper.runFormNameAsyncList != null
                    && _overriddenExecutionIndexes_4.Count != 0)
                {
                    int _overriddenExecutionIndex;
                    if ((_overriddenExecutionIndex = _overriddenExecutionIndexes_4.Peek()) < FormNameHelper_E2.FormNameHelper_E2CoCHelper.runFormNameAsyncList.Count)
                    {
                        FormNameHelper_E2.RunFormNameAsyncNextHandler _next = FormNameHelper_E2.FormNameHelper_E2CoCHelper.runFormNameAsyncList[_overriddenExecutionIndex];
                        object[] arg0_ = arg0;
                        System.Collections.Generic.Stack<int> _overriddenExecutionIndexes_5 = _overriddenExecutionIndexes_4;
                        _overriddenExecutionIndexes_5.Pop();
                        _overriddenExecutionIndexes_5.Push(_overriddenExecutionIndex + 1);
                        _next(arg0_);
                        return;
                    }
                }

                if (FormNameHelper_E2.FormNameHelper_E2CoCHelper.runFormNameAsyncDelegate != null)
                {
                    FormNameHelper_E2.FormNameHelper_E2CoCHelper.runFormNameAsyncDelegate(arg0, arg1);
                }
                else
                {
                    FormNameHelper_E2.runFormNameAsyncInternal(arg0, arg1);
                }
            }

            [System.Diagnostics.DebuggerHidden()]
            public static object[] processFormNamesAsyncNestedInvoker(FormNameHelper_E2 instance, object[] arg0, System.Threading.CancellationToken arg1)
            {
                System.Collections.Generic.Stack<int> executionIndexes = FormNameHelper_E2.get_processFormNamesAsyncExecutionIndexes();
                System.Collections.Generic.Stack<int> _overriddenExecutionIndexes_6 = executionIndexes;
                if (executionIndexes != null
                    && FormNameHelper_E2.FormNameHelper_E2CoCHelper.processFormNamesAsyncList != null
                    && _overriddenExecutionIndexes_6.Count != 0)
                {
                    int _overriddenExecutionIndex;
                    if ((_overriddenExecutionIndex = _overriddenExecutionIndexes_6.Peek()) < FormNameHelper_E2.FormNameHelper_E2CoCHelper.processFormNamesAsyncList.Count)
                    {
                        FormNameHelper_E2.ProcessFormNamesAsyncHandler _next = FormNameHelper_E2.FormNameHelper_E2CoCHelper.processFormNamesAsyncList[_overriddenExecutionIndex];
                        object[] arg0_ = arg0;
                        System.Threading.CancellationToken arg1_ = arg1;
                        System.Collections.Generic.Stack<int> _overriddenExecutionIndexes_7 = _overriddenExecutionIndexes_6;
                        _overriddenExecutionIndexes_7.Pop();
                        _overriddenExecutionIndexes_7.Push(_overriddenExecutionIndex + 1);
                        return _next(arg0_, arg1_);
                    }
                }

                if (FormNameHelper_E2.FormNameHelper_E2CoCHelper.processFormNamesAsyncDelegate != null)
                {
                    return FormNameHelper_E2.FormNameHelper_E2CoCHelper.processFormNamesAsyncDelegate(arg0, arg1);
                }
                else
                {
                    return FormNameHelper_E2.processFormNamesAsyncInternal(arg0, arg1);
                }
            }

            [System.Diagnostics.DebuggerHidden()]
            public static void processAsyncDataExecutionResultNestedInvoker(FormNameHelper_E2 instance, AsyncTaskResult arg0)
            {
                System.Collections.Generic.Stack<int> executionIndexes = FormNameHelper_E2.get_processAsyncDataExecutionResultExecutionIndexes();
                System.Collections.Generic.Stack<int> _overriddenExecutionIndexes_8 = executionIndexes;
                if (executionIndexes != null
                    && FormNameHelper_E2.FormNameHelper_E2CoCHelper.processAsyncDataExecutionResultList != null
                    && _overriddenExecutionIndexes_8.Count != 0)
                {
                    int _overriddenExecutionIndex;
                    if ((_overriddenExecutionIndex = _overriddenExecutionIndexes_8.Peek()) < FormNameHelper_E2.FormNameHelper_E2CoCHelper.processAsyncDataExecutionResultList.Count)
                    {
                        FormNameHelper_E2.ProcessAsyncDataExecutionResultHandler _next = FormNameHelper_E2.FormNameHelper_E2CoCHelper.processAsyncDataExecutionResultList[_overriddenExecutionIndex];
                        AsyncTaskResult arg0_ = arg0;
                        System.Collections.Generic.Stack<int> _overriddenExecutionIndexes_9 = _overriddenExecutionIndexes_8;
                        _overriddenExecutionIndexes_9.Pop();
                        _overriddenExecutionIndexes_9.Push(_overriddenExecutionIndex + 1);
                        _next(arg0_);
                        return;
                    }
                }

                if (FormNameHelper_E2.FormNameHelper_E2CoCHelper.processAsyncDataExecutionResultDelegate != null)
                {
                    FormNameHelper_E2.FormNameHelper_E2CoCHelper.processAsyncDataExecutionResultDelegate(arg0);
                }
                else
                {
                    FormNameHelper_E2.processAsyncDataExecutionResultInternal(arg0);
                }
            }
        }

        public delegate void ProcessAsyncDataExecutionResultHandler(AsyncTaskResult taskResult);

        public delegate object[] ProcessFormNamesAsyncHandler(object[] _params, System.Threading.CancellationToken cancellationToken);

        public delegate void RunFormNameAsyncNextHandler(object[] _params);

        public delegate void RunFormNameAsyncHandler(object[] _params, bool _useDefaultParams);
    }
}
