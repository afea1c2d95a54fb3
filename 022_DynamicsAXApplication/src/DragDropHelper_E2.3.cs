/*
 * Static entry points of DragDropHelper_E2 that do three jobs: turn a document reference's file
 * into a Base64 string, build a helper instance from a caller form, a data source selector and two
 * maps, and walk a form data source's query row by row to fill a record selector store. Each
 * public overload fills in defaults and forwards to a full-argument method. That method either
 * hands the call to a delegate or list path on DragDropHelper_E2CoCHelper, or runs its _Frame
 * body. getDocuStreamString64 and the _Frame bodies in this file write a trace enter/exit pair and
 * enter and leave a publisher scope. They also let a delegate replace the arguments before the
 * work, and let another delegate see the final arguments afterwards and, where there is a result,
 * replace it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;
using Dynamics.AX.Application;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
    public sealed partial class DragDropHelper_E2 : XppObjectBase
    {
        /// <summary>
        /// Gets the document action for _docuRef, reads the stream it provides into memory and
        /// returns the bytes as Base64. An empty stream gives zero bytes and so an empty string. 3
        /// bytes become 4 characters, and 4 bytes become 8 with padding.
        /// </summary>
        public static string getDocuStreamString64([System.Runtime.InteropServices.InAttribute] DocuRef _docuRef)
        {
            // Stays null unless oq or os is set. Because the creation test checks both, the branch
            // that calls os below always finds it created, even when oq is null.
            XppPrePostArgs prePostArgs = default(XppPrePostArgs);
            // Starts false so that the finally block leaves the publisher scope only when
            // EnterPublisherScope reported entering it. This also covers an exception thrown
            // before that call returns.
            bool inPublisherScope = false;
            __InitStaticFields();
            string result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getDocuStreamString64", 142u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.getDocuStreamString64", 60, "Fenvaza");
                if (oq != null || os != null)
                {
                    prePostArgs = new XppPrePostArgs(null);
                    if (oq != null)
                    {
                        // oq may store a different record under "_docuRef". The value read back
                        // replaces the parameter for the rest of the method, and os later gets it
                        // too.
                        prePostArgs.addArg("_docuRef", (object)_docuRef);
                        oq(prePostArgs);
                        object argValue = CastHelper.ObjectToCommon(prePostArgs.getArg("_docuRef"));
                        DocuRef argDocuRef = null;
                        // A value whose runtime type is exactly Common is not unwrapped and falls
                        // through to the empty buffer below. Any other Common is turned into its
                        // mapped table with GetMapTable.
                        if (argValue != null && (object)argValue.GetType() != (object)typeof(Common))
                        {
                            argValue = argValue as Common;
                            if (argValue != null)
                            {
                                argDocuRef = (DocuRef)(object)((Common)argValue).GetMapTable();
                            }
                        }
                        // When oq left null or a bare Common, an empty DocuRef with a null cursor
                        // replaces the argument. The action lookup then receives a buffer rather
                        // than null.
                        if (argDocuRef == null)
                        {
                            argDocuRef = new DocuRef();
                            ((Common)argDocuRef).SetNullCursor();
                        }
                        _docuRef = argDocuRef;
                    }
                }
                // The direct cast requires the reference's action to be a DocuActionFile. Any
                // other action type raises InvalidCastException before anything is read.
                DocuActionFile docuActionFile = (DocuActionFile)(object)DocuAction.newDocuRef(_docuRef);
                global::System.IO.Stream stream = docuActionFile.getStream(_docuRef);
                global::System.IO.MemoryStream memoryStream = new global::System.IO.MemoryStream();
                // Copying happens only when TrueFalse accepts the returned stream. Otherwise the
                // memory stream stays empty, and its empty array encodes to an empty string.
                if (TrueFalseHelper.TrueFalse((object)stream))
                {
                    stream.CopyTo(memoryStream);
                }
                if (!TrueFalseHelper.TrueFalse((object)memoryStream))
                {
                    result = "";
                }
                else
                {
                    // ToArray takes the buffered bytes. Base64 turns every 3 bytes into 4
                    // characters, so a 10-byte file yields 16 characters, the last two being
                    // padding signs.
                    result = global::System.Convert.ToBase64String(memoryStream.ToArray());
                }
                // os sees the possibly replaced _docuRef and the computed string as the return
                // value. Whatever it leaves there, converted by CastHelper.ObjectToString, is what
                // the caller receives.
                if (os != null)
                {
                    prePostArgs.setArg("_docuRef", (object)_docuRef);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue((object)result);
                    os(prePostArgs);
                    result = CastHelper.ObjectToString(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                // Runs even when reading or encoding throws, so each enter trace gets its matching
                // exit trace.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getDocuStreamString64", 142u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.getDocuStreamString64", 60, "Fenvaza");
                }
            }
            return result;
        }
        /// <summary>
        /// Full-argument construct. When constructList is empty, the call goes to axq if it is set,
        /// otherwise to construct_Frame. When the list has entries, azg runs instead with the five
        /// arguments boxed in declared order and the flag last. The result of whichever path runs
        /// is returned unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [global::System.Diagnostics.DebuggerHidden]
        public static DragDropHelper_E2 construct([System.Runtime.InteropServices.InAttribute] FormRun _caller, [System.Runtime.InteropServices.InAttribute] FormDataSourceSelector_E2 _dsSelector, [System.Runtime.InteropServices.InAttribute] Map _dsMap, [System.Runtime.InteropServices.InAttribute] Map _fieldsMap, [System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _useDefaultFieldsMap)
        {
            // With the flag set, any map the caller passed is dropped here, before dispatch, so
            // axq, azg and construct_Frame all receive null for _fieldsMap.
            if (_useDefaultFieldsMap)
            {
                _fieldsMap = (Map)null;
            }
            if (DragDropHelper_E2CoCHelper.constructList.Count <= 0)
            {
                if (DragDropHelper_E2CoCHelper.axq != null)
                {
                    return DragDropHelper_E2CoCHelper.axq(_caller, _dsSelector, _dsMap, _fieldsMap, _useDefaultFieldsMap);
                }
                else
                {
                    return construct_Frame(_caller, _dsSelector, _dsMap, _fieldsMap, _useDefaultFieldsMap);
                }
            }
            else
            {
                // A 0 is pushed onto the stack from rx() for the duration of the azg call and
                // popped in finally. Nested calls therefore add one entry each, and the count
                // returns to its earlier value even when azg throws. When it reaches zero, null is
                // passed to ry.
                try
                {
                    if (rx() == null)
                    {
                        ry(new global::System.Collections.Generic.Stack<int>());
                    }
                    rx().Push(0);
                    return DragDropHelper_E2CoCHelper.azg(null, new object[]{_caller, _dsSelector, _dsMap, _fieldsMap, _useDefaultFieldsMap});
                }
                finally
                {
                    rx().Pop();
                    if (rx().Count <= 0)
                    {
                        ry((global::System.Collections.Generic.Stack<int>)null);
                    }
                }
            }
        }
        /// <summary>
        /// No field map is given, so the flag is true and the full form replaces the local default
        /// with null.
        /// </summary>
        [global::System.Diagnostics.DebuggerHidden]
        public static DragDropHelper_E2 construct([System.Runtime.InteropServices.InAttribute] FormRun _caller, [System.Runtime.InteropServices.InAttribute] FormDataSourceSelector_E2 _dsSelector, [System.Runtime.InteropServices.InAttribute] Map _dsMap)
        {
            Map fieldsMap = default(Map);
            return construct(_caller, _dsSelector, _dsMap, fieldsMap, (bool)true);
        }
        /// <summary>
        /// Passes false, so the caller's _fieldsMap is kept exactly as given, null included.
        /// </summary>
        [global::System.Diagnostics.DebuggerHidden]
        public static DragDropHelper_E2 construct([System.Runtime.InteropServices.InAttribute] FormRun _caller, [System.Runtime.InteropServices.InAttribute] FormDataSourceSelector_E2 _dsSelector, [System.Runtime.InteropServices.InAttribute] Map _dsMap, [System.Runtime.InteropServices.InAttribute] Map _fieldsMap)
        {
            return construct(_caller, _dsSelector, _dsMap, _fieldsMap, (bool)false);
        }
        /// <summary>
        /// Builds the helper from the four values after the delegate ot has had a chance to replace
        /// them, then lets ou replace the instance. _useDefaultFieldsMap is never added to the
        /// argument list, so neither delegate can see or change it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        public static DragDropHelper_E2 construct_Frame([System.Runtime.InteropServices.InAttribute] FormRun _caller, [System.Runtime.InteropServices.InAttribute] FormDataSourceSelector_E2 _dsSelector, [System.Runtime.InteropServices.InAttribute] Map _dsMap, [System.Runtime.InteropServices.InAttribute] Map _fieldsMap, [System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _useDefaultFieldsMap)
        {
            XppPrePostArgs prePostArgs = default(XppPrePostArgs);
            bool inPublisherScope = false;
            __InitStaticFields();
            DragDropHelper_E2 helper;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::construct", 154u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.construct", 60, "Fenvaza");
                // As in getDocuStreamString64, the argument list is created when either ot or ou
                // is set, so the ou branch can rely on it.
                if (ot != null || ou != null)
                {
                    prePostArgs = new XppPrePostArgs(null);
                    if (ot != null)
                    {
                        prePostArgs.addArg("_caller", (object)_caller);
                        prePostArgs.addArg("_dsSelector", (object)_dsSelector);
                        prePostArgs.addArg("_dsMap", (object)_dsMap);
                        prePostArgs.addArg("_fieldsMap", (object)_fieldsMap);
                        ot(prePostArgs);
                        // _caller and the two maps come back through direct casts, so a value of
                        // another type stored under those names raises InvalidCastException.
                        // _dsSelector goes through the same Common unwrapping as a table buffer.
                        _caller = (FormRun)prePostArgs.getArg("_caller");
                        object argValue = CastHelper.ObjectToCommon(prePostArgs.getArg("_dsSelector"));
                        FormDataSourceSelector_E2 selector = null;
                        if (argValue != null && (object)argValue.GetType() != (object)typeof(Common))
                        {
                            argValue = argValue as Common;
                            if (argValue != null)
                            {
                                selector = (FormDataSourceSelector_E2)(object)((Common)argValue).GetMapTable();
                            }
                        }
                        // A null or bare-Common selector becomes an empty
                        // FormDataSourceSelector_E2 with a null cursor, so in this branch the
                        // helper gets a buffer rather than null.
                        if (selector == null)
                        {
                            selector = new FormDataSourceSelector_E2();
                            selector.SetNullCursor();
                        }
                        _dsSelector = selector;
                        _dsMap = (Map)prePostArgs.getArg("_dsMap");
                        _fieldsMap = (Map)prePostArgs.getArg("_fieldsMap");
                    }
                }
                // The instance copies the four values now. Writing arguments back for ou therefore
                // cannot change its fields, and only the object ou leaves as the return value can
                // replace it.
                helper = new DragDropHelper_E2() { callerForm = _caller, fdsSelector = _dsSelector, fdsMap = _dsMap, fieldMap = _fieldsMap };
                if (ou != null)
                {
                    prePostArgs.setArg("_caller", (object)_caller);
                    prePostArgs.setArg("_dsSelector", (object)_dsSelector);
                    prePostArgs.setArg("_dsMap", (object)_dsMap);
                    prePostArgs.setArg("_fieldsMap", (object)_fieldsMap);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue((object)helper);
                    ou(prePostArgs);
                    // The direct cast means ou must leave a DragDropHelper_E2 or null. A null is
                    // passed on to the caller as the constructed helper.
                    helper = (DragDropHelper_E2)prePostArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::construct", 154u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.construct", 60, "Fenvaza");
                }
            }
            return helper;
        }
        /// <summary>
        /// Dispatches like construct. When populateTempStoreFromDSWSList is empty, the call goes to
        /// axr if set, else to populateTempStoreFromDSWS_Frame. Otherwise it goes to azh with all
        /// six arguments boxed in declared order. Defaults are resolved first, so every path
        /// receives final values.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [global::System.Diagnostics.DebuggerHidden]
        public static void populateTempStoreFromDSWS([System.Runtime.InteropServices.InAttribute] FormDataSource fds, [System.Runtime.InteropServices.InAttribute] FormDataRecordSelectorStore_E2 tempTable, [System.Runtime.InteropServices.InAttribute] bool _isGrid, [System.Runtime.InteropServices.InAttribute] Map _fieldMap, [System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _useDefaultIsGrid, [System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _useDefaultFieldMap)
        {
            if (_useDefaultIsGrid)
            {
                // By default, _isGrid is false and the field map is null.
                _isGrid = (bool)false;
            }
            if (_useDefaultFieldMap)
            {
                _fieldMap = (Map)null;
            }
            if (DragDropHelper_E2CoCHelper.populateTempStoreFromDSWSList.Count <= 0)
            {
                if (DragDropHelper_E2CoCHelper.axr != null)
                {
                    DragDropHelper_E2CoCHelper.axr(fds, tempTable, _isGrid, _fieldMap, _useDefaultIsGrid, _useDefaultFieldMap);
                }
                else
                {
                    populateTempStoreFromDSWS_Frame(fds, tempTable, _isGrid, _fieldMap, _useDefaultIsGrid, _useDefaultFieldMap);
                }
            }
            else
            {
                // Same pairing as in construct, using the stack from rz() and sa. The entry pushed
                // before azh is popped in finally even on an exception, and null is passed to sa
                // once the count reaches zero.
                try
                {
                    if (rz() == null)
                    {
                        sa(new global::System.Collections.Generic.Stack<int>());
                    }
                    rz().Push(0);
                    DragDropHelper_E2CoCHelper.azh(null, new object[]{fds, tempTable, _isGrid, _fieldMap, _useDefaultIsGrid, _useDefaultFieldMap});
                }
                finally
                {
                    rz().Pop();
                    if (rz().Count <= 0)
                    {
                        sa((global::System.Collections.Generic.Stack<int>)null);
                    }
                }
            }
        }
        /// <summary>
        /// Both flags are true, so _isGrid becomes false and _fieldMap null whatever the locals
        /// hold.
        /// </summary>
        [global::System.Diagnostics.DebuggerHidden]
        public static void populateTempStoreFromDSWS([System.Runtime.InteropServices.InAttribute] FormDataSource fds, [System.Runtime.InteropServices.InAttribute] FormDataRecordSelectorStore_E2 tempTable)
        {
            bool isGrid = default(bool);
            Map fieldMap = default(Map);
            populateTempStoreFromDSWS(fds, tempTable, isGrid, fieldMap, (bool)true, (bool)true);
        }
        /// <summary>
        /// _isGrid is kept as passed, and only the field map takes its null default.
        /// </summary>
        [global::System.Diagnostics.DebuggerHidden]
        public static void populateTempStoreFromDSWS([System.Runtime.InteropServices.InAttribute] FormDataSource fds, [System.Runtime.InteropServices.InAttribute] FormDataRecordSelectorStore_E2 tempTable, [System.Runtime.InteropServices.InAttribute] bool _isGrid)
        {
            Map fieldMap = default(Map);
            populateTempStoreFromDSWS(fds, tempTable, _isGrid, fieldMap, (bool)false, (bool)true);
        }
        /// <summary>
        /// Both flags are false, so _isGrid and _fieldMap reach the full form exactly as passed.
        /// </summary>
        [global::System.Diagnostics.DebuggerHidden]
        public static void populateTempStoreFromDSWS([System.Runtime.InteropServices.InAttribute] FormDataSource fds, [System.Runtime.InteropServices.InAttribute] FormDataRecordSelectorStore_E2 tempTable, [System.Runtime.InteropServices.InAttribute] bool _isGrid, [System.Runtime.InteropServices.InAttribute] Map _fieldMap)
        {
            populateTempStoreFromDSWS(fds, tempTable, _isGrid, _fieldMap, (bool)false, (bool)false);
        }
        /// <summary>
        /// Runs the data source's query in a new QueryRun. For each row it loads the data source's
        /// table, plus up to three more tables whose ids come from _fieldMap, onto the state
        /// object, then calls state.bpd(). Table and field ids are gathered once before the row
        /// loop, and the buffers are refreshed on every row.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        public static void populateTempStoreFromDSWS_Frame([System.Runtime.InteropServices.InAttribute] FormDataSource fds, [System.Runtime.InteropServices.InAttribute] FormDataRecordSelectorStore_E2 tempTable, [System.Runtime.InteropServices.InAttribute] bool _isGrid, [System.Runtime.InteropServices.InAttribute] Map _fieldMap, [System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _useDefaultIsGrid, [System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _useDefaultFieldMap)
        {
            XppPrePostArgs prePostArgs = default(XppPrePostArgs);
            bool inPublisherScope = false;
            __InitStaticFields();
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::populateTempStoreFromDSWS", 238u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.populateTempStoreFromDSWS", 60, "Fenvaza");
                // state is filled before ov runs, so the query, the ids and the per-row work use
                // the original arguments. Values ov hands back reach only the locals that are
                // later passed to ow. bpb and bpc hold the two default flags.
                mr state = new mr();
                state.fds = fds;
                state.tempTable = tempTable;
                state._isGrid = _isGrid;
                state._fieldMap = _fieldMap;
                state.bpb = _useDefaultIsGrid;
                state.bpc = _useDefaultFieldMap;
                // The argument list is created when ov or ow is set, so the ow branch after the
                // row loop always has one.
                if (ov != null || ow != null)
                {
                    prePostArgs = new XppPrePostArgs(null);
                    if (ov != null)
                    {
                        prePostArgs.addArg("fds", (object)fds);
                        prePostArgs.addArg("tempTable", (object)tempTable);
                        prePostArgs.addArg("_isGrid", (object)_isGrid);
                        prePostArgs.addArg("_fieldMap", (object)_fieldMap);
                        ov(prePostArgs);
                        fds = (FormDataSource)prePostArgs.getArg("fds");
                        object argValue = CastHelper.ObjectToCommon(prePostArgs.getArg("tempTable"));
                        FormDataRecordSelectorStore_E2 argTempTable = null;
                        if (argValue != null && (object)argValue.GetType() != (object)typeof(Common))
                        {
                            argValue = argValue as Common;
                            if (argValue != null)
                            {
                                argTempTable = (FormDataRecordSelectorStore_E2)(object)((Common)argValue).GetMapTable();
                            }
                        }
                        if (argTempTable == null)
                        {
                            argTempTable = new FormDataRecordSelectorStore_E2();
                            argTempTable.SetNullCursor();
                        }
                        tempTable = argTempTable;
                        // _isGrid is read back through CastHelper.ToBoolean, while fds and
                        // _fieldMap use direct casts that throw on a value of another type.
                        _isGrid = CastHelper.ToBoolean(prePostArgs.getArg("_isGrid"));
                        _fieldMap = (Map)prePostArgs.getArg("_fieldMap");
                    }
                }
                // Rows come from a new QueryRun wrapping the query returned by state.fds.query(),
                // so state.fds must be non-null or a NullReferenceException is raised here.
                state.qr = (QueryRun)(object)ReflectionCallHelper.MakeNewQueryRunObj("", new object[]
                {
                (object)new Args((object)null, (XppObjectBase)state.fds.query())
                });
                // Every overload that omits _fieldMap passes null. Without a map no table or field
                // ids are collected, so only the data source's own table is read.
                state.enumerator = state._fieldMap?.getEnumerator();
                // tableIds and fieldids start as empty containers and grow by concatenation. The
                // ids start at 0 and the buffers as new Common instances, which is what stays on
                // state for any slot the map does not fill.
                state.tableIds = ContainerHelper.connull;
                state.fieldids = ContainerHelper.connull;
                state.cursor = new Common();
                state.table1 = new Common();
                state.table2 = new Common();
                state.table3 = new Common();
                state.tableId1 = 0;
                state.tableId2 = 0;
                state.tableID3 = 0;
                state.fieldId1 = 0;
                state.fieldId2 = 0;
                state.fieldId3 = 0;
                while (true)
                {
                    if (state.enumerator == null || !state.enumerator.Movenext())
                    {
                        break;
                    }
                    // Each map value must be a container whose first element is a container of
                    // table ids and whose second is a container of field ids; keys are not read.
                    // Example: values ([10,20],[1,2]) then ([30,40],[3,4]) give tableIds
                    // [10,20,30,40] and fieldids [1,2,3,4].
                    object[] mapTableIds = ContainerHelper.connull;
                    object[] mapFieldIds = ContainerHelper.connull;
                    object[] mapValue = CastHelper.ObjectToContainer(state.enumerator.currentValue());
                    mapTableIds = CastHelper.ObjectToContainer(PredefinedFunctions.qpeek(mapValue, 1));
                    mapFieldIds = CastHelper.ObjectToContainer(PredefinedFunctions.qpeek(mapValue, 2));
                    state.tableIds = PlusHelper.Plus(state.tableIds, (object)mapTableIds);
                    state.fieldids = PlusHelper.Plus(state.fieldids, (object)mapFieldIds);
                }
                // Only positions 1 to 3 are read, so in the example tableId1 to tableID3 are 10,
                // 20 and 30, and fieldId1 to fieldId3 are 1, 2 and 3. The fourth entries, 40 and
                // 4, are never used. Table and field ids are linked only by their position.
                state.tableId1 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(state.tableIds, 1));
                state.tableId2 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(state.tableIds, 2));
                state.tableID3 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(state.tableIds, 3));
                state.fieldId1 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(state.fieldids, 1));
                state.fieldId2 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(state.fieldids, 2));
                state.fieldId3 = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(state.fieldids, 3));
                // Ends when qr.next() returns false. An empty query result means state.bpd() is
                // never called.
                while (true)
                {
                    if (!state.qr.next())
                    {
                        break;
                    }
                    // A table slot is fetched only when TrueFalse accepts its id. Otherwise the
                    // slot keeps its earlier value, which for an unused slot is the empty Common
                    // set before the loop.
                    if (TrueFalseHelper.TrueFalse(state.tableId1))
                    {
                        mr table1Target = state;
                        // QueryRun.get returns the current row's buffer for that table id. A null
                        // result is replaced by an empty buffer with a null cursor, so the slot on
                        // state never holds null.
                        Common table1Record = state.qr.@get(state.tableId1);
                        if (table1Record == null)
                        {
                            table1Record = new Common();
                            table1Record.SetNullCursor();
                        }
                        table1Target.table1 = table1Record;
                    }
                    if (TrueFalseHelper.TrueFalse(state.tableId2))
                    {
                        mr table2Target = state;
                        Common table2Record = state.qr.@get(state.tableId2);
                        if (table2Record == null)
                        {
                            table2Record = new Common();
                            table2Record.SetNullCursor();
                        }
                        table2Target.table2 = table2Record;
                    }
                    if (TrueFalseHelper.TrueFalse(state.tableID3))
                    {
                        mr table3Target = state;
                        Common table3Record = state.qr.@get(state.tableID3);
                        if (table3Record == null)
                        {
                            table3Record = new Common();
                            table3Record.SetNullCursor();
                        }
                        table3Target.table3 = table3Record;
                    }
                    mr cursorTarget = state;
                    // The data source's own table is loaded on every row regardless of the map. It
                    // is set last, just before bpd runs, so all four buffers on state belong to
                    // the same row when bpd is called.
                    Common cursorRecord = state.qr.@get(state.fds.table());
                    if (cursorRecord == null)
                    {
                        cursorRecord = new Common();
                        cursorRecord.SetNullCursor();
                    }
                    cursorTarget.cursor = cursorRecord;
                    state.bpd();
                }
                // ow receives only the arguments. The method returns nothing, so no return value
                // is set or read back.
                if (ow != null)
                {
                    prePostArgs.setArg("fds", (object)fds);
                    prePostArgs.setArg("tempTable", (object)tempTable);
                    prePostArgs.setArg("_isGrid", (object)_isGrid);
                    prePostArgs.setArg("_fieldMap", (object)_fieldMap);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    ow(prePostArgs);
                }
            }
            finally
            {
                // Runs even if the query or bpd throws, keeping the trace exit and the scope leave
                // paired with their entries.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::populateTempStoreFromDSWS", 238u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.populateTempStoreFromDSWS", 60, "Fenvaza");
                }
            }
        }
        /// <summary>
        /// Same default handling and dispatch as populateTempStoreFromDSWS, but keyed to
        /// populateTempStoreFromDSList. It goes to axs or populateTempStoreFromDS_Frame when that
        /// list is empty, and otherwise to azi with the six arguments boxed in order.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [global::System.Diagnostics.DebuggerHidden]
        public static void populateTempStoreFromDS([System.Runtime.InteropServices.InAttribute] FormDataSource fds, [System.Runtime.InteropServices.InAttribute] FormDataRecordSelectorStore_E2 tempTable, [System.Runtime.InteropServices.InAttribute] bool _isGrid, [System.Runtime.InteropServices.InAttribute] Map _fieldMap, [System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _useDefaultIsGrid, [System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool _useDefaultFieldMap)
        {
            if (_useDefaultIsGrid)
            {
                _isGrid = (bool)false;
            }
            if (_useDefaultFieldMap)
            {
                _fieldMap = (Map)null;
            }
            if (DragDropHelper_E2CoCHelper.populateTempStoreFromDSList.Count <= 0)
            {
                if (DragDropHelper_E2CoCHelper.axs != null)
                {
                    DragDropHelper_E2CoCHelper.axs(fds, tempTable, _isGrid, _fieldMap, _useDefaultIsGrid, _useDefaultFieldMap);
                }
                else
                {
                    populateTempStoreFromDS_Frame(fds, tempTable, _isGrid, _fieldMap, _useDefaultIsGrid, _useDefaultFieldMap);
                }
            }
            else
            {
                // The entry pushed onto the stack from sb() before azi is popped in finally even
                // on an exception, and null is passed to sc once the count drops to zero.
                try
                {
                    if (sb() == null)
                    {
                        sc(new global::System.Collections.Generic.Stack<int>());
                    }
                    sb().Push(0);
                    DragDropHelper_E2CoCHelper.azi(null, new object[]{fds, tempTable, _isGrid, _fieldMap, _useDefaultIsGrid, _useDefaultFieldMap});
                }
                finally
                {
                    sb().Pop();
                    if (sb().Count <= 0)
                    {
                        sc((global::System.Collections.Generic.Stack<int>)null);
                    }
                }
            }
        }
        /// <summary>
        /// Both flags are true, so the full form uses false for _isGrid and null for the field map.
        /// </summary>
        [global::System.Diagnostics.DebuggerHidden]
        public static void populateTempStoreFromDS([System.Runtime.InteropServices.InAttribute] FormDataSource fds, [System.Runtime.InteropServices.InAttribute] FormDataRecordSelectorStore_E2 tempTable)
        {
            bool isGrid = default(bool);
            Map fieldMap = default(Map);
            populateTempStoreFromDS(fds, tempTable, isGrid, fieldMap, (bool)true, (bool)true);
        }
        /// <summary>
        /// Keeps the caller's _isGrid, while the field map takes its null default.
        /// </summary>
        [global::System.Diagnostics.DebuggerHidden]
        public static void populateTempStoreFromDS([System.Runtime.InteropServices.InAttribute] FormDataSource fds, [System.Runtime.InteropServices.InAttribute] FormDataRecordSelectorStore_E2 tempTable, [System.Runtime.InteropServices.InAttribute] bool _isGrid)
        {
            Map fieldMap = default(Map);
            populateTempStoreFromDS(fds, tempTable, _isGrid, fieldMap, (bool)false, (bool)true);
        }
        /// <summary>
        /// Both flags are false, so both values pass through unchanged, null map included.
        /// </summary>
        [global::System.Diagnostics.DebuggerHidden]
        public static void populateTempStoreFromDS([System.Runtime.InteropServices.InAttribute] FormDataSource fds, [System.Runtime.InteropServices.InAttribute] FormDataRecordSelectorStore_E2 tempTable, [System.Runtime.InteropServices.InAttribute] bool _isGrid, [System.Runtime.InteropServices.InAttribute] Map _fieldMap)
        {
            populateTempStoreFromDS(fds, tempTable, _isGrid, _fieldMap, (bool)false, (bool)false);
        }
    }
}
