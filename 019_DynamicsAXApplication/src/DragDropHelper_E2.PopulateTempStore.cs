/*
 * Copies the records of a form data source into a FormDataRecordSelectorStore_E2 store and routes
 * calls to getRecordFromForm. Each public operation has one full-parameter dispatcher. Its
 * use-default flags reset the arguments a caller left out. It then goes through
 * DragDropHelper_E2CoCHelper when extensions are registered, or calls the StaticImpl body
 * directly. The shorter overloads only supply those flags. populateTempStoreFromDSStaticImpl
 * empties the store, then either hands off to populateTempStoreFromDSWS when a field map is given,
 * or walks the data source's records and inserts one packed row per record.
 * populateTempStoreFromDSWS re-runs the data source's query and hands each row's buffers to
 * insertCursorRecord through a closure object.
 */
namespace Dynamics.AX.Application
{
    using System.Runtime.InteropServices;
    using Microsoft.Dynamics.Ax.Xpp;

    public sealed partial class DragDropHelper_E2 : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        /// <summary>
        /// Full-parameter entry for populateTempStoreFromDSWS that every shorter overload funnels
        /// into. A true use-default flag discards the matching argument, so the value the caller
        /// passed for it has no effect.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHidden()]
        public static void populateTempStoreFromDSWS(
            [In()]
            FormDataSource                  fds,
            [In()]
            FormDataRecordSelectorStore_E2  tempTable,
            [In()]
            bool                            _isGrid,
            [In()]
            Microsoft.Dynamics.Ax.Xpp.Map   _fieldMap,
            [In()]
            [System.Runtime.InteropServices.DefaultParameterValue(true)]
            bool                            useDefaultIsGrid,
            [In()]
            [System.Runtime.InteropServices.DefaultParameterValue(true)]
            bool                            useDefaultFieldMap)
        {
            // Example: the two-argument overload passes useDefaultIsGrid as true, so _isGrid
            // becomes false here whatever its local held.
            if (useDefaultIsGrid)
            {
                _isGrid = false;
            }

            // A true useDefaultFieldMap forces a null map. The body then collects no table or
            // field ids.
            if (useDefaultFieldMap)
            {
                _fieldMap = null;
            }

            // When any extension is registered, the call is routed through
            // DragDropHelper_E2CoCHelper.populateTempStoreFromDSWS. Otherwise it goes straight to
            // the implementation.
            if (DragDropHelper_E2CoCHelper.populateTempStoreFromDSWSList.Count > 0)
            {
                // The try/finally keeps the per-method nesting stack balanced even when an
                // extension throws.
                try
                {
                    // The stack is created lazily on the outermost routed call, so a nested routed
                    // call reuses the same stack.
                    if (GetCocStack16() == null)
                    {
                        SetCocStack16(new System.Collections.Generic.Stack<int>());
                    }

                    // One entry is pushed per active routed call, so the stack's count is the
                    // current nesting depth.
                    GetCocStack16().Push(0);
                    DragDropHelper_E2CoCHelper.populateTempStoreFromDSWS(
                        null,
                        fds,
                        tempTable,
                        _isGrid,
                        _fieldMap,
                        useDefaultIsGrid,
                        useDefaultFieldMap);
                }
                finally
                {
                    // The pop mirrors the push above. When the depth falls to zero the stack is
                    // dropped, and the next outermost call starts fresh.
                    GetCocStack16().Pop();
                    if (GetCocStack16().Count <= 0)
                    {
                        SetCocStack16(null);
                    }
                }
            }
            else
            {
                // With no extension registered, the implementation receives the already-defaulted
                // arguments together with the original flags.
                populateTempStoreFromDSWSStaticImpl(
                    fds,
                    tempTable,
                    _isGrid,
                    _fieldMap,
                    useDefaultIsGrid,
                    useDefaultFieldMap);
            }
        }

        ///<summary>
        /// Class <c>DragDropHelper_E2</c> public method.
        ///</summary>
        [System.Diagnostics.DebuggerHidden()]
        public static void populateTempStoreFromDSWS(
            [In()]
            FormDataSource                  fds,
            [In()]
            FormDataRecordSelectorStore_E2  tempTable)
        {

            // These locals are placeholders only. Both flags are passed as true, so the full
            // dispatcher replaces them with false and null anyway.
            bool                                isGrid = false;
            Microsoft.Dynamics.Ax.Xpp.Map       fieldMap = null;

            populateTempStoreFromDSWS(
                fds,
                tempTable,
                isGrid,
                fieldMap,
                true,
                true);
        }

