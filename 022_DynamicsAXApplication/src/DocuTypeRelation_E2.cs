namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using XppExecutionTraces = Microsoft.Dynamics.AX.XppExecutionTraces;

    [Microsoft.Dynamics.Ax.Xpp.CompilerType(CompilerElementType.Table)]
    [Serializable]
    [DebuggerTypeProxy(typeof(DocuTypeRelation_E2.DocuTypeRelation_E2DebuggerProxy))]
    public class DocuTypeRelation_E2 : Microsoft.Dynamics.Ax.Xpp.Common
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DocuTypeRelation_E2Id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Module_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DocuTypeId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Table_Id_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Tablelabel_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ModuleTableRel_ID;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> callStacks;

        /// <summary>
        /// <returns>Builds an instance of <c>DocuTypeRelation_E2</c> class.</returns>
        /// </summary>
        public DocuTypeRelation_E2()
            : base(__k_DocuTypeRelation_E2Id)
        {
        }

        /// <summary>
        /// Static construct for the <c>DocuTypeRelation_E2</c> class utilized for ID initialization.
        /// <returns>ID values for fields and records</returns>
        /// </summary>
        [GeneratedCode("xppc", "7.0.0.0")]
        static DocuTypeRelation_E2()
        {
            try
            {
                __k_DocuTypeRelation_E2Id = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id(@"DocuTypeRelation_E2");
                __k_Module_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DocuTypeRelation_E2Id, "Module");
                __k_DocuTypeId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DocuTypeRelation_E2Id, "DocuTypeId");
                __k_Table_Id_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DocuTypeRelation_E2Id, "Table_Id");
                __k_Tablelabel_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DocuTypeRelation_E2Id, "Tablelabel");
                __k_ModuleTableRel_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DocuTypeRelation_E2Id, "ModuleTableRel");

            }
            catch (Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime",ex);
            }

        }

        /// <summary>
        /// <returns>Builds an instance of <c>DocuTypeRelation_E2</c> class.</returns>
        /// </summary>
        public DocuTypeRelation_E2(int _recId)
            : base(_recId)
        { 
        }

        /// <summary>
        /// <returns>Builds an instance of <c>DocuTypeRelation_E2</c> class.</returns>
        /// </summary>
        public DocuTypeRelation_E2(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _cursor)
            : base(_cursor)
        { 
        }

        /// <summary>
        /// Generated method which does runtime make.
        /// <returns>Instance of the <c>Microsoft.Dynamics.Ax.Xpp.Common</c> class.</returns>
        /// </summary>
        public override Microsoft.Dynamics.Ax.Xpp.Common makeRecord()
        {
            return new DocuTypeRelation_E2();
        }

        /// <summary>
        /// Property <c> Module</c> set/get the value of the field <c> Module</c>
        /// </summary>
        public ModuleAxapta Module
        { 
            get 
            { 
                return (ModuleAxapta)base.Field(__k_Module_ID); 
            }
            set 
            { 
                base.FieldSet(value,__k_Module_ID); 
            }
        }

        /// <summary>
        /// Property <c> DocuTypeId</c> set/get the value of the field <c> DocuTypeId</c>
        /// </summary>
        public string DocuTypeId
        { 
            get 
            { 
                return (string)base.Field(__k_DocuTypeId_ID); 
            }
            set 
            { 
                base.FieldSet(value,__k_DocuTypeId_ID); 
            }
        }

        /// <summary>
        /// Property <c> Table_Id</c> set/get the value of the field <c> Table_Id</c>
        /// </summary>
        public int Table_Id
        { 
            get 
            { 
                return (int)base.Field(__k_Table_Id_ID); 
            }
            set 
            { 
                base.FieldSet(value,__k_Table_Id_ID); 
            }
        }

        /// <summary>
        /// Property <c> Tablelabel</c> set/get the value of the field <c> Tablelabel</c>
        /// </summary>
        public string Tablelabel
        { 
            get 
            { 
                return (string)base.Field(__k_Tablelabel_ID); 
            }
            set 
            { 
                base.FieldSet(value,__k_Tablelabel_ID); 
            }
        }

        /// <summary>
        /// Property <c> ModuleTableRel</c> set/get the value of the field <c> ModuleTableRel</c>
        /// </summary>
        public DragDropDocuTypeRel_E2 ModuleTableRel
        { 
            get 
            { 
                return (DragDropDocuTypeRel_E2)base.Field(__k_ModuleTableRel_ID); 
            }
            set 
            { 
                base.FieldSet(value,__k_ModuleTableRel_ID); 
            }
        }

        /// <summary>
        /// Returns the id of the table <c>DocuTypeRelation_E2</c>
        /// <returns>Id of the table <c>DocuTypeRelation_E2</c></returns>
        /// </summary>
        public override int __tablehandle()
        {
            return __k_DocuTypeRelation_E2Id;
        }

        /// <summary>
        /// Returns the original record buffer.
        /// <returns>The derived record buffer.</returns>
        /// </summary>
        public DocuTypeRelation_E2 orig()
        {
             Microsoft.Dynamics.Ax.Xpp.Common origRecord = base.orig();
             DocuTypeRelation_E2 record;
             if (origRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
             {
                 record = (DocuTypeRelation_E2)origRecord.GetMapTable();
             }
             else
             {
                 record = new DocuTypeRelation_E2();
                 record.SetNullCursor();
             }
             return record;
        }

        /// <summary>
        /// Returns a copy of the record buffer.
        /// <returns>The derived record buffer.</returns>
        /// </summary>
        public DocuTypeRelation_E2 data()
        {
            Microsoft.Dynamics.Ax.Xpp.Common dataRecord = base.data();
            DocuTypeRelation_E2 record;
            if (dataRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                record = (DocuTypeRelation_E2)dataRecord.GetMapTable();
            }
            else
            {
                record = new DocuTypeRelation_E2();
                record.SetNullCursor();
            }
            return record;
        }

        /// <summary>
        /// Copies the given record into this record buffer.
        /// <returns>The derived record buffer.</returns>
        /// </summary>
        public new DocuTypeRelation_E2 data(Microsoft.Dynamics.Ax.Xpp.Common _r)
        {
             Microsoft.Dynamics.Ax.Xpp.Common dataRecord = base.data(_r);
             DocuTypeRelation_E2 record;
             if (dataRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
             {
                 record = (DocuTypeRelation_E2)dataRecord.GetMapTable();
             }
             else
             {
                 record = new DocuTypeRelation_E2();
                 record.SetNullCursor();
             }
             return record;
        }

        public class DocuTypeRelation_E2CoCHelper
        {
            public static ValidateFieldDelegate validateFieldHandler;

            public static InitModuleFromTableDelegate initModuleFromTableHandler;

            public static FindFromCursorHandlerDelegate findFromCursorHandler;

            public static FindByTableIdHandlerDelegate findByTableIdHandler;

            public static FindByModuleHandlerDelegate findByModuleHandler;

            public static PopulatetablelistHandlerDelegate populatetablelistHandler;

            public static LookupTableNameHandlerDelegate lookupTableNameHandler;

            public static LookupTableIdHandlerDelegate lookupTableIdHandler;

            public static LookupTableRecordDelegate lookupTableRecordHandler;

            public static InitTableLookup initTableLookupHandler;

            public static List<ValidateFieldDelegate> validateFieldList = new List<ValidateFieldDelegate>(4);

            public static List<System.Type> validateFieldTypeList = new List<System.Type>(4);
            public static List<FindFromCursorDelegate> findFromCursorList = new List<FindFromCursorDelegate>(4);

            public static List<FindByTableIdDelegate> findByTableIdList = new List<FindByTableIdDelegate>(4);

            public static List<FindByModuleDelegate> findByModuleList = new List<FindByModuleDelegate>(4);

            public static List<PopulatetablelistDelegate> populatetablelistList = new List<PopulatetablelistDelegate>(4);

            public static List<LookupTableNameDelegate> lookupTableNameList = new List<LookupTableNameDelegate>(4);

            public static List<LookupTableIdDelegate> lookupTableIdList = new List<LookupTableIdDelegate>(4);

            public static List<LookupTableRecordDelegate> lookupTableRecordList = new List<LookupTableRecordDelegate>(4);

            public static List<InitTableLookup> initTableLookupList = new List<InitTableLookup>(4);

            [DebuggerHidden]
            public static bool nextValidateField(DocuTypeRelation_E2 instance, int arg0)
            {
                Stack<int> stack = instance.getCallStack(@"validateField");
                Stack<int> stack2 = stack;
                if (stack != null && validateFieldList != null && stack2.Count != 0)
                {
                    int num;
                    if ((num = stack2.Peek()) < validateFieldList.Count)
                    {
                        while (num < validateFieldTypeList.Count
                            && !(instance.GetType().Equals(validateFieldTypeList[num]) || instance.GetType().IsSubclassOf(validateFieldTypeList[num])))
                        {
                            num++;
                        }
                        if (num < validateFieldList.Count)
                        {
                            ValidateFieldDelegate @delegate = validateFieldList[num];
                            DocuTypeRelation_E2 _this = instance;
                            int arg = arg0;
                            Stack<int> stack3 = stack2;
                            stack3.Pop();
                            stack3.Push(num + 1);
                            return @delegate.Invoke(_this, arg);
                        }
                        stack2.Pop();
                        stack2.Push(num);
                    }
                }
                if (validateFieldHandler != null)
                {
                    return validateFieldHandler.Invoke(instance, arg0);
                }
                return instance.validateFieldImpl(arg0);
            }

            [DebuggerHidden]
            public static DocuTypeRelation_E2 nextFindFromCursor(DocuTypeRelation_E2 instance, Microsoft.Dynamics.Ax.Xpp.Common arg0, bool arg1, bool byMethodName)
            {
                Stack<int> stackList = DocuTypeRelation_E2.FindFromCursorStack;
                Stack<int> stack = stackList;
                if (stackList != null && findFromCursorList != null && stack.Count != 0)
                {
                    int callCounter;
                    if ((callCounter = stack.Peek()) < findFromCursorList.Count)
                    {
                        FindFromCursorDelegate @delegate = findFromCursorList[callCounter];
                        Microsoft.Dynamics.Ax.Xpp.Common arg2_2 = arg0;
                        bool arg3_2 = arg1;
                        Stack<int> stack2 = stack;
                        stack2.Pop();
                        stack2.Push(callCounter + 1);
                        return @delegate.Invoke(arg2_2, arg3_2);
                    }
                }
                if (findFromCursorHandler != null)
                {
                    return findFromCursorHandler.Invoke(arg0, arg1, byMethodName);
                }
                return DocuTypeRelation_E2.findFromCursorImpl(arg0, arg1, byMethodName);
            }

            [DebuggerHidden]
            public static DocuTypeRelation_E2 nextFindByTableId(DocuTypeRelation_E2 instance, int arg0, bool arg1, bool byMethodName)
            {
                Stack<int> stackList = DocuTypeRelation_E2.FindByTableIdStack;
                Stack<int> stack = stackList;
                if (stackList != null && findByTableIdList != null && stack.Count != 0)
                {
                    int callCounter;
                    if ((callCounter = stack.Peek()) < findByTableIdList.Count)
                    {
                        FindByTableIdDelegate @delegate = findByTableIdList[callCounter];
                        int @int = arg0;
                        bool arg3_2 = arg1;
                        Stack<int> stack2 = stack;
                        stack2.Pop();
                        stack2.Push(callCounter + 1);
                        return @delegate.Invoke(@int, arg3_2);
                    }
                }
                if (findByTableIdHandler != null)
                {
                    return findByTableIdHandler.Invoke(arg0, arg1, byMethodName);
                }
                return DocuTypeRelation_E2.findByTableIdImpl(arg0, arg1, byMethodName);
            }

            [DebuggerHidden]
            public static DocuTypeRelation_E2 nextFindByModule(DocuTypeRelation_E2 instance, ModuleAxapta arg0, bool arg1, bool byMethodName)
            {
                Stack<int> stackList = DocuTypeRelation_E2.FindByModuleStack;
                Stack<int> stack = stackList;
                if (stackList != null && findByModuleList != null && stack.Count != 0)
                {
                    int callCounter;
                    if ((callCounter = stack.Peek()) < findByModuleList.Count)
                    {
                        FindByModuleDelegate @delegate = findByModuleList[callCounter];
                        ModuleAxapta arg2_3 = arg0;
                        bool arg3_2 = arg1;
                        Stack<int> stack2 = stack;
                        stack2.Pop();
                        stack2.Push(callCounter + 1);
                        return @delegate.Invoke(arg2_3, arg3_2);
                    }
                }
                if (findByModuleHandler != null)
                {
                    return findByModuleHandler.Invoke(arg0, arg1, byMethodName);
                }
                return DocuTypeRelation_E2.findByModuleImpl(arg0, arg1, byMethodName);
            }

            [DebuggerHidden]
            public static TmpTableName_E2 nextPopulatetablelist(DocuTypeRelation_E2 instance, Microsoft.Dynamics.Ax.Xpp.TableGroup arg0, bool arg1, bool _allOverload, bool byMethodName)
            {
                Stack<int> stackList = DocuTypeRelation_E2.PopulatetablelistStack;
                Stack<int> stack = stackList;
                if (stackList != null && populatetablelistList != null && stack.Count != 0)
                {
                    int callCounter;
                    if ((callCounter = stack.Peek()) < populatetablelistList.Count)
                    {
                        PopulatetablelistDelegate @delegate = populatetablelistList[callCounter];
                        Microsoft.Dynamics.Ax.Xpp.TableGroup arg2_4 = arg0;
                        bool arg3_2 = arg1;
                        Stack<int> stack2 = stack;
                        stack2.Pop();
                        stack2.Push(callCounter + 1);
                        return @delegate.Invoke(arg2_4, arg3_2);
                    }
                }
                if (populatetablelistHandler != null)
                {
                    return populatetablelistHandler.Invoke(arg0, arg1, _allOverload, byMethodName);
                }
                return DocuTypeRelation_E2.populatetablelistImpl(arg0, arg1, _allOverload, byMethodName);
            }

            [DebuggerHidden]
            public static void nextLookupTableName(DocuTypeRelation_E2 instance, FormStringControl arg0, Microsoft.Dynamics.Ax.Xpp.TableGroup arg1, bool arg2, bool _allOverload, bool byMethodName)
            {
                Stack<int> stackList = DocuTypeRelation_E2.LookupTableNameStack;
                Stack<int> stack = stackList;
                if (stackList != null && lookupTableNameList != null && stack.Count != 0)
                {
                    int callCounter;
                    if ((callCounter = stack.Peek()) < lookupTableNameList.Count)
                    {
                        LookupTableNameDelegate @delegate = lookupTableNameList[callCounter];
                        FormStringControl arg2_5 = arg0;
                        Microsoft.Dynamics.Ax.Xpp.TableGroup arg3_2 = arg1;
                        bool arg4 = arg2;
                        Stack<int> stack2 = stack;
                        stack2.Pop();
                        stack2.Push(callCounter + 1);
                        @delegate.Invoke(arg2_5, arg3_2, arg4);
                        return;
                    }
                }
                if (lookupTableNameHandler != null)
                {
                    lookupTableNameHandler.Invoke(arg0, arg1, arg2, _allOverload, byMethodName);
                    return;
                }
                DocuTypeRelation_E2.lookupTableNameImpl(arg0, arg1, arg2, _allOverload, byMethodName);
            }

            [DebuggerHidden]
            public static void nextLookupTableId(DocuTypeRelation_E2 instance, FormControl arg0, Microsoft.Dynamics.Ax.Xpp.TableGroup arg1, bool arg2, bool _allOverload, bool byMethodName)
            {
                Stack<int> stackList = DocuTypeRelation_E2.LookupTableIdStack;
                Stack<int> stack = stackList;
                if (stackList != null && lookupTableIdList != null && stack.Count != 0)
                {
                    int callCounter;
                    if ((callCounter = stack.Peek()) < lookupTableIdList.Count)
                    {
                        LookupTableIdDelegate @delegate = lookupTableIdList[callCounter];
                        FormControl arg2_6 = arg0;
                        Microsoft.Dynamics.Ax.Xpp.TableGroup arg3_2 = arg1;
                        bool arg4 = arg2;
                        Stack<int> stack2 = stack;
                        stack2.Pop();
                        stack2.Push(callCounter + 1);
                        @delegate.Invoke(arg2_6, arg3_2, arg4);
                        return;
                    }
                }
                if (lookupTableIdHandler != null)
                {
                    lookupTableIdHandler.Invoke(arg0, arg1, arg2, _allOverload, byMethodName);
                    return;
                }
                DocuTypeRelation_E2.lookupTableIdImpl(arg0, arg1, arg2, _allOverload, byMethodName);
            }

            [DebuggerHidden]
            public static void nextLookupTableRecord(DocuTypeRelation_E2 instance, FormControl arg0, int arg1, FormControl arg2)
            {
                Stack<int> stackList = DocuTypeRelation_E2.LookupTableRecordStack;
                Stack<int> stack = stackList;
                if (stackList != null && lookupTableRecordList != null && stack.Count != 0)
                {
                    int callCounter;
                    if ((callCounter = stack.Peek()) < lookupTableRecordList.Count)
                    {
                        LookupTableRecordDelegate @delegate = lookupTableRecordList[callCounter];
                        FormControl arg2_7 = arg0;
                        int arg3_2 = arg1;
                        FormControl arg4_1 = arg2;
                        Stack<int> stack2 = stack;
                        stack2.Pop();
                        stack2.Push(callCounter + 1);
                        @delegate.Invoke(arg2_7, arg3_2, arg4_1);
                        return;
                    }
                }
                if (lookupTableRecordHandler != null)
                {
                    lookupTableRecordHandler.Invoke(arg0, arg1, arg2);
                    return;
                }
                DocuTypeRelation_E2.lookupTableRecordImpl(arg0, arg1, arg2);
            }

            [DebuggerHidden]
            public static TmpSysTableField nextInitTableLookup(DocuTypeRelation_E2 instance)
            {
                Stack<int> stackList = DocuTypeRelation_E2.InitTableLookupStack;
                Stack<int> stack = stackList;
                if (stackList != null && initTableLookupList != null && stack.Count != 0)
                {
                    int callCounter;
                    if ((callCounter = stack.Peek()) < initTableLookupList.Count)
                    {
                        InitTableLookup @delegate = initTableLookupList[callCounter];
                        Stack<int> stack2 = stack;
                        stack2.Pop();
                        stack2.Push(callCounter + 1);
                        return @delegate.Invoke();
                    }
                }
                if (initTableLookupHandler != null)
                {
                    return initTableLookupHandler.Invoke();
                }
                return DocuTypeRelation_E2.initTableLookupImpl();
            }
        }

        public static XppPrePostDelegate validateFieldPreEvent;

        public static XppPrePostDelegate validateFieldPostEvent;

        /// <summary>
        /// Generated method which validates the field, called by runtime
        /// <param name="_fieldIdToCheck">Int value specifying field</param>
        /// <returns>True if the field is valid; otherwise, false.</returns>
        /// </summary>
        [DebuggerHidden]
        public override bool validateField(int _fieldIdToCheck)
        {
            if (DocuTypeRelation_E2CoCHelper.validateFieldList.Count <= 0)
            {
                if (DocuTypeRelation_E2CoCHelper.validateFieldHandler != null)
                {
                    return DocuTypeRelation_E2CoCHelper.validateFieldHandler.Invoke(this, _fieldIdToCheck);
                }
                return validateFieldImpl(_fieldIdToCheck);
            }
            Stack<int> stackList = null;
            try
            {
                stackList = getCallStack(@"validateField");
                stackList.Push(0);
                return DocuTypeRelation_E2CoCHelper.nextValidateField(this, _fieldIdToCheck);
            }
            finally
            {
                stackList.Pop();
                if (stackList.Count <= 0)
                {
                    removeCallStack(@"validateField");
                }
            }
        }

        /// <summary>
        /// A method to support validateField.
        /// </summary>
        /// <param name="_fieldIdToCheck">A integer to set which field to check.</param>
        /// <returns>True if valid, otherwise false.</returns>
        public bool validateFieldImpl(int _fieldIdToCheck)
        {
            XppPrePostArgs _associatedMethodArgs = null;
            bool _ret = false;
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::validateField", 29U);
            bool _profilerScopeInProgress = ManagedSessionState.EnterPublisherScope(@"table:DocuTypeRelation_E2.validateField", 60, @"Fenvaza");
            try
            {
                if (validateFieldPreEvent != null
                    || validateFieldPostEvent != null)
                {
                    _associatedMethodArgs = new XppPrePostArgs(this);
                    if (validateFieldPreEvent != null)
                    {
                        _associatedMethodArgs.addArg("_fieldIdToCheck", _fieldIdToCheck);
                        validateFieldPreEvent(_associatedMethodArgs);
                        _fieldIdToCheck = CastHelper.ObjectToInt(_associatedMethodArgs.getArg("_fieldIdToCheck"));
                    }
                }
                _ret = base.Validatefield(_fieldIdToCheck);
                if (_fieldIdToCheck == __k_Tablelabel_ID)
                {
                    Table_Id = PredefinedFunctions.Tablename2id(Tablelabel);
                    if (Table_Id == 0)
                    {
                        _ret = false;
                    }
                    else
                    {
                        initModuleFromTable();
                    }
                }
                if (validateFieldPostEvent != null)
                {
                    _associatedMethodArgs.setArg("_fieldIdToCheck", _fieldIdToCheck);
                    _associatedMethodArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _associatedMethodArgs.setReturnValue(_ret);
                    validateFieldPostEvent(_associatedMethodArgs);
                    _ret = CastHelper.ToBoolean(_associatedMethodArgs.getReturnValue());
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::validateField", 29U);
                if (_profilerScopeInProgress)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:DocuTypeRelation_E2.validateField", 60, @"Fenvaza");
                }
            }
            return _ret;
        }

        public static XppPrePostDelegate findFromCursorPreEvent;

        public static XppPrePostDelegate findFromCursorPostEvent;

        /// <summary>
        /// Generated method which does runtime find from cursor.
        /// <param name="_cursor">ICommon as param.</param>
        /// <param name="_forUpdate">Bool flag for update.</param>
        /// <returns>Derived instance of the <c>DocuTypeRelation_E2</c> class.</returns>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        public static DocuTypeRelation_E2 findFromCursor(Microsoft.Dynamics.Ax.Xpp.Common _cursor, bool _forUpdate, [DefaultParameterValue(true)] bool _byMethodName)
        {
            if (_byMethodName)
            {
                _forUpdate = false;
            }
            if (DocuTypeRelation_E2CoCHelper.findFromCursorList.Count <= 0)
            {
                if (DocuTypeRelation_E2CoCHelper.findFromCursorHandler != null)
                {
                    return DocuTypeRelation_E2CoCHelper.findFromCursorHandler.Invoke(_cursor, _forUpdate, _byMethodName);
                }
                return findFromCursorImpl(_cursor, _forUpdate, _byMethodName);
            }
            try
            {
                if (FindFromCursorStack == null)
                {
                    FindFromCursorStack = new Stack<int>();
                }
                FindFromCursorStack.Push(0);
                return DocuTypeRelation_E2CoCHelper.nextFindFromCursor(null, _cursor, _forUpdate, _byMethodName);
            }
            finally
            {
                FindFromCursorStack.Pop();
                if (FindFromCursorStack.Count <= 0)
                {
                    FindFromCursorStack = null;
                }
            }
        }

        /// <summary>
        /// Generated method which does runtime find from cursor.
        /// <param name="_cursor">ICommon as param.</param>
        /// <param name="_forUpdate">Bool flag for update.</param>
        /// <returns>Derived instance of the <c>DocuTypeRelation_E2</c> class.</returns>
        /// </summary>
        [DebuggerHidden]
        public static DocuTypeRelation_E2 findFromCursor(Microsoft.Dynamics.Ax.Xpp.Common _cursor)
        {
            return findFromCursor(_cursor, default, true);
        }

        /// <summary>
        /// Generated method which does runtime find from cursor.
        /// <param name="_cursor">ICommon as param.</param>
        /// <param name="_forUpdate">Bool flag for update.</param>
        /// <returns>Derived instance of the <c>DocuTypeRelation_E2</c> class.</returns>
        /// </summary>
        [DebuggerHidden]
        public static DocuTypeRelation_E2 findFromCursor(Microsoft.Dynamics.Ax.Xpp.Common _cursor, bool _forUpdate)
        {
            return findFromCursor(_cursor, _forUpdate, false);
        }
        /// <summary>
        /// A method to support findFromCursor.
        /// </summary>
        /// <param name="_cursor">A Microsoft.Dynamics.Ax.Xpp.Common to set which _cursor to find from.</param>
        /// <param name="_forUpdate">A bool to set which _forUpdate operation to perform.</param>
        /// <returns>DocuTypeRelation_E2</returns>
        public static DocuTypeRelation_E2 findFromCursorImpl(Microsoft.Dynamics.Ax.Xpp.Common _cursor, bool _forUpdate, [DefaultParameterValue(true)] bool _byMethodName)
        {
            XppPrePostArgs _associatedMethodArgs = null;
            DocuTypeRelation_E2 _ret = null;
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::findFromCursor", 60U);
            bool _profilerScopeInProgress = ManagedSessionState.EnterPublisherScope(@"table:DocuTypeRelation_E2.findFromCursor", 60, @"Fenvaza");
            try
            {
                if (findFromCursorPreEvent != null
                    || findFromCursorPostEvent != null)
                {
                    _associatedMethodArgs = new XppPrePostArgs(null);
                    if (findFromCursorPreEvent != null)
                    {
                        _associatedMethodArgs.addArg("_cursor", _cursor);
                        _associatedMethodArgs.addArg("_forUpdate", _forUpdate);
                        findFromCursorPreEvent(_associatedMethodArgs);
                        var _arg_nameAsIs = CastHelper.ObjectToCommon(_associatedMethodArgs.getArg("_cursor"));
                        if (_arg_nameAsIs != null)
                        {
                            _cursor = (Microsoft.Dynamics.Ax.Xpp.Common)_arg_nameAsIs;
                        }
                        else
                        {
                            _cursor = new Microsoft.Dynamics.Ax.Xpp.Common();
                            _cursor.SetNullCursor();
                        }
                        _forUpdate = CastHelper.ToBoolean(_associatedMethodArgs.getArg("_forUpdate"));
                    }
                }
                SysDictTable _tableDict = (SysDictTable)new SysDictTable(_cursor.TableId).VerifyKernelClass();
                ModuleAxapta _moduleModel = default(ModuleAxapta);
                var _moduleModel_value = MetadataSupport.GetTable(_cursor.TableId).Modules;
                _moduleModel = (ModuleAxapta)DMFEntityBase.string2Enum(_moduleModel_value, Global.enumName2Id("ModuleAxapta"));
                DocuTypeRelation_E2 _r = findByTableId(_cursor.TableId, _forUpdate);
                if (!TrueFalseHelper.TrueFalse(_r))
                {
                    _r = findByModule(_moduleModel, _forUpdate);
                }
                _ret = _r;
                if (findFromCursorPostEvent != null)
                {
                    _associatedMethodArgs.setArg("_cursor", _cursor);
                    _associatedMethodArgs.setArg("_forUpdate", _forUpdate);
                    _associatedMethodArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _associatedMethodArgs.setReturnValue(_ret);
                    findFromCursorPostEvent(_associatedMethodArgs);
                    object _return_nameAsIs = CastHelper.ObjectToCommon(_associatedMethodArgs.getReturnValue());
                    Microsoft.Dynamics.Ax.Xpp.Common _returnRecord = _return_nameAsIs as Microsoft.Dynamics.Ax.Xpp.Common;
                    if (_returnRecord != null && _returnRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        _ret = (DocuTypeRelation_E2)_returnRecord.GetMapTable();
                    }
                    else
                    {
                        _ret = new DocuTypeRelation_E2();
                        _ret.SetNullCursor();
                    }
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::findFromCursor", 60U);
                if (_profilerScopeInProgress)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:DocuTypeRelation_E2.findFromCursor", 60, @"Fenvaza");
                }
            }
            return _ret;
        }

        public static XppPrePostDelegate findByTableIdPreEvent;

        public static XppPrePostDelegate findByTableIdPostEvent;

        /// <summary>
        /// Generated method which does runtime find by index.
        /// <param name="_tableId">Int as param.</param>
        /// <param name="_forUpdate">Bool flag for update.</param>
        /// <returns>Derived instance of the <c>DocuTypeRelation_E2</c> class.</returns>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        public static DocuTypeRelation_E2 findByTableId(int _tableId, bool _forUpdate, [DefaultParameterValue(true)] bool _byMethodName)
        {
            if (_byMethodName)
            {
                _forUpdate = false;
            }
            if (DocuTypeRelation_E2CoCHelper.findByTableIdList.Count <= 0)
            {
                if (DocuTypeRelation_E2CoCHelper.findByTableIdHandler != null)
                {
                    return DocuTypeRelation_E2CoCHelper.findByTableIdHandler.Invoke(_tableId, _forUpdate, _byMethodName);
                }
                return findByTableIdImpl(_tableId, _forUpdate, _byMethodName);
            }
            try
            {
                if (FindByTableIdStack == null)
                {
                    FindByTableIdStack = new Stack<int>();
                }
                FindByTableIdStack.Push(0);
                return DocuTypeRelation_E2CoCHelper.nextFindByTableId(null, _tableId, _forUpdate, _byMethodName);
            }
            finally
            {
                FindByTableIdStack.Pop();
                if (FindByTableIdStack.Count <= 0)
                {
                    FindByTableIdStack = null;
                }
            }
        }

        /// <summary>
        /// Generated method which does runtime find by index.
        /// <param name="_tableId">Int as param.</param>
        /// <param name="_forUpdate">Bool flag for update.</param>
        /// <returns>Derived instance of the <c>DocuTypeRelation_E2</c> class.</returns>
        /// </summary>
        [DebuggerHidden]
        public static DocuTypeRelation_E2 findByTableId(int _tableId)
        {
            return findByTableId(_tableId, default, true);
        }

        /// <summary>
        /// Generated method which does runtime find by index.
        /// <param name="_tableId">Int as param.</param>
        /// <param name="_forUpdate">Bool flag for update.</param>
        /// <returns>Derived instance of the <c>DocuTypeRelation_E2</c> class.</returns>
        /// </summary>
        [DebuggerHidden]
        public static DocuTypeRelation_E2 findByTableId(int _tableId, bool _forUpdate)
        {
            return findByTableId(_tableId, _forUpdate, false);
        }
        /// <summary>
        /// A method to support findByTableId.
        /// </summary>
        /// <param name="_tableId">A integer to set which _tableId to find by.</param>
        /// <param name="_forUpdate">A bool to set which _forUpdate operation to perform.</param>
        /// <returns>DocuTypeRelation_E2</returns>
        public static DocuTypeRelation_E2 findByTableIdImpl(int _tableId, bool _forUpdate, [DefaultParameterValue(true)] bool _byMethodName)
        {
            XppPrePostArgs _associatedMethodArgs = null;
            DocuTypeRelation_E2 _ret = null;
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::findByTableId", 74U);
            bool _profilerScopeInProgress = ManagedSessionState.EnterPublisherScope(@"table:DocuTypeRelation_E2.findByTableId", 60, @"Fenvaza");
            try
            {
                if (findByTableIdPreEvent != null
                    || findByTableIdPostEvent != null)
                {
                    _associatedMethodArgs = new XppPrePostArgs(null);
                    if (findByTableIdPreEvent != null)
                    {
                        _associatedMethodArgs.addArg("_tableId", _tableId);
                        _associatedMethodArgs.addArg("_forUpdate", _forUpdate);
                        findByTableIdPreEvent(_associatedMethodArgs);
                        _tableId = CastHelper.ObjectToInt(_associatedMethodArgs.getArg("_tableId"));
                        _forUpdate = CastHelper.ToBoolean(_associatedMethodArgs.getArg("_forUpdate"));
                    }
                }
                DocuTypeRelation_E2 newBuffer = new DocuTypeRelation_E2();
                newBuffer.selectForUpdate(_forUpdate);
                newBuffer.Find(newBuffer.__tablehandle());
                binNode _relationNode = PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(newBuffer, __k_ModuleTableRel_ID),
                    new valueNode((int)DragDropDocuTypeRel_E2.Table),
                    18);
                PredefinedFunctions.Where(
                    PredefinedFunctions.newBinNode(_relationNode,
                        PredefinedFunctions.newBinNode(
                            PredefinedFunctions.newFieldExpr(newBuffer, __k_Table_Id_ID),
                            new valueNode(_tableId),
                            18),
                        13),
                    newBuffer);
                newBuffer.EndFind();
                _ret = newBuffer;
                if (findByTableIdPostEvent != null)
                {
                    _associatedMethodArgs.setArg("_tableId", _tableId);
                    _associatedMethodArgs.setArg("_forUpdate", _forUpdate);
                    _associatedMethodArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _associatedMethodArgs.setReturnValue(_ret);
                    findByTableIdPostEvent(_associatedMethodArgs);
                    object _return_nameAsIs = CastHelper.ObjectToCommon(_associatedMethodArgs.getReturnValue());
                    Microsoft.Dynamics.Ax.Xpp.Common _returnRecord = _return_nameAsIs as Microsoft.Dynamics.Ax.Xpp.Common;
                    if (_returnRecord != null && _returnRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        _ret = (DocuTypeRelation_E2)_returnRecord.GetMapTable();
                    }
                    else
                    {
                        _ret = new DocuTypeRelation_E2();
                        _ret.SetNullCursor();
                    }
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::findByTableId", 74U);
                if (_profilerScopeInProgress)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:DocuTypeRelation_E2.findByTableId", 60, @"Fenvaza");
                }
            }
            return _ret;
        }

        public static XppPrePostDelegate findByModulePreEvent;

        public static XppPrePostDelegate findByModulePostEvent;

        /// <summary>
        /// Generated method which does runtime find by index.
        /// <param name="_module">ModuleAxapta as param.</param>
        /// <param name="_forUpdate">Bool flag for update.</param>
        /// <returns>Derived instance of the <c>DocuTypeRelation_E2</c> class.</returns>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        public static DocuTypeRelation_E2 findByModule(ModuleAxapta _module, bool _forUpdate, [DefaultParameterValue(true)] bool _byMethodName)
        {
            if (_byMethodName)
            {
                _forUpdate = false;
            }
            if (DocuTypeRelation_E2CoCHelper.findByModuleList.Count <= 0)
            {
                if (DocuTypeRelation_E2CoCHelper.findByModuleHandler != null)
                {
                    return DocuTypeRelation_E2CoCHelper.findByModuleHandler.Invoke(_module, _forUpdate, _byMethodName);
                }
                return findByModuleImpl(_module, _forUpdate, _byMethodName);
            }
            try
            {
                if (FindByModuleStack == null)
                {
                    FindByModuleStack = new Stack<int>();
                }
                FindByModuleStack.Push(0);
                return DocuTypeRelation_E2CoCHelper.nextFindByModule(null, _module, _forUpdate, _byMethodName);
            }
            finally
            {
                FindByModuleStack.Pop();
                if (FindByModuleStack.Count <= 0)
                {
                    FindByModuleStack = null;
                }
            }
        }

        /// <summary>
        /// Generated method which does runtime find by index.
        /// <param name="_module">ModuleAxapta as param.</param>
        /// <param name="_forUpdate">Bool flag for update.</param>
        /// <returns>Derived instance of the <c>DocuTypeRelation_E2</c> class.</returns>
        /// </summary>
        [DebuggerHidden]
        public static DocuTypeRelation_E2 findByModule(ModuleAxapta _module)
        {
            return findByModule(_module, default, true);
        }

        /// <summary>
        /// Generated method which does runtime find by index.
        /// <param name="_module">ModuleAxapta as param.</param>
        /// <param name="_forUpdate">Bool flag for update.</param>
        /// <returns>Derived instance of the <c>DocuTypeRelation_E2</c> class.</returns>
        /// </summary>
        [DebuggerHidden]
        public static DocuTypeRelation_E2 findByModule(ModuleAxapta _module, bool _forUpdate)
        {
            return findByModule(_module, _forUpdate, false);
        }
        /// <summary>
        /// A method to support findByModule.
        /// </summary>
        /// <param name="_module">A ModuleAxapta to set which _module to find by.</param>
        /// <param name="_forUpdate">A bool to set which _forUpdate operation to perform.</param>
        /// <returns>DocuTypeRelation_E2</returns>
        public static DocuTypeRelation_E2 findByModuleImpl(ModuleAxapta _module, bool _forUpdate, [DefaultParameterValue(true)] bool _byMethodName)
        {
            XppPrePostArgs _associatedMethodArgs = null;
            DocuTypeRelation_E2 _ret = null;
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::findByModule", 88U);
            bool _profilerScopeInProgress = ManagedSessionState.EnterPublisherScope(@"table:DocuTypeRelation_E2.findByModule", 60, @"Fenvaza");
            try
            {
                if (findByModulePreEvent != null
                    || findByModulePostEvent != null)
                {
                    _associatedMethodArgs = new XppPrePostArgs(null);
                    if (findByModulePreEvent != null)
                    {
                        _associatedMethodArgs.addArg("_module", _module);
                        _associatedMethodArgs.addArg("_forUpdate", _forUpdate);
                        findByModulePreEvent(_associatedMethodArgs);
                        _module = (ModuleAxapta)CastHelper.ObjectToInt(_associatedMethodArgs.getArg("_module"));
                        _forUpdate = CastHelper.ToBoolean(_associatedMethodArgs.getArg("_forUpdate"));
                    }
                }
                DocuTypeRelation_E2 _entityLocalDoNotUse = new DocuTypeRelation_E2();
                _entityLocalDoNotUse.selectForUpdate(_forUpdate);
                _entityLocalDoNotUse.Find(_entityLocalDoNotUse.__tablehandle());
                binNode _relationNode = PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(_entityLocalDoNotUse, __k_ModuleTableRel_ID),
                    new valueNode((int)DragDropDocuTypeRel_E2.Module),
                    18);
                PredefinedFunctions.Where(
                    PredefinedFunctions.newBinNode(_relationNode,
                        PredefinedFunctions.newBinNode(
                            PredefinedFunctions.newFieldExpr(_entityLocalDoNotUse, __k_Module_ID),
                            new valueNode((int)_module),
                            18),
                        13),
                    _entityLocalDoNotUse);
                _entityLocalDoNotUse.EndFind();
                _ret = _entityLocalDoNotUse;
                if (findByModulePostEvent != null)
                {
                    _associatedMethodArgs.setArg("_module", _module);
                    _associatedMethodArgs.setArg("_forUpdate", _forUpdate);
                    _associatedMethodArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _associatedMethodArgs.setReturnValue(_ret);
                    findByModulePostEvent(_associatedMethodArgs);
                    object _return_nameAsIs = CastHelper.ObjectToCommon(_associatedMethodArgs.getReturnValue());
                    Microsoft.Dynamics.Ax.Xpp.Common _returnRecord = _return_nameAsIs as Microsoft.Dynamics.Ax.Xpp.Common;
                    if (_returnRecord != null && _returnRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        _ret = (DocuTypeRelation_E2)_returnRecord.GetMapTable();
                    }
                    else
                    {
                        _ret = new DocuTypeRelation_E2();
                        _ret.SetNullCursor();
                    }
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::findByModule", 88U);
                if (_profilerScopeInProgress)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:DocuTypeRelation_E2.findByModule", 60, @"Fenvaza");
                }
            }
            return _ret;
        }

        public static XppPrePostDelegate populatetablelistPreEvent;

        public static XppPrePostDelegate populatetablelistPostEvent;

        /// <summary>
        /// Generated method which populates a temporary list of the tables in a table group.
        /// <param name="_tableGrp">TableGroup as param.</param>
        /// <param name="_all">Bool flag for all.</param>
        /// <returns>A <c>TmpTableName_E2</c> buffer holding the tables.</returns>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        public static TmpTableName_E2 populatetablelist(TableGroup _tableGrp,
            bool _all,
            [DefaultParameterValue(true)] bool _allOverload,
            [DefaultParameterValue(true)] bool _byMethodName)
        {
            if (_allOverload)
            {
                _tableGrp = TableGroup.Main;

            }
            if (_byMethodName)
            {
                _all = false;
            }
            if (DocuTypeRelation_E2CoCHelper.populatetablelistList.Count <= 0)
            {
                if (DocuTypeRelation_E2CoCHelper.populatetablelistHandler != null)
                {
                    return DocuTypeRelation_E2CoCHelper.populatetablelistHandler.Invoke(_tableGrp, _all, _allOverload, _byMethodName);
                }
                return populatetablelistImpl(_tableGrp, _all, _allOverload, _byMethodName);
            }
            try
            {
                if (PopulatetablelistStack == null)
                {
                    PopulatetablelistStack = new Stack<int>();
                }
                PopulatetablelistStack.Push(0);
                return DocuTypeRelation_E2CoCHelper.nextPopulatetablelist(null, _tableGrp, _all, _allOverload, _byMethodName);
            }
            finally
            {
                PopulatetablelistStack.Pop();
                if (PopulatetablelistStack.Count <= 0)
                {
                    PopulatetablelistStack = null;
                }
            }
        }

        /// <summary>
        /// Generated method which populates a temporary list of the tables in a table group.
        /// <param name="_tableGrp">TableGroup as param.</param>
        /// <param name="_all">Bool flag for all.</param>
        /// <returns>A <c>TmpTableName_E2</c> buffer holding the tables.</returns>
        /// </summary>
        [DebuggerHidden]
        public static TmpTableName_E2 populatetablelist()
        {
            return populatetablelist(default, default, true, true);
        }

        /// <summary>
        /// Generated method which populates a temporary list of the tables in a table group.
        /// <param name="_tableGrp">TableGroup as param.</param>
        /// <param name="_all">Bool flag for all.</param>
        /// <returns>A <c>TmpTableName_E2</c> buffer holding the tables.</returns>
        /// </summary>
        [DebuggerHidden]
        public static TmpTableName_E2 populatetablelist(TableGroup _tableGrp)
        {
            return populatetablelist(_tableGrp, default, false, true);
        }

        /// <summary>
        /// Generated method which populates a temporary list of the tables in a table group.
        /// <param name="_tableGrp">TableGroup as param.</param>
        /// <param name="_all">Bool flag for all.</param>
        /// <returns>A <c>TmpTableName_E2</c> buffer holding the tables.</returns>
        /// </summary>
        [DebuggerHidden]
        public static TmpTableName_E2 populatetablelist(TableGroup _tableGrp, bool _all)
        {
            return populatetablelist(_tableGrp, _all, false, false);
        }
        /// <summary>
        /// A method to support populatetablelist.
        /// </summary>
        /// <param name="_tableGrp">A TableGroup to set which _tableGrp to populatetablelist by.</param>
        /// <param name="_all">A bool to set which _all to populatetablelist by.</param>
        /// <returns>TmpTableName_E2</returns>
        public static TmpTableName_E2 populatetablelistImpl(TableGroup _tableGrp, bool _all, [DefaultParameterValue(true)] bool _allOverload, [DefaultParameterValue(true)] bool _byMethodName)
        {
            XppPrePostArgs _associatedMethodArgs = null;
            TmpTableName_E2 _ret = null;
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::populatetablelist", 113U);
            bool _profilerScopeInProgress = ManagedSessionState.EnterPublisherScope(@"table:DocuTypeRelation_E2.populatetablelist", 60, @"Fenvaza");
            try
            {
                if (populatetablelistPreEvent != null
                    || populatetablelistPostEvent != null)
                {
                    _associatedMethodArgs = new XppPrePostArgs(null);
                    if (populatetablelistPreEvent != null)
                    {
                        _associatedMethodArgs.addArg("_tableGrp", _tableGrp);
                        _associatedMethodArgs.addArg("_all", _all);
                        populatetablelistPreEvent(_associatedMethodArgs);
                        _tableGrp = (TableGroup)CastHelper.ObjectToInt(_associatedMethodArgs.getArg("_tableGrp"));
                        _all = CastHelper.ToBoolean(_associatedMethodArgs.getArg("_all"));
                    }
                }
                TmpTableName_E2 buffer_for_return_type = new TmpTableName_E2();
                IList<Microsoft.Dynamics.AX.Metadata.MetaModel.AxTable> allTableBuffer = MetadataSupport.GetAllTables();

                foreach (Microsoft.Dynamics.AX.Metadata.MetaModel.AxTable table in allTableBuffer)
                {
                    bool isGroupSame;
                    if (_all)
                    {
                        isGroupSame = true;
                    }
                    else
                    {
                        Microsoft.Dynamics.AX.Metadata.Core.MetaModel.TableGroup tableGroup = table.TableGroup;
                        isGroupSame = (tableGroup.ToString() == PredefinedFunctions.strfmt(@"%1", _tableGrp));
                    }

                    if (isGroupSame)
                    {
                        buffer_for_return_type.Clear();
                        buffer_for_return_type.Initvalue();
                        buffer_for_return_type.TableName = EdtHelper.GetEdtStringTruncated(table.Name, "TableName");
                        buffer_for_return_type.RefTableId = PredefinedFunctions.Tablename2id(table.Name);
                        buffer_for_return_type.RefTableStr = PredefinedFunctions.int2str(buffer_for_return_type.RefTableId);
                        buffer_for_return_type.TableName = EdtHelper.GetEdtStringTruncated(PredefinedFunctions.Tableid2pname(buffer_for_return_type.RefTableId), "TableName");
                        buffer_for_return_type.TableSysName = EdtHelper.GetEdtStringTruncated(table.Name, "TableName");
                        buffer_for_return_type.Insert();
                    }
                }

                _ret = buffer_for_return_type;
                if (populatetablelistPostEvent != null)
                {
                    _associatedMethodArgs.setArg("_tableGrp", _tableGrp);
                    _associatedMethodArgs.setArg("_all", _all);
                    _associatedMethodArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _associatedMethodArgs.setReturnValue(_ret);
                    populatetablelistPostEvent(_associatedMethodArgs);
                    object _return_nameAsIs = CastHelper.ObjectToCommon(_associatedMethodArgs.getReturnValue());
                    Microsoft.Dynamics.Ax.Xpp.Common _returnRecord = _return_nameAsIs as Microsoft.Dynamics.Ax.Xpp.Common;
                    if (_returnRecord != null && _returnRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        _ret = (TmpTableName_E2)_returnRecord.GetMapTable();
                    }
                    else
                    {
                        _ret = new TmpTableName_E2();
                        _ret.SetNullCursor();
                    }
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::populatetablelist", 113U);
                if (_profilerScopeInProgress)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:DocuTypeRelation_E2.populatetablelist", 60, @"Fenvaza");
                }
            }
            return _ret;
        }

        public static XppPrePostDelegate lookupTableNamePreEvent;

        public static XppPrePostDelegate lookupTableNamePostEvent;

        /// <summary>
        /// Generated method which does lookup table name for the DocuTypeRelation_E2
        /// <param name="_control">FormStringControl as param.</param>
        /// <param name="_tableGrp">TableGroup as param.</param>
        /// <param name="_all">Bool flag for all.</param>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        public static void lookupTableName(FormStringControl _control,
            TableGroup _tableGrp,
            bool _all,
            [DefaultParameterValue(true)] bool _allOverload,
            [DefaultParameterValue(true)] bool _byMethodName)
        {
            if (_allOverload)
            {
                _tableGrp = TableGroup.Main;

            }
            if (_byMethodName)
            {
                _all = false;
            }
            if (DocuTypeRelation_E2CoCHelper.lookupTableNameList.Count <= 0)
            {
                if (DocuTypeRelation_E2CoCHelper.lookupTableNameHandler != null)
                {
                    DocuTypeRelation_E2CoCHelper.lookupTableNameHandler.Invoke(_control, _tableGrp, _all, _allOverload, _byMethodName);
                    return;
                }
                lookupTableNameImpl(_control, _tableGrp, _all, _allOverload, _byMethodName);
                return;
            }
            try
            {
                if (LookupTableNameStack == null)
                {
                    LookupTableNameStack = new Stack<int>();
                }
                LookupTableNameStack.Push(0);
                DocuTypeRelation_E2CoCHelper.nextLookupTableName(null, _control, _tableGrp, _all, _allOverload, _byMethodName);
            }
            finally
            {
                LookupTableNameStack.Pop();
                if (LookupTableNameStack.Count <= 0)
                {
                    LookupTableNameStack = null;
                }
            }
        }

        /// <summary>
        /// Generated method which does lookup table name for the DocuTypeRelation_E2
        /// <param name="_control">FormStringControl as param.</param>
        /// <param name="_tableGrp">TableGroup as param.</param>
        /// <param name="_all">Bool flag for all.</param>
        /// </summary>
        [DebuggerHidden]
        public static void lookupTableName(FormStringControl _control)
        {
            lookupTableName(_control, default, default, true, true);
        }

        /// <summary>
        /// Generated method which does lookup table name for the DocuTypeRelation_E2
        /// <param name="_control">FormStringControl as param.</param>
        /// <param name="_tableGrp">TableGroup as param.</param>
        /// <param name="_all">Bool flag for all.</param>
        /// </summary>
        [DebuggerHidden]
        public static void lookupTableName(FormStringControl _control, TableGroup _tableGrp)
        {
            lookupTableName(_control, _tableGrp, default, false, true);
        }

        /// <summary>
        /// Generated method which does lookup table name for the DocuTypeRelation_E2
        /// <param name="_control">FormStringControl as param.</param>
        /// <param name="_tableGrp">TableGroup as param.</param>
        /// <param name="_all">Bool flag for all.</param>
        /// </summary>
        [DebuggerHidden]
        public static void lookupTableName(FormStringControl _control, TableGroup _tableGrp, bool _all)
        {
            lookupTableName(_control, _tableGrp, _all, false, false);
        }
        /// <summary>
        /// A method to support lookupTableName.
        /// </summary>
        /// <param name="_control">A FormStringControl to set which _control to lookupTableName by.</param>
        /// <param name="_tableGrp">A TableGroup to set which _tableGrp to lookupTableName by.</param>
        /// <param name="_all">A bool to set which _all to lookupTableName by.</param>
        public static void lookupTableNameImpl(FormStringControl _control, TableGroup _tableGrp, bool _all, [DefaultParameterValue(true)] bool _allOverload, [DefaultParameterValue(true)] bool _byMethodName)
        {
            bool _profilerScopeInProgress = false;
            XppPrePostArgs _associatedMethodArgs = null;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::lookupTableName", 138U);
                _profilerScopeInProgress = ManagedSessionState.EnterPublisherScope(@"table:DocuTypeRelation_E2.lookupTableName", 60, @"Fenvaza");
                if (lookupTableNamePreEvent != null
                    || lookupTableNamePostEvent != null)
                {
                    _associatedMethodArgs = new XppPrePostArgs(null);
                    if (lookupTableNamePreEvent != null)
                    {
                        _associatedMethodArgs.addArg("_control", _control);
                        _associatedMethodArgs.addArg("_tableGrp", _tableGrp);
                        _associatedMethodArgs.addArg("_all", _all);
                        lookupTableNamePreEvent(_associatedMethodArgs);
                        _control = (FormStringControl)_associatedMethodArgs.getArg("_control");
                        _tableGrp = (TableGroup)CastHelper.ObjectToInt(_associatedMethodArgs.getArg("_tableGrp"));
                        _all = CastHelper.ToBoolean(_associatedMethodArgs.getArg("_all"));
                    }
                }
                SysTableLookup _sysTableLookup = null;
                QueryBuildDataSource _qbds = null;
                Query _q = (Query)new Query().VerifyKernelClass();
                _qbds = _q.addDataSource(TmpTableName_E2.__k_TmpTableName_E2Id);
                QueryBuildRange _qbr = _qbds.addRange(TmpTableName_E2.__k_TableName_ID);
                _qbr.value(SysQuery.valueLike(_control.valueStr()));
                _sysTableLookup = SysTableLookup.newParameters(TmpTableName_E2.__k_TmpTableName_E2Id, _control, true);
                _sysTableLookup.addLookupfield(TmpTableName_E2.__k_TableName_ID, true);
                _sysTableLookup.parmQuery(_q);
                TmpTableName_E2 tmpBuffer = populatetablelist(_tableGrp, _all);
                _sysTableLookup.parmTmpBuffer(tmpBuffer);
                _sysTableLookup.performFormLookup();
                if (lookupTableNamePostEvent != null)
                {
                    _associatedMethodArgs.setArg("_control", _control);
                    _associatedMethodArgs.setArg("_tableGrp", _tableGrp);
                    _associatedMethodArgs.setArg("_all", _all);
                    _associatedMethodArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    lookupTableNamePostEvent(_associatedMethodArgs);
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::lookupTableName", 138U);
                if (_profilerScopeInProgress)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:DocuTypeRelation_E2.lookupTableName", 60, @"Fenvaza");
                }
            }
        }

        public static XppPrePostDelegate lookupTableIdPreEvent;

        public static XppPrePostDelegate lookupTableIdPostEvent;

        /// <summary>
        /// Generated method which does lookup table id for the DocuTypeRelation_E2
        /// <param name="_control">FormControl as param.</param>
        /// <param name="_tableGrp">TableGroup as param.</param>
        /// <param name="_all">Bool flag for all.</param>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        public static void lookupTableId(FormControl _control,
            TableGroup _tableGrp,
            bool _all,
            [DefaultParameterValue(true)] bool _allOverload,
            [DefaultParameterValue(true)] bool _byMethodName)
        {
            if (_allOverload)
            {
                _tableGrp = TableGroup.Main;

            }
            if (_byMethodName)
            {
                _all = false;
            }
            if (DocuTypeRelation_E2CoCHelper.lookupTableIdList.Count <= 0)
            {
                if (DocuTypeRelation_E2CoCHelper.lookupTableIdHandler != null)
                {
                    DocuTypeRelation_E2CoCHelper.lookupTableIdHandler.Invoke(_control, _tableGrp, _all, _allOverload, _byMethodName);
                    return;
                }
                lookupTableIdImpl(_control, _tableGrp, _all, _allOverload, _byMethodName);
                return;
            }
            try
            {
                if (LookupTableIdStack == null)
                {
                    LookupTableIdStack = new Stack<int>();
                }
                LookupTableIdStack.Push(0);
                DocuTypeRelation_E2CoCHelper.nextLookupTableId(null, _control, _tableGrp, _all, _allOverload, _byMethodName);
            }
            finally
            {
                LookupTableIdStack.Pop();
                if (LookupTableIdStack.Count <= 0)
                {
                    LookupTableIdStack = null;
                }
            }
        }

        /// <summary>
        /// Generated method which does lookup table id for the DocuTypeRelation_E2
        /// <param name="_control">FormControl as param.</param>
        /// <param name="_tableGrp">TableGroup as param.</param>
        /// <param name="_all">Bool flag for all.</param>
        /// </summary>
        [DebuggerHidden]
        public static void lookupTableId(FormControl _control)
        {
            lookupTableId(_control, default, default, true, true);
        }

        /// <summary>
        /// Generated method which does lookup table id for the DocuTypeRelation_E2
        /// <param name="_control">FormControl as param.</param>
        /// <param name="_tableGrp">TableGroup as param.</param>
        /// <param name="_all">Bool flag for all.</param>
        /// </summary>
        [DebuggerHidden]
        public static void lookupTableId(FormControl _control, TableGroup _tableGrp)
        {
            lookupTableId(_control, _tableGrp, default, false, true);
        }

        /// <summary>
        /// Generated method which does lookup table id for the DocuTypeRelation_E2
        /// <param name="_control">FormControl as param.</param>
        /// <param name="_tableGrp">TableGroup as param.</param>
        /// <param name="_all">Bool flag for all.</param>
        /// </summary>
        [DebuggerHidden]
        public static void lookupTableId(FormControl _control, TableGroup _tableGrp, bool _all)
        {
            lookupTableId(_control, _tableGrp, _all, false, false);
        }
        /// <summary>
        /// A method to support lookupTableId.
        /// </summary>
        /// <param name="_control">A FormControl to set which _control to lookupTableId by.</param>
        /// <param name="_tableGrp">A TableGroup to set which _tableGrp to lookupTableId by.</param>
        /// <param name="_all">A bool to set which _all to lookupTableId by.</param>
        public static void lookupTableIdImpl(FormControl _control, TableGroup _tableGrp, bool _all, [DefaultParameterValue(true)] bool _allOverload, [DefaultParameterValue(true)] bool _byMethodName)
        {
            XppPrePostArgs _associatedMethodArgs = null;
            bool _profilerScopeInProgress = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::lookupTableId", 176U);
                _profilerScopeInProgress = ManagedSessionState.EnterPublisherScope(@"table:DocuTypeRelation_E2.lookupTableId", 60, @"Fenvaza");
                if (lookupTableIdPreEvent != null
                    || lookupTableIdPostEvent != null)
                {
                    _associatedMethodArgs = new XppPrePostArgs(null);
                    if (lookupTableIdPreEvent != null)
                    {
                        _associatedMethodArgs.addArg("_control", _control);
                        _associatedMethodArgs.addArg("_tableGrp", _tableGrp);
                        _associatedMethodArgs.addArg("_all", _all);
                        lookupTableIdPreEvent(_associatedMethodArgs);
                        _control = (FormControl)_associatedMethodArgs.getArg("_control");
                        _tableGrp = (TableGroup)CastHelper.ObjectToInt(_associatedMethodArgs.getArg("_tableGrp"));
                        _all = CastHelper.ToBoolean(_associatedMethodArgs.getArg("_all"));
                    }
                }
                SysTableLookup _sysTableLookup = null;
                QueryBuildDataSource _qbds = null;
                Query _q = (Query)new Query().VerifyKernelClass();
                _qbds = _q.addDataSource(TmpTableName_E2.__k_TmpTableName_E2Id);
                QueryBuildRange _qbr = _qbds.addRange(TmpTableName_E2.__k_TableName_ID);
                if (_control.GetType() == typeof(FormStringControl))
                {
                    FormStringControl _formControlAs = (FormStringControl)_control;
                    _qbr.value(SysQuery.valueLike(_formControlAs.text()));
                }
                _sysTableLookup = SysTableLookup.newParameters(TmpTableName_E2.__k_TmpTableName_E2Id, _control, true);
                _sysTableLookup.parmSkipApplicationOfFilter(true);
                _sysTableLookup.addSelectionField(TmpTableName_E2.__k_TableName_ID);
                _sysTableLookup.addLookupfield(TmpTableName_E2.__k_TableName_ID);
                _sysTableLookup.addLookupfield(TmpTableName_E2.__k_TableSysName_ID);
                _sysTableLookup.addLookupfield(TmpTableName_E2.__k_RefTableId_ID, true);
                _sysTableLookup.parmQuery(_q);
                TmpTableName_E2 tmpBuffer = populatetablelist(_tableGrp, _all);
                _sysTableLookup.parmTmpBuffer(tmpBuffer);
                _sysTableLookup.performFormLookup();
                if (lookupTableIdPostEvent != null)
                {
                    _associatedMethodArgs.setArg("_control", _control);
                    _associatedMethodArgs.setArg("_tableGrp", _tableGrp);
                    _associatedMethodArgs.setArg("_all", _all);
                    _associatedMethodArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    lookupTableIdPostEvent(_associatedMethodArgs);
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::lookupTableId", 176U);
                if (_profilerScopeInProgress)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:DocuTypeRelation_E2.lookupTableId", 60, @"Fenvaza");
                }
            }
        }

        public static XppPrePostDelegate lookupTableRecordPreEvent;

        public static XppPrePostDelegate lookupTableRecordPostEvent;

        /// <summary>
        /// Generated method which does lookup table record for the DocuTypeRelation_E2
        /// <param name="_control">FormControl as param.</param>
        /// <param name="_tableId">Int as param.</param>
        /// <param name="_recIdControl">FormControl as param.</param>
        /// </summary>
        [DebuggerHidden]
        public static void lookupTableRecord(FormControl _control, int _tableId, FormControl _recIdControl)
        {
            if (DocuTypeRelation_E2CoCHelper.lookupTableRecordList.Count <= 0)
            {
                if (DocuTypeRelation_E2CoCHelper.lookupTableRecordHandler != null)
                {
                    DocuTypeRelation_E2CoCHelper.lookupTableRecordHandler.Invoke(_control, _tableId, _recIdControl);
                    return;
                }
                lookupTableRecordImpl(_control, _tableId, _recIdControl);
                return;
            }
            try
            {
                if (LookupTableRecordStack == null)
                {
                    LookupTableRecordStack = new Stack<int>();
                }
                LookupTableRecordStack.Push(0);
                DocuTypeRelation_E2CoCHelper.nextLookupTableRecord(null, _control, _tableId, _recIdControl);
            }
            finally
            {
                LookupTableRecordStack.Pop();
                if (LookupTableRecordStack.Count <= 0)
                {
                    LookupTableRecordStack = null;
                }
            }
        }
        /// <summary>
        /// A method to support lookupTableRecord.
        /// </summary>
        /// <param name="_control">A FormControl to set which _control to lookupTableRecord by.</param>
        /// <param name="_tableId">A integer to set which _tableId to lookupTableRecord by.</param>
        /// <param name="_recIdControl">A FormControl to set which _recIdControl to lookupTableRecord by.</param>
        public static void lookupTableRecordImpl(FormControl _control, int _tableId, FormControl _recIdControl)
        {
            bool _profilerScopeInProgress = false;
            XppPrePostArgs _associatedMethodArgs = null;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::lookupTableRecord", 209U);
                _profilerScopeInProgress = ManagedSessionState.EnterPublisherScope(@"table:DocuTypeRelation_E2.lookupTableRecord", 60, @"Fenvaza");
                if (lookupTableRecordPreEvent != null
                    || lookupTableRecordPostEvent != null)
                {
                    _associatedMethodArgs = new XppPrePostArgs(null);
                    if (lookupTableRecordPreEvent != null)
                    {
                        _associatedMethodArgs.addArg("_control", _control);
                        _associatedMethodArgs.addArg("_tableId", _tableId);
                        _associatedMethodArgs.addArg("_recIdControl", _recIdControl);
                        lookupTableRecordPreEvent(_associatedMethodArgs);
                        _control = (FormControl)_associatedMethodArgs.getArg("_control");
                        _tableId = CastHelper.ObjectToInt(_associatedMethodArgs.getArg("_tableId"));
                        _recIdControl = (FormControl)_associatedMethodArgs.getArg("_recIdControl");
                    }
                }
                SysTableLookup _sysTableLookup = null;
                QueryBuildDataSource _qbds = null;
                Query _q = (Query)new Query().VerifyKernelClass();
                Microsoft.Dynamics.Ax.Xpp.DictTable _dictTable = (Microsoft.Dynamics.Ax.Xpp.DictTable)new Microsoft.Dynamics.Ax.Xpp.DictTable(_tableId).VerifyKernelClass();
                DictFieldGroup _dictFieldGroup = (DictFieldGroup)new DictFieldGroup(_tableId, @"AutoLookup").VerifyKernelClass();
                _qbds = _q.addDataSource(_tableId);
                _sysTableLookup = SysTableLookup.newParameters(_tableId, _recIdControl, true);
                if (TrueFalseHelper.TrueFalse(_dictFieldGroup) && _dictFieldGroup.numberOfFields() != 0)
                {
                    int i;
                    for (i = 1; i <= _dictFieldGroup.numberOfFields(); i++)
                    {
                        _sysTableLookup.addLookupfield(_dictFieldGroup.field(i));
                    }
                }
                else
                {
                    _sysTableLookup.addLookupfield(_dictTable.Titlefield1());
                    _sysTableLookup.addLookupfield(_dictTable.Titlefield2());
                }
                int recIdField = PredefinedFunctions.Fieldname2id(_tableId, "RecId");
                _sysTableLookup.addLookupfield(recIdField, true);
                _sysTableLookup.parmQuery(_q);
                _sysTableLookup.performFormLookup();
                if (lookupTableRecordPostEvent != null)
                {
                    _associatedMethodArgs.setArg("_control", _control);
                    _associatedMethodArgs.setArg("_tableId", _tableId);
                    _associatedMethodArgs.setArg("_recIdControl", _recIdControl);
                    _associatedMethodArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    lookupTableRecordPostEvent(_associatedMethodArgs);
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::lookupTableRecord", 209U);
                if (_profilerScopeInProgress)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:DocuTypeRelation_E2.lookupTableRecord", 60, @"Fenvaza");
                }
            }
        }

        public static XppPrePostDelegate initTableLookupPreEvent;

        public static XppPrePostDelegate initTableLookupPostEvent;

        /// <summary>
        /// Generated method which does init table lookup.
        /// </summary>
        /// <returns>A <c>TmpSysTableField</c> buffer holding the tables.</returns>
        [DebuggerHidden]
        public static TmpSysTableField initTableLookup()
        {
            if (DocuTypeRelation_E2CoCHelper.initTableLookupList.Count <= 0)
            {
                if (DocuTypeRelation_E2CoCHelper.initTableLookupHandler != null)
                {
                    return DocuTypeRelation_E2CoCHelper.initTableLookupHandler.Invoke();
                }
                return initTableLookupImpl();
            }
            try
            {
                if (InitTableLookupStack == null)
                {
                    InitTableLookupStack = new Stack<int>();
                }
                InitTableLookupStack.Push(0);
                return DocuTypeRelation_E2CoCHelper.nextInitTableLookup(null);
            }
            finally
            {
                InitTableLookupStack.Pop();
                if (InitTableLookupStack.Count <= 0)
                {
                    InitTableLookupStack = null;
                }
            }
        }
        /// <summary>
        /// A method to support initTableLookup.
        /// </summary>
        /// <returns>TmpSysTableField</returns>
        public static TmpSysTableField initTableLookupImpl()
        {
            XppPrePostArgs _associatedMethodArgs = null;
            TmpSysTableField _ret = null;
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::initTableLookup", 249U);
            bool _profilerScopeInProgress = ManagedSessionState.EnterPublisherScope(@"table:DocuTypeRelation_E2.initTableLookup", 60, @"Fenvaza");
            try
            {
                if (initTableLookupPreEvent != null
                    || initTableLookupPostEvent != null)
                {
                    _associatedMethodArgs = new XppPrePostArgs(null);
                    if (initTableLookupPreEvent != null)
                    {
                        initTableLookupPreEvent(_associatedMethodArgs);
                    }
                }
                TmpSysTableField _tmpSysTableField = new TmpSysTableField();
                SqlDictionary _sqlDictionary = new SqlDictionary();
                Query _qd = (Query)new Query().VerifyKernelClass();
                _tmpSysTableField.InsertPrepare();
                FieldList _tmpSysTableField_to_sql_set = new FieldList();
                _tmpSysTableField_to_sql_set.Add(TmpSysTableField.__k_DictTableId_ID, 0);
                _tmpSysTableField_to_sql_set.Add(TmpSysTableField.__k_TableLabel_ID, 0);
                _sqlDictionary.Find(_sqlDictionary.__tablehandle());
                FieldList _sqlDictionary_to_sql_set = new FieldList();
                int func = SqlDictionary.__k_tabId_ID;
                _sqlDictionary_to_sql_set.Add(func, 0);
                int func1 = SqlDictionary.__k_name_ID;
                _sqlDictionary_to_sql_set.Add(func1, 0);
                _sqlDictionary.AggregationList(_sqlDictionary_to_sql_set);
                SqlDictionary _sqlDictionary_dst1 = _sqlDictionary;
                notNode _xqlNotNodeVariable = PredefinedFunctions.newNotNode(
                PredefinedFunctions.newFieldExpr(_sqlDictionary_dst1, SqlDictionary.__k_fieldId_ID));
                SqlDictionary _sqlDictionary_dst = _sqlDictionary;
                PredefinedFunctions.Where(
                    PredefinedFunctions.newBinNode(_xqlNotNodeVariable,
                        PredefinedFunctions.newFieldExpr(_sqlDictionary_dst, SqlDictionary.__k_tabId_ID),
                    13),
                    _sqlDictionary);
                _tmpSysTableField.InsertInto(_tmpSysTableField_to_sql_set, _sqlDictionary);
                _ret = _tmpSysTableField;
                if (initTableLookupPostEvent != null)
                {
                    _associatedMethodArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _associatedMethodArgs.setReturnValue(_ret);
                    initTableLookupPostEvent(_associatedMethodArgs);
                    object _return_nameAsIs = CastHelper.ObjectToCommon(_associatedMethodArgs.getReturnValue());
                    Microsoft.Dynamics.Ax.Xpp.Common _returnRecord = _return_nameAsIs as Microsoft.Dynamics.Ax.Xpp.Common;
                    if (_returnRecord != null && _returnRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        _ret = (TmpSysTableField)_returnRecord.GetMapTable();
                    }
                    else
                    {
                        _ret = new TmpSysTableField();
                        _ret.SetNullCursor();
                    }
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::initTableLookup", 249U);
                if (_profilerScopeInProgress)
                {
                    ManagedSessionState.LeavePublisherScope(@"table:DocuTypeRelation_E2.initTableLookup", 60, @"Fenvaza");
                }
            }
            return _ret;
        }

        [DebuggerHidden]
        private void initModuleFromTable()
        {
            if (DocuTypeRelation_E2CoCHelper.initModuleFromTableHandler != null)
            {
                DocuTypeRelation_E2CoCHelper.initModuleFromTableHandler.Invoke(this);
            }
            else
            {
                initModuleFromTableImpl();
            }
        }

        private void initModuleFromTableImpl()
        {
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::initModuleFromTable", 41U);
            try
            {
                ModuleAxapta _moduleModel = default(ModuleAxapta);
                var _moduleModel_value = MetadataSupport.GetTable(Table_Id).Modules;
                _moduleModel = (ModuleAxapta)DMFEntityBase.string2Enum(_moduleModel_value, Global.enumName2Id("ModuleAxapta"));
                Module = _moduleModel;
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxTable_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.DocuTypeRelation_E2::initModuleFromTable", 41U);
            }
        }

        private Stack<int> getCallStack(string _methodName)
        {
            if (callStacks == null)
            {
                callStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> stack;
            if (callStacks.TryGetValue(_methodName, out stack))
            {
                return stack;
            }
            stack = new Stack<int>();
            callStacks.Add(_methodName, stack);
            return stack;
        }

        private void removeCallStack(string _methodName)
        {
            callStacks.Remove(_methodName);
        }

        public static Stack<int> FindFromCursorStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeRelation_E2).TypeHandle.Value, 1));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeRelation_E2).TypeHandle.Value, 1), value);
            }
        }

        public static Stack<int> FindByTableIdStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeRelation_E2).TypeHandle.Value, 2));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeRelation_E2).TypeHandle.Value, 2), value);
            }
        }

        public static Stack<int> FindByModuleStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeRelation_E2).TypeHandle.Value, 3));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeRelation_E2).TypeHandle.Value, 3), value);
            }
        }

        public static Stack<int> PopulatetablelistStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeRelation_E2).TypeHandle.Value, 4));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeRelation_E2).TypeHandle.Value, 4), value);
            }
        }

        public static Stack<int> LookupTableNameStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeRelation_E2).TypeHandle.Value, 5));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeRelation_E2).TypeHandle.Value, 5), value);
            }
        }

        public static Stack<int> LookupTableIdStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeRelation_E2).TypeHandle.Value, 6));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeRelation_E2).TypeHandle.Value, 6), value);
            }
        }

        public static Stack<int> LookupTableRecordStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeRelation_E2).TypeHandle.Value, 7));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeRelation_E2).TypeHandle.Value, 7), value);
            }
        }

        public static Stack<int> InitTableLookupStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeRelation_E2).TypeHandle.Value, 8));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DocuTypeRelation_E2).TypeHandle.Value, 8), value);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DocuTypeRelation_E2), this);
            }
        }

        public class DocuTypeRelation_E2DebuggerProxy
        {
            private DocuTypeRelation_E2 debuggedObject;

            public DocuTypeRelation_E2DebuggerProxy(DocuTypeRelation_E2 debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            public ModuleAxapta? Module
            {
                get
                {
                    object value = debuggedObject.GetDebuggerDisplay("Module");
                    if (value != null)
                    {
                        return (ModuleAxapta)(int)value;
                    }
                    return null;
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("Module", value);
                }
            }

            public string DocuTypeId
            {
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("DocuTypeId");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("DocuTypeId", value);
                }
            }

            public int? Table_Id
            {
                get
                {
                    return (int?)debuggedObject.GetDebuggerDisplay("Table_Id");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("Table_Id", value);
                }
            }

            public string Tablelabel
            {
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("Tablelabel");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("Tablelabel", value);
                }
            }

            public DragDropDocuTypeRel_E2? ModuleTableRel
            {
                get
                {
                    object value = debuggedObject.GetDebuggerDisplay("ModuleTableRel");
                    if (value != null)
                    {
                        return (DragDropDocuTypeRel_E2)(int)value;
                    }
                    return null;
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("ModuleTableRel", value);
                }
            }

            public object Base_Fields
            {
                get
                {
                    return new TableSystemFields(debuggedObject);
                }
            }

            public object Extension_Fields
            {
                get
                {
                    return new TableExtensionFields(debuggedObject);
                }
            }
        }

        public delegate bool ValidateFieldDelegate(DocuTypeRelation_E2 _this, int _fieldIdToCheck);

        public delegate void InitModuleFromTableDelegate(DocuTypeRelation_E2 _this);

        public delegate DocuTypeRelation_E2 FindFromCursorDelegate(Microsoft.Dynamics.Ax.Xpp.Common _cursor, bool _forUpdate);

        public delegate DocuTypeRelation_E2 FindFromCursorHandlerDelegate(Microsoft.Dynamics.Ax.Xpp.Common _cursor, bool _forUpdate, bool _byMethodName);

        public delegate DocuTypeRelation_E2 FindByTableIdDelegate(int _tableId, bool _forUpdate);

        public delegate DocuTypeRelation_E2 FindByTableIdHandlerDelegate(int _tableId, bool _forUpdate, bool _byMethodName);

        public delegate DocuTypeRelation_E2 FindByModuleDelegate(ModuleAxapta _module, bool _forUpdate);

        public delegate DocuTypeRelation_E2 FindByModuleHandlerDelegate(ModuleAxapta _module, bool _forUpdate, bool _byMethodName);

        public delegate TmpTableName_E2 PopulatetablelistDelegate(TableGroup _tableGrp, bool _all);

        public delegate TmpTableName_E2 PopulatetablelistHandlerDelegate(TableGroup _tableGrp, bool _all, bool _allOverload, bool _byMethodName);

        public delegate void LookupTableNameDelegate(FormStringControl _control, TableGroup _tableGrp, bool _all);

        public delegate void LookupTableNameHandlerDelegate(FormStringControl _control, TableGroup _tableGrp, bool _all, bool _allOverload, bool _byMethodName);

        public delegate void LookupTableIdDelegate(FormControl _control, TableGroup _tableGrp, bool _all);

        public delegate void LookupTableIdHandlerDelegate(FormControl _control, TableGroup _tableGrp, bool _all, bool _allOverload, bool _byMethodName);

        public delegate void LookupTableRecordDelegate(FormControl _control, int _tableId, FormControl _recIdControl);

        public delegate TmpSysTableField InitTableLookup();
    }
}
