using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
    [CompilerType(CompilerElementType.Class)]
    public partial class DragDropRecordID_E2 : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        static public readonly int __k_DragDropRecordID_E2Id;

        public DictTable dictTable;
        public Common cursor;
        public Map fieldMap;
        public int fieldId1;
        public int fieldId2;
        public int fieldId3;
        public int tableId1;
        public int tableId2;
        public int tableid3;

        public static XppPrePostDelegate getFieldIdentifier1PreHandler;
        public static XppPrePostDelegate getFieldIdentifier1PostHandler;
        public static XppPrePostDelegate getFieldLabel1PreHandler;
        public static XppPrePostDelegate getFieldLabel1PostHandler;
        public static XppPrePostDelegate getIdentifierFromMethodPreHandler;
        public static XppPrePostDelegate getIdentifierFromMethodPostHandler;
        public static XppPrePostDelegate getFieldIdentifier2PreHandler;
        public static XppPrePostDelegate getFieldIdentifier2PostHandler;
        public static XppPrePostDelegate getFieldLabel2PreHandler;
        public static XppPrePostDelegate getFieldLabel2PostHandler;
        public static XppPrePostDelegate getFieldIdentifier3PreHandler;
        public static XppPrePostDelegate getFieldIdentifier3PostHandler;
        public static XppPrePostDelegate getFieldLabel3PreHandler;
        public static XppPrePostDelegate getFieldLabel3PostHandler;
        public static XppPrePostDelegate getConcatenatedIdentifiersPreHandler;
        public static XppPrePostDelegate getConcatenatedIdentifiersPostHandler;
        public static XppPrePostDelegate getIdentifiersPreHandler;
        public static XppPrePostDelegate getIdentifiersPostHandler;
        public static XppPrePostDelegate parmCursorPreHandler;
        public static XppPrePostDelegate parmCursorPostHandler;
        public static XppPrePostDelegate constructPreHandler;
        public static XppPrePostDelegate constructPostHandler;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> callStacks;
        
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions => ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DragDropRecordID_E2), this);
        
        public delegate DragDropRecordID_E2 ConstructDelegate(Common p0, Map p1);
        public delegate string GetConcatenatedIdentifiersDelegate(DragDropRecordID_E2 p0, int p1);
        public delegate string GetFieldIdentifier1Delegate(DragDropRecordID_E2 p0);
        public delegate string GetFieldIdentifier2Delegate(DragDropRecordID_E2 p0);
        public delegate string GetFieldIdentifier3Delegate(DragDropRecordID_E2 p0);
        public delegate string GetFieldLabel1Delegate(DragDropRecordID_E2 p0);
        public delegate string GetFieldLabel2Delegate(DragDropRecordID_E2 p0);
        public delegate string GetFieldLabel3Delegate(DragDropRecordID_E2 p0);
        public delegate string GetIdentifierFromMethodDelegate(DragDropRecordID_E2 p0, string p1);
        public delegate string GetIdentifiersDelegate(DragDropRecordID_E2 p0, int p1);
        public delegate Common ParmCursorDelegate(DragDropRecordID_E2 p0, Common p1);
        public delegate DragDropRecordID_E2 ConstructWithDefaultsDelegate(Common p0, Map p1, bool p2);
        public delegate string GetConcatenatedIdentifiersWithDefaultsDelegate(DragDropRecordID_E2 p0, int p1, bool p2);
        public delegate string GetIdentifiersWithDefaultsDelegate(DragDropRecordID_E2 p0, int p1, bool p2);
        public delegate void InitDictTableDelegate(DragDropRecordID_E2 p0);
        public delegate void InitFieldMapDelegate(DragDropRecordID_E2 p0, Map p1);
        public delegate Common ParmCursorWithDefaultsDelegate(DragDropRecordID_E2 p0, Common p1, bool p2);
        
        public class DragDropRecordID_E2CoCHelper
        {
            public static GetFieldIdentifier1Delegate getFieldIdentifier1Override;
            public static GetFieldLabel1Delegate getFieldLabel1Override;
            public static GetIdentifierFromMethodDelegate getIdentifierFromMethodOverride;
            public static GetFieldIdentifier2Delegate getFieldIdentifier2Override;
            public static GetFieldLabel2Delegate getFieldLabel2Override;
            public static GetFieldIdentifier3Delegate getFieldIdentifier3Override;
            public static GetFieldLabel3Delegate getFieldLabel3Override;
            public static GetConcatenatedIdentifiersWithDefaultsDelegate getConcatenatedIdentifiersOverride;
            public static GetIdentifiersWithDefaultsDelegate getIdentifiersOverride;
            public static ParmCursorWithDefaultsDelegate parmCursorOverride;
            public static InitDictTableDelegate initDictTableOverride;
            public static InitFieldMapDelegate initFieldMapOverride;
            public static ConstructWithDefaultsDelegate constructOverride;
            public static List<GetFieldIdentifier1Delegate> getFieldIdentifier1List = new List<GetFieldIdentifier1Delegate>(4);
            public static List<Type> getFieldIdentifier1TypeList = new List<Type>(4);
            public static List<GetFieldLabel1Delegate> getFieldLabel1List = new List<GetFieldLabel1Delegate>(4);
            public static List<Type> getFieldLabel1TypeList = new List<Type>(4);
            public static List<GetIdentifierFromMethodDelegate> getIdentifierFromMethodList = new List<GetIdentifierFromMethodDelegate>(4);
            public static List<Type> getIdentifierFromMethodTypeList = new List<Type>(4);
            public static List<GetFieldIdentifier2Delegate> getFieldIdentifier2List = new List<GetFieldIdentifier2Delegate>(4);
            public static List<Type> getFieldIdentifier2TypeList = new List<Type>(4);
            public static List<GetFieldLabel2Delegate> getFieldLabel2List = new List<GetFieldLabel2Delegate>(4);
            public static List<Type> getFieldLabel2TypeList = new List<Type>(4);
            public static List<GetFieldIdentifier3Delegate> getFieldIdentifier3List = new List<GetFieldIdentifier3Delegate>(4);
            public static List<Type> getFieldIdentifier3TypeList = new List<Type>(4);
            public static List<GetFieldLabel3Delegate> getFieldLabel3List = new List<GetFieldLabel3Delegate>(4);
            public static List<Type> getFieldLabel3TypeList = new List<Type>(4);
            public static List<GetConcatenatedIdentifiersDelegate> getConcatenatedIdentifiersList = new List<GetConcatenatedIdentifiersDelegate>(4);
            public static List<Type> getConcatenatedIdentifiersTypeList = new List<Type>(4);
            public static List<GetIdentifiersDelegate> getIdentifiersList = new List<GetIdentifiersDelegate>(4);
            public static List<Type> getIdentifiersTypeList = new List<Type>(4);
            public static List<ParmCursorDelegate> parmCursorList = new List<ParmCursorDelegate>(4);
            public static List<Type> parmCursorTypeList = new List<Type>(4);
            public static List<ConstructDelegate> constructList = new List<ConstructDelegate>(4);
            
            [DebuggerHidden]
            public static string nextGetFieldIdentifier1(DragDropRecordID_E2 instance) {
                Stack<int> callStack = instance.getCallStack("getFieldIdentifier1");
                if (callStack != null && getFieldIdentifier1List != null && callStack.Count != 0) {
                    int index = callStack.Peek();
                    if (index < getFieldIdentifier1List.Count) {
                        Type instanceType = instance.GetType();
                        while (index < getFieldIdentifier1TypeList.Count
                            && !instanceType.Equals(getFieldIdentifier1TypeList[index])
                            && !instanceType.IsSubclassOf(getFieldIdentifier1TypeList[index])) {
                            index++;
                        }
                        callStack.Pop();
                        if (index < getFieldIdentifier1List.Count) {
                            callStack.Push(index + 1);
                            return getFieldIdentifier1List[index].Invoke(instance);
                        }
                        callStack.Push(index);
                    }
                }
                if (getFieldIdentifier1Override != null) {
                    return getFieldIdentifier1Override.Invoke(instance);
                }
                return instance.getFieldIdentifier1_Identity();
            }
            
            [DebuggerHidden]
            public static string nextGetFieldLabel1(DragDropRecordID_E2 instance) {
                Stack<int> callStack = instance.getCallStack("getFieldLabel1");
                if (callStack != null && getFieldLabel1List != null && callStack.Count != 0) {
                    int index = callStack.Peek();
                    if (index < getFieldLabel1List.Count) {
                        Type instanceType = instance.GetType();
                        while (index < getFieldLabel1TypeList.Count
                            && !instanceType.Equals(getFieldLabel1TypeList[index])
                            && !instanceType.IsSubclassOf(getFieldLabel1TypeList[index])) {
                            index++;
                        }
                        callStack.Pop();
                        if (index < getFieldLabel1List.Count) {
                            callStack.Push(index + 1);
                            return getFieldLabel1List[index].Invoke(instance);
                        }
                        callStack.Push(index);
                    }
                }
                if (getFieldLabel1Override != null) {
                    return getFieldLabel1Override.Invoke(instance);
                }
                return instance.getFieldLabel1_Identity();
            }
            
            [DebuggerHidden]
            public static string nextGetIdentifierFromMethod(DragDropRecordID_E2 instance, string _methodName) {
                Stack<int> callStack = instance.getCallStack("getIdentifierFromMethod");
                if (callStack != null && getIdentifierFromMethodList != null && callStack.Count != 0) {
                    int index = callStack.Peek();
                    if (index < getIdentifierFromMethodList.Count) {
                        Type instanceType = instance.GetType();
                        while (index < getIdentifierFromMethodTypeList.Count
                            && !instanceType.Equals(getIdentifierFromMethodTypeList[index])
                            && !instanceType.IsSubclassOf(getIdentifierFromMethodTypeList[index])) {
                            index++;
                        }
                        callStack.Pop();
                        if (index < getIdentifierFromMethodList.Count) {
                            callStack.Push(index + 1);
                            return getIdentifierFromMethodList[index].Invoke(instance, _methodName);
                        }
                        callStack.Push(index);
                    }
                }
                if (getIdentifierFromMethodOverride != null) {
                    return getIdentifierFromMethodOverride.Invoke(instance, _methodName);
                }
                return instance.getIdentifierFromMethod_Identity(_methodName);
            }
            
            [DebuggerHidden]
            public static string nextGetFieldIdentifier2(DragDropRecordID_E2 instance) {
                Stack<int> callStack = instance.getCallStack("getFieldIdentifier2");
                if (callStack != null && getFieldIdentifier2List != null && callStack.Count != 0) {
                    int index = callStack.Peek();
                    if (index < getFieldIdentifier2List.Count) {
                        Type instanceType = instance.GetType();
                        while (index < getFieldIdentifier2TypeList.Count
                            && !instanceType.Equals(getFieldIdentifier2TypeList[index])
                            && !instanceType.IsSubclassOf(getFieldIdentifier2TypeList[index])) {
                            index++;
                        }
                        callStack.Pop();
                        if (index < getFieldIdentifier2List.Count) {
                            callStack.Push(index + 1);
                            return getFieldIdentifier2List[index].Invoke(instance);
                        }
                        callStack.Push(index);
                    }
                }
                if (getFieldIdentifier2Override != null) {
                    return getFieldIdentifier2Override.Invoke(instance);
                }
                return instance.getFieldIdentifier2_Identity();
            }
            
            [DebuggerHidden]
            public static string nextGetFieldLabel2(DragDropRecordID_E2 instance) {
                Stack<int> callStack = instance.getCallStack("getFieldLabel2");
                if (callStack != null && getFieldLabel2List != null && callStack.Count != 0) {
                    int index = callStack.Peek();
                    if (index < getFieldLabel2List.Count) {
                        Type instanceType = instance.GetType();
                        while (index < getFieldLabel2TypeList.Count
                            && !instanceType.Equals(getFieldLabel2TypeList[index])
                            && !instanceType.IsSubclassOf(getFieldLabel2TypeList[index])) {
                            index++;
                        }
                        callStack.Pop();
                        if (index < getFieldLabel2List.Count) {
                            callStack.Push(index + 1);
                            return getFieldLabel2List[index].Invoke(instance);
                        }
                        callStack.Push(index);
                    }
                }
                if (getFieldLabel2Override != null) {
                    return getFieldLabel2Override.Invoke(instance);
                }
                return instance.getFieldLabel2_Identity();
            }
            
            [DebuggerHidden]
            public static string nextGetFieldIdentifier3(DragDropRecordID_E2 instance) {
                Stack<int> callStack = instance.getCallStack("getFieldIdentifier3");
                if (callStack != null && getFieldIdentifier3List != null && callStack.Count != 0) {
                    int index = callStack.Peek();
                    if (index < getFieldIdentifier3List.Count) {
                        Type instanceType = instance.GetType();
                        while (index < getFieldIdentifier3TypeList.Count
                            && !instanceType.Equals(getFieldIdentifier3TypeList[index])
                            && !instanceType.IsSubclassOf(getFieldIdentifier3TypeList[index])) {
                            index++;
                        }
                        callStack.Pop();
                        if (index < getFieldIdentifier3List.Count) {
                            callStack.Push(index + 1);
                            return getFieldIdentifier3List[index].Invoke(instance);
                        }
                        callStack.Push(index);
                    }
                }
                if (getFieldIdentifier3Override != null) {
                    return getFieldIdentifier3Override.Invoke(instance);
                }
                return instance.getFieldIdentifier3_Identity();
            }
            
            [DebuggerHidden]
            public static string nextGetFieldLabel3(DragDropRecordID_E2 instance) {
                Stack<int> callStack = instance.getCallStack("getFieldLabel3");
                if (callStack != null && getFieldLabel3List != null && callStack.Count != 0) {
                    int index = callStack.Peek();
                    if (index < getFieldLabel3List.Count) {
                        Type instanceType = instance.GetType();
                        while (index < getFieldLabel3TypeList.Count
                            && !instanceType.Equals(getFieldLabel3TypeList[index])
                            && !instanceType.IsSubclassOf(getFieldLabel3TypeList[index])) {
                            index++;
                        }
                        callStack.Pop();
                        if (index < getFieldLabel3List.Count) {
                            callStack.Push(index + 1);
                            return getFieldLabel3List[index].Invoke(instance);
                        }
                        callStack.Push(index);
                    }
                }
                if (getFieldLabel3Override != null) {
                    return getFieldLabel3Override.Invoke(instance);
                }
                return instance.getFieldLabel3_Identity();
            }
            
            [DebuggerHidden]
            public static string nextGetConcatenatedIdentifiers(DragDropRecordID_E2 instance, int numOfIds, bool useDefaults) {
                Stack<int> callStack = instance.getCallStack("getConcatenatedIdentifiers");
                if (callStack != null && getConcatenatedIdentifiersList != null && callStack.Count != 0) {
                    int index = callStack.Peek();
                    if (index < getConcatenatedIdentifiersList.Count) {
                        Type instanceType = instance.GetType();
                        while (index < getConcatenatedIdentifiersTypeList.Count
                            && !instanceType.Equals(getConcatenatedIdentifiersTypeList[index])
                            && !instanceType.IsSubclassOf(getConcatenatedIdentifiersTypeList[index])) {
                            index++;
                        }
                        callStack.Pop();
                        if (index < getConcatenatedIdentifiersList.Count) {
                            callStack.Push(index + 1);
                            return getConcatenatedIdentifiersList[index].Invoke(instance, numOfIds);
                        }
                        callStack.Push(index);
                    }
                }
                if (getConcatenatedIdentifiersOverride != null) {
                    return getConcatenatedIdentifiersOverride.Invoke(instance, numOfIds, useDefaults);
                }
                return instance.getConcatenatedIdentifiers_Identity(numOfIds, useDefaults);
            }
            
            [DebuggerHidden]
            public static string nextGetIdentifiers(DragDropRecordID_E2 instance, int numOfIds, bool useDefaults) {
                Stack<int> callStack = instance.getCallStack("getIdentifiers");
                if (callStack != null && getIdentifiersList != null && callStack.Count != 0) {
                    int index = callStack.Peek();
                    if (index < getIdentifiersList.Count) {
                        Type instanceType = instance.GetType();
                        while (index < getIdentifiersTypeList.Count
                            && !instanceType.Equals(getIdentifiersTypeList[index])
                            && !instanceType.IsSubclassOf(getIdentifiersTypeList[index])) {
                            index++;
                        }
                        callStack.Pop();
                        if (index < getIdentifiersList.Count) {
                            callStack.Push(index + 1);
                            return getIdentifiersList[index].Invoke(instance, numOfIds);
                        }
                        callStack.Push(index);
                    }
                }
                if (getIdentifiersOverride != null) {
                    return getIdentifiersOverride.Invoke(instance, numOfIds, useDefaults);
                }
                return instance.getIdentifiers_Identity(numOfIds, useDefaults);
            }
            
            [DebuggerHidden]
            public static Common nextParmCursor(DragDropRecordID_E2 instance, Common _cursor, bool useDefaults) {
                Stack<int> callStack = instance.getCallStack("parmCursor");
                if (callStack != null && parmCursorList != null && callStack.Count != 0) {
                    int index = callStack.Peek();
                    if (index < parmCursorList.Count) {
                        Type instanceType = instance.GetType();
                        while (index < parmCursorTypeList.Count
                            && !instanceType.Equals(parmCursorTypeList[index])
                            && !instanceType.IsSubclassOf(parmCursorTypeList[index])) {
                            index++;
                        }
                        callStack.Pop();
                        if (index < parmCursorList.Count) {
                            callStack.Push(index + 1);
                            return parmCursorList[index].Invoke(instance, _cursor);
                        }
                        callStack.Push(index);
                    }
                }
                if (parmCursorOverride != null) {
                    return parmCursorOverride.Invoke(instance, _cursor, useDefaults);
                }
                return instance.parmCursor_Identity(_cursor, useDefaults);
            }
            
            [DebuggerHidden]
            public static DragDropRecordID_E2 nextConstruct(DragDropRecordID_E2 instance, Common _cursor, Map _fieldMap, bool useDefaults) {
                Stack<int> callStack = DragDropRecordID_E2.getConstructCallStack();
                if (callStack != null && constructList != null && callStack.Count != 0) {
                    int index = callStack.Peek();
                    if (index < constructList.Count) {
                        callStack.Pop();
                        callStack.Push(index + 1);
                        return constructList[index].Invoke(_cursor, _fieldMap);
                    }
                }
                if (constructOverride != null) {
                    return constructOverride.Invoke(_cursor, _fieldMap, useDefaults);
                }
                return DragDropRecordID_E2.construct_Identity(_cursor, _fieldMap, useDefaults);
            }
        }
        
        [DebuggerHidden]
        public DragDropRecordID_E2(): base(){
            __InitFields();
        }
        
        [GeneratedCode("xppc", "7.0.0.0")]
        static DragDropRecordID_E2() {
            try {
                __k_DragDropRecordID_E2Id = PredefinedFunctions.ClassName2Id("DragDropRecordID_E2");
            } catch (Exception e) {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }	
        private void __InitFields() {
            cursor = new Common();
        }
        
        override public int handle() {
            return __k_DragDropRecordID_E2Id;
        }
        
        [DebuggerHidden]
        virtual public string getFieldIdentifier1() {
            if (DragDropRecordID_E2CoCHelper.getFieldIdentifier1List.Count <= 0) {
                if (DragDropRecordID_E2CoCHelper.getFieldIdentifier1Override != null) {
                    return DragDropRecordID_E2CoCHelper.getFieldIdentifier1Override.Invoke(this);
                }
                return getFieldIdentifier1_Identity();
            }
            Stack<int> callStack = default;
            try {
                callStack = this.getCallStack("getFieldIdentifier1");
                callStack.Push(0);
                return DragDropRecordID_E2CoCHelper.nextGetFieldIdentifier1(this);
            }
            finally{
                callStack.Pop();
                if (callStack.Count == 0)
                    this.removeCallStack("getFieldIdentifier1");
            }
            
        }
        
        public string getFieldIdentifier1_Identity() {
            string _methodReturnValue = default;
            XppPrePostArgs xppPrePostArgs = default;
            bool isSubjectCurrentInScope = false;
            try {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter
                    ("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getFieldIdentifier1", 27u);
                isSubjectCurrentInScope = ManagedSessionState.EnterPublisherScope("class:DragDropRecordID_E2.getFieldIdentifier1", 60, "Fenvaza");
                if (null != getFieldIdentifier1PreHandler || null != getFieldIdentifier1PostHandler) {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (null != getFieldIdentifier1PreHandler) {
                        getFieldIdentifier1PreHandler(xppPrePostArgs);
                    }
                }
                {
                    string stringFromMethod = this.getIdentifierFromMethod("getFieldIdentifier1");
                    if (!string.IsNullOrEmpty(stringFromMethod)) {
                        _methodReturnValue = stringFromMethod;
                    }
                    else if (TrueFalseHelper.TrueFalse(this.fieldId1)) {
                        object[] args = new object[1] {
                            cursor.LoadField(this.fieldId1)
                        };
                        _methodReturnValue = PredefinedFunctions.strfmt("%1", args);
                    }
                    else {
                        if (TrueFalseHelper.TrueFalse(this.dictTable.Titlefield1())) {
                            object[] args = new object[1] {
                                cursor.LoadField(this.dictTable.Titlefield1())
                            };
                            stringFromMethod = PredefinedFunctions.strfmt("%1", args);
                        }
                        if (!string.IsNullOrEmpty(stringFromMethod)) {
                            _methodReturnValue = stringFromMethod;
                        }
                        else {
                            _methodReturnValue = "";
                        }
                    }
                }
                if (null != getFieldIdentifier1PostHandler) {
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(_methodReturnValue);
                    getFieldIdentifier1PostHandler(xppPrePostArgs);
                    _methodReturnValue = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
            }
            finally {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getFieldIdentifier1", 27u);
                if (isSubjectCurrentInScope) {
                    ManagedSessionState.LeavePublisherScope("class:DragDropRecordID_E2.getFieldIdentifier1", 60, "Fenvaza");
                }
            }
            return _methodReturnValue;
        }
        
        [DebuggerHidden]
        virtual public string getFieldLabel1() {
            if (DragDropRecordID_E2CoCHelper.getFieldLabel1List.Count <= 0) {
                if (DragDropRecordID_E2CoCHelper.getFieldLabel1Override != null) {
                    return DragDropRecordID_E2CoCHelper.getFieldLabel1Override.Invoke(this);
                }
                return getFieldLabel1_Identity();
            }
            Stack<int> callStack = default;
            try {
                callStack = this.getCallStack("getFieldLabel1");
                callStack.Push(0);
                return DragDropRecordID_E2CoCHelper.nextGetFieldLabel1(this);
            }
            finally{
                callStack.Pop();
                if (callStack.Count == 0)
                    this.removeCallStack("getFieldLabel1");
            }
            
        }
        
        public string getFieldLabel1_Identity() {
            string _methodReturnValue = default;
            XppPrePostArgs xppPrePostArgs = default;
            bool isSubjectCurrentInScope = false;
            try {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter
                    ("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getFieldLabel1", 47u);
                isSubjectCurrentInScope = ManagedSessionState.EnterPublisherScope("class:DragDropRecordID_E2.getFieldLabel1", 60, "Fenvaza");
                if (null != getFieldLabel1PreHandler || null != getFieldLabel1PostHandler) {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (null != getFieldLabel1PreHandler) {
                        getFieldLabel1PreHandler(xppPrePostArgs);
                    }
                }
                {
                    string stringFromMethod = this.getIdentifierFromMethod("getFieldLabel1");
                    if (!string.IsNullOrEmpty(stringFromMethod)) {
                        _methodReturnValue = stringFromMethod;
                    }
                    else if (TrueFalseHelper.TrueFalse(this.fieldId1)) {
                        object[] args = new object[1] {
                            PredefinedFunctions.Fieldid2pname(this.tableId1, this.fieldId1, 0)
                        };
                        _methodReturnValue = PredefinedFunctions.strfmt("%1", args);
                    }
                    else {
                        if (TrueFalseHelper.TrueFalse(this.dictTable.Titlefield1())) {
                            object[] args = new object[1] {
                                PredefinedFunctions.Fieldid2pname(this.dictTable.Id(), this.dictTable.Titlefield1(), 0)
                            };
                            stringFromMethod = PredefinedFunctions.strfmt("%1", args);
                        }
                        if (!string.IsNullOrEmpty(stringFromMethod)) {
                            _methodReturnValue = stringFromMethod;
                        }
                        else {
                            _methodReturnValue = "";
                        }
                    }
                }
                if (null != getFieldLabel1PostHandler) {
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(_methodReturnValue);
                    getFieldLabel1PostHandler(xppPrePostArgs);
                    _methodReturnValue = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
            }
            finally {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getFieldLabel1", 47u);
                if (isSubjectCurrentInScope) {
                    ManagedSessionState.LeavePublisherScope("class:DragDropRecordID_E2.getFieldLabel1", 60, "Fenvaza");
                }
            }
            return _methodReturnValue;
        }
        
        [DebuggerHidden]
        virtual public string getIdentifierFromMethod(string _methodName) {
            if (DragDropRecordID_E2CoCHelper.getIdentifierFromMethodList.Count <= 0) {
                if (DragDropRecordID_E2CoCHelper.getIdentifierFromMethodOverride != null) {
                    return DragDropRecordID_E2CoCHelper.getIdentifierFromMethodOverride.Invoke(this, _methodName);
                }
                return getIdentifierFromMethod_Identity(_methodName);
            }
            Stack<int> callStack = default;
            try {
                callStack = this.getCallStack("getIdentifierFromMethod");
                callStack.Push(0);
                return DragDropRecordID_E2CoCHelper.nextGetIdentifierFromMethod(this, _methodName);
            }
            finally{
                callStack.Pop();
                if (callStack.Count == 0)
                    this.removeCallStack("getIdentifierFromMethod");
            }
            
        }
        
        public string getIdentifierFromMethod_Identity(string _methodName) {
            string _methodReturnValue = default;
            XppPrePostArgs xppPrePostArgs = default;
            bool isSubjectCurrentInScope = false;
            try {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter
                    ("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getIdentifierFromMethod", 58u);
                isSubjectCurrentInScope = ManagedSessionState.EnterPublisherScope("class:DragDropRecordID_E2.getIdentifierFromMethod", 60, "Fenvaza");
                if (null != getIdentifierFromMethodPreHandler || null != getIdentifierFromMethodPostHandler) {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (null != getIdentifierFromMethodPreHandler) {
                        xppPrePostArgs.addArg("_methodName", _methodName);
                        getIdentifierFromMethodPreHandler(xppPrePostArgs);
                        _methodName = CastHelper.ObjectToString(xppPrePostArgs.getArg("_methodName"));
                    }
                }
                {
                    string stringResult = PredefinedFunctions.GetNullString();
                    if (SysDictTable.hasMethod(this.dictTable, _methodName)) {
                        stringResult = CastHelper.ObjectToString(this.dictTable.Callobject(_methodName, this.cursor, new object[0]));
                    }
                    _methodReturnValue = stringResult;
                }
                if (null != getIdentifierFromMethodPostHandler) {
                    xppPrePostArgs.setArg("_methodName", _methodName);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(_methodReturnValue);
                    getIdentifierFromMethodPostHandler(xppPrePostArgs);
                    _methodReturnValue = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
            }
            finally {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getIdentifierFromMethod", 58u);
                if (isSubjectCurrentInScope) {
                    ManagedSessionState.LeavePublisherScope("class:DragDropRecordID_E2.getIdentifierFromMethod", 60, "Fenvaza");
                }
            }
            return _methodReturnValue;
        }
        
        [DebuggerHidden]
        virtual public string getFieldIdentifier2() {
            if (DragDropRecordID_E2CoCHelper.getFieldIdentifier2List.Count <= 0) {
                if (DragDropRecordID_E2CoCHelper.getFieldIdentifier2Override != null) {
                    return DragDropRecordID_E2CoCHelper.getFieldIdentifier2Override.Invoke(this);
                }
                return getFieldIdentifier2_Identity();
            }
            Stack<int> callStack = default;
            try {
                callStack = this.getCallStack("getFieldIdentifier2");
                callStack.Push(0);
                return DragDropRecordID_E2CoCHelper.nextGetFieldIdentifier2(this);
            }
            finally{
                callStack.Pop();
                if (callStack.Count == 0)
                    this.removeCallStack("getFieldIdentifier2");
            }
            
        }
        
        public string getFieldIdentifier2_Identity() {
            string _methodReturnValue = default;
            XppPrePostArgs xppPrePostArgs = default;
            bool isSubjectCurrentInScope = false;
            try {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter
                    ("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getFieldIdentifier2", 75u);
                isSubjectCurrentInScope = ManagedSessionState.EnterPublisherScope("class:DragDropRecordID_E2.getFieldIdentifier2", 60, "Fenvaza");
                if (null != getFieldIdentifier2PreHandler || null != getFieldIdentifier2PostHandler) {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (null != getFieldIdentifier2PreHandler) {
                        getFieldIdentifier2PreHandler(xppPrePostArgs);
                    }
                }
                {
                    string stringFromMethod = this.getIdentifierFromMethod("getFieldIdentifier2");
                    if (!string.IsNullOrEmpty(stringFromMethod)) {
                        _methodReturnValue = stringFromMethod;
                    }
                    else if (TrueFalseHelper.TrueFalse(this.fieldId2)) {
                        object[] args = new object[1] {
                            cursor.LoadField(fieldId2)
                        };
                        _methodReturnValue = PredefinedFunctions.strfmt("%1", args);
                    }
                    else if (TrueFalseHelper.TrueFalse(this.dictTable.Titlefield2())) {
                        object[] args = new object[1] {
                            cursor.LoadField(this.dictTable.Titlefield2())
                        };
                        _methodReturnValue = PredefinedFunctions.strfmt("%1", args);
                    }
                    else {
                        _methodReturnValue = "";
                    }
                }
                if (null != getFieldIdentifier2PostHandler) {
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(_methodReturnValue);
                    getFieldIdentifier2PostHandler(xppPrePostArgs);
                    _methodReturnValue = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
            }
            finally {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getFieldIdentifier2", 75u);
                if (isSubjectCurrentInScope) {
                    ManagedSessionState.LeavePublisherScope("class:DragDropRecordID_E2.getFieldIdentifier2", 60, "Fenvaza");
                }
            }
            return _methodReturnValue;
        }
        
        [DebuggerHidden]
        virtual public string getFieldLabel2() {
            if (DragDropRecordID_E2CoCHelper.getFieldLabel2List.Count <= 0) {
                if (DragDropRecordID_E2CoCHelper.getFieldLabel2Override != null) {
                    return DragDropRecordID_E2CoCHelper.getFieldLabel2Override.Invoke(this);
                }
                return getFieldLabel2_Identity();
            }
            Stack<int> callStack = default;
            try {
                callStack = this.getCallStack("getFieldLabel2");
                callStack.Push(0);
                return DragDropRecordID_E2CoCHelper.nextGetFieldLabel2(this);
            }
            finally{
                callStack.Pop();
                if (callStack.Count == 0)
                    this.removeCallStack("getFieldLabel2");
            }
            
        }
        
        public string getFieldLabel2_Identity() {
            string _methodReturnValue = default;
            XppPrePostArgs xppPrePostArgs = default;
            bool isSubjectCurrentInScope = false;
            try {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter
                    ("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getFieldLabel2", 92u);
                isSubjectCurrentInScope = ManagedSessionState.EnterPublisherScope("class:DragDropRecordID_E2.getFieldLabel2", 60, "Fenvaza");
                if (null != getFieldLabel2PreHandler || null != getFieldLabel2PostHandler) {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (null != getFieldLabel2PreHandler) {
                        getFieldLabel2PreHandler(xppPrePostArgs);
                    }
                }
                {
                    string stringFromMethod = this.getIdentifierFromMethod("getFieldLabel2");
                    if (!string.IsNullOrEmpty(stringFromMethod)) {
                        _methodReturnValue = stringFromMethod;
                    }
                    else if (TrueFalseHelper.TrueFalse(this.fieldId2)) {
                        object[] args = new object[1] {
                            PredefinedFunctions.Fieldid2pname(this.tableId2, this.fieldId2, 0)
                        };
                        _methodReturnValue = PredefinedFunctions.strfmt("%1", args);
                    }
                    else if (TrueFalseHelper.TrueFalse(this.dictTable.Titlefield2())) {
                        object[] args = new object[1] {
                            PredefinedFunctions.Fieldid2pname(this.dictTable.Id(), this.dictTable.Titlefield2(), 0)
                        };
                        _methodReturnValue = PredefinedFunctions.strfmt("%1", args);
                    }
                    else {
                        _methodReturnValue = "";
                    }
                }
                if (null != getFieldLabel2PostHandler) {
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(_methodReturnValue);
                    getFieldLabel2PostHandler(xppPrePostArgs);
                    _methodReturnValue = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
            }
            finally {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getFieldLabel2", 92u);
                if (isSubjectCurrentInScope) {
                    ManagedSessionState.LeavePublisherScope("class:DragDropRecordID_E2.getFieldLabel2", 60, "Fenvaza");
                }
            }
            return _methodReturnValue;
        }
        
        [DebuggerHidden]
        virtual public string getFieldIdentifier3() {
            if (DragDropRecordID_E2CoCHelper.getFieldIdentifier3List.Count <= 0) {
                if (DragDropRecordID_E2CoCHelper.getFieldIdentifier3Override != null) {
                    return DragDropRecordID_E2CoCHelper.getFieldIdentifier3Override.Invoke(this);
                }
                return getFieldIdentifier3_Identity();
            }
            Stack<int> callStack = default;
            try {
                callStack = this.getCallStack("getFieldIdentifier3");
                callStack.Push(0);
                return DragDropRecordID_E2CoCHelper.nextGetFieldIdentifier3(this);
            }
            finally{
                callStack.Pop();
                if (callStack.Count == 0)
                    this.removeCallStack("getFieldIdentifier3");
            }
            
        }
        
        public string getFieldIdentifier3_Identity() {
            string _methodReturnValue = default;
            XppPrePostArgs xppPrePostArgs = default;
            bool isSubjectCurrentInScope = false;
            try {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter
                    ("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getFieldIdentifier3", 110u);
                isSubjectCurrentInScope = ManagedSessionState.EnterPublisherScope("class:DragDropRecordID_E2.getFieldIdentifier3", 60, "Fenvaza");
                if (null != getFieldIdentifier3PreHandler || null != getFieldIdentifier3PostHandler) {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (null != getFieldIdentifier3PreHandler) {
                        getFieldIdentifier3PreHandler(xppPrePostArgs);
                    }
                }
                {
                    string stringFromMethod = this.getIdentifierFromMethod("getFieldIdentifier3");
                    if (!string.IsNullOrEmpty(stringFromMethod)) {
                        _methodReturnValue = stringFromMethod;
                    }
                    else if (TrueFalseHelper.TrueFalse(this.fieldId3)) {
                        object[] args = new object[1] {
                            cursor.LoadField(fieldId3)
                        };
                        _methodReturnValue = PredefinedFunctions.strfmt("%1", args);
                    }
                    else {
                        int fieldName2id = PredefinedFunctions.Fieldname2id(cursor.TableId, "Name");
                        if (TrueFalseHelper.TrueFalse(fieldName2id)) {
                            object[] args = new object[1] {
                                cursor.LoadField(fieldName2id)
                            };
                            _methodReturnValue = PredefinedFunctions.strfmt("%1", args);
                        }
                        else {
                            _methodReturnValue = "";
                        }
                    }
                }
                if (null != getFieldIdentifier3PostHandler) {
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(_methodReturnValue);
                    getFieldIdentifier3PostHandler(xppPrePostArgs);
                    _methodReturnValue = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
            }
            finally {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getFieldIdentifier3", 110u);
                if (isSubjectCurrentInScope) {
                    ManagedSessionState.LeavePublisherScope("class:DragDropRecordID_E2.getFieldIdentifier3", 60, "Fenvaza");
                }
            }
            return _methodReturnValue;
        }
        
        [DebuggerHidden]
        virtual public string getFieldLabel3() {
            if (DragDropRecordID_E2CoCHelper.getFieldLabel3List.Count <= 0) {
                if (DragDropRecordID_E2CoCHelper.getFieldLabel3Override != null) {
                    return DragDropRecordID_E2CoCHelper.getFieldLabel3Override.Invoke(this);
                }
                return getFieldLabel3_Identity();
            }
            Stack<int> callStack = default;
            try {
                callStack = this.getCallStack("getFieldLabel3");
                callStack.Push(0);
                return DragDropRecordID_E2CoCHelper.nextGetFieldLabel3(this);
            }
            finally{
                callStack.Pop();
                if (callStack.Count == 0)
                    this.removeCallStack("getFieldLabel3");
            }
            
        }
        
        public string getFieldLabel3_Identity() {
            string _methodReturnValue = default;
            XppPrePostArgs xppPrePostArgs = default;
            bool isSubjectCurrentInScope = false;
            try {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter
                    ("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getFieldLabel3", 128u);
                isSubjectCurrentInScope = ManagedSessionState.EnterPublisherScope("class:DragDropRecordID_E2.getFieldLabel3", 60, "Fenvaza");
                if (null != getFieldLabel3PreHandler || null != getFieldLabel3PostHandler) {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (null != getFieldLabel3PreHandler) {
                        getFieldLabel3PreHandler(xppPrePostArgs);
                    }
                }
                {
                    string stringFromMethod = this.getIdentifierFromMethod("getFieldLabel3");
                    if (!string.IsNullOrEmpty(stringFromMethod)) {
                        _methodReturnValue = stringFromMethod;
                    }
                    else if (TrueFalseHelper.TrueFalse(this.fieldId3)) {
                        object[] args = new object[1] {
                            PredefinedFunctions.Fieldid2pname(this.tableid3, this.fieldId3, 0)
                        };
                        _methodReturnValue = PredefinedFunctions.strfmt("%1", args);
                    }
                    else {
                        int fieldName2id = PredefinedFunctions.Fieldname2id(cursor.TableId, "Name");
                        if (TrueFalseHelper.TrueFalse(fieldName2id)) {
                            object[] args = new object[1] {
                                PredefinedFunctions.Fieldid2pname(this.dictTable.Id(), fieldName2id, 0)
                            };
                            _methodReturnValue = PredefinedFunctions.strfmt("%1", args);
                        }
                        else {
                            _methodReturnValue = "";
                        }
                    }
                }
                if (null != getFieldLabel3PostHandler) {
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(_methodReturnValue);
                    getFieldLabel3PostHandler(xppPrePostArgs);
                    _methodReturnValue = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
            }
            finally {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getFieldLabel3", 128u);
                if (isSubjectCurrentInScope) {
                    ManagedSessionState.LeavePublisherScope("class:DragDropRecordID_E2.getFieldLabel3", 60, "Fenvaza");
                }
            }
            return _methodReturnValue;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        virtual public string getConcatenatedIdentifiers(int numOfIds, [DefaultParameterValue(true)] bool useDefaults) {
            if (useDefaults) {
                numOfIds = 3;
            }
            if (DragDropRecordID_E2CoCHelper.getConcatenatedIdentifiersList.Count <= 0) {
                if (DragDropRecordID_E2CoCHelper.getConcatenatedIdentifiersOverride != null) {
                    return DragDropRecordID_E2CoCHelper.getConcatenatedIdentifiersOverride.Invoke(this, numOfIds, useDefaults);
                }
                return getConcatenatedIdentifiers_Identity(numOfIds, useDefaults);
            }
            Stack<int> callStack = default;
            try {
                callStack = this.getCallStack("getConcatenatedIdentifiers");
                callStack.Push(0);
                return DragDropRecordID_E2CoCHelper.nextGetConcatenatedIdentifiers(this, numOfIds, useDefaults);
            }
            finally{
                callStack.Pop();
                if (callStack.Count == 0)
                    this.removeCallStack("getConcatenatedIdentifiers");
            }
            
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public string getConcatenatedIdentifiers_Identity(int numOfIds, [DefaultParameterValue(true)] bool useDefaults) {
            string _methodReturnValue = default;
            XppPrePostArgs xppPrePostArgs = default;
            bool isSubjectCurrentInScope = false;
            try {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter
                    ("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getConcatenatedIdentifiers", 146u);
                isSubjectCurrentInScope = ManagedSessionState.EnterPublisherScope("class:DragDropRecordID_E2.getConcatenatedIdentifiers", 60, "Fenvaza");
                if (null != getConcatenatedIdentifiersPreHandler || null != getConcatenatedIdentifiersPostHandler) {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (null != getConcatenatedIdentifiersPreHandler) {
                        xppPrePostArgs.addArg("numOfIds", numOfIds);
                        getConcatenatedIdentifiersPreHandler(xppPrePostArgs);
                        numOfIds = CastHelper.ObjectToInt(xppPrePostArgs.getArg("numOfIds"));
                    }
                }
                string stringResult = null;
                if (EqualHelper.Equal(this.getFieldLabel2(), this.getFieldLabel1())) {
                    numOfIds = 1;
                }
                if (numOfIds == 3 && (EqualHelper.Equal(this.getFieldLabel3(), this.getFieldLabel2()) || EqualHelper.Equal(this.getFieldLabel3(), this.getFieldLabel1()))) {
                    numOfIds--;
                }
                if (numOfIds == 3 && (!TrueFalseHelper.TrueFalse(this.getFieldIdentifier3()))) {
                    numOfIds = 2;
                }
                if (numOfIds == 1) {
                    object[] args = new object[2] {
                        this.getFieldLabel1(),
                        this.getFieldIdentifier1()
                    };
                    stringResult = PredefinedFunctions.strfmt("%1: %2", args);
                }
                else if (numOfIds == 2) {
                    object[] args = new object[4] {
                        this.getFieldLabel1(),
                        this.getFieldIdentifier1(),
                        this.getFieldLabel2(),
                        this.getFieldIdentifier2()
                    };
                    stringResult = PredefinedFunctions.strfmt("%1: %2  |  %3: %4", args);
                }
                else {
                    object[] args = new object[6] {
                        this.getFieldLabel1(),
                        this.getFieldIdentifier1(),
                        this.getFieldLabel2(),
                        this.getFieldIdentifier2(),
                        this.getFieldLabel3(),
                        this.getFieldIdentifier3()
                    };
                    stringResult = PredefinedFunctions.strfmt("%1: %2  |  %3: %4  |  %5: %6", args);
                }
                _methodReturnValue = stringResult;
                if (null != getConcatenatedIdentifiersPostHandler) {
                    xppPrePostArgs.setArg("numOfIds", numOfIds);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(_methodReturnValue);
                    getConcatenatedIdentifiersPostHandler(xppPrePostArgs);
                    _methodReturnValue = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
            }
            finally {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getConcatenatedIdentifiers", 146u);
                if (isSubjectCurrentInScope) {
                    ManagedSessionState.LeavePublisherScope("class:DragDropRecordID_E2.getConcatenatedIdentifiers", 60, "Fenvaza");
                }
            }
            return _methodReturnValue;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        virtual public string getIdentifiers(int numOfIds, [DefaultParameterValue(true)] bool useDefaults) {
            if (useDefaults) {
                numOfIds = 3;
            }
            if (DragDropRecordID_E2CoCHelper.getIdentifiersList.Count <= 0) {
                if (DragDropRecordID_E2CoCHelper.getIdentifiersOverride != null) {
                    return DragDropRecordID_E2CoCHelper.getIdentifiersOverride.Invoke(this, numOfIds, useDefaults);
                }
                return getIdentifiers_Identity(numOfIds, useDefaults);
            }
            Stack<int> callStack = default;
            try {
                callStack = this.getCallStack("getIdentifiers");
                callStack.Push(0);
                return DragDropRecordID_E2CoCHelper.nextGetIdentifiers(this, numOfIds, useDefaults);
            }
            finally{
                callStack.Pop();
                if (callStack.Count == 0)
                    this.removeCallStack("getIdentifiers");
            }
            
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public string getIdentifiers_Identity(int numOfIds, [DefaultParameterValue(true)] bool useDefaults) {
            string _methodReturnValue = default;
            XppPrePostArgs xppPrePostArgs = default;
            bool isSubjectCurrentInScope = false;
            try {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter
                    ("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getIdentifiers", 164u);
                isSubjectCurrentInScope = ManagedSessionState.EnterPublisherScope("class:DragDropRecordID_E2.getIdentifiers", 60, "Fenvaza");
                if (null != getIdentifiersPreHandler || null != getIdentifiersPostHandler) {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (null != getIdentifiersPreHandler) {
                        xppPrePostArgs.addArg("numOfIds", numOfIds);
                        getIdentifiersPreHandler(xppPrePostArgs);
                        numOfIds = CastHelper.ObjectToInt(xppPrePostArgs.getArg("numOfIds"));
                    }
                }
                string stringResult = null;
                if (EqualHelper.Equal(this.getFieldLabel2(), this.getFieldLabel1())) {
                    numOfIds = 1;
                }
                if (numOfIds == 3 && (EqualHelper.Equal(this.getFieldLabel3(), this.getFieldLabel2()) || EqualHelper.Equal(this.getFieldLabel3(), this.getFieldLabel1()))) {
                    numOfIds--;
                }
                if (numOfIds == 3 && (!TrueFalseHelper.TrueFalse(this.getFieldIdentifier3()))) {
                    numOfIds = 2;
                }
                if (numOfIds == 1) {
                    object[] args = new object[2] {
                        this.getFieldLabel1(),
                        this.getFieldIdentifier1()
                    };
                    stringResult = PredefinedFunctions.strfmt("%2", args);
                }
                else if (numOfIds == 2) {
                    object[] args = new object[4] {
                        this.getFieldLabel1(),
                        this.getFieldIdentifier1(),
                        this.getFieldLabel2(),
                        this.getFieldIdentifier2()
                    };
                    stringResult = PredefinedFunctions.strfmt("%2 | %4", args);
                }
                else {
                    object[] args = new object[6] {
                        this.getFieldLabel1(),
                        this.getFieldIdentifier1(),
                        this.getFieldLabel2(),
                        this.getFieldIdentifier2(),
                        this.getFieldLabel3(),
                        this.getFieldIdentifier3()
                    };
                    stringResult = PredefinedFunctions.strfmt("%2 | %4 | %6", args);
                }
                _methodReturnValue = stringResult;
                if (null != getIdentifiersPostHandler) {
                    xppPrePostArgs.setArg("numOfIds", numOfIds);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(_methodReturnValue);
                    getIdentifiersPostHandler(xppPrePostArgs);
                    _methodReturnValue = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
            }
            finally {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::getIdentifiers", 164u);
                if (isSubjectCurrentInScope) {
                    ManagedSessionState.LeavePublisherScope("class:DragDropRecordID_E2.getIdentifiers", 60, "Fenvaza");
                }
            }
            return _methodReturnValue;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        virtual public Common parmCursor(Common _cursor, [DefaultParameterValue(true)] bool useDefaults) {
            if (useDefaults) {
                _cursor = cursor;
            }
            if (DragDropRecordID_E2CoCHelper.parmCursorList.Count <= 0) {
                if (DragDropRecordID_E2CoCHelper.parmCursorOverride != null) {
                    return DragDropRecordID_E2CoCHelper.parmCursorOverride.Invoke(this, _cursor, useDefaults);
                }
                return parmCursor_Identity(_cursor, useDefaults);
            }
            Stack<int> callStack = default;
            try {
                callStack = this.getCallStack("parmCursor");
                callStack.Push(0);
                return DragDropRecordID_E2CoCHelper.nextParmCursor(this, _cursor, useDefaults);
            }
            finally{
                callStack.Pop();
                if (callStack.Count == 0)
                    this.removeCallStack("parmCursor");
            }
            
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public Common parmCursor_Identity(Common _cursor, [DefaultParameterValue(true)] bool useDefaults) {
            Common _methodReturnValue = default;
            XppPrePostArgs xppPrePostArgs = default;
            bool isSubjectCurrentInScope = false;
            try {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter
                    ("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::parmCursor", 170u);
                isSubjectCurrentInScope = ManagedSessionState.EnterPublisherScope("class:DragDropRecordID_E2.parmCursor", 60, "Fenvaza");
                if (null != parmCursorPreHandler || null != parmCursorPostHandler) {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (null != parmCursorPreHandler) {
                        xppPrePostArgs.addArg("_cursor", _cursor);
                        parmCursorPreHandler(xppPrePostArgs);
                        object commonResult = CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_cursor"));
                        Common stuffObject;
                        if (commonResult != null) {
                            stuffObject = (Common)commonResult;
                        }
                        else {
                            stuffObject = new Common();
                            stuffObject.SetNullCursor();
                        }
                        _cursor = stuffObject;
                    }
                }
                this.cursor = _cursor;
                _methodReturnValue = cursor;
                if (null != parmCursorPostHandler) {
                    xppPrePostArgs.setArg("_cursor", _cursor);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(_methodReturnValue);
                    parmCursorPostHandler(xppPrePostArgs);
                    object commonResult = CastHelper.ObjectToCommon(xppPrePostArgs.getReturnValue());
                    Common stuffObject;
                    if (commonResult != null) {
                        stuffObject = (Common)commonResult;
                    }
                    else {
                        stuffObject = new Common();
                        stuffObject.SetNullCursor();
                    }
                    _methodReturnValue = stuffObject;
                }
            }
            finally {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::parmCursor", 170u);
                if (isSubjectCurrentInScope) {
                    ManagedSessionState.LeavePublisherScope("class:DragDropRecordID_E2.parmCursor", 60, "Fenvaza");
                }
            }
            return _methodReturnValue;
        }
        
        [DebuggerHidden]
        private void initDictTable() {
            if (DragDropRecordID_E2CoCHelper.initDictTableOverride != null) {
                DragDropRecordID_E2CoCHelper.initDictTableOverride.Invoke(this);
                return;
            }
            this.initDictTable_Identity();
        }
        
        private void initDictTable_Identity() {
            try {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter
                    ("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::initDictTable", 176u);
                {
                    dictTable = ((DictTable)new DictTable(this.cursor.TableId).VerifyKernelClass());
                }
            }
            finally {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::initDictTable", 176u);
            }
        }
        
        [DebuggerHidden]
        private void initFieldMap(Map _fieldMap) {
            if (DragDropRecordID_E2CoCHelper.initFieldMapOverride != null) {
                DragDropRecordID_E2CoCHelper.initFieldMapOverride.Invoke(this, _fieldMap);
                return;
            }
            this.initFieldMap_Identity(_fieldMap);
        }
        
        private void initFieldMap_Identity(Map _fieldMap) {
            try {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter
                    ("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::initFieldMap", 215u);
                {
                    fieldMap = _fieldMap;
                    if (TrueFalseHelper.TrueFalse(fieldMap) && TrueFalseHelper.TrueFalse(fieldMap.elements())) {
                        MapEnumerator mapEnumerator1 = fieldMap.getEnumerator();
                        int evaluationOrder = 0;
                        while(mapEnumerator1.Movenext() && evaluationOrder <= 3) {
                            evaluationOrder++;
                            int evaluationMapSwitch1 = evaluationOrder;
                            if (evaluationMapSwitch1 == 1) {
                                object[] containerPara1 = CastHelper.ObjectToContainer(mapEnumerator1.currentValue());
                                this.tableId1 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(containerPara1, 1));
                                this.fieldId1 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(containerPara1, 2));
                            }
                            else if (evaluationMapSwitch1 == 2) {
                                object[] containerPara2 = CastHelper.ObjectToContainer(mapEnumerator1.currentValue());
                                this.tableId2 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(containerPara2, 1));
                                this.fieldId2 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(containerPara2, 2));
                            }
                            else if (evaluationMapSwitch1 == 3) {
                                object[] containerPara3 = CastHelper.ObjectToContainer(mapEnumerator1.currentValue());
                                this.tableid3 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(containerPara3, 1));
                                this.fieldId3 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(containerPara3, 2));
                            }
                        }
                    }
                }
            }
            finally {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::initFieldMap", 215u);
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        static public DragDropRecordID_E2 construct(Common _cursor, Map _fieldMap, [DefaultParameterValue(true)] bool useDefaults) {
            if (useDefaults) {
                _fieldMap = null;
            }
            if (DragDropRecordID_E2CoCHelper.constructList.Count <= 0) {
                if (DragDropRecordID_E2CoCHelper.constructOverride != null) {
                    return DragDropRecordID_E2CoCHelper.constructOverride.Invoke(_cursor, _fieldMap, useDefaults);
                }
                return construct_Identity(_cursor, _fieldMap, useDefaults);
            }
            try {
                if (DragDropRecordID_E2.getConstructCallStack() == null)
                    DragDropRecordID_E2.setConstructCallStack(new Stack<int>());
                DragDropRecordID_E2.getConstructCallStack().Push(0);
                return DragDropRecordID_E2CoCHelper.nextConstruct(null, _cursor, _fieldMap, useDefaults);
            }
            finally{
                DragDropRecordID_E2.getConstructCallStack().Pop();
                if (DragDropRecordID_E2.getConstructCallStack().Count == 0)
                    DragDropRecordID_E2.setConstructCallStack(null);
            }
            
        }
        
        [DebuggerHidden]
        static public DragDropRecordID_E2 construct(Common _cursor) {
            return DragDropRecordID_E2.construct(_cursor, null, true);
        }
        
        [DebuggerHidden]
        static public DragDropRecordID_E2 construct(Common _cursor, Map _fieldMap) {
            return DragDropRecordID_E2.construct(_cursor, _fieldMap, false);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        static public DragDropRecordID_E2 construct_Identity(Common _cursor, Map _fieldMap, [DefaultParameterValue(true)] bool useDefaults) {
            DragDropRecordID_E2 _methodReturnValue = default;
            XppPrePostArgs xppPrePostArgs = default;
            bool isSubjectCurrentInScope = false;
            try {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter
                    ("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::construct", 228u);
                isSubjectCurrentInScope = ManagedSessionState.EnterPublisherScope("class:DragDropRecordID_E2.construct", 60, "Fenvaza");
                if (null != constructPreHandler || null != constructPostHandler) {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (null != constructPreHandler) {
                        xppPrePostArgs.addArg("_cursor", _cursor);
                        xppPrePostArgs.addArg("_fieldMap", _fieldMap);
                        constructPreHandler(xppPrePostArgs);
                        object commonResult = CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_cursor"));
                        Common stuffObject;
                        if (commonResult != null) {
                            stuffObject = (Common)commonResult;
                        }
                        else {
                            stuffObject = new Common();
                            stuffObject.SetNullCursor();
                        }
                        _cursor = stuffObject;
                        _fieldMap = (Map)xppPrePostArgs.getArg("_fieldMap");
                    }
                }
                DragDropRecordID_E2 dragDropRecordID_E2 = new DragDropRecordID_E2();
                dragDropRecordID_E2.parmCursor(_cursor);
                dragDropRecordID_E2.initDictTable();
                dragDropRecordID_E2.initFieldMap(_fieldMap);
                _methodReturnValue = dragDropRecordID_E2;
                if (null != constructPostHandler) {
                    xppPrePostArgs.setArg("_cursor", _cursor);
                    xppPrePostArgs.setArg("_fieldMap", _fieldMap);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(_methodReturnValue);
                    constructPostHandler(xppPrePostArgs);
                    _methodReturnValue = (DragDropRecordID_E2)xppPrePostArgs.getReturnValue();
                }
            }
            finally {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordID_E2.xpp", "Dynamics.AX.Application.DragDropRecordID_E2::construct", 228u);
                if (isSubjectCurrentInScope) {
                    ManagedSessionState.LeavePublisherScope("class:DragDropRecordID_E2.construct", 60, "Fenvaza");
                }
            }
            return _methodReturnValue;
        }
        
        private Stack<int> getCallStack(string methodName) {
            if (callStacks == null) {
                callStacks = new Dictionary<string, Stack<int>>();
            }
            if (callStacks.TryGetValue(methodName, out var item)) {
                return item;
            }
            item = new Stack<int>();
            callStacks.Add(methodName, item);
            return item;
        }
        
        private void removeCallStack(string methodName) {
            callStacks.Remove(methodName);
        }
        
        [SpecialName]
        public static Stack<int> getConstructCallStack() {
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(
            XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordID_E2).TypeHandle.Value,1));
        }
        
        [SpecialName]
        public static void setConstructCallStack(Stack<int> value) {
            XppSessionStaticVariableHelper.SetObjectInSession(
            XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordID_E2).TypeHandle.Value,1),value);
        }
    }
}