        ///<summary>
        /// Class <c>DragDropHelper_E2</c> public method.
        ///</summary>
        [System.Diagnostics.DebuggerHidden()]
        public static void populateTempStoreFromDSWS(
            [In()]
            FormDataSource                  fds,
            [In()]
            FormDataRecordSelectorStore_E2  tempTable,
            [In()]
            bool                            _isGrid)
        {

            // Only the field map is defaulted here: useDefaultIsGrid is false, so the caller's
            // _isGrid is kept.
            Microsoft.Dynamics.Ax.Xpp.Map   fieldMap = null;

            populateTempStoreFromDSWS(
                fds,
                tempTable,
                _isGrid,
                fieldMap,
                false,
                true);
        }

        ///<summary>
        /// Class <c>DragDropHelper_E2</c> public method.
        ///</summary>
        [System.Diagnostics.DebuggerHidden()]
        public static void populateTempStoreFromDSWS(
            [In()]
            FormDataSource                  fds,
            [In()]
            FormDataRecordSelectorStore_E2  tempTable,
            [In()]
            bool                            _isGrid,
            [In()]
            Microsoft.Dynamics.Ax.Xpp.Map   _fieldMap)
        {

            // Both flags are false, so the caller's grid flag and field map pass through
            // unchanged, including a null map.
            populateTempStoreFromDSWS(
                fds,
                tempTable,
                _isGrid,
                _fieldMap,
                false,
                false);
        }

