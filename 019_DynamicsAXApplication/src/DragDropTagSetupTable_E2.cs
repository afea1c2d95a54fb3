namespace Dynamics.AX.Application
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.DataAccess.Kernel;
    using Microsoft.Dynamics.AX.Metadata;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using Dynamics.AX.Application.Attributes;

    [DebuggerTypeProxy(typeof(DragDropTagSetupTable_E2.DragDropTagSetupTable_E2DebuggerProxy))]
    [CompilerTypeAttribute(CompilerElementType.Table)]
    [Serializable]
    public class DragDropTagSetupTable_E2 : Common
        {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DragDropTagSetupTable_E2Id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TableName_ID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_UseTags_ID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_CopyFrom_ID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_CopyTo_ID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Manual_ID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_FeatureIdx_Idx_ID;

        public static XppPrePostDelegate findPreHandler;

        public static XppPrePostDelegate findPostHandler;

        public static XppPrePostDelegate updatePreHandler;

        public static XppPrePostDelegate updatePostHandler;

        public static XppPrePostDelegate insertPreHandler;

        public static XppPrePostDelegate insertPostHandler;

        public static XppPrePostDelegate initTablesPreHandler;

        public static XppPrePostDelegate initTablesPostHandler;

        public static XppPrePostDelegate findorCreatePreHandler;

        public static XppPrePostDelegate findorCreatePostHandler;

        public static XppPrePostDelegate deletePreHandler;

        public static XppPrePostDelegate deletePostHandler;

        public static XppPrePostDelegate modifiedFieldPreHandler;

        public static XppPrePostDelegate modifiedFieldPostHandler;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> cocStacks;

        public DragDropTagSetupTable_E2() : 
                base(DragDropTagSetupTable_E2.__k_DragDropTagSetupTable_E2Id)
        {
        }

        [GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DragDropTagSetupTable_E2()
        {
            try
            {
                DragDropTagSetupTable_E2.__k_DragDropTagSetupTable_E2Id = PredefinedFunctions.Tablename2id("DragDropTagSetupTable_E2");
                ReflectionCallHelper.InitializeXppType("DragDropTagSetupTable_E2");
                DragDropTagSetupTable_E2.__k_TableName_ID = PredefinedFunctions.Fieldname2id(DragDropTagSetupTable_E2.__k_DragDropTagSetupTable_E2Id, "TableName");
                DragDropTagSetupTable_E2.__k_UseTags_ID = PredefinedFunctions.Fieldname2id(DragDropTagSetupTable_E2.__k_DragDropTagSetupTable_E2Id, "UseTags");
                DragDropTagSetupTable_E2.__k_CopyFrom_ID = PredefinedFunctions.Fieldname2id(DragDropTagSetupTable_E2.__k_DragDropTagSetupTable_E2Id, "CopyFrom");
                DragDropTagSetupTable_E2.__k_CopyTo_ID = PredefinedFunctions.Fieldname2id(DragDropTagSetupTable_E2.__k_DragDropTagSetupTable_E2Id, "CopyTo");
                DragDropTagSetupTable_E2.__k_Manual_ID = PredefinedFunctions.Fieldname2id(DragDropTagSetupTable_E2.__k_DragDropTagSetupTable_E2Id, "Manual");
                DragDropTagSetupTable_E2.__k_FeatureIdx_Idx_ID = PredefinedFunctions.Indexname2id(DragDropTagSetupTable_E2.__k_DragDropTagSetupTable_E2Id, "FeatureIdx");
            }
            catch (Exception e)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        public DragDropTagSetupTable_E2(int _derivedTableId) : 
                base(_derivedTableId)
        {
        }

        public DragDropTagSetupTable_E2(ICursor _cursor) : 
                base(_cursor)
        {
        }

        public override Common makeRecord()
        {
            return new DragDropTagSetupTable_E2();
        }

        public override bool HasOverridenDeleteMethod()
        {
            return true;
        }

        public override bool HasOverridenInsertMethod()
        {
            return true;
        }

        public override bool HasOverridenUpdateMethod()
        {
            return true;
        }

        public string TableName
        {
            get
            {
                return (string)base.Field(DragDropTagSetupTable_E2.__k_TableName_ID);
            }
            set
            {
                base.FieldSet(value, DragDropTagSetupTable_E2.__k_TableName_ID);
            }
        }

        public NoYes UseTags
        {
            get
            {
                return (NoYes)base.Field(DragDropTagSetupTable_E2.__k_UseTags_ID);
            }
            set
            {
                base.FieldSet(value, DragDropTagSetupTable_E2.__k_UseTags_ID);
            }
        }

        public NoYes CopyFrom
        {
            get
            {
                return (NoYes)base.Field(DragDropTagSetupTable_E2.__k_CopyFrom_ID);
            }
            set
            {
                base.FieldSet(value, DragDropTagSetupTable_E2.__k_CopyFrom_ID);
            }
        }

        public NoYes CopyTo
        {
            get
            {
                return (NoYes)base.Field(DragDropTagSetupTable_E2.__k_CopyTo_ID);
            }
            set
            {
                base.FieldSet(value, DragDropTagSetupTable_E2.__k_CopyTo_ID);
            }
        }

        public NoYes Manual
        {
            get
            {
                return (NoYes)base.Field(DragDropTagSetupTable_E2.__k_Manual_ID);
            }
            set
            {
                base.FieldSet(value, DragDropTagSetupTable_E2.__k_Manual_ID);
            }
        }

        public override int __tablehandle()
        {
            return DragDropTagSetupTable_E2.__k_DragDropTagSetupTable_E2Id;
        }

        public DragDropTagSetupTable_E2 orig()
        {
            Common common = base.orig();
            DragDropTagSetupTable_E2 record;
            if (common.GetType() != typeof(Common))
            {
                record = (DragDropTagSetupTable_E2)common.GetMapTable();
            }
            else
            {
                record = new DragDropTagSetupTable_E2();
                record.SetNullCursor();
            }
            return record;
        }

        public DragDropTagSetupTable_E2 data()
        {
            Common common = base.data();
            DragDropTagSetupTable_E2 record;
            if (common.GetType() != typeof(Common))
            {
                record = (DragDropTagSetupTable_E2)common.GetMapTable();
            }
            else
            {
                record = new DragDropTagSetupTable_E2();
                record.SetNullCursor();
            }
            return record;
        }

        public DragDropTagSetupTable_E2 data(Common _source)
        {
            Common common = base.data(_source);
            DragDropTagSetupTable_E2 record;
            if (common.GetType() != typeof(Common))
            {
                record = (DragDropTagSetupTable_E2)common.GetMapTable();
            }
            else
            {
                record = new DragDropTagSetupTable_E2();
                record.SetNullCursor();
            }
            return record;
        }

        [OptionalParameterGeneratedMethod]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerHidden]
        public static DragDropTagSetupTable_E2 find(
                [In()] string _table, 
                [In()] bool _forupdate, 
                [In()] [DefaultParameterValue(true)] bool __forupdate_sentinel)
        {
            if (__forupdate_sentinel)
            {
                _forupdate = false;
            }
            if (DragDropTagSetupTable_E2CoCHelper.findList.Count > 0)
            {
                try
                {
                    if (DragDropTagSetupTable_E2.getFindStack() == null)
                    {
                        DragDropTagSetupTable_E2.setFindStack(new Stack<int>());
                    }
                    DragDropTagSetupTable_E2.getFindStack().Push(0);
                    return DragDropTagSetupTable_E2CoCHelper.nextFind(null, _table, _forupdate, __forupdate_sentinel);
                }
                finally
                {
                    DragDropTagSetupTable_E2.getFindStack().Pop();
                    if (DragDropTagSetupTable_E2.getFindStack().Count <= 0)
                    {
                        DragDropTagSetupTable_E2.setFindStack(null);
                    }
                }
            }
            return DragDropTagSetupTable_E2.findImplementation(_table, _forupdate, __forupdate_sentinel);
        }

        [DebuggerHidden]
        public static DragDropTagSetupTable_E2 find([In()] string _table)
        {
            return DragDropTagSetupTable_E2.find(_table, default(bool), true);
        }

        [DebuggerHidden]
        public static DragDropTagSetupTable_E2 find(
                [In()] string _table, 
                [In()] bool _forupdate)
        {
            return DragDropTagSetupTable_E2.find(_table, _forupdate, false);
        }

        public static DragDropTagSetupTable_E2 findImplementation(
                [In()] string _table, 
                [In()] bool _forupdate, 
                [In()] [DefaultParameterValue(true)] bool __forupdate_sentinel)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool flag = false;
            DragDropTagSetupTable_E2 dragDropTagSetupTable_E;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DragDropTagSetupTable_E2.xpp", "Dynamics.AX.Application.DragDropTagSetupTable_E2::find", 17u);
                flag = ManagedSessionState.EnterPublisherScope("table:DragDropTagSetupTable_E2.find", 2, "Fenvaza");
                if (DragDropTagSetupTable_E2.findPreHandler != null || DragDropTagSetupTable_E2.findPostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (DragDropTagSetupTable_E2.findPreHandler != null)
                    {
                        xppPrePostArgs.addArg("_table", EdtHelper.GetEdtStringTruncated(_table, "TableName"));
                        xppPrePostArgs.addArg("_forupdate", _forupdate);
                        DragDropTagSetupTable_E2.findPreHandler(xppPrePostArgs);
                        _table = CastHelper.ObjectToString(xppPrePostArgs.getArg("_table"));
                        _forupdate = CastHelper.ToBoolean(xppPrePostArgs.getArg("_forupdate"));
                    }
                }
                DragDropTagSetupTable_E2 dragDropTagSetupTable_E2 = new DragDropTagSetupTable_E2();
                _table = EdtHelper.GetEdtStringTruncated(_table, "TableName");
                dragDropTagSetupTable_E2.selectForUpdate(_forupdate);
                dragDropTagSetupTable_E2.Find(dragDropTagSetupTable_E2.__tablehandle());
                dragDropTagSetupTable_E2.Index(DragDropTagSetupTable_E2.__k_FeatureIdx_Idx_ID);
                dragDropTagSetupTable_E2.FirstOnly();
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(dragDropTagSetupTable_E2, DragDropTagSetupTable_E2.__k_TableName_ID), new valueNode(_table), 18), dragDropTagSetupTable_E2);
                dragDropTagSetupTable_E2.EndFind();
                dragDropTagSetupTable_E = dragDropTagSetupTable_E2;
                if (DragDropTagSetupTable_E2.findPostHandler != null)
                {
                    xppPrePostArgs.setArg("_table", _table);
                    xppPrePostArgs.setArg("_forupdate", _forupdate);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(dragDropTagSetupTable_E2);
                    DragDropTagSetupTable_E2.findPostHandler(xppPrePostArgs);
                    object obj = CastHelper.ObjectToCommon(xppPrePostArgs.getReturnValue());
                    if (obj == null)
                    {
                        dragDropTagSetupTable_E = new DragDropTagSetupTable_E2();
                        dragDropTagSetupTable_E.SetNullCursor();
                    }
                    else if (obj.GetType() == typeof(Common))
                    {
                        dragDropTagSetupTable_E = new DragDropTagSetupTable_E2();
                        dragDropTagSetupTable_E.SetNullCursor();
                    }
                    else
                    {
                        obj = (obj as Common);
                        dragDropTagSetupTable_E = (DragDropTagSetupTable_E2)((Common)obj).GetMapTable();
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DragDropTagSetupTable_E2.xpp", "Dynamics.AX.Application.DragDropTagSetupTable_E2::find", 17u);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("table:DragDropTagSetupTable_E2.find", 2, "Fenvaza");
                }
            }
            return dragDropTagSetupTable_E;
        }

        [DebuggerHidden]
        public override void update()
        {
            if (DragDropTagSetupTable_E2CoCHelper.updateList.Count > 0)
            {
                Stack<int> stack = null;
                try
                {
                    stack = this.getCoCStack("update");
                    stack.Push(0);
                    DragDropTagSetupTable_E2CoCHelper.nextUpdate(this);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.removeCoCStack("update");
                    }
                }
                return;
            }
            this.updateImplementation();
        }

        public void updateImplementation()
        {
            bool flag = false;
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DragDropTagSetupTable_E2.xpp", "Dynamics.AX.Application.DragDropTagSetupTable_E2::update", 24u);
                flag = ManagedSessionState.EnterPublisherScope("table:DragDropTagSetupTable_E2.update", 2, "Fenvaza");
                if (DragDropTagSetupTable_E2.updatePreHandler != null || DragDropTagSetupTable_E2.updatePostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (DragDropTagSetupTable_E2.updatePreHandler != null)
                    {
                        DragDropTagSetupTable_E2.updatePreHandler(xppPrePostArgs);
                    }
                }
                this.forceSetupUpdateCache();
                ((Common)(this)).Update();
                if (DragDropTagSetupTable_E2.updatePostHandler != null)
                {
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DragDropTagSetupTable_E2.updatePostHandler(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DragDropTagSetupTable_E2.xpp", "Dynamics.AX.Application.DragDropTagSetupTable_E2::update", 24u);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("table:DragDropTagSetupTable_E2.update", 2, "Fenvaza");
                }
            }
        }

        [Wrappable(false)]
        [Hookable(false)]
        private void forceSetupUpdateCache()
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DragDropTagSetupTable_E2.xpp", "Dynamics.AX.Application.DragDropTagSetupTable_E2::forceSetupUpdateCache", 87u);
                CacheUpdateScope scope = new CacheUpdateScope(this);
                scope.sgoc = null;
                scope.cacheResult = ContainerHelper.connull;
                scope.sCacheGroup = "_ddTable";
                scope.featurekey = this.TableName;
                scope.enabled = false;
                scope.sgoc = new SysGlobalObjectCache();
                if (!DragDropHelper_E2.isdisabled())
                {
                    scope.featureTable = new DragDropTagSetupTable_E2();
                    scope.featureTable.data(this);
                    if (TrueFalseHelper.TrueFalse(scope.featureTable))
                    {
                        scope.updateCache(CastHelper.ToBoolean((int)scope.featureTable.UseTags));
                        scope.updateCache(CastHelper.ToBoolean((int)scope.featureTable.CopyFrom), PredefinedFunctions.strfmt("f%1", new object[] { scope.featurekey }));
                        scope.updateCache(CastHelper.ToBoolean((int)scope.featureTable.CopyTo), PredefinedFunctions.strfmt("t%1", new object[] { scope.featurekey }));
                    }
                    else if (DragDropParameters_E2.find().TagSetupDisable != NoYes.No)
                    {
                        scope.updateCache(false);
                    }
                    else
                    {
                        scope.updateCache(true);
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DragDropTagSetupTable_E2.xpp", "Dynamics.AX.Application.DragDropTagSetupTable_E2::forceSetupUpdateCache", 87u);
            }
        }

        [DebuggerHidden]
        public override void insert()
        {
            if (DragDropTagSetupTable_E2CoCHelper.insertList.Count > 0)
            {
                Stack<int> stack = null;
                try
                {
                    stack = this.getCoCStack("insert");
                    stack.Push(0);
                    DragDropTagSetupTable_E2CoCHelper.nextInsert(this);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.removeCoCStack("insert");
                    }
                }
                return;
            }
            this.insertImplementation();
        }

        public void insertImplementation()
        {
            bool flag = false;
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DragDropTagSetupTable_E2.xpp", "Dynamics.AX.Application.DragDropTagSetupTable_E2::insert", 96u);
                flag = ManagedSessionState.EnterPublisherScope("table:DragDropTagSetupTable_E2.insert", 2, "Fenvaza");
                if (DragDropTagSetupTable_E2.insertPreHandler != null || DragDropTagSetupTable_E2.insertPostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (DragDropTagSetupTable_E2.insertPreHandler != null)
                    {
                        DragDropTagSetupTable_E2.insertPreHandler(xppPrePostArgs);
                    }
                }
                ((Common)(this)).Insert();
                this.forceSetupUpdateCache();
                if (DragDropTagSetupTable_E2.insertPostHandler != null)
                {
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DragDropTagSetupTable_E2.insertPostHandler(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DragDropTagSetupTable_E2.xpp", "Dynamics.AX.Application.DragDropTagSetupTable_E2::insert", 96u);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("table:DragDropTagSetupTable_E2.insert", 2, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public override void initTables()
        {
            if (DragDropTagSetupTable_E2CoCHelper.initTablesList.Count > 0)
            {
                Stack<int> stack = null;
                try
                {
                    stack = this.getCoCStack("initTables");
                    stack.Push(0);
                    DragDropTagSetupTable_E2CoCHelper.nextInitTables(this);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.removeCoCStack("initTables");
                    }
                }
                return;
            }
            this.initTablesImplementation();
        }

        public void initTablesImplementation()
        {
            bool flag = false;
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DragDropTagSetupTable_E2.xpp", "Dynamics.AX.Application.DragDropTagSetupTable_E2::initTables", 102u);
                flag = ManagedSessionState.EnterPublisherScope("table:DragDropTagSetupTable_E2.initTables", 2, "Fenvaza");
                if (DragDropTagSetupTable_E2.initTablesPreHandler != null || DragDropTagSetupTable_E2.initTablesPostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (DragDropTagSetupTable_E2.initTablesPreHandler != null)
                    {
                        DragDropTagSetupTable_E2.initTablesPreHandler(xppPrePostArgs);
                    }
                }
                TagGenerator_E2.initializeBaseTableSetup();
                if (DragDropTagSetupTable_E2.initTablesPostHandler != null)
                {
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DragDropTagSetupTable_E2.initTablesPostHandler(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DragDropTagSetupTable_E2.xpp", "Dynamics.AX.Application.DragDropTagSetupTable_E2::initTables", 102u);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("table:DragDropTagSetupTable_E2.initTables", 2, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public static DragDropTagSetupTable_E2 findorCreate(
                [In()] string _table, 
                [In()] NoYes _usetags, 
                [In()] NoYes _copyFrom, 
                [In()] NoYes _copyTo)
        {
            if (DragDropTagSetupTable_E2CoCHelper.findorCreateList.Count > 0)
            {
                try
                {
                    if (DragDropTagSetupTable_E2.getFindorCreateStack() == null)
                    {
                        DragDropTagSetupTable_E2.setFindorCreateStack(new Stack<int>());
                    }
                    DragDropTagSetupTable_E2.getFindorCreateStack().Push(0);
                    return DragDropTagSetupTable_E2CoCHelper.nextFindorCreate(null, _table, _usetags, _copyFrom, _copyTo);
                }
                finally
                {
                    DragDropTagSetupTable_E2.getFindorCreateStack().Pop();
                    if (DragDropTagSetupTable_E2.getFindorCreateStack().Count <= 0)
                    {
                        DragDropTagSetupTable_E2.setFindorCreateStack(null);
                    }
                }
            }
            return DragDropTagSetupTable_E2.findorCreateImplementation(_table, _usetags, _copyFrom, _copyTo);
        }

        public static DragDropTagSetupTable_E2 findorCreateImplementation(
                [In()] string _table, 
                [In()] NoYes _usetags, 
                [In()] NoYes _copyFrom, 
                [In()] NoYes _copyTo)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool flag = false;
            DragDropTagSetupTable_E2 dragDropTagSetupTable_E;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DragDropTagSetupTable_E2.xpp", "Dynamics.AX.Application.DragDropTagSetupTable_E2::findorCreate", 117u);
                flag = ManagedSessionState.EnterPublisherScope("table:DragDropTagSetupTable_E2.findorCreate", 2, "Fenvaza");
                if (DragDropTagSetupTable_E2.findorCreatePreHandler != null || DragDropTagSetupTable_E2.findorCreatePostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (DragDropTagSetupTable_E2.findorCreatePreHandler != null)
                    {
                        xppPrePostArgs.addArg("_table", EdtHelper.GetEdtStringTruncated(_table, "TableName"));
                        xppPrePostArgs.addArg("_usetags", _usetags);
                        xppPrePostArgs.addArg("_copyFrom", _copyFrom);
                        xppPrePostArgs.addArg("_copyTo", _copyTo);
                        DragDropTagSetupTable_E2.findorCreatePreHandler(xppPrePostArgs);
                        _table = CastHelper.ObjectToString(xppPrePostArgs.getArg("_table"));
                        _usetags = (NoYes)CastHelper.ObjectToInt(xppPrePostArgs.getArg("_usetags"));
                        _copyFrom = (NoYes)CastHelper.ObjectToInt(xppPrePostArgs.getArg("_copyFrom"));
                        _copyTo = (NoYes)CastHelper.ObjectToInt(xppPrePostArgs.getArg("_copyTo"));
                    }
                }
                DragDropTagSetupTable_E2 dragDropTagSetupTable_E2 = DragDropTagSetupTable_E2.find(_table);
                _table = EdtHelper.GetEdtStringTruncated(_table, "TableName");
                if (!TrueFalseHelper.TrueFalse(dragDropTagSetupTable_E2))
                {
                    dragDropTagSetupTable_E2.TableName = EdtHelper.GetEdtStringTruncated(_table, "TableName");
                    dragDropTagSetupTable_E2.UseTags = _usetags;
                    dragDropTagSetupTable_E2.CopyFrom = _copyFrom;
                    dragDropTagSetupTable_E2.CopyTo = _copyTo;
                    dragDropTagSetupTable_E2.insert();
                }
                dragDropTagSetupTable_E = dragDropTagSetupTable_E2;
                if (DragDropTagSetupTable_E2.findorCreatePostHandler != null)
                {
                    xppPrePostArgs.setArg("_table", _table);
                    xppPrePostArgs.setArg("_usetags", _usetags);
                    xppPrePostArgs.setArg("_copyFrom", _copyFrom);
                    xppPrePostArgs.setArg("_copyTo", _copyTo);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(dragDropTagSetupTable_E2);
                    DragDropTagSetupTable_E2.findorCreatePostHandler(xppPrePostArgs);
                    object obj = CastHelper.ObjectToCommon(xppPrePostArgs.getReturnValue());
                    if (obj == null)
                    {
                        dragDropTagSetupTable_E = new DragDropTagSetupTable_E2();
                        dragDropTagSetupTable_E.SetNullCursor();
                    }
                    else if (obj.GetType() == typeof(Common))
                    {
                        dragDropTagSetupTable_E = new DragDropTagSetupTable_E2();
                        dragDropTagSetupTable_E.SetNullCursor();
                    }
                    else
                    {
                        obj = (obj as Common);
                        dragDropTagSetupTable_E = (DragDropTagSetupTable_E2)((Common)obj).GetMapTable();
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DragDropTagSetupTable_E2.xpp", "Dynamics.AX.Application.DragDropTagSetupTable_E2::findorCreate", 117u);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("table:DragDropTagSetupTable_E2.findorCreate", 2, "Fenvaza");
                }
            }
            return dragDropTagSetupTable_E;
        }

        [DebuggerHidden]
        public override void delete()
        {
            if (DragDropTagSetupTable_E2CoCHelper.deleteList.Count > 0)
            {
                Stack<int> stack = null;
                try
                {
                    stack = this.getCoCStack("delete");
                    stack.Push(0);
                    DragDropTagSetupTable_E2CoCHelper.nextDelete(this);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.removeCoCStack("delete");
                    }
                }
                return;
            }
            this.deleteImplementation();
        }

        public void deleteImplementation()
        {
            bool flag = false;
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DragDropTagSetupTable_E2.xpp", "Dynamics.AX.Application.DragDropTagSetupTable_E2::delete", 123u);
                flag = ManagedSessionState.EnterPublisherScope("table:DragDropTagSetupTable_E2.delete", 2, "Fenvaza");
                if (DragDropTagSetupTable_E2.deletePreHandler != null || DragDropTagSetupTable_E2.deletePostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (DragDropTagSetupTable_E2.deletePreHandler != null)
                    {
                        DragDropTagSetupTable_E2.deletePreHandler(xppPrePostArgs);
                    }
                }
                this.forceSetupUpdateCache();
                ((Common)(this)).Delete();
                if (DragDropTagSetupTable_E2.deletePostHandler != null)
                {
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DragDropTagSetupTable_E2.deletePostHandler(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DragDropTagSetupTable_E2.xpp", "Dynamics.AX.Application.DragDropTagSetupTable_E2::delete", 123u);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("table:DragDropTagSetupTable_E2.delete", 2, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public override void modifiedField([In()] int _fieldId)
        {
            if (DragDropTagSetupTable_E2CoCHelper.modifiedFieldList.Count > 0)
            {
                Stack<int> stack = null;
                try
                {
                    stack = this.getCoCStack("modifiedField");
                    stack.Push(0);
                    DragDropTagSetupTable_E2CoCHelper.nextModifiedField(this, _fieldId);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.removeCoCStack("modifiedField");
                    }
                }
                return;
            }
            this.modifiedFieldImplementation(_fieldId);
        }

        public void modifiedFieldImplementation([In()] int _fieldId)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxTable_DragDropTagSetupTable_E2.xpp", "Dynamics.AX.Application.DragDropTagSetupTable_E2::modifiedField", 143u);
                flag = ManagedSessionState.EnterPublisherScope("table:DragDropTagSetupTable_E2.modifiedField", 2, "Fenvaza");
                if (DragDropTagSetupTable_E2.modifiedFieldPreHandler != null || DragDropTagSetupTable_E2.modifiedFieldPostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (DragDropTagSetupTable_E2.modifiedFieldPreHandler != null)
                    {
                        xppPrePostArgs.addArg("_fieldId", _fieldId);
                        DragDropTagSetupTable_E2.modifiedFieldPreHandler(xppPrePostArgs);
                        _fieldId = CastHelper.ObjectToInt(xppPrePostArgs.getArg("_fieldId"));
                    }
                }
                ((Common)(this)).Modifiedfield(_fieldId);
                int num = _fieldId;
                if (EqualHelper.Equal(num, DragDropTagSetupTable_E2.__k_UseTags_ID))
                {
                    if (this.UseTags == NoYes.No)
                    {
                        this.CopyFrom = NoYes.No;
                        this.CopyTo = NoYes.No;
                    }
                }
                if (DragDropTagSetupTable_E2.modifiedFieldPostHandler != null)
                {
                    xppPrePostArgs.setArg("_fieldId", _fieldId);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DragDropTagSetupTable_E2.modifiedFieldPostHandler(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxTable_DragDropTagSetupTable_E2.xpp", "Dynamics.AX.Application.DragDropTagSetupTable_E2::modifiedField", 143u);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("table:DragDropTagSetupTable_E2.modifiedField", 2, "Fenvaza");
                }
            }
        }

        private Stack<int> getCoCStack(string _key)
        {
            if (this.cocStacks == null)
            {
                this.cocStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> stack = null;
            if (this.cocStacks.TryGetValue(_key, out stack))
            {
                return stack;
            }
            stack = new Stack<int>();
            this.cocStacks.Add(_key, stack);
            return stack;
        }

        private void removeCoCStack(string _key)
        {
            this.cocStacks.Remove(_key);
        }

        [SpecialName]
        public static Stack<int> getFindStack()
        {
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropTagSetupTable_E2).TypeHandle.Value, 1));
        }

        [SpecialName]
        public static void setFindStack(Stack<int> value)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropTagSetupTable_E2).TypeHandle.Value, 1), value);
        }

        [SpecialName]
        public static Stack<int> getFindorCreateStack()
        {
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropTagSetupTable_E2).TypeHandle.Value, 2));
        }

        [SpecialName]
        public static void setFindorCreateStack(Stack<int> value)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropTagSetupTable_E2).TypeHandle.Value, 2), value);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DragDropTagSetupTable_E2), this);
            }
        }

        public class DragDropTagSetupTable_E2CoCHelper
        {
            public static List<FindDelegate> findList = new List<FindDelegate>(4);

            public static List<UpdateDelegate> updateList = new List<UpdateDelegate>(4);

            public static List<Type> updateTypeList = new List<Type>(4);

            public static List<InsertDelegate> insertList = new List<InsertDelegate>(4);

            public static List<Type> insertTypeList = new List<Type>(4);

            public static List<InitTablesDelegate> initTablesList = new List<InitTablesDelegate>(4);

            public static List<Type> initTablesTypeList = new List<Type>(4);

            public static List<FindorCreateDelegate> findorCreateList = new List<FindorCreateDelegate>(4);

            public static List<DeleteDelegate> deleteList = new List<DeleteDelegate>(4);

            public static List<Type> deleteTypeList = new List<Type>(4);

            public static List<ModifiedFieldDelegate> modifiedFieldList = new List<ModifiedFieldDelegate>(4);

            public static List<Type> modifiedFieldTypeList = new List<Type>(4);

            [DebuggerHidden]
            public static DragDropTagSetupTable_E2 nextFind(DragDropTagSetupTable_E2 instance, string arg0, bool arg1, bool __forupdate_sentinel)
            {
                Stack<int> stack = DragDropTagSetupTable_E2.getFindStack();
                Stack<int> stack2 = stack;
                if (stack != null && DragDropTagSetupTable_E2CoCHelper.findList != null && stack2.Count != 0 && stack2.Peek() < DragDropTagSetupTable_E2CoCHelper.findList.Count)
                {
                    int num = stack2.Peek();
                    FindDelegate next = DragDropTagSetupTable_E2CoCHelper.findList[num];
                    string text = arg0;
                    bool flag = arg1;
                    var stack3 = stack2;
                    stack3.Pop();
                    stack3.Push(num + 1);
                    return next(text, flag);
                }
                return DragDropTagSetupTable_E2.findImplementation(arg0, arg1, __forupdate_sentinel);
            }

            [DebuggerHidden]
            public static void nextUpdate(DragDropTagSetupTable_E2 instance)
            {
                Stack<int> stack = instance.getCoCStack("update");
                Stack<int> stack2 = stack;
                if (stack != null && DragDropTagSetupTable_E2CoCHelper.updateList != null && stack2.Count != 0 && stack2.Peek() < DragDropTagSetupTable_E2CoCHelper.updateList.Count)
                {
                    int num;
                    for (num = stack2.Peek(); num < DragDropTagSetupTable_E2CoCHelper.updateTypeList.Count && !instance.GetType().Equals(DragDropTagSetupTable_E2CoCHelper.updateTypeList[num]) && !instance.GetType().IsSubclassOf(DragDropTagSetupTable_E2CoCHelper.updateTypeList[num]); num++)
                    {
                    }
                    if (num >= DragDropTagSetupTable_E2CoCHelper.updateList.Count)
                    {
                        stack2.Pop();
                        stack2.Push(num);
                        instance.updateImplementation();
                    }
                    else
                    {
                        UpdateDelegate next = DragDropTagSetupTable_E2CoCHelper.updateList[num];
                        DragDropTagSetupTable_E2 p = instance;
                        var stack3 = stack2;
                        stack3.Pop();
                        stack3.Push(num + 1);
                        next(p);
                    }
                }
                else
                {
                    instance.updateImplementation();
                }
            }

            [DebuggerHidden]
            public static void nextInsert(DragDropTagSetupTable_E2 instance)
            {
                Stack<int> stack = instance.getCoCStack("insert");
                Stack<int> stack2 = stack;
                if (stack != null && DragDropTagSetupTable_E2CoCHelper.insertList != null && stack2.Count != 0 && stack2.Peek() < DragDropTagSetupTable_E2CoCHelper.insertList.Count)
                {
                    int num;
                    for (num = stack2.Peek(); num < DragDropTagSetupTable_E2CoCHelper.insertTypeList.Count && !instance.GetType().Equals(DragDropTagSetupTable_E2CoCHelper.insertTypeList[num]) && !instance.GetType().IsSubclassOf(DragDropTagSetupTable_E2CoCHelper.insertTypeList[num]); num++)
                    {
                    }
                    if (num >= DragDropTagSetupTable_E2CoCHelper.insertList.Count)
                    {
                        stack2.Pop();
                        stack2.Push(num);
                        instance.insertImplementation();
                    }
                    else
                    {
                        InsertDelegate next = DragDropTagSetupTable_E2CoCHelper.insertList[num];
                        DragDropTagSetupTable_E2 p = instance;
                        var stack3 = stack2;
                        stack3.Pop();
                        stack3.Push(num + 1);
                        next(p);
                    }
                }
                else
                {
                    instance.insertImplementation();
                }
            }

            [DebuggerHidden]
            public static void nextInitTables(DragDropTagSetupTable_E2 instance)
            {
                Stack<int> stack = instance.getCoCStack("initTables");
                Stack<int> stack2 = stack;
                if (stack != null && DragDropTagSetupTable_E2CoCHelper.initTablesList != null && stack2.Count != 0 && stack2.Peek() < DragDropTagSetupTable_E2CoCHelper.initTablesList.Count)
                {
                    int num;
                    for (num = stack2.Peek(); num < DragDropTagSetupTable_E2CoCHelper.initTablesTypeList.Count && !instance.GetType().Equals(DragDropTagSetupTable_E2CoCHelper.initTablesTypeList[num]) && !instance.GetType().IsSubclassOf(DragDropTagSetupTable_E2CoCHelper.initTablesTypeList[num]); num++)
                    {
                    }
                    if (num >= DragDropTagSetupTable_E2CoCHelper.initTablesList.Count)
                    {
                        stack2.Pop();
                        stack2.Push(num);
                        instance.initTablesImplementation();
                    }
                    else
                    {
                        InitTablesDelegate next = DragDropTagSetupTable_E2CoCHelper.initTablesList[num];
                        DragDropTagSetupTable_E2 p = instance;
                        var stack3 = stack2;
                        stack3.Pop();
                        stack3.Push(num + 1);
                        next(p);
                    }
                }
                else
                {
                    instance.initTablesImplementation();
                }
            }

            [DebuggerHidden]
            public static DragDropTagSetupTable_E2 nextFindorCreate(DragDropTagSetupTable_E2 instance, string arg0, NoYes arg1, NoYes arg2, NoYes arg3)
            {
                Stack<int> stack = DragDropTagSetupTable_E2.getFindorCreateStack();
                Stack<int> stack2 = stack;
                if (stack != null && DragDropTagSetupTable_E2CoCHelper.findorCreateList != null && stack2.Count != 0 && stack2.Peek() < DragDropTagSetupTable_E2CoCHelper.findorCreateList.Count)
                {
                    int num = stack2.Peek();
                    FindorCreateDelegate next = DragDropTagSetupTable_E2CoCHelper.findorCreateList[num];
                    string text = arg0;
                    NoYes @if = arg1;
                    NoYes @if2 = arg2;
                    NoYes @if3 = arg3;
                    var stack3 = stack2;
                    stack3.Pop();
                    stack3.Push(num + 1);
                    return next(text, @if, @if2, @if3);
                }
                return DragDropTagSetupTable_E2.findorCreateImplementation(arg0, arg1, arg2, arg3);
            }

            [DebuggerHidden]
            public static void nextDelete(DragDropTagSetupTable_E2 instance)
            {
                Stack<int> stack = instance.getCoCStack("delete");
                Stack<int> stack2 = stack;
                if (stack != null && DragDropTagSetupTable_E2CoCHelper.deleteList != null && stack2.Count != 0 && stack2.Peek() < DragDropTagSetupTable_E2CoCHelper.deleteList.Count)
                {
                    int num;
                    for (num = stack2.Peek(); num < DragDropTagSetupTable_E2CoCHelper.deleteTypeList.Count && !instance.GetType().Equals(DragDropTagSetupTable_E2CoCHelper.deleteTypeList[num]) && !instance.GetType().IsSubclassOf(DragDropTagSetupTable_E2CoCHelper.deleteTypeList[num]); num++)
                    {
                    }
                    if (num >= DragDropTagSetupTable_E2CoCHelper.deleteList.Count)
                    {
                        stack2.Pop();
                        stack2.Push(num);
                        instance.deleteImplementation();
                    }
                    else
                    {
                        DeleteDelegate next = DragDropTagSetupTable_E2CoCHelper.deleteList[num];
                        DragDropTagSetupTable_E2 p = instance;
                        var stack3 = stack2;
                        stack3.Pop();
                        stack3.Push(num + 1);
                        next(p);
                    }
                }
                else
                {
                    instance.deleteImplementation();
                }
            }

            [DebuggerHidden]
            public static void nextModifiedField(DragDropTagSetupTable_E2 instance, int arg0)
            {
                Stack<int> stack = instance.getCoCStack("modifiedField");
                Stack<int> stack2 = stack;
                if (stack != null && DragDropTagSetupTable_E2CoCHelper.modifiedFieldList != null && stack2.Count != 0 && stack2.Peek() < DragDropTagSetupTable_E2CoCHelper.modifiedFieldList.Count)
                {
                    int num;
                    for (num = stack2.Peek(); num < DragDropTagSetupTable_E2CoCHelper.modifiedFieldTypeList.Count && !instance.GetType().Equals(DragDropTagSetupTable_E2CoCHelper.modifiedFieldTypeList[num]) && !instance.GetType().IsSubclassOf(DragDropTagSetupTable_E2CoCHelper.modifiedFieldTypeList[num]); num++)
                    {
                    }
                    if (num >= DragDropTagSetupTable_E2CoCHelper.modifiedFieldList.Count)
                    {
                        stack2.Pop();
                        stack2.Push(num);
                        instance.modifiedFieldImplementation(arg0);
                    }
                    else
                    {
                        ModifiedFieldDelegate next = DragDropTagSetupTable_E2CoCHelper.modifiedFieldList[num];
                        DragDropTagSetupTable_E2 p = instance;
                        int p2 = arg0;
                        var stack3 = stack2;
                        stack3.Pop();
                        stack3.Push(num + 1);
                        next(p, p2);
                    }
                }
                else
                {
                    instance.modifiedFieldImplementation(arg0);
                }
            }
        }

        private sealed class CacheUpdateScope
        {
            public SysGlobalObjectCache sgoc;

            public object[] cacheResult;

            public string sCacheGroup;

            public string featurekey;

            public bool enabled;

            public DragDropTagSetupTable_E2 featureTable;

            public DragDropTagSetupTable_E2 owner;

            public CacheUpdateScope(DragDropTagSetupTable_E2 p)
            {
                this.owner = p;
            }

            public void updateCacheEntry([In()] bool _value, [In()] string _key, [In()] [DefaultParameterValue(true)] bool __key_sentinel)
            {
                if (__key_sentinel)
                {
                    _key = this.featurekey;
                }
                SysGlobalObjectCache sgoc = this.sgoc;
                string sCacheGroup = "ddTable";
                string sCacheGroup2 = this.sCacheGroup;
                string text = _key;
                object[] cacheKey = new object[2];
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(text), 1, cacheKey);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(sCacheGroup2), 0, cacheKey);
                this.cacheResult = sgoc.find(sCacheGroup, cacheKey);
                if (TrueFalseHelper.TrueFalse(this.cacheResult))
                {
                    SysGlobalObjectCache sgoc2 = this.sgoc;
                    string sCacheGroup3 = "ddTable";
                    string sCacheGroup4 = this.sCacheGroup;
                    string text2 = _key;
                    object[] cacheKey2 = new object[2];
                    PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(text2), 1, cacheKey2);
                    PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(sCacheGroup4), 0, cacheKey2);
                    sgoc2.@remove(sCacheGroup3, cacheKey2);
                }
                bool value = _value;
                object[] obj = new object[1];
                PredefinedFunctions.AddToContainer(value, 0, obj);
                SysGlobalObjectCache sgoc3 = this.sgoc;
                string sCacheGroup5 = "ddTable";
                string sCacheGroup6 = this.sCacheGroup;
                string text3 = _key;
                object[] cacheKey3 = new object[2];
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(text3), 1, cacheKey3);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(sCacheGroup6), 0, cacheKey3);
                sgoc3.insert(sCacheGroup5, cacheKey3, obj);
            }

            public void updateCache([In()] bool _value)
            {
                string text = default(string);
                this.updateCacheEntry(_value, text, true);
            }

            public void updateCache([In()] bool _value, [In()] string _key)
            {
                this.updateCacheEntry(_value, _key, false);
            }
        }

        public class DragDropTagSetupTable_E2DebuggerProxy
        {
            private DragDropTagSetupTable_E2 debuggedObject;

            public DragDropTagSetupTable_E2DebuggerProxy(DragDropTagSetupTable_E2 debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            public string TableName
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("TableName");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("TableName", value);
                }
            }

            public NoYes? UseTags
            {
                get
                {
                    var __tmpVar0 = this.debuggedObject.GetDebuggerDisplay("UseTags");
                    NoYes? __tmpVar1;
                    if (__tmpVar0 != null)
                    {
                        __tmpVar1 = new NoYes?((NoYes)(int)__tmpVar0);
                    }
                    else
                    {
                        __tmpVar1 = (default(NoYes?));
                    }
                    return __tmpVar1;
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("UseTags", value);
                }
            }

            public NoYes? CopyFrom
            {
                get
                {
                    var __tmpVar0 = this.debuggedObject.GetDebuggerDisplay("CopyFrom");
                    NoYes? __tmpVar1;
                    if (__tmpVar0 != null)
                    {
                        __tmpVar1 = new NoYes?((NoYes)(int)__tmpVar0);
                    }
                    else
                    {
                        __tmpVar1 = (default(NoYes?));
                    }
                    return __tmpVar1;
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("CopyFrom", value);
                }
            }

            public NoYes? CopyTo
            {
                get
                {
                    var __tmpVar0 = this.debuggedObject.GetDebuggerDisplay("CopyTo");
                    NoYes? __tmpVar1;
                    if (__tmpVar0 != null)
                    {
                        __tmpVar1 = new NoYes?((NoYes)(int)__tmpVar0);
                    }
                    else
                    {
                        __tmpVar1 = (default(NoYes?));
                    }
                    return __tmpVar1;
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("CopyTo", value);
                }
            }

            public NoYes? Manual
            {
                get
                {
                    var __tmpVar0 = this.debuggedObject.GetDebuggerDisplay("Manual");
                    NoYes? __tmpVar1;
                    if (__tmpVar0 != null)
                    {
                        __tmpVar1 = new NoYes?((NoYes)(int)__tmpVar0);
                    }
                    else
                    {
                        __tmpVar1 = (default(NoYes?));
                    }
                    return __tmpVar1;
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("Manual", value);
                }
            }

            public object Base_Fields
            {
                get
                {
                    TableSystemFields tableSystemFields = new TableSystemFields(this.debuggedObject);
                    return tableSystemFields;
                }
            }

            public object Extension_Fields
            {
                get
                {
                    TableExtensionFields tableExtensionFields = new TableExtensionFields(this.debuggedObject);
                    return tableExtensionFields;
                }
            }
        }

        public delegate void UpdateDelegate(DragDropTagSetupTable_E2 p0);

        public delegate DragDropTagSetupTable_E2 FindDelegate(string p0, bool p1);

        public delegate DragDropTagSetupTable_E2 FindorCreateDelegate(string p0, NoYes p1, NoYes p2, NoYes p3);

        public delegate void InitTablesDelegate(DragDropTagSetupTable_E2 p0);

        public delegate void InsertDelegate(DragDropTagSetupTable_E2 p0);

        public delegate void ModifiedFieldDelegate(DragDropTagSetupTable_E2 p0, int p1);

        public delegate void DeleteDelegate(DragDropTagSetupTable_E2 p0);
    }
}
