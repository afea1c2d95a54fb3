namespace Dynamics.AX.Application
{
    using System;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// <i>The model element: <c>AxTable</c> <c>TagGenerationQueue_E2</c>.</i>
    /// </summary>
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.AxTable), 
    SerializableAttribute(), 
    DebuggerTypeProxy(typeof(TagGenerationQueue_E2.TagGenerationQueue_E2DebuggerProxy))]
    public class TagGenerationQueue_E2 : Common
    {
        
        
        public delegate TagGenerationQueue_E2 findQueueDelegate(long _refRecId, int _refTableId, string _refCompanyId, bool _forUpdate);
        public delegate bool shouldProcessDelegate(long _refRecId, int _refTableId, string _refCompanyId);
        public delegate void updateQueueDelegate(long _refRecId, int _refTableId, string _refCompanyId, TagGenerationStatus_E2 _status, string _errorTxt);
        public delegate bool requestProcessing_oldDelegate(long _refRecId, int _refTableId, string _refCompanyId);
        public delegate bool requestProcessingDelegate(long _refRecId, int _refTableId, string _refCompanyId);
        public delegate void tryUpdateQueueDelegate(long _refRecId, int _refTableId, string _refCompanyId, TagGenerationStatus_E2 _status, string _errorTxt);
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TagGenerationQueue_E2Id;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_RefRecId_ID;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_RefTableId_ID;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_RefCompanyId_ID;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Status_ID;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_WorkType_ID;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_LastErrorMessage_ID;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_StartDateTime_ID;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_CompletedDateTime_ID;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_RetryCount_ID;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_NeedsRerun_ID;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ActiveIdx_Idx_ID;
        
        public static XppPrePostDelegate findQueue_Pre;
        
        public static XppPrePostDelegate findQueue_Post;
        
        public static XppPrePostDelegate shouldProcess_Pre;
        
        public static XppPrePostDelegate shouldProcess_Post;
        
        public static XppPrePostDelegate updateQueue_Pre;
        
        public static XppPrePostDelegate updateQueue_Post;
        
        public static XppPrePostDelegate requestProcessing_old_Pre;
        
        public static XppPrePostDelegate requestProcessing_old_Post;
        
        public static XppPrePostDelegate requestProcessing_Pre;
        
        public static XppPrePostDelegate requestProcessing_Post;
        
        public static XppPrePostDelegate tryUpdateQueue_Pre;
        
        public static XppPrePostDelegate tryUpdateQueue_Post;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> dataMethodPrePostExecutionCounter;
        
        public TagGenerationQueue_E2() : 
                base(__k_TagGenerationQueue_E2Id)
        {
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static TagGenerationQueue_E2()
        {
            try
            {
                __k_TagGenerationQueue_E2Id = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id("TagGenerationQueue_E2");
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("TagGenerationQueue_E2");
                __k_RefRecId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_TagGenerationQueue_E2Id, "RefRecId");
                __k_RefTableId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_TagGenerationQueue_E2Id, "RefTableId");
                __k_RefCompanyId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_TagGenerationQueue_E2Id, "RefCompanyId");
                __k_Status_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_TagGenerationQueue_E2Id, "Status");
                __k_WorkType_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_TagGenerationQueue_E2Id, "WorkType");
                __k_LastErrorMessage_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_TagGenerationQueue_E2Id, "LastErrorMessage");
                __k_StartDateTime_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_TagGenerationQueue_E2Id, "StartDateTime");
                __k_CompletedDateTime_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_TagGenerationQueue_E2Id, "CompletedDateTime");
                __k_RetryCount_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_TagGenerationQueue_E2Id, "RetryCount");
                __k_NeedsRerun_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_TagGenerationQueue_E2Id, "NeedsRerun");
                __k_ActiveIdx_Idx_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Indexname2id(__k_TagGenerationQueue_E2Id, "ActiveIdx");
            }
            catch (Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }
        
        public TagGenerationQueue_E2(int _isModified) : 
                base(_isModified)
        {
        }
        
        public TagGenerationQueue_E2(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _cursor) : 
                base(_cursor)
        {
        }
        
        /// <summary>
        /// Creates a runtime instance
        /// </summary>
        /// <returns>
        /// The <see cref="Microsoft.Dynamics.Ax.Xpp.Common"/> created.
        /// </returns>
        public override Microsoft.Dynamics.Ax.Xpp.Common makeRecord()
        {
            return new TagGenerationQueue_E2();
        }
        
        public long RefRecId
        {
            get
            {
                return ((long)(this.Field(__k_RefRecId_ID)));
            }
            set
            {
                this.FieldSet(value, __k_RefRecId_ID);
            }
        }
        
        public int RefTableId
        {
            get
            {
                return ((int)(this.Field(__k_RefTableId_ID)));
            }
            set
            {
                this.FieldSet(value, __k_RefTableId_ID);
            }
        }
        
        public string RefCompanyId
        {
            get
            {
                return ((string)(this.Field(__k_RefCompanyId_ID)));
            }
            set
            {
                this.FieldSet(value, __k_RefCompanyId_ID);
            }
        }
        
        public TagGenerationStatus_E2 Status
        {
            get
            {
                return ((TagGenerationStatus_E2)(this.Field(__k_Status_ID)));
            }
            set
            {
                this.FieldSet(value, __k_Status_ID);
            }
        }
        
        public string WorkType
        {
            get
            {
                return ((string)(this.Field(__k_WorkType_ID)));
            }
            set
            {
                this.FieldSet(value, __k_WorkType_ID);
            }
        }
        
        public string LastErrorMessage
        {
            get
            {
                return ((string)(this.Field(__k_LastErrorMessage_ID)));
            }
            set
            {
                this.FieldSet(value, __k_LastErrorMessage_ID);
            }
        }
        
        public Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime StartDateTime
        {
            get
            {
                return ((Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime)(this.Field(__k_StartDateTime_ID)));
            }
            set
            {
                this.FieldSet(value, __k_StartDateTime_ID);
            }
        }
        
        public Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime CompletedDateTime
        {
            get
            {
                return ((Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime)(this.Field(__k_CompletedDateTime_ID)));
            }
            set
            {
                this.FieldSet(value, __k_CompletedDateTime_ID);
            }
        }
        
        public int RetryCount
        {
            get
            {
                return ((int)(this.Field(__k_RetryCount_ID)));
            }
            set
            {
                this.FieldSet(value, __k_RetryCount_ID);
            }
        }
        
        public Microsoft.Dynamics.Ax.Xpp.NoYes NeedsRerun
        {
            get
            {
                return ((Microsoft.Dynamics.Ax.Xpp.NoYes)(this.Field(__k_NeedsRerun_ID)));
            }
            set
            {
                this.FieldSet(value, __k_NeedsRerun_ID);
            }
        }
        
        public override int __tablehandle()
        {
            return __k_TagGenerationQueue_E2Id;
        }
        
        public TagGenerationQueue_E2 orig()
        {
            Common orig_result = base.orig();
            TagGenerationQueue_E2 result;
            if (orig_result.GetType() != typeof(Common))
            {
                result = ((TagGenerationQueue_E2)(orig_result.GetMapTable()));
            }
            else
            {
                result = new TagGenerationQueue_E2();
                result.SetNullCursor();
            }
            return result;
        }
        
        public TagGenerationQueue_E2 data()
        {
            Common data_result = base.data();
            TagGenerationQueue_E2 result;
            if (data_result.GetType() != typeof(Common))
            {
                result = ((TagGenerationQueue_E2)(data_result.GetMapTable()));
            }
            else
            {
                result = new TagGenerationQueue_E2();
                result.SetNullCursor();
            }
            return result;
        }
        
        public TagGenerationQueue_E2 data(Common _obj)
        {
            Common data_result = base.data(_obj);
            TagGenerationQueue_E2 result;
            if (data_result.GetType() != typeof(Common))
            {
                result = ((TagGenerationQueue_E2)(data_result.GetMapTable()));
            }
            else
            {
                result = new TagGenerationQueue_E2();
                result.SetNullCursor();
            }
            return result;
        }

        [DebuggerHidden]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        public static TagGenerationQueue_E2 findQueue([global::System.Runtime.InteropServices.In()] long _refRecId, [global::System.Runtime.InteropServices.In()] int _refTableId, [global::System.Runtime.InteropServices.In()] string _refCompanyId, [global::System.Runtime.InteropServices.In()] bool _forUpdate, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.DefaultParameterValue(true)] bool findQueue_dummyDataAccessMethod, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.DefaultParameterValue(true)] bool findQueue_dummyPrePost)
        {
            if (findQueue_dummyDataAccessMethod)
            {
                _refCompanyId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.curext();
            }
            if (findQueue_dummyPrePost)
            {
                _forUpdate = false;
            }
            if ((TagGenerationQueue_E2CoCHelper.findQueueList.Count <= 0))
            {
                return TagGenerationQueue_E2.findQueue_CoCExecute(_refRecId, _refTableId, _refCompanyId, _forUpdate, findQueue_dummyDataAccessMethod, findQueue_dummyPrePost);
            }
            try
            {
                if ((findQueueCallStack == null))
                {
                    findQueueCallStack = new System.Collections.Generic.Stack<int>();
                }
                findQueueCallStack.Push(0);
                return TagGenerationQueue_E2CoCHelper.callFindQueue(null, _refRecId, _refTableId, _refCompanyId, _forUpdate, findQueue_dummyDataAccessMethod, findQueue_dummyPrePost);
            }
            finally
            {
                findQueueCallStack.Pop();
                if ((findQueueCallStack.Count <= 0))
                {
                    findQueueCallStack = null;
                }
            }
        }

        [DebuggerHidden()]
        public static TagGenerationQueue_E2 findQueue(long _refRecId, int _refTableId)
        {
            string findQueue_dummyVar1 = default(string);
            bool findQueue_dummyVar2 = default(bool);
            return findQueue(_refRecId, _refTableId, findQueue_dummyVar1, findQueue_dummyVar2, true, true);
        }

        [DebuggerHidden()]
        public static TagGenerationQueue_E2 findQueue(long _refRecId, int _refTableId, string _refCompanyId)
        {
            bool findQueue_dummyVar1 = default(bool);
            return TagGenerationQueue_E2.findQueue(_refRecId, _refTableId, _refCompanyId, findQueue_dummyVar1, false, true);
        }

        [DebuggerHidden()]
        public static TagGenerationQueue_E2 findQueue(long _refRecId, int _refTableId, string _refCompanyId, bool _forUpdate)
        {
            return TagGenerationQueue_E2.findQueue(_refRecId, _refTableId, _refCompanyId, _forUpdate, false, false);
        }

        public static TagGenerationQueue_E2 findQueue_CoCExecute([global::System.Runtime.InteropServices.In()] long _refRecId, [global::System.Runtime.InteropServices.In()] int _refTableId, [global::System.Runtime.InteropServices.In()] string _refCompanyId, [global::System.Runtime.InteropServices.In()] bool _forUpdate, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.DefaultParameterValue(true)] bool findQueue_dummyDataAccessMethod, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.DefaultParameterValue(true)] bool findQueue_dummyPrePost)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool callerPublishingScope = false;
            TagGenerationQueue_E2 findQueue_result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_TagGenerationQueue_E2.xpp", "Dynamics.AX.Application.TagGenerationQueue_E2::findQueue", 16);
                callerPublishingScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:TagGenerationQueue_E2.findQueue", 2, "Fenvaza");
                if (((TagGenerationQueue_E2.findQueue_Pre != null) || (TagGenerationQueue_E2.findQueue_Post != null)))
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if ((TagGenerationQueue_E2.findQueue_Pre != null))
                    {
                        args.addArg("_refRecId", _refRecId);
                        args.addArg("_refTableId", _refTableId);
                        args.addArg("_refCompanyId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_refCompanyId, "SelectableDataArea"));
                        args.addArg("_forUpdate", _forUpdate);
                        TagGenerationQueue_E2.findQueue_Pre(args);
                        _refRecId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt64(args.getArg("_refRecId"));
                        _refTableId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(args.getArg("_refTableId"));
                        _refCompanyId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(args.getArg("_refCompanyId"));
                        _forUpdate = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(args.getArg("_forUpdate"));
                    }
                }
                TagGenerationQueue_E2 queue = new TagGenerationQueue_E2();
                _refCompanyId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_refCompanyId, "SelectableDataArea");
                if (_forUpdate)
                {
                    queue.selectForUpdate(true);
                }
                queue.Find(queue.__tablehandle());
                TagGenerationQueue_E2 exp = queue;
                Microsoft.Dynamics.Ax.Xpp.binNode n0 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(exp, __k_RefRecId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_refRecId), 18);
                TagGenerationQueue_E2 exp1 = queue;
                Microsoft.Dynamics.Ax.Xpp.binNode n1 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(n0, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(exp1, __k_RefTableId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_refTableId), 18), 13);
                TagGenerationQueue_E2 exp2 = queue;
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(n1, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(exp2, __k_RefCompanyId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_refCompanyId), 18), 13), queue);
                queue.EndFind();
                findQueue_result = queue;
                if ((TagGenerationQueue_E2.findQueue_Post != null))
                {
                    args.setArg("_refRecId", _refRecId);
                    args.setArg("_refTableId", _refTableId);
                    args.setArg("_refCompanyId", _refCompanyId);
                    args.setArg("_forUpdate", _forUpdate);
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(findQueue_result);
                    TagGenerationQueue_E2.findQueue_Post(args);
                    Microsoft.Dynamics.Ax.Xpp.Common data_findQueue_Post = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(args.getReturnValue());
                    if (((data_findQueue_Post != null) && (data_findQueue_Post.GetType() != typeof(Common))))
                    {
                        findQueue_result = ((TagGenerationQueue_E2)(data_findQueue_Post.GetMapTable()));
                    }
                    else
                    {
                        findQueue_result = new TagGenerationQueue_E2();
                        findQueue_result.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_TagGenerationQueue_E2.xpp", "Dynamics.AX.Application.TagGenerationQueue_E2::findQueue", 16);
                if (callerPublishingScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:TagGenerationQueue_E2.findQueue", 2, "Fenvaza");
                }
            }
            return findQueue_result;
        }

        [DebuggerHidden()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        public static bool shouldProcess([global::System.Runtime.InteropServices.In()] long _refRecId, [global::System.Runtime.InteropServices.In()] int _refTableId, [global::System.Runtime.InteropServices.In()] string _refCompanyId, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.DefaultParameterValue(true)] bool shouldProcess_dummyDataAccessMethod)
        {
            if (shouldProcess_dummyDataAccessMethod)
            {
                _refCompanyId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.curext();
            }
            if ((TagGenerationQueue_E2CoCHelper.shouldProcessList.Count <= 0))
            {
                return TagGenerationQueue_E2.shouldProcess_CoCExecute(_refRecId, _refTableId, _refCompanyId, shouldProcess_dummyDataAccessMethod);
            }
            try
            {
                if ((shouldProcessCallStack == null))
                {
                    shouldProcessCallStack = new System.Collections.Generic.Stack<int>();
                }
                shouldProcessCallStack.Push(0);
                return TagGenerationQueue_E2CoCHelper.callShouldProcess(null, _refRecId, _refTableId, _refCompanyId, shouldProcess_dummyDataAccessMethod);
            }
            finally
            {
                shouldProcessCallStack.Pop();
                if ((shouldProcessCallStack.Count <= 0))
                {
                    shouldProcessCallStack = null;
                }
            }
        }

        [DebuggerHidden()]
        public static bool shouldProcess(long _refRecId, int _refTableId)
        {
            string shouldProcess_dummyVar1 = default(string);
            return TagGenerationQueue_E2.shouldProcess(_refRecId, _refTableId, shouldProcess_dummyVar1, true);
        }

        [DebuggerHidden()]
        public static bool shouldProcess(long _refRecId, int _refTableId, string _refCompanyId)
        {
            return TagGenerationQueue_E2.shouldProcess(_refRecId, _refTableId, _refCompanyId, false);
        }

        public static bool shouldProcess_CoCExecute([global::System.Runtime.InteropServices.In()] long _refRecId, [global::System.Runtime.InteropServices.In()] int _refTableId, [global::System.Runtime.InteropServices.In()] string _refCompanyId, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.DefaultParameterValue(true)] bool shouldProcess_dummyDataAccessMethod)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool callerPublishingScope = false;
            bool shouldProcess_result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_TagGenerationQueue_E2.xpp", "Dynamics.AX.Application.TagGenerationQueue_E2::shouldProcess", 49);
                callerPublishingScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:TagGenerationQueue_E2.shouldProcess", 2, "Fenvaza");
                if (((TagGenerationQueue_E2.shouldProcess_Pre != null) || (TagGenerationQueue_E2.shouldProcess_Post != null)))
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if ((TagGenerationQueue_E2.shouldProcess_Pre != null))
                    {
                        args.addArg("_refRecId", _refRecId);
                        args.addArg("_refTableId", _refTableId);
                        args.addArg("_refCompanyId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_refCompanyId, "SelectableDataArea"));
                        TagGenerationQueue_E2.shouldProcess_Pre(args);
                        _refRecId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt64(args.getArg("_refRecId"));
                        _refTableId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(args.getArg("_refTableId"));
                        _refCompanyId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(args.getArg("_refCompanyId"));
                    }
                }
                TagGenerationQueue_E2 q = TagGenerationQueue_E2.findQueue(_refRecId, _refTableId, _refCompanyId);
                Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime cutoffTime = DateTimeUtil.addMinutes(DateTimeUtil.utcNow(), -10);
                _refCompanyId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_refCompanyId, "SelectableDataArea");
                if ((Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(q) == false))
                {
                    shouldProcess_result = true;
                }
                else
                {
                    TagGenerationStatus_E2 data_shouldProcess_Decision = q.Status;
                    if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(data_shouldProcess_Decision, TagGenerationStatus_E2.None))
                    {
                        shouldProcess_result = false;
                    }
                    else if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(data_shouldProcess_Decision, TagGenerationStatus_E2.InProgress))
                    {
                        shouldProcess_result = (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(q.StartDateTime) ? (Microsoft.Dynamics.Ax.Xpp.LessThanHelper.LessThan(q.StartDateTime, cutoffTime)) : (false));
                    }
                    else
                    {
                        shouldProcess_result = true;
                    }
                }
                if ((TagGenerationQueue_E2.shouldProcess_Post != null))
                {
                    args.setArg("_refRecId", _refRecId);
                    args.setArg("_refTableId", _refTableId);
                    args.setArg("_refCompanyId", _refCompanyId);
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(shouldProcess_result);
                    TagGenerationQueue_E2.shouldProcess_Post(args);
                    shouldProcess_result = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_TagGenerationQueue_E2.xpp", "Dynamics.AX.Application.TagGenerationQueue_E2::shouldProcess", 49);
                if (callerPublishingScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:TagGenerationQueue_E2.shouldProcess", 2, "Fenvaza");
                }
            }
            return shouldProcess_result;
        }

        [DebuggerHidden()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        public static void updateQueue([global::System.Runtime.InteropServices.In()] long _refRecId, [global::System.Runtime.InteropServices.In()] int _refTableId, [global::System.Runtime.InteropServices.In()] string _refCompanyId, [global::System.Runtime.InteropServices.In()] TagGenerationStatus_E2 _status, [global::System.Runtime.InteropServices.In()] string _errorTxt, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.DefaultParameterValue(true)] bool updateQueue_dummyDataAccessMethod, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.DefaultParameterValue(true)] bool updateQueue_dummyPrePost, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.DefaultParameterValue(true)] bool updateQueue_dummyInputParametersSetting)
        {
            if (updateQueue_dummyDataAccessMethod)
            {
                _refCompanyId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.curext();
            }
            if (updateQueue_dummyPrePost)
            {
                _status = TagGenerationStatus_E2.None;
            }
            if (updateQueue_dummyInputParametersSetting)
            {
                _errorTxt = "";
            }
            if ((TagGenerationQueue_E2CoCHelper.updateQueueList.Count <= 0))
            {
                TagGenerationQueue_E2.updateQueue_CoCExecute(_refRecId, _refTableId, _refCompanyId, _status, _errorTxt, updateQueue_dummyDataAccessMethod, updateQueue_dummyPrePost, updateQueue_dummyInputParametersSetting);
                return ;
            }
            try
            {
                if ((updateQueueCallStack == null))
                {
                    updateQueueCallStack = new System.Collections.Generic.Stack<int>();
                }
                updateQueueCallStack.Push(0);
                TagGenerationQueue_E2CoCHelper.callUpdateQueue(null, _refRecId, _refTableId, _refCompanyId, _status, _errorTxt, updateQueue_dummyDataAccessMethod, updateQueue_dummyPrePost, updateQueue_dummyInputParametersSetting);
            }
            finally
            {
                updateQueueCallStack.Pop();
                if ((updateQueueCallStack.Count <= 0))
                {
                    updateQueueCallStack = null;
                }
            }
        }

        [DebuggerHidden()]
        public static void updateQueue(long _refRecId, int _refTableId)
        {
            string updateQueue_dummyVar1 = default(string);
            TagGenerationStatus_E2 updateQueue_dummyVar2 = default(TagGenerationStatus_E2);
            string updateQueue_dummyVar3 = default(string);
            TagGenerationQueue_E2.updateQueue(_refRecId, _refTableId, updateQueue_dummyVar1, updateQueue_dummyVar2, updateQueue_dummyVar3, true, true, true);
        }

        [DebuggerHidden()]
        public static void updateQueue(long _refRecId, int _refTableId, string _refCompanyId)
        {
            TagGenerationStatus_E2 updateQueue_dummyVar2 = default(TagGenerationStatus_E2);
            string updateQueue_dummyVar3 = default(string);
            TagGenerationQueue_E2.updateQueue(_refRecId, _refTableId, _refCompanyId, updateQueue_dummyVar2, updateQueue_dummyVar3, false, true, true);
        }

        [DebuggerHidden()]
        public static void updateQueue(long _refRecId, int _refTableId, string _refCompanyId, TagGenerationStatus_E2 _status)
        {
            string updateQueue_dummyVar3 = default(string);
            TagGenerationQueue_E2.updateQueue(_refRecId, _refTableId, _refCompanyId, _status, updateQueue_dummyVar3, false, false, true);
        }

        [DebuggerHidden()]
        public static void updateQueue(long _refRecId, int _refTableId, string _refCompanyId, TagGenerationStatus_E2 _status, string _errorTxt)
        {
            TagGenerationQueue_E2.updateQueue(_refRecId, _refTableId, _refCompanyId, _status, _errorTxt, false, false, false);
        }

        public static void updateQueue_CoCExecute([global::System.Runtime.InteropServices.In()] long _refRecId, [global::System.Runtime.InteropServices.In()] int _refTableId, [global::System.Runtime.InteropServices.In()] string _refCompanyId, [global::System.Runtime.InteropServices.In()] TagGenerationStatus_E2 _status, [global::System.Runtime.InteropServices.In()] string _errorTxt, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.DefaultParameterValue(true)] bool updateQueue_dummyDataAccessMethod, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.DefaultParameterValue(true)] bool updateQueue_dummyPrePost, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.DefaultParameterValue(true)] bool updateQueue_dummyInputParametersSetting)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool callerPublishingScope = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_TagGenerationQueue_E2.xpp", "Dynamics.AX.Application.TagGenerationQueue_E2::updateQueue", 121);
                callerPublishingScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:TagGenerationQueue_E2.updateQueue", 2, "Fenvaza");
                if (((TagGenerationQueue_E2.updateQueue_Pre != null) || (TagGenerationQueue_E2.updateQueue_Post != null)))
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if ((TagGenerationQueue_E2.updateQueue_Pre != null))
                    {
                        args.addArg("_refRecId", _refRecId);
                        args.addArg("_refTableId", _refTableId);
                        args.addArg("_refCompanyId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_refCompanyId, "SelectableDataArea"));
                        args.addArg("_status", _status);
                        args.addArg("_errorTxt", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_errorTxt, "ErrorMessage"));
                        TagGenerationQueue_E2.updateQueue_Pre(args);
                        _refRecId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt64(args.getArg("_refRecId"));
                        _refTableId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(args.getArg("_refTableId"));
                        _refCompanyId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(args.getArg("_refCompanyId"));
                        _status = ((TagGenerationStatus_E2)(Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(args.getArg("_status"))));
                        _errorTxt = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(args.getArg("_errorTxt"));
                    }
                }
                _refCompanyId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_refCompanyId, "SelectableDataArea");
                _errorTxt = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_errorTxt, "ErrorMessage");
                if (DragDropHelper_E2.checkUseQueue())
                {
                    TagGenerationQueue_E2 queue = new TagGenerationQueue_E2();
                    Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime nowTime = DateTimeUtil.utcNow();
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsbegin();
                    queue = TagGenerationQueue_E2.findQueue(_refRecId, _refTableId, _refCompanyId, true);
                    if ((Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(queue) == false))
                    {
                        queue.Clear();
                        queue.RefRecId = _refRecId;
                        queue.RefTableId = _refTableId;
                        queue.RefCompanyId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_refCompanyId, "SelectableDataArea");
                        queue.NeedsRerun = Microsoft.Dynamics.Ax.Xpp.NoYes.No;
                    }
                    queue.Status = _status;
                    TagGenerationStatus_E2 data_updateQueue_Decision = _status;
                    if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(data_updateQueue_Decision, TagGenerationStatus_E2.None))
                    {
                        queue.LastErrorMessage = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated("", "ErrorMessage");
                    }
                    else if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(data_updateQueue_Decision, TagGenerationStatus_E2.InProgress))
                    {
                        queue.StartDateTime = nowTime;
                        queue.LastErrorMessage = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated("", "ErrorMessage");
                    }
                    else if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(data_updateQueue_Decision, TagGenerationStatus_E2.Completed))
                    {
                        queue.LastErrorMessage = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated("", "ErrorMessage");
                    }
                    else if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(data_updateQueue_Decision, TagGenerationStatus_E2.Failed))
                    {
                        queue.LastErrorMessage = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_errorTxt, "ErrorMessage");
                    }
                    if ((Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(queue.RecId) == true))
                    {
                        queue.Update();
                    }
                    else
                    {
                        queue.Insert();
                    }
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttscommit();
                }
                if ((TagGenerationQueue_E2.updateQueue_Post != null))
                {
                    args.setArg("_refRecId", _refRecId);
                    args.setArg("_refTableId", _refTableId);
                    args.setArg("_refCompanyId", _refCompanyId);
                    args.setArg("_status", _status);
                    args.setArg("_errorTxt", _errorTxt);
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    TagGenerationQueue_E2.updateQueue_Post(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_TagGenerationQueue_E2.xpp", "Dynamics.AX.Application.TagGenerationQueue_E2::updateQueue", 121);
                if (callerPublishingScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:TagGenerationQueue_E2.updateQueue", 2, "Fenvaza");
                }
            }
        }

        [DebuggerHidden()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        public static bool requestProcessing_old([global::System.Runtime.InteropServices.In()] long _refRecId, [global::System.Runtime.InteropServices.In()] int _refTableId, [global::System.Runtime.InteropServices.In()] string _refCompanyId, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.DefaultParameterValue(true)] bool requestProcessing_old_dummyDataAccessMethod)
        {
            if (requestProcessing_old_dummyDataAccessMethod)
            {
                _refCompanyId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.curext();
            }
            if ((TagGenerationQueue_E2CoCHelper.requestProcessing_oldList.Count <= 0))
            {
                return TagGenerationQueue_E2.requestProcessing_old_CoCExecute(_refRecId, _refTableId, _refCompanyId, requestProcessing_old_dummyDataAccessMethod);
            }
            try
            {
                if ((requestProcessing_oldCallStack == null))
                {
                    requestProcessing_oldCallStack = new System.Collections.Generic.Stack<int>();
                }
                requestProcessing_oldCallStack.Push(0);
                return TagGenerationQueue_E2CoCHelper.callRequestProcessing_old(null, _refRecId, _refTableId, _refCompanyId, requestProcessing_old_dummyDataAccessMethod);
            }
            finally
            {
                requestProcessing_oldCallStack.Pop();
                if ((requestProcessing_oldCallStack.Count <= 0))
                {
                    requestProcessing_oldCallStack = null;
                }
            }
        }

        [DebuggerHidden()]
        public static bool requestProcessing_old(long _refRecId, int _refTableId)
        {
            string requestProcessing_old_dummyVar1 = default(string);
            return TagGenerationQueue_E2.requestProcessing_old(_refRecId, _refTableId, requestProcessing_old_dummyVar1, true);
        }

        [DebuggerHidden()]
        public static bool requestProcessing_old(long _refRecId, int _refTableId, string _refCompanyId)
        {
            return TagGenerationQueue_E2.requestProcessing_old(_refRecId, _refTableId, _refCompanyId, false);
        }

        public static bool requestProcessing_old_CoCExecute([global::System.Runtime.InteropServices.In()] long _refRecId, [global::System.Runtime.InteropServices.In()] int _refTableId, [global::System.Runtime.InteropServices.In()] string _refCompanyId, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.DefaultParameterValue(true)] bool requestProcessing_old_dummyDataAccessMethod)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool callerPublishingScope = false;
            bool requestProcessing_old_result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_TagGenerationQueue_E2.xpp", "Dynamics.AX.Application.TagGenerationQueue_E2::requestProcessing_old", 229);
                callerPublishingScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:TagGenerationQueue_E2.requestProcessing_old", 2, "Fenvaza");
                if (((TagGenerationQueue_E2.requestProcessing_old_Pre != null) || (TagGenerationQueue_E2.requestProcessing_old_Post != null)))
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if ((TagGenerationQueue_E2.requestProcessing_old_Pre != null))
                    {
                        args.addArg("_refRecId", _refRecId);
                        args.addArg("_refTableId", _refTableId);
                        args.addArg("_refCompanyId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_refCompanyId, "SelectableDataArea"));
                        TagGenerationQueue_E2.requestProcessing_old_Pre(args);
                        _refRecId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt64(args.getArg("_refRecId"));
                        _refTableId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(args.getArg("_refTableId"));
                        _refCompanyId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(args.getArg("_refCompanyId"));
                    }
                }
                _refCompanyId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_refCompanyId, "SelectableDataArea");
                if ((DragDropHelper_E2.checkUseQueue() == false))
                {
                    requestProcessing_old_result = true;
                }
                else
                {
                    TagGenerationQueue_E2 q = new TagGenerationQueue_E2();
                    Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime nowTime = DateTimeUtil.utcNow();
                    Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime cutoffTime = DateTimeUtil.addMinutes(nowTime, -10);
                    bool isProcessingAllowed = false;
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsbegin();
                    q = TagGenerationQueue_E2.findQueue(_refRecId, _refTableId, _refCompanyId, true);
                    if ((Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(q) == false))
                    {
                        q.Clear();
                        q.RefRecId = _refRecId;
                        q.RefTableId = _refTableId;
                        q.RefCompanyId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_refCompanyId, "SelectableDataArea");
                        q.Status = TagGenerationStatus_E2.None;
                        q.NeedsRerun = Microsoft.Dynamics.Ax.Xpp.NoYes.No;
                        q.StartDateTime = DateTimeUtil.minValue();
                        q.LastErrorMessage = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated("", "ErrorMessage");
                        q.Insert();
                        isProcessingAllowed = true;
                    }
                    else
                    {
                        TagGenerationStatus_E2 data_requestProcessing_old_Decision = q.Status;
                        if (((Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(data_requestProcessing_old_Decision, TagGenerationStatus_E2.Completed)) || (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(data_requestProcessing_old_Decision, TagGenerationStatus_E2.Failed))) || (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(data_requestProcessing_old_Decision, TagGenerationStatus_E2.Cancelled)))
                        {
                            q.Status = TagGenerationStatus_E2.None;
                            q.NeedsRerun = Microsoft.Dynamics.Ax.Xpp.NoYes.No;
                            q.StartDateTime = DateTimeUtil.minValue();
                            q.LastErrorMessage = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated("", "ErrorMessage");
                            q.Update();
                            isProcessingAllowed = true;
                        }
                        else if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(data_requestProcessing_old_Decision, TagGenerationStatus_E2.None))
                        {
                            if ((Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(q.modifiedDateTime)) && (Microsoft.Dynamics.Ax.Xpp.LessThanHelper.LessThan(q.modifiedDateTime, cutoffTime)))
                            {
                                isProcessingAllowed = true;
                            }
                            else
                            {
                                isProcessingAllowed = false;
                            }
                            q.NeedsRerun = Microsoft.Dynamics.Ax.Xpp.NoYes.Yes;
                            q.Update();
                        }
                        else if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(data_requestProcessing_old_Decision, TagGenerationStatus_E2.InProgress))
                        {
                            if ((Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(q.StartDateTime)) && (Microsoft.Dynamics.Ax.Xpp.LessThanHelper.LessThan(q.StartDateTime, cutoffTime)))
                            {
                                q.Status = TagGenerationStatus_E2.None;
                                q.NeedsRerun = Microsoft.Dynamics.Ax.Xpp.NoYes.No;
                                q.LastErrorMessage = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated("", "ErrorMessage");
                                q.Update();
                                isProcessingAllowed = true;
                            }
                            else
                            {
                                q.NeedsRerun = Microsoft.Dynamics.Ax.Xpp.NoYes.Yes;
                                q.Update();
                                isProcessingAllowed = false;
                            }
                        }
                    }
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttscommit();
                    requestProcessing_old_result = isProcessingAllowed;
                }
                if ((TagGenerationQueue_E2.requestProcessing_old_Post != null))
                {
                    args.setArg("_refRecId", _refRecId);
                    args.setArg("_refTableId", _refTableId);
                    args.setArg("_refCompanyId", _refCompanyId);
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(requestProcessing_old_result);
                    TagGenerationQueue_E2.requestProcessing_old_Post(args);
                    requestProcessing_old_result = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_TagGenerationQueue_E2.xpp", "Dynamics.AX.Application.TagGenerationQueue_E2::requestProcessing_old", 229);
                if (callerPublishingScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:TagGenerationQueue_E2.requestProcessing_old", 2, "Fenvaza");
                }
            }
            return requestProcessing_old_result;
        }

        [DebuggerHidden()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        public static bool requestProcessing([global::System.Runtime.InteropServices.In()] long _refRecId, [global::System.Runtime.InteropServices.In()] int _refTableId, [global::System.Runtime.InteropServices.In()] string _refCompanyId, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.DefaultParameterValue(true)] bool requestProcessing_dummyDataAccessMethod)
        {
            if (requestProcessing_dummyDataAccessMethod)
            {
                _refCompanyId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.curext();
            }
            if ((TagGenerationQueue_E2CoCHelper.requestProcessingList.Count <= 0))
            {
                return TagGenerationQueue_E2.requestProcessing_CoCExecute(_refRecId, _refTableId, _refCompanyId, requestProcessing_dummyDataAccessMethod);
            }
            try
            {
                if ((requestProcessingCallStack == null))
                {
                    requestProcessingCallStack = new System.Collections.Generic.Stack<int>();
                }
                requestProcessingCallStack.Push(0);
                return TagGenerationQueue_E2CoCHelper.callRequestProcessing(null, _refRecId, _refTableId, _refCompanyId, requestProcessing_dummyDataAccessMethod);
            }
            finally
            {
                requestProcessingCallStack.Pop();
                if ((requestProcessingCallStack.Count <= 0))
                {
                    requestProcessingCallStack = null;
                }
            }
        }

        [DebuggerHidden()]
        public static bool requestProcessing(long _refRecId, int _refTableId)
        {
            string requestProcessing_dummyVar1 = default(string);
            return TagGenerationQueue_E2.requestProcessing(_refRecId, _refTableId, requestProcessing_dummyVar1, true);
        }

        [DebuggerHidden()]
        public static bool requestProcessing(long _refRecId, int _refTableId, string _refCompanyId)
        {
            return TagGenerationQueue_E2.requestProcessing(_refRecId, _refTableId, _refCompanyId, false);
        }

        public static bool requestProcessing_CoCExecute([global::System.Runtime.InteropServices.In()] long _refRecId, [global::System.Runtime.InteropServices.In()] int _refTableId, [global::System.Runtime.InteropServices.In()] string _refCompanyId, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.DefaultParameterValue(true)] bool requestProcessing_dummyDataAccessMethod)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool callerPublishingScope = false;
            int tryBlockLevelCount = default(int);
            bool requestProcessing_result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_TagGenerationQueue_E2.xpp", "Dynamics.AX.Application.TagGenerationQueue_E2::requestProcessing", 336);
                callerPublishingScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:TagGenerationQueue_E2.requestProcessing", 2, "Fenvaza");
                if (((TagGenerationQueue_E2.requestProcessing_Pre != null) || (TagGenerationQueue_E2.requestProcessing_Post != null)))
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if ((TagGenerationQueue_E2.requestProcessing_Pre != null))
                    {
                        args.addArg("_refRecId", _refRecId);
                        args.addArg("_refTableId", _refTableId);
                        args.addArg("_refCompanyId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_refCompanyId, "SelectableDataArea"));
                        TagGenerationQueue_E2.requestProcessing_Pre(args);
                        _refRecId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt64(args.getArg("_refRecId"));
                        _refTableId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(args.getArg("_refTableId"));
                        _refCompanyId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(args.getArg("_refCompanyId"));
                    }
                }
                _refCompanyId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_refCompanyId, "SelectableDataArea");
                if ((DragDropHelper_E2.checkUseQueue() == false))
                {
                    requestProcessing_result = true;
                }
                else
                {
                    int retryCount = 0;
                    int maxRetryCount = 3;
                    TagGenerationQueue_E2 q = new TagGenerationQueue_E2();
                    Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime nowTime = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullDateTime();
                    Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime cutoffTime = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullDateTime();
                    bool isProcessingAllowed = false;
                    requestProcessing_result = false;
                    while ((retryCount < maxRetryCount))
                    {
                        System.IntPtr tryStart;
                        int oldRetryCount = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SwapOutRetryCount();
                        int tryStartLowerBound = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.TryStart(out tryStart);
                        try
                        {
                            tryBlockLevelCount = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.TryBlockLevelCount();
                            try
                            {
                                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.EnterTryBlock();
                                isProcessingAllowed = false;
                                nowTime = DateTimeUtil.utcNow();
                                cutoffTime = DateTimeUtil.addMinutes(nowTime, -10);
                                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsbegin();
                                q = TagGenerationQueue_E2.findQueue(_refRecId, _refTableId, _refCompanyId, true);
                                if ((Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(q) == false))
                                {
                                    q.Clear();
                                    q.RefRecId = _refRecId;
                                    q.RefTableId = _refTableId;
                                    q.RefCompanyId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_refCompanyId, "SelectableDataArea");
                                    q.Status = TagGenerationStatus_E2.None;
                                    q.NeedsRerun = Microsoft.Dynamics.Ax.Xpp.NoYes.No;
                                    q.StartDateTime = DateTimeUtil.minValue();
                                    q.LastErrorMessage = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated("", "ErrorMessage");
                                    q.Insert();
                                    isProcessingAllowed = true;
                                }
                                else
                                {
                                    TagGenerationStatus_E2 data_requestProcessing_Decision = q.Status;
                                    if (((Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(data_requestProcessing_Decision, TagGenerationStatus_E2.Completed)) || (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(data_requestProcessing_Decision, TagGenerationStatus_E2.Failed))) || (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(data_requestProcessing_Decision, TagGenerationStatus_E2.Cancelled)))
                                    {
                                        q.Status = TagGenerationStatus_E2.None;
                                        q.NeedsRerun = Microsoft.Dynamics.Ax.Xpp.NoYes.No;
                                        q.StartDateTime = DateTimeUtil.minValue();
                                        q.LastErrorMessage = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated("", "ErrorMessage");
                                        q.Update();
                                        isProcessingAllowed = true;
                                    }
                                    else if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(data_requestProcessing_Decision, TagGenerationStatus_E2.None))
                                    {
                                        if ((q.NeedsRerun != Microsoft.Dynamics.Ax.Xpp.NoYes.Yes))
                                        {
                                            q.NeedsRerun = Microsoft.Dynamics.Ax.Xpp.NoYes.Yes;
                                            q.Update();
                                        }
                                        isProcessingAllowed = false;
                                    }
                                    else if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(data_requestProcessing_Decision, TagGenerationStatus_E2.InProgress))
                                    {
                                        if ((Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(q.StartDateTime)) && (Microsoft.Dynamics.Ax.Xpp.LessThanHelper.LessThan(q.StartDateTime, cutoffTime)))
                                        {
                                            q.Status = TagGenerationStatus_E2.None;
                                            q.NeedsRerun = Microsoft.Dynamics.Ax.Xpp.NoYes.No;
                                            q.LastErrorMessage = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated("", "ErrorMessage");
                                            q.Update();
                                            isProcessingAllowed = true;
                                        }
                                        else
                                        {
                                            if ((q.NeedsRerun != Microsoft.Dynamics.Ax.Xpp.NoYes.Yes))
                                            {
                                                q.NeedsRerun = Microsoft.Dynamics.Ax.Xpp.NoYes.Yes;
                                                q.Update();
                                            }
                                            isProcessingAllowed = false;
                                        }
                                    }
                                }
                                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttscommit();
                                requestProcessing_result = isProcessingAllowed;
                                break;
                            }
                            catch (Microsoft.Dynamics.Ax.Xpp.DuplicateKeyException)
                            {
                                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevelCount);
                                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.catchUCDK(tryStartLowerBound);
                                retryCount = (retryCount + 1);
                                continue;
                            }
                            catch (Microsoft.Dynamics.Ax.Xpp.UpdateConflictException)
                            {
                                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevelCount);
                                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.catchUCDK(tryStartLowerBound);
                                retryCount = (retryCount + 1);
                                continue;
                            }
                        }
                        finally
                        {
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.delprefix(tryStart);
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevelCount);
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ReplaceRetryCount(oldRetryCount);
                        }
                    }
                }
                if ((TagGenerationQueue_E2.requestProcessing_Post != null))
                {
                    args.setArg("_refRecId", _refRecId);
                    args.setArg("_refTableId", _refTableId);
                    args.setArg("_refCompanyId", _refCompanyId);
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(requestProcessing_result);
                    TagGenerationQueue_E2.requestProcessing_Post(args);
                    requestProcessing_result = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_TagGenerationQueue_E2.xpp", "Dynamics.AX.Application.TagGenerationQueue_E2::requestProcessing", 336);
                if (callerPublishingScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:TagGenerationQueue_E2.requestProcessing", 2, "Fenvaza");
                }
            }
            return requestProcessing_result;
        }

        [DebuggerHidden()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        public static void tryUpdateQueue([global::System.Runtime.InteropServices.In()] long _refRecId, [global::System.Runtime.InteropServices.In()] int _refTableId, [global::System.Runtime.InteropServices.In()] string _refCompanyId, [global::System.Runtime.InteropServices.In()] TagGenerationStatus_E2 _status, [global::System.Runtime.InteropServices.In()] string _errorTxt, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.DefaultParameterValue(true)] bool tryUpdateQueue_dummyInputParametersSetting)
        {
            if (tryUpdateQueue_dummyInputParametersSetting)
            {
                _errorTxt = "";
            }
            if ((TagGenerationQueue_E2CoCHelper.tryUpdateQueueList.Count <= 0))
            {
                TagGenerationQueue_E2.tryUpdateQueue_CoCExecute(_refRecId, _refTableId, _refCompanyId, _status, _errorTxt, tryUpdateQueue_dummyInputParametersSetting);
                return ;
            }
            try
            {
                if ((tryUpdateQueueCallStack == null))
                {
                    tryUpdateQueueCallStack = new System.Collections.Generic.Stack<int>();
                }
                tryUpdateQueueCallStack.Push(0);
                TagGenerationQueue_E2CoCHelper.callTryUpdateQueue(null, _refRecId, _refTableId, _refCompanyId, _status, _errorTxt, tryUpdateQueue_dummyInputParametersSetting);
            }
            finally
            {
                tryUpdateQueueCallStack.Pop();
                if ((tryUpdateQueueCallStack.Count <= 0))
                {
                    tryUpdateQueueCallStack = null;
                }
            }
        }

        [DebuggerHidden()]
        public static void tryUpdateQueue(long _refRecId, int _refTableId, string _refCompanyId, TagGenerationStatus_E2 _status)
        {
            string tryUpdateQueue_dummyVar4 = default(string);
            TagGenerationQueue_E2.tryUpdateQueue(_refRecId, _refTableId, _refCompanyId, _status, tryUpdateQueue_dummyVar4, true);
        }

        [DebuggerHidden()]
        public static void tryUpdateQueue(long _refRecId, int _refTableId, string _refCompanyId, TagGenerationStatus_E2 _status, string _errorTxt)
        {
            TagGenerationQueue_E2.tryUpdateQueue(_refRecId, _refTableId, _refCompanyId, _status, _errorTxt, false);
        }

        public static void tryUpdateQueue_CoCExecute([global::System.Runtime.InteropServices.In()] long _refRecId, [global::System.Runtime.InteropServices.In()] int _refTableId, [global::System.Runtime.InteropServices.In()] string _refCompanyId, [global::System.Runtime.InteropServices.In()] TagGenerationStatus_E2 _status, [global::System.Runtime.InteropServices.In()] string _errorTxt, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.DefaultParameterValue(true)] bool tryUpdateQueue_dummyInputParametersSetting)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            int tryBlockLevelCount = default(int);
            bool callerPublishingScope = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_TagGenerationQueue_E2.xpp", "Dynamics.AX.Application.TagGenerationQueue_E2::tryUpdateQueue", 362);
                callerPublishingScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:TagGenerationQueue_E2.tryUpdateQueue", 2, "Fenvaza");
                if (((TagGenerationQueue_E2.tryUpdateQueue_Pre != null) || (TagGenerationQueue_E2.tryUpdateQueue_Post != null)))
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if ((TagGenerationQueue_E2.tryUpdateQueue_Pre != null))
                    {
                        args.addArg("_refRecId", _refRecId);
                        args.addArg("_refTableId", _refTableId);
                        args.addArg("_refCompanyId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_refCompanyId, "DataAreaId"));
                        args.addArg("_status", _status);
                        args.addArg("_errorTxt", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_errorTxt, "ErrorMessage"));
                        TagGenerationQueue_E2.tryUpdateQueue_Pre(args);
                        _refRecId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt64(args.getArg("_refRecId"));
                        _refTableId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(args.getArg("_refTableId"));
                        _refCompanyId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(args.getArg("_refCompanyId"));
                        _status = ((TagGenerationStatus_E2)(Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(args.getArg("_status"))));
                        _errorTxt = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(args.getArg("_errorTxt"));
                    }
                }
                _refCompanyId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_refCompanyId, "DataAreaId");
                _errorTxt = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_errorTxt, "ErrorMessage");
                if (DragDropHelper_E2.checkUseQueue())
                {
                    System.IntPtr tryStart;
                    int oldRetryCount = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SwapOutRetryCount();
                    int tryStartLowerBound = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.TryStart(out tryStart);
                    try
                    {
                        tryBlockLevelCount = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.TryBlockLevelCount();
                        try
                        {
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.EnterTryBlock();
                            TagGenerationQueue_E2.updateQueue(_refRecId, _refTableId, _refCompanyId, _status, _errorTxt);
                        }
                        catch (Microsoft.Dynamics.Ax.Xpp.UpdateConflictException)
                        {
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevelCount);
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.catchUCDK(tryStartLowerBound);
                        }
                        catch (Microsoft.Dynamics.Ax.Xpp.DuplicateKeyException)
                        {
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevelCount);
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.catchUCDK(tryStartLowerBound);
                        }
                    }
                    finally
                    {
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.delprefix(tryStart);
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevelCount);
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ReplaceRetryCount(oldRetryCount);
                    }
                }
                if ((TagGenerationQueue_E2.tryUpdateQueue_Post != null))
                {
                    args.setArg("_refRecId", _refRecId);
                    args.setArg("_refTableId", _refTableId);
                    args.setArg("_refCompanyId", _refCompanyId);
                    args.setArg("_status", _status);
                    args.setArg("_errorTxt", _errorTxt);
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    TagGenerationQueue_E2.tryUpdateQueue_Post(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_TagGenerationQueue_E2.xpp", "Dynamics.AX.Application.TagGenerationQueue_E2::tryUpdateQueue", 362);
                if (callerPublishingScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:TagGenerationQueue_E2.tryUpdateQueue", 2, "Fenvaza");
                }
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TagGenerationQueue_E2), this);
            }
        }
        
        private System.Collections.Generic.Stack<int> getDataMethodPrePostExecutionCounter(string methodName)
        {
            if ((this.dataMethodPrePostExecutionCounter == null))
            {
                this.dataMethodPrePostExecutionCounter = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> ret;
            if (this.dataMethodPrePostExecutionCounter.TryGetValue(methodName, out ret))
            {
                return ret;
            }
            else
            {
                ret = new System.Collections.Generic.Stack<int>();
                this.dataMethodPrePostExecutionCounter.Add(methodName, ret);
                return ret;
            }
        }
        
        private void clearDataMethodPrePostExecutionCounter(string methodName)
        {
            this.dataMethodPrePostExecutionCounter.Remove(methodName);
        }
        
        public static System.Collections.Generic.Stack<int> findQueueCallStack
        {
            get
            {
                return ((System.Collections.Generic.Stack<int>)(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(((long)(typeof(TagGenerationQueue_E2).TypeHandle.Value)), 1))));
            }
            set
            {
                Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(((long)(typeof(TagGenerationQueue_E2).TypeHandle.Value)), 1), value);
            }
        }
        
        public static System.Collections.Generic.Stack<int> shouldProcessCallStack
        {
            get
            {
                return ((System.Collections.Generic.Stack<int>)(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(((long)(typeof(TagGenerationQueue_E2).TypeHandle.Value)), 2))));
            }
            set
            {
                Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(((long)(typeof(TagGenerationQueue_E2).TypeHandle.Value)), 2), value);
            }
        }
        
        public static System.Collections.Generic.Stack<int> updateQueueCallStack
        {
            get
            {
                return ((System.Collections.Generic.Stack<int>)(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(((long)(typeof(TagGenerationQueue_E2).TypeHandle.Value)), 3))));
            }
            set
            {
                Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(((long)(typeof(TagGenerationQueue_E2).TypeHandle.Value)), 3), value);
            }
        }
        
        public static System.Collections.Generic.Stack<int> requestProcessing_oldCallStack
        {
            get
            {
                return ((System.Collections.Generic.Stack<int>)(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(((long)(typeof(TagGenerationQueue_E2).TypeHandle.Value)), 4))));
            }
            set
            {
                Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(((long)(typeof(TagGenerationQueue_E2).TypeHandle.Value)), 4), value);
            }
        }
        
        public static System.Collections.Generic.Stack<int> requestProcessingCallStack
        {
            get
            {
                return ((System.Collections.Generic.Stack<int>)(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(((long)(typeof(TagGenerationQueue_E2).TypeHandle.Value)), 5))));
            }
            set
            {
                Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(((long)(typeof(TagGenerationQueue_E2).TypeHandle.Value)), 5), value);
            }
        }
        
        public static System.Collections.Generic.Stack<int> tryUpdateQueueCallStack
        {
            get
            {
                return ((System.Collections.Generic.Stack<int>)(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(((long)(typeof(TagGenerationQueue_E2).TypeHandle.Value)), 6))));
            }
            set
            {
                Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(((long)(typeof(TagGenerationQueue_E2).TypeHandle.Value)), 6), value);
            }
        }
        
        public class TagGenerationQueue_E2CoCHelper
        {
            public static System.Collections.Generic.List<TagGenerationQueue_E2.findQueueDelegate> findQueueList = new System.Collections.Generic.List<TagGenerationQueue_E2.findQueueDelegate>(4);
            
            public static System.Collections.Generic.List<TagGenerationQueue_E2.shouldProcessDelegate> shouldProcessList = new System.Collections.Generic.List<TagGenerationQueue_E2.shouldProcessDelegate>(4);
            
            public static System.Collections.Generic.List<TagGenerationQueue_E2.updateQueueDelegate> updateQueueList = new System.Collections.Generic.List<TagGenerationQueue_E2.updateQueueDelegate>(4);
            
            public static System.Collections.Generic.List<TagGenerationQueue_E2.requestProcessing_oldDelegate> requestProcessing_oldList = new System.Collections.Generic.List<TagGenerationQueue_E2.requestProcessing_oldDelegate>(4);
            
            public static System.Collections.Generic.List<TagGenerationQueue_E2.requestProcessingDelegate> requestProcessingList = new System.Collections.Generic.List<TagGenerationQueue_E2.requestProcessingDelegate>(4);
            
            public static System.Collections.Generic.List<TagGenerationQueue_E2.tryUpdateQueueDelegate> tryUpdateQueueList = new System.Collections.Generic.List<TagGenerationQueue_E2.tryUpdateQueueDelegate>(4);
            
            [DebuggerHidden()]
            public static TagGenerationQueue_E2 callFindQueue(TagGenerationQueue_E2 instance, long _refRecId, int _refTableId, string _refCompanyId, bool _forUpdate, bool findQueue_dummyDataAccessMethod, bool findQueue_dummyPrePost)
            {
                System.Collections.Generic.Stack<int> stack = TagGenerationQueue_E2.findQueueCallStack;
                if (((stack != null) && ((findQueueList != null) && (stack.Count != 0))))
                {
                    int index = stack.Peek();
                    if ((index < findQueueList.Count))
                    {
                        TagGenerationQueue_E2.findQueueDelegate next = findQueueList[index];
                        stack.Pop();
                        stack.Push((index + 1));
                        return next.Invoke(_refRecId, _refTableId, _refCompanyId, _forUpdate);
                    }
                }
                return TagGenerationQueue_E2.findQueue_CoCExecute(_refRecId, _refTableId, _refCompanyId, _forUpdate, findQueue_dummyDataAccessMethod, findQueue_dummyPrePost);
            }
            
            [DebuggerHidden()]
            public static bool callShouldProcess(TagGenerationQueue_E2 instance, long _refRecId, int _refTableId, string _refCompanyId, bool shouldProcess_dummyDataAccessMethod)
            {
                System.Collections.Generic.Stack<int> stack = TagGenerationQueue_E2.shouldProcessCallStack;
                if (((stack != null) && ((shouldProcessList != null) && (stack.Count != 0))))
                {
                    int index = stack.Peek();
                    if ((index < shouldProcessList.Count))
                    {
                        TagGenerationQueue_E2.shouldProcessDelegate next = shouldProcessList[index];
                        stack.Pop();
                        stack.Push((index + 1));
                        return next.Invoke(_refRecId, _refTableId, _refCompanyId);
                    }
                }
                return TagGenerationQueue_E2.shouldProcess_CoCExecute(_refRecId, _refTableId, _refCompanyId, shouldProcess_dummyDataAccessMethod);
            }
            
            [DebuggerHidden()]
            public static void callUpdateQueue(TagGenerationQueue_E2 instance, long _refRecId, int _refTableId, string _refCompanyId, TagGenerationStatus_E2 _status, string _errorTxt, bool updateQueue_dummyDataAccessMethod, bool updateQueue_dummyPrePost, bool updateQueue_dummyInputParametersSetting)
            {
                System.Collections.Generic.Stack<int> stack = TagGenerationQueue_E2.updateQueueCallStack;
                if (((stack != null) && ((updateQueueList != null) && (stack.Count != 0))))
                {
                    int index = stack.Peek();
                    if ((index < updateQueueList.Count))
                    {
                        TagGenerationQueue_E2.updateQueueDelegate next = updateQueueList[index];
                        stack.Pop();
                        stack.Push((index + 1));
                        next.Invoke(_refRecId, _refTableId, _refCompanyId, _status, _errorTxt);
                        return ;
                    }
                }
                TagGenerationQueue_E2.updateQueue_CoCExecute(_refRecId, _refTableId, _refCompanyId, _status, _errorTxt, updateQueue_dummyDataAccessMethod, updateQueue_dummyPrePost, updateQueue_dummyInputParametersSetting);
            }
            
            [DebuggerHidden()]
            public static bool callRequestProcessing_old(TagGenerationQueue_E2 instance, long _refRecId, int _refTableId, string _refCompanyId, bool requestProcessing_old_dummyDataAccessMethod)
            {
                System.Collections.Generic.Stack<int> stack = TagGenerationQueue_E2.requestProcessing_oldCallStack;
                if (((stack != null) && ((requestProcessing_oldList != null) && (stack.Count != 0))))
                {
                    int index = stack.Peek();
                    if ((index < requestProcessing_oldList.Count))
                    {
                        TagGenerationQueue_E2.requestProcessing_oldDelegate next = requestProcessing_oldList[index];
                        stack.Pop();
                        stack.Push((index + 1));
                        return next.Invoke(_refRecId, _refTableId, _refCompanyId);
                    }
                }
                return TagGenerationQueue_E2.requestProcessing_old_CoCExecute(_refRecId, _refTableId, _refCompanyId, requestProcessing_old_dummyDataAccessMethod);
            }
            
            [DebuggerHidden()]
            public static bool callRequestProcessing(TagGenerationQueue_E2 instance, long _refRecId, int _refTableId, string _refCompanyId, bool requestProcessing_dummyDataAccessMethod)
            {
                System.Collections.Generic.Stack<int> stack = TagGenerationQueue_E2.requestProcessingCallStack;
                if (((stack != null) && ((requestProcessingList != null) && (stack.Count != 0))))
                {
                    int index = stack.Peek();
                    if ((index < requestProcessingList.Count))
                    {
                        TagGenerationQueue_E2.requestProcessingDelegate next = requestProcessingList[index];
                        stack.Pop();
                        stack.Push((index + 1));
                        return next.Invoke(_refRecId, _refTableId, _refCompanyId);
                    }
                }
                return TagGenerationQueue_E2.requestProcessing_CoCExecute(_refRecId, _refTableId, _refCompanyId, requestProcessing_dummyDataAccessMethod);
            }
            
            [DebuggerHidden()]
            public static void callTryUpdateQueue(TagGenerationQueue_E2 instance, long _refRecId, int _refTableId, string _refCompanyId, TagGenerationStatus_E2 _status, string _errorTxt, bool tryUpdateQueue_dummyInputParametersSetting)
            {
                System.Collections.Generic.Stack<int> stack = TagGenerationQueue_E2.tryUpdateQueueCallStack;
                if (((stack != null) && ((tryUpdateQueueList != null) && (stack.Count != 0))))
                {
                    int index = stack.Peek();
                    if ((index < tryUpdateQueueList.Count))
                    {
                        TagGenerationQueue_E2.tryUpdateQueueDelegate next = tryUpdateQueueList[index];
                        stack.Pop();
                        stack.Push((index + 1));
                        next.Invoke(_refRecId, _refTableId, _refCompanyId, _status, _errorTxt);
                        return ;
                    }
                }
                TagGenerationQueue_E2.tryUpdateQueue_CoCExecute(_refRecId, _refTableId, _refCompanyId, _status, _errorTxt, tryUpdateQueue_dummyInputParametersSetting);
            }
        }
        
        /// <summary>
        /// Provides debugger support for <c>TagGenerationQueue_E2</c> x++ record.
        /// </summary>
        public class TagGenerationQueue_E2DebuggerProxy
        {
            
            private TagGenerationQueue_E2 debuggedObject;
            
            public TagGenerationQueue_E2DebuggerProxy(TagGenerationQueue_E2 debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }
            
            public object RefRecId
            {
                get
                {
                    return debuggedObject.GetDebuggerDisplay("RefRecId");
                }
                set
                {
                    debuggedObject.SetInt64FieldValue("RefRecId", value);
                }
            }
            
            public Nullable<int> RefTableId
            {
                get
                {
                    return ((Nullable<int>)(debuggedObject.GetDebuggerDisplay("RefTableId")));
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("RefTableId", value);
                }
            }
            
            public string RefCompanyId
            {
                get
                {
                    return ((string)(debuggedObject.GetDebuggerDisplay("RefCompanyId")));
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("RefCompanyId", value);
                }
            }
            
            public Nullable<TagGenerationStatus_E2> Status
            {
                get
                {
                    object internalStatus = debuggedObject.GetDebuggerDisplay("Status");
                    return ((Nullable<TagGenerationStatus_E2>)((internalStatus != null) ? ((Nullable<TagGenerationStatus_E2>)((TagGenerationStatus_E2)((int)internalStatus))) : null));
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("Status", value);
                }
            }
            
            public string WorkType
            {
                get
                {
                    return ((string)(debuggedObject.GetDebuggerDisplay("WorkType")));
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("WorkType", value);
                }
            }
            
            public string LastErrorMessage
            {
                get
                {
                    return ((string)(debuggedObject.GetDebuggerDisplay("LastErrorMessage")));
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("LastErrorMessage", value);
                }
            }
            
            public Nullable<Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime> StartDateTime
            {
                get
                {
                    return ((Nullable<Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime>)(debuggedObject.GetDebuggerDisplay("StartDateTime")));
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("StartDateTime", value);
                }
            }
            
            public Nullable<Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime> CompletedDateTime
            {
                get
                {
                    return ((Nullable<Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime>)(debuggedObject.GetDebuggerDisplay("CompletedDateTime")));
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("CompletedDateTime", value);
                }
            }
            
            public Nullable<int> RetryCount
            {
                get
                {
                    return ((Nullable<int>)(debuggedObject.GetDebuggerDisplay("RetryCount")));
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("RetryCount", value);
                }
            }
            
            public Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes> NeedsRerun
            {
                get
                {
                    object internalStatus = debuggedObject.GetDebuggerDisplay("NeedsRerun");
                    return ((Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes>)((internalStatus != null) ? ((Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes>)((Microsoft.Dynamics.Ax.Xpp.NoYes)((int)internalStatus))) : null));
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("NeedsRerun", value);
                }
            }
            
            /// <summary>
            /// System fields provided by the table for the associated x++ record.
            /// </summary>
            public object Base_Fields
            {
                get
                {
                    Microsoft.Dynamics.Ax.Xpp.TableSystemFields filBaseFields = new Microsoft.Dynamics.Ax.Xpp.TableSystemFields(debuggedObject);
                    return filBaseFields;
                }
            }
            
            /// <summary>
            /// Extension fields data provided by the table for the associated x++ record.
            /// </summary>
            public object Extension_Fields
            {
                get
                {
                    Microsoft.Dynamics.Ax.Xpp.TableExtensionFields filExtendFields = new Microsoft.Dynamics.Ax.Xpp.TableExtensionFields(debuggedObject);
                    return filExtendFields;
                }
            }
        }
    }
}