        /// <summary>
        /// Runs populateTempStoreFromDSWSPreHandler before and populateTempStoreFromDSWSPostHandler
        /// after the body. The body fills locals from each row of the form's query and calls
        /// insertCursorRecord once per row.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        public static void populateTempStoreFromDSWSStaticImpl(
            [In()]
            FormDataSource                  fds,
            [In()]
            FormDataRecordSelectorStore_E2  tempTable,
            [In()]
            bool                            _isGrid,
            [In()]
            Microsoft.Dynamics.Ax.Xpp.Map   _fieldMap,
            [In()]
            [System.Runtime.InteropServices.DefaultParameterValue(true)]
            bool                            useDefaultIsGrid,
            [In()]
            [System.Runtime.InteropServices.DefaultParameterValue(true)]
            bool                            useDefaultFieldMap)
        {
            // prePostArgs stays at its default unless a pre or post handler is set. The
            // post-handler block relies on the object being built in that case.
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs    prePostArgs         = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            // Records whether the publisher scope was actually entered, so the finally block only
            // leaves a scope it opened.
            bool                                        inPublisherScope    = false;

            // Static fields must be initialised before populateTempStoreFromDSWSPreHandler or
            // populateTempStoreFromDSWSPostHandler are read.
            __InitStaticFields();
            try
            {
                // The enter trace is written inside the try, so the matching exit trace in finally
                // runs on every path, including exceptions.
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::populateTempStoreFromDSWS", 0x254u);
                inPublisherScope =
                    ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.populateTempStoreFromDSWS", 2, "Fenvaza");

                // Per-call state lives on locals so that insertCursorRecord sees the current row's
                // buffers and ids.
                PopulateTempStoreClosure locals = new PopulateTempStoreClosure();
                // The closure is filled from the parameters before the pre handler runs. The query
                // loop and insertCursorRecord read the closure's copies.
                locals.fds                  = fds;
                locals.tempTable            = tempTable;
                locals._isGrid              = _isGrid;
                locals._fieldMap            = _fieldMap;
                locals.useDefaultIsGrid     = useDefaultIsGrid;
                locals.useDefaultFieldMap   = useDefaultFieldMap;

                // The arguments object is built when either populateTempStoreFromDSWSPreHandler or
                // populateTempStoreFromDSWSPostHandler is set. populateTempStoreFromDSWSPostHandler
                // reads it after the loop, so this condition must keep both.
                if ((populateTempStoreFromDSWSPreHandler != null) || (populateTempStoreFromDSWSPostHandler != null))
                {
                    // A single arguments object serves both handlers. The pre handler fills it
                    // with addArg, and the post handler later overwrites the same names with
                    // setArg.
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs((object)null);

                    if (populateTempStoreFromDSWSPreHandler != null)
                    {
                        // The argument names must match the ones read back below and the ones set
                        // for the post handler, or the round trip loses values.
                        prePostArgs.addArg("fds", fds);
                        prePostArgs.addArg("tempTable", tempTable);
                        prePostArgs.addArg("_isGrid", _isGrid);
                        prePostArgs.addArg("_fieldMap", _fieldMap);
                        populateTempStoreFromDSWSPreHandler(prePostArgs);
                        // Values read back from the arguments replace the parameters, so a change
                        // made inside populateTempStoreFromDSWSPreHandler reaches the later
                        // populateTempStoreFromDSWSPostHandler call.
                        fds =
                            (FormDataSource)(prePostArgs.getArg("fds"));
                        // The store comes back from the handler as a plain buffer and must be
                        // turned back into the typed table.
                        Microsoft.Dynamics.Ax.Xpp.Common tempTableArg =
                            Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(prePostArgs.getArg("tempTable"));
                        // A null result or a bare Common buffer cannot be mapped back. Either is
                        // replaced by a new empty store with a null cursor, so later code never
                        // gets a null tempTable.
                        if (tempTableArg != null && tempTableArg.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                        {
                            tempTable =
                                (FormDataRecordSelectorStore_E2)(object)tempTableArg.GetMapTable();
                        }
                        else
                        {
                            tempTable = new FormDataRecordSelectorStore_E2();
                            tempTable.SetNullCursor();
                        }
                        // ToBoolean lets the handler put any value into _isGrid that converts to a
                        // boolean.
                        _isGrid     =
                            Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(prePostArgs.getArg("_isGrid"));
                        _fieldMap   =
                            (Microsoft.Dynamics.Ax.Xpp.Map)(prePostArgs.getArg("_fieldMap"));
                    }
                }

                // A separate QueryRun is built over the data source's current query, so the rows
                // follow that query's ranges and joins.
                locals.queryRun           =
                    (QueryRun)(object)Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.MakeNewQueryRunObj("", new Args((object)null, locals.fds.query()));
                // Without a field map (the overloads that omit it pass null) no table or field ids
                // are collected.
                locals.enumerator   =
                    locals._fieldMap?.getEnumerator();
                // tableIds and fieldids start as empty containers and grow by concatenation in the
                // loop below.
                locals.tableIds     =
                    Microsoft.Dynamics.Ax.Xpp.ContainerHelper.connull;
                locals.fieldids     =
                    Microsoft.Dynamics.Ax.Xpp.ContainerHelper.connull;
                // Each buffer starts empty, so insertCursorRecord has an object even for a table
                // whose id is zero and is never read from the row.
                locals.cursor       =
                    new Microsoft.Dynamics.Ax.Xpp.Common();
                locals.table1       =
                    new Microsoft.Dynamics.Ax.Xpp.Common();
                locals.table2       =
                    new Microsoft.Dynamics.Ax.Xpp.Common();
                locals.table3       =
                    new Microsoft.Dynamics.Ax.Xpp.Common();
                // The ids start at zero. A zero id later means that slot's table is skipped.
                locals.tableId1     =
                    0;
                locals.tableId2     =
                    0;
                locals.tableID3     =
                    0;
                locals.fieldId1     =
                    0;
                locals.fieldId2     =
                    0;
                locals.fieldId3     =
                    0;
                // The null check makes the loop run zero times when no field map was given.
                while (locals.enumerator != null && locals.enumerator.Movenext())
                {
                    object[]        tableIdEntry    =
                        Microsoft.Dynamics.Ax.Xpp.ContainerHelper.connull;
                    object[]        fieldIdEntry    =
                        Microsoft.Dynamics.Ax.Xpp.ContainerHelper.connull;
                    // Each map value is read as a container whose first element holds table ids
                    // and whose second holds field ids.
                    object[]        mapValue        =
                        Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToContainer(locals.enumerator.currentValue());
                    // Positions passed to qpeek are one-based: 1 is the table part and 2 is the
                    // field part of the map value.
                    tableIdEntry    =
                        Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(mapValue, 1));
                    fieldIdEntry    =
                        Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(mapValue, 2));
                    // Plus appends the entry to the running container. Example: values [[t1],[f1]]
                    // then [[t2],[f2]] give tableIds [t1,t2] and fieldids [f1,f2].
                    locals.tableIds =
                        Microsoft.Dynamics.Ax.Xpp.PlusHelper.Plus(locals.tableIds, tableIdEntry);
                    locals.fieldids =
                        Microsoft.Dynamics.Ax.Xpp.PlusHelper.Plus(locals.fieldids, fieldIdEntry);
                }

                // Only the first three collected ids are used. Any further map entries still
                // extend the containers but never reach the closure.
                locals.tableId1     =
                    Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(locals.tableIds, 1));
                locals.tableId2     =
                    Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(locals.tableIds, 2));
                locals.tableID3     =
                    Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(locals.tableIds, 3));
                locals.fieldId1     =
                    Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(locals.fieldids, 1));
                locals.fieldId2     =
                    Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(locals.fieldids, 2));
                locals.fieldId3     =
                    Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(locals.fieldids, 3));
                // Each next() moves to a new query row. Buffers for skipped tables keep whatever
                // the previous row, or the initial empty buffer, left in them.
                while (locals.queryRun.next())
                {
                    // The table is read only when its id is non-zero and its data source in the
                    // query is enabled. Otherwise table1 is left unchanged for this row.
                    if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(locals.tableId1) ? locals.queryRun.query().dataSourceTable(locals.tableId1).enabled() : false)
                    {
                        Microsoft.Dynamics.Ax.Xpp.Common record1 =
                            locals.queryRun.get(locals.tableId1);
                        // If the row has nothing for this table, a buffer with a null cursor
                        // stands in, so insertCursorRecord always receives a non-null buffer.
                        if (record1 == null)
                        {
                            record1 =
                                new Microsoft.Dynamics.Ax.Xpp.Common();
                            record1.SetNullCursor();
                        }

                        locals.table1 =
                            record1;
                    }

                    // The same rule as for the first slot applies to the second table id.
                    if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(locals.tableId2) ? locals.queryRun.query().dataSourceTable(locals.tableId2).enabled() : false)
                    {
                        Microsoft.Dynamics.Ax.Xpp.Common record2 =
                            locals.queryRun.get(locals.tableId2);
                        if (record2 == null)
                        {
                            record2 =
                                new Microsoft.Dynamics.Ax.Xpp.Common();
                            record2.SetNullCursor();
                        }

                        locals.table2 =
                            record2;
                    }

                    // The same rule applies to the third slot, whose id lives in tableID3.
                    if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(locals.tableID3) ? locals.queryRun.query().dataSourceTable(locals.tableID3).enabled() : false)
                    {
                        Microsoft.Dynamics.Ax.Xpp.Common record3 =
                            locals.queryRun.get(locals.tableID3);
                        if (record3 == null)
                        {
                            record3 =
                                new Microsoft.Dynamics.Ax.Xpp.Common();
                            record3.SetNullCursor();
                        }

                        locals.table3 =
                            record3;
                    }

                    // The row's record for the data source's own table becomes the cursor handed
                    // to insertCursorRecord.
                    Microsoft.Dynamics.Ax.Xpp.Common cursorRecord =
                        locals.queryRun.get(locals.fds.table());
                    // A row without a record for the data source's table gets an empty buffer with
                    // a null cursor instead of null.
                    if (cursorRecord == null)
                    {
                        cursorRecord =
                            new Microsoft.Dynamics.Ax.Xpp.Common();
                        cursorRecord.SetNullCursor();
                    }

                    locals.cursor =
                        cursorRecord;
                    // insertCursorRecord is called once per query row, after cursor and the three
                    // table buffers have been set for that row.
                    locals.insertCursorRecord();
                }

                // populateTempStoreFromDSWSPostHandler receives the values as they stand after
                // populateTempStoreFromDSWSPreHandler, marked as the post call.
                if (populateTempStoreFromDSWSPostHandler != null)
                {
                    // setArg replaces the values stored for the pre handler with the current
                    // parameters, which may already be the pre handler's replacements.
                    prePostArgs.setArg("fds", fds);
                    prePostArgs.setArg("tempTable", tempTable);
                    prePostArgs.setArg("_isGrid", _isGrid);
                    prePostArgs.setArg("_fieldMap", _fieldMap);
                    // Marking the call as Post tells the handler it runs after the body, even
                    // though it shares the arguments object with the pre handler.
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    populateTempStoreFromDSWSPostHandler(prePostArgs);
                }
            }
            finally
            {
                // Exit trace paired with the enter trace above, with the same source path and
                // method name.
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::populateTempStoreFromDSWS", 0x254u);
                // Leaving only when the scope was entered keeps enter and leave balanced, even if
                // EnterPublisherScope threw or returned false.
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.populateTempStoreFromDSWS", 2, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Full-parameter entry for populateTempStoreFromDS. Its dispatch and flag handling work
        /// the same way as populateTempStoreFromDSWS, but it has its own extension list and nesting
        /// stack.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHidden()]
        public static void populateTempStoreFromDS(
            [In()]
            FormDataSource                  fds,
            [In()]
            FormDataRecordSelectorStore_E2  tempTable,
            [In()]
            bool                            _isGrid,
            [In()]
            Microsoft.Dynamics.Ax.Xpp.Map   _fieldMap,
            [In()]
            [System.Runtime.InteropServices.DefaultParameterValue(true)]
            bool                            useDefaultIsGrid,
            [In()]
            [System.Runtime.InteropServices.DefaultParameterValue(true)]
            bool                            useDefaultFieldMap)
        {
            // A true flag replaces _isGrid with false whatever the caller passed.
            if (useDefaultIsGrid)
            {
                _isGrid = false;
            }

            // A true flag makes the map null. The body then walks the data source's records
            // directly instead of using the query path.
            if (useDefaultFieldMap)
            {
                _fieldMap = null;
            }

            // When any extension is registered, the call is routed through
            // DragDropHelper_E2CoCHelper.populateTempStoreFromDS. Otherwise it goes straight to the
            // implementation.
            if (DragDropHelper_E2CoCHelper.populateTempStoreFromDSList.Count > 0)
            {
                // The finally block undoes the push even when the routed call throws.
                try
                {
                    // The stack is created on the outermost routed call only and shared by nested
                    // ones.
                    if (GetCocStack17() == null)
                    {
                        SetCocStack17(new System.Collections.Generic.Stack<int>());
                    }

                    // The push records one more level of routed nesting.
                    GetCocStack17().Push(0);
                    DragDropHelper_E2CoCHelper.populateTempStoreFromDS(
                        null,
                        fds,
                        tempTable,
                        _isGrid,
                        _fieldMap,
                        useDefaultIsGrid,
                        useDefaultFieldMap);
                }
                finally
                {
                    // The stack is dropped once the last nested level has left.
                    GetCocStack17().Pop();
                    if (GetCocStack17().Count <= 0)
                    {
                        SetCocStack17(null);
                    }
                }
            }
            else
            {
                // Direct call used when no extension is registered for this method.
                populateTempStoreFromDSStaticImpl(
                    fds,
                    tempTable,
                    _isGrid,
                    _fieldMap,
                    useDefaultIsGrid,
                    useDefaultFieldMap);
            }
        }

        ///<summary>
        /// Class <c>DragDropHelper_E2</c> public method.
        ///</summary>
        [System.Diagnostics.DebuggerHidden()]
        public static void populateTempStoreFromDS(
            [In()]
            FormDataSource                  fds,
            [In()]
            FormDataRecordSelectorStore_E2  tempTable)
        {

            // Placeholder values. Both flags are true, so the dispatcher resets them to false and
            // null.
            bool                            isGrid = false;
            Microsoft.Dynamics.Ax.Xpp.Map   fieldMap = null;

            populateTempStoreFromDS(
                fds,
                tempTable,
                isGrid,
                fieldMap,
                true,
                true);
        }

        ///<summary>
        /// Class <c>DragDropHelper_E2</c> public method.
        ///</summary>
        [System.Diagnostics.DebuggerHidden()]
        public static void populateTempStoreFromDS(
            [In()]
            FormDataSource                  fds,
            [In()]
            FormDataRecordSelectorStore_E2  tempTable,
            [In()]
            bool                            _isGrid)
        {

            // Only the map is defaulted. The caller's grid flag is kept.
            Microsoft.Dynamics.Ax.Xpp.Map   fieldMap = null;

            populateTempStoreFromDS(
                fds,
                tempTable,
                _isGrid,
                fieldMap,
                false,
                true);
        }

        ///<summary>
        /// Class <c>DragDropHelper_E2</c> public method.
        ///</summary>
        [System.Diagnostics.DebuggerHidden()]
        public static void populateTempStoreFromDS(
            [In()]
            FormDataSource                  fds,
            [In()]
            FormDataRecordSelectorStore_E2  tempTable,
            [In()]
            bool                            _isGrid,
            [In()]
            Microsoft.Dynamics.Ax.Xpp.Map   _fieldMap)
        {

            // Nothing is defaulted, so a null map passed here still selects the direct record
            // walk.
            populateTempStoreFromDS(
                fds,
                tempTable,
                _isGrid,
                _fieldMap,
                false,
                false);
        }

        /// <summary>
        /// Clears the store, then fills it through the query path or by walking the data source's
        /// records. populateTempStoreFromDSPreHandler runs before and
        /// populateTempStoreFromDSPostHandler after.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        public static void populateTempStoreFromDSStaticImpl(
            [In()]
            FormDataSource                  fds,
            [In()]
            FormDataRecordSelectorStore_E2  tempTable,
            [In()]
            bool                            _isGrid,
            [In()]
            Microsoft.Dynamics.Ax.Xpp.Map   _fieldMap,
            [In()]
            [System.Runtime.InteropServices.DefaultParameterValue(true)]
            bool                            useDefaultIsGrid,
            [In()]
            [System.Runtime.InteropServices.DefaultParameterValue(true)]
            bool                            useDefaultFieldMap)
        {
            // Built only when a handler exists. The post block reuses it.
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs    prePostArgs         = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool                                        inPublisherScope    = false;

            // Static state used by the handler checks is set up before they are read.
            __InitStaticFields();
            try
            {
                // The enter trace sits inside the try so its exit trace in finally always follows.
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::populateTempStoreFromDS", 0x28Cu);
                inPublisherScope =
                    ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.populateTempStoreFromDS", 2, "Fenvaza");

                // The arguments object is built when either populateTempStoreFromDSPreHandler or
                // populateTempStoreFromDSPostHandler is set, because
                // populateTempStoreFromDSPostHandler reads it at the end.
                if ((populateTempStoreFromDSPreHandler != null) || (populateTempStoreFromDSPostHandler != null))
                {
                    // A single arguments object is shared by both handlers.
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs((object)null);

                    if (populateTempStoreFromDSPreHandler != null)
                    {
                        // These names must match the getArg reads below and the setArg calls in
                        // the post block.
                        prePostArgs.addArg("fds", fds);
                        prePostArgs.addArg("tempTable", tempTable);
                        prePostArgs.addArg("_isGrid", _isGrid);
                        prePostArgs.addArg("_fieldMap", _fieldMap);
                        populateTempStoreFromDSPreHandler(prePostArgs);
                        fds =
                            (FormDataSource)(prePostArgs.getArg("fds"));
                        // A result that cannot be mapped back to the typed table is replaced by a
                        // new empty store with a null cursor.
                        Microsoft.Dynamics.Ax.Xpp.Common tempTableArg =
                            Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(prePostArgs.getArg("tempTable"));
                        if (tempTableArg != null && tempTableArg.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                        {
                            tempTable =
                                (FormDataRecordSelectorStore_E2)(object)tempTableArg.GetMapTable();
                        }
                        else
                        {
                            tempTable = new FormDataRecordSelectorStore_E2();
                            tempTable.SetNullCursor();
                        }
                        _isGrid     =
                            Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(prePostArgs.getArg("_isGrid"));
                        _fieldMap   =
                            (Microsoft.Dynamics.Ax.Xpp.Map)(prePostArgs.getArg("_fieldMap"));
                    }
                }

                // The store's existing rows are removed before any path inserts. The query path
                // below therefore also starts from an empty store, because
                // populateTempStoreFromDSWS does not clear it itself.
                tempTable.Find(tempTable.__tablehandle());
                tempTable.DeleteAll();
                SysDictTable dictTable =
                    (SysDictTable)((Microsoft.Dynamics.Ax.Xpp.XppObjectBase)new SysDictTable(fds.table())).VerifyKernelClass();
                int titleField1 =
                    0;
                int titleField2 =
                    0;
                titleField1 =
                    dictTable.Titlefield1();
                titleField2 =
                    dictTable.Titlefield2();
                // Both buffers start empty and are replaced by the chosen record source below.
                Microsoft.Dynamics.Ax.Xpp.Common record         = new Microsoft.Dynamics.Ax.Xpp.Common();
                Microsoft.Dynamics.Ax.Xpp.Common cursorRecord   = new Microsoft.Dynamics.Ax.Xpp.Common();
                // A truthy field map sends the work to the query-based path with the same grid
                // flag and map. The record walk below is then skipped.
                if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(_fieldMap))
                {
                    // The four-argument overload passes both flags as false, so the map and grid
                    // flag arrive at populateTempStoreFromDSWS unchanged.
                    populateTempStoreFromDSWS(fds, tempTable, _isGrid, _fieldMap);
                }
                else
                {
                    // This branch is taken when the caller is not a grid, the data source and its
                    // form exist, and the data source is the form's current object set.
                    if ((!_isGrid ? Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(fds) : false) && Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(fds.formRun()) && Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(fds, fds.formRun().objectSet()))
                    {
                        cursorRecord =
                            fds.cursor();
                        // getFirst(1) starts from the first marked record of the data source.
                        record =
                            fds.getFirst(1);
                        // With no marked record, the walk starts from the data source's current
                        // cursor record instead, so at least that record is stored.
                        if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(record))
                        {
                            record =
                                cursorRecord;
                        }
                    }
                    else if (_isGrid)
                    {
                        record =
                            fds.getFirst();
                    }
                    else
                    {
                        // Outside the form's object set, the walk again starts from the first
                        // marked record, but with no fallback to the cursor. With nothing marked,
                        // nothing is inserted.
                        record =
                            fds.getFirst(1);
                    }

                    // The loop runs until getNext returns no record. Each pass inserts one row
                    // into the store.
                    while (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(record))
                    {
                        // The whole record is packed into a container, and its table id and RecId
                        // are stored beside it so the original can be located again.
                        tempTable.PackedRecord =
                            Global.buf2Con(record);
                        tempTable.RefTableId =
                            record.TableId;
                        tempTable.RecordIdentifier =
                            record.RecId;
                        // The identifier object is built from the record and the field map, which
                        // is always null on this path, and supplies three identifier fields.
                        DragDropRecordID_E2 recordId =
                            DragDropRecordID_E2.construct(record, _fieldMap);
                        tempTable.Identifier =
                            recordId.getFieldIdentifier1();
                        tempTable.Identifier2 =
                            recordId.getFieldIdentifier2();
                        tempTable.Identifier3 =
                            recordId.getFieldIdentifier3();
                        // Insert is called once per record. Duplicate records from the source are
                        // not filtered here.
                        tempTable.Insert();
                        // getNext continues the traversal started by getFirst above.
                        record =
                            fds.getNext();
                    }
                }

                // populateTempStoreFromDSPostHandler receives the values after any change made by
                // populateTempStoreFromDSPreHandler, marked as the post call.
                if (populateTempStoreFromDSPostHandler != null)
                {
                    // The post handler sees the parameters as they stand after any replacement
                    // made by the pre handler.
                    prePostArgs.setArg("fds", fds);
                    prePostArgs.setArg("tempTable", tempTable);
                    prePostArgs.setArg("_isGrid", _isGrid);
                    prePostArgs.setArg("_fieldMap", _fieldMap);
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    populateTempStoreFromDSPostHandler(prePostArgs);
                }
            }
            finally
            {
                // Exit trace paired with the enter trace above. Both use the same source path and
                // method name.
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::populateTempStoreFromDS", 0x28Cu);
                // The scope is left only if it was entered, so enter and leave stay balanced on
                // every path.
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.populateTempStoreFromDS", 2, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Full-parameter entry for getRecordFromForm. Three use-default flags reset _fds, _grid
        /// and _fieldMap, then the call is routed through DragDropHelper_E2CoCHelper or goes to
        /// getRecordFromFormStaticImpl. Both routes return their result to the caller.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHidden()]
        public static Microsoft.Dynamics.Ax.Xpp.Common getRecordFromForm(
            [In()]
            FormRun                         _formRun,
            [In()]
            FormDataSource                  _fds,
            [In()]
            bool                            _grid,
            [In()]
            Microsoft.Dynamics.Ax.Xpp.Map   _fieldMap,
            [In()]
            [System.Runtime.InteropServices.DefaultParameterValue(true)]
            bool                            useDefaultFds,
            [In()]
            [System.Runtime.InteropServices.DefaultParameterValue(true)]
            bool                            useDefaultGrid,
            [In()]
            [System.Runtime.InteropServices.DefaultParameterValue(true)]
            bool                            useDefaultFieldMap)
        {
            // A true flag discards the caller's data source, so the call proceeds with a null one.
            if (useDefaultFds)
            {
                _fds = null;
            }

            // A true flag forces _grid to false.
            if (useDefaultGrid)
            {
                _grid = false;
            }

            // A true flag forces a null field map.
            if (useDefaultFieldMap)
            {
                _fieldMap = null;
            }

            // When any extension is registered, the call is routed through
            // DragDropHelper_E2CoCHelper.getRecordFromForm. Otherwise the implementation is called
            // directly.
            if (DragDropHelper_E2CoCHelper.getRecordFromFormList.Count > 0)
            {
                // The try/finally keeps this method's nesting stack balanced, including when the
                // routed call throws.
                try
                {
                    // The stack is created only on the outermost routed call.
                    if (GetCocStack18() == null)
                    {
                        SetCocStack18(new System.Collections.Generic.Stack<int>());
                    }

                    GetCocStack18().Push(0);
                    // The routed result is returned from inside the try, and the finally pop still
                    // runs before control leaves the method.
                    return
                        DragDropHelper_E2CoCHelper.getRecordFromForm(
                            null,
                            _formRun,
                            _fds,
                            _grid,
                            _fieldMap,
                            useDefaultFds,
                            useDefaultGrid,
                            useDefaultFieldMap);
                }
                finally
                {
                    // The pop undoes the push above, and the stack is cleared when no routed call
                    // remains.
                    GetCocStack18().Pop();
                    if (GetCocStack18().Count <= 0)
                    {
                        SetCocStack18(null);
                    }
                }
            }
            else
            {
                // Without registered extensions, the implementation's result is returned
                // unchanged.
                return
                    getRecordFromFormStaticImpl(
                        _formRun,
                        _fds,
                        _grid,
                        _fieldMap,
                        useDefaultFds,
                        useDefaultGrid,
                        useDefaultFieldMap);
            }
        }

        ///<summary>
        /// Class <c>DragDropHelper_E2</c> public method.
        ///</summary>
        [System.Diagnostics.DebuggerHidden()]
        public static Microsoft.Dynamics.Ax.Xpp.Common getRecordFromForm(
            [In()]
            FormRun                         _formRun)
        {

            // All three flags are true, so the dispatcher replaces these placeholders with null,
            // false and null.
            FormDataSource                  fds = null;
            bool                            grid = false;
            Microsoft.Dynamics.Ax.Xpp.Map   fieldMap = null;

            return
                getRecordFromForm(
                    _formRun,
                    fds,
                    grid,
                    fieldMap,
                    true,
                    true,
                    true);
        }

        ///<summary>
        /// Class <c>DragDropHelper_E2</c> public method.
        ///</summary>
        [System.Diagnostics.DebuggerHidden()]
        public static Microsoft.Dynamics.Ax.Xpp.Common getRecordFromForm(
            [In()]
            FormRun                         _formRun,
            [In()]
            FormDataSource                  _fds)
        {

            // The caller's data source is kept, while the grid flag and field map are defaulted to
            // false and null.
            bool                            grid = false;
            Microsoft.Dynamics.Ax.Xpp.Map   fieldMap = null;

            return
                getRecordFromForm(
                    _formRun,
                    _fds,
                    grid,
                    fieldMap,
                    false,
                    true,
                    true);
        }

        ///<summary>
        /// Class <c>DragDropHelper_E2</c> public method.
        ///</summary>
        [System.Diagnostics.DebuggerHidden()]
        public static Microsoft.Dynamics.Ax.Xpp.Common getRecordFromForm(
            [In()]
            FormRun                         _formRun,
            [In()]
            FormDataSource                  _fds,
            [In()]
            bool                            _grid)
        {

            // Only the field map is defaulted. The data source and grid flag pass through as
            // given.
            Microsoft.Dynamics.Ax.Xpp.Map   fieldMap = null;

            return
                getRecordFromForm(
                    _formRun,
                    _fds,
                    _grid,
                    fieldMap,
                    false,
                    false,
                    true);
        }

        ///<summary>
        /// Class <c>DragDropHelper_E2</c> public method.
        ///</summary>
        [System.Diagnostics.DebuggerHidden()]
        public static Microsoft.Dynamics.Ax.Xpp.Common getRecordFromForm(
            [In()]
            FormRun                         _formRun,
            [In()]
            FormDataSource                  _fds,
            [In()]
            bool                            _grid,
            [In()]
            Microsoft.Dynamics.Ax.Xpp.Map   _fieldMap)
        {

            // No flag is set, so every argument, including a null field map, reaches the
            // dispatcher unchanged.
            return
                getRecordFromForm(
                    _formRun,
                    _fds,
                    _grid,
                    _fieldMap,
                    false,
                    false,
                    false);
        }
    }
}
