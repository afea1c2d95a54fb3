/*
 * Gathers records from a form's data sources for a drag-and-drop action and opens a dialog where
 * the user picks which data source the dropped record comes from. rd copies one data source's
 * records into a temporary store, re builds a list of candidate data sources and opens the
 * selection dialog, and rf and rg run a monthly tag check and a license check through funcTest.
 * getRecordFromForm and checkForUpdatedLicense first look at a wrapper list in
 * DragDropHelper_E2CoCHelper: when it is empty they call a delegate from that helper if one is
 * set, otherwise the body method; when it is not empty they hand off to the helper inside a push
 * and pop on a shared stack. The body methods write trace enter and exit events in try and
 * finally, and all but rf enter a publisher scope and pass their arguments through XppPrePostArgs
 * before and after the work.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Dynamics.AX.Application.Attributes;
    using AxShared = Microsoft.Dynamics.Ax.Xpp.AxShared;

    public sealed partial class DragDropHelper_E2 : XppObjectBase
    {
        /// <summary>
        /// Converts a record from a form into a table and inserts all records into temporary table.
        /// </summary>
        /// <param name="fds">Standard <c>FormDataSource</c> containing new records.</param>
        /// <param name="tempTable">Temporary table buffer.</param>
        /// <param name="_isGrid">Parameter determines if the incoming <c>FormDataSource</c> is from the grid or design dragged.</param>
        /// <param name="_fieldMap">Fields and their values mapped to field ids.</param>
        public static void rd(FormDataSource fds, FormDataRecordSelectorStore_E2 tempTable, bool _isGrid, Map _fieldMap, bool e = true, bool i = true)
        {
            // Stays null unless po or pp is set; the post step at the end runs only when pp is
            // set, and in that case the object was already created below.
            XppPrePostArgs xppPrePostArgs = null;
            bool prePostPublisherScopeEntered = false;

            __InitStaticFields();

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::populateTempStoreFromDS", 305u);
                // The flag records whether the scope was entered, so the finally block leaves it
                // only in that case, even when an exception is thrown partway through.
                prePostPublisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.populateTempStoreFromDS", 62, "Fenvaza");

                if (po != null || pp != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);

                    if (po != null)
                    {
                        xppPrePostArgs.addArg("fds", fds);
                        xppPrePostArgs.addArg("tempTable", tempTable);
                        xppPrePostArgs.addArg("_isGrid", _isGrid);
                        xppPrePostArgs.addArg("_fieldMap", _fieldMap);
                        po.Invoke(xppPrePostArgs);
                        // After po runs, every argument is read back from the args object, so
                        // values replaced there take the place of the caller's values for the rest
                        // of the method.
                        fds = (FormDataSource)xppPrePostArgs.getArg("fds");

                        object tempTableArg = CastHelper.ObjectToCommon(xppPrePostArgs.getArg("tempTable"));
                        // The returned table argument is kept only when it is a buffer whose
                        // runtime type is more specific than Common; a null or plain Common value
                        // leads to a fresh store with a null cursor, so the clear and insert steps
                        // below still have a buffer.
                        Common tempTableBuffer = (tempTableArg != null && tempTableArg.GetType() != typeof(Common)) ? tempTableArg as Common : null;

                        if (tempTableBuffer != null)
                        {
                            tempTable = (FormDataRecordSelectorStore_E2)tempTableBuffer.GetMapTable();
                        }
                        else
                        {
                            tempTable = new FormDataRecordSelectorStore_E2();
                            tempTable.SetNullCursor();
                        }

                        _isGrid = CastHelper.ToBoolean(xppPrePostArgs.getArg("_isGrid"));
                        _fieldMap = (Map)xppPrePostArgs.getArg("_fieldMap");
                    }
                }

                // The store is emptied before anything is copied, so records from an earlier call
                // never stay mixed in with the new ones.
                tempTable.Find(tempTable.__tablehandle());
                tempTable.DeleteAll();

                SysDictTable newDataSourceTable = (SysDictTable)new SysDictTable(fds.table()).VerifyKernelClass();

                int titlefield1 = newDataSourceTable.Titlefield1();
                int titlefield2 = newDataSourceTable.Titlefield2();
                Common current = new Common();
                Common cursor = new Common();

                // A field map that passes this test sends the whole copy to
                // populateTempStoreFromDSWS, and the record loop below is skipped.
                if (TrueFalseHelper.TrueFalse(_fieldMap))
                {
                    populateTempStoreFromDSWS(fds, tempTable, _isGrid, _fieldMap);
                }
                else
                {
                    // Design drag on the form's main data source: the first marked record is
                    // taken, and if nothing is marked the cursor record is used instead, so a
                    // single current record still gets copied.
                    if (!_isGrid && TrueFalseHelper.TrueFalse(fds) && TrueFalseHelper.TrueFalse(fds.formRun()) && EqualHelper.Equal(fds, fds.formRun().objectSet()))
                    {
                        cursor = fds.cursor();
                        current = fds.getFirst(1);

                        if (!TrueFalseHelper.TrueFalse(current))
                        {
                            current = cursor;
                        }
                    }
                    else if (_isGrid)
                    {
                        // For a grid drop getFirst is called with no mark argument, so the loop
                        // walks the data source's records rather than only the marked ones.
                        current = fds.getFirst();
                    }
                    else
                    {
                        // Any other design drag takes marked records only; with nothing marked
                        // current is empty and the loop inserts no rows.
                        current = fds.getFirst(1);
                    }

                    while (TrueFalseHelper.TrueFalse(current))
                    {
                        // Each row holds the whole record packed into a container plus its table
                        // id and RecId, so the record can be identified again from the store
                        // alone.
                        tempTable.PackedRecord = Global.buf2Con(current);
                        tempTable.RefTableId = current.TableId;
                        tempTable.RecordIdentifier = current.RecId;
                        DragDropRecordID_E2 ddID = DragDropRecordID_E2.construct(current, _fieldMap);
                        tempTable.Identifier = ddID.getFieldIdentifier1();
                        tempTable.Identifier2 = ddID.getFieldIdentifier2();
                        tempTable.Identifier3 = ddID.getFieldIdentifier3();
                        tempTable.Insert();

                        // The loop ends when getNext returns an empty buffer.
                        current = fds.getNext();
                    }
                }

                // The final argument values are handed to pp; nothing is read back afterwards, so
                // changes made there do not affect this method's work.
                if (pp != null)
                {
                    xppPrePostArgs.setArg("fds", fds);
                    xppPrePostArgs.setArg("tempTable", tempTable);
                    xppPrePostArgs.setArg("_isGrid", _isGrid);
                    xppPrePostArgs.setArg("_fieldMap", _fieldMap);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    pp.Invoke(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::populateTempStoreFromDS", 305u);

                if (prePostPublisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.populateTempStoreFromDS", 62, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Retrieves all records from a form based on the form's <c>FormDataSource</c>'s.
        /// </summary>
        /// <param name="_formRun">Form to extract records from.</param>
        /// <param name="_fds">Specify the form's <c>FormDataSource</c>, if one exists. If no <c>FormDataSource</c> is specified all data sources are computed.</param>
        /// <param name="_grid">
        /// Determines if the form's records should be retrieved from the grid or the query run.
        /// Grid should be used when the records are being dropped in the grid.
        /// </param>
        /// <param name="_fieldMap">
        /// <c>Field</c>'s and their values mapped to field ids.
        /// </param>
        /// <returns>
        /// The record selected in the data source dialog.
        /// </returns>
        public static Common getRecordFromForm(FormRun _formRun, FormDataSource _fds, bool _grid, Map _fieldMap, bool e = true, bool i = true, bool a = true)
        {
            // Each flag, when true, replaces its parameter with a default: e clears _fds, i sets
            // _grid to false and a clears _fieldMap. For example, the two-argument overload passes
            // false, true, true, so the caller's _fds is kept, _grid becomes false and _fieldMap
            // becomes null.
            if (e)
            {
                _fds = null;
            }

            if (i)
            {
                _grid = false;
            }

            if (a)
            {
                _fieldMap = null;
            }

            // With no entries in getRecordFromFormList, the call goes to the bau delegate when it
            // is set, otherwise straight to re, and no stack is used.
            if (DragDropHelper_E2CoCHelper.getRecordFromFormList.Count <= 0)
            {
                if (DragDropHelper_E2CoCHelper.bau != null)
                {
                    return DragDropHelper_E2CoCHelper.bau.Invoke(_formRun, _fds, _grid, _fieldMap, e, i, a);
                }

                return re(_formRun, _fds, _grid, _fieldMap, e, i, a);
            }

            try
            {
                if (sx() == null)
                {
                    sy(new System.Collections.Generic.Stack<int>());
                }

                // A zero is pushed before bcl runs and popped in finally, even on an exception;
                // when the count falls to zero, sy(null) is called, so nested calls share one
                // stack and the outermost call clears it.
                sx().Push(0);

                return DragDropHelper_E2CoCHelper.bcl(null, _formRun, _fds, _grid, _fieldMap, e, i, a);
            }
            finally
            {
                sx().Pop();

                if (sx().Count <= 0)
                {
                    sy(null);
                }
            }
        }

        /// <summary>
        /// Supplies only the form, so all three flags are true and every other parameter takes its
        /// default.
        /// </summary>
        public static Common getRecordFromForm(FormRun _formRun)
        {
            FormDataSource _fds = null;
            bool _grid = false;
            Map _fieldMap = null;
            return getRecordFromForm(_formRun, _fds, _grid, _fieldMap, true, true, true);
        }

        public static Common getRecordFromForm(FormRun _formRun, FormDataSource _fds)
        {
            bool _grid = false;
            Map _fieldMap = null;
            return getRecordFromForm(_formRun, _fds, _grid, _fieldMap, false, true, true);
        }

        /// <summary>
        /// Passes a = true, so only _fieldMap is replaced by null.
        /// </summary>
        public static Common getRecordFromForm(FormRun _formRun, FormDataSource _fds, bool _grid)
        {
            Map _fieldMap = null;
            return getRecordFromForm(_formRun, _fds, _grid, _fieldMap, false, false, true);
        }

        public static Common getRecordFromForm(FormRun _formRun, FormDataSource _fds, bool _grid, Map _fieldMap)
        {
            return getRecordFromForm(_formRun, _fds, _grid, _fieldMap, false, false, false);
        }

        /// <summary>
        /// Collects selector rows for the form's data sources, opens the data source selection
        /// dialog on them and returns the record the dialog reports, or an empty buffer when no
        /// record is confirmed.
        /// </summary>
        public static Common re(FormRun _formRun, FormDataSource _fds, bool _grid, Map _fieldMap, bool e = true, bool i = true, bool a = true)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool prePostPublisherScopeEntered = false;

            __InitStaticFields();

            Common returnValue;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getRecordFromForm", 452u);
                prePostPublisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.getRecordFromForm", 62, "Fenvaza");

                if (pq != null || pr != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);

                    if (pq != null)
                    {
                        xppPrePostArgs.addArg("_formRun", _formRun);
                        xppPrePostArgs.addArg("_fds", _fds);
                        xppPrePostArgs.addArg("_grid", _grid);
                        xppPrePostArgs.addArg("_fieldMap", _fieldMap);
                        pq.Invoke(xppPrePostArgs);
                        _formRun = (FormRun)xppPrePostArgs.getArg("_formRun");
                        _fds = (FormDataSource)xppPrePostArgs.getArg("_fds");
                        _grid = CastHelper.ToBoolean(xppPrePostArgs.getArg("_grid"));
                        _fieldMap = (Map)xppPrePostArgs.getArg("_fieldMap");
                    }
                }

                // Keys are data source ids and values are the data source objects; only data
                // sources that receive a selector row are added, and the map goes to construct
                // together with fdss.
                Map sourceGroupMap = new Map(Types.Integer, Types.Class);
                FormDataSourceSelector_E2 fdss = new FormDataSourceSelector_E2();
                Common dropResult = new Common();
                FormObjectSet formObjectSet = _formRun.objectSet();

                // Without a given data source, every data source of the form is checked, with
                // indexes running from 1 to dataSourceCount.
                if (!TrueFalseHelper.TrueFalse(_fds))
                {
                    int dataSourceCount = _formRun.dataSourceCount();

                    for (int dataSourceIndex = 1; dataSourceIndex <= dataSourceCount; dataSourceIndex++)
                    {
                        FormDataSource forDataSource = (FormDataSource)_formRun.dataSource(dataSourceIndex);

                        FormDataRecordSelectorStore_E2 tempTable = new FormDataRecordSelectorStore_E2();
                        SysDictTable formDataSourceTable = (SysDictTable)new SysDictTable(forDataSource.table()).VerifyKernelClass();
                        TableGroup dataSourceTableGroup = formDataSourceTable.Tablegroup();

                        // Only worksheet header and line tables have their records copied; for any
                        // other table the store is cleared, so the aggregate below finds no rows.
                        if (dataSourceTableGroup == TableGroup.WorksheetHeader ||
                            dataSourceTableGroup == TableGroup.WorksheetLine)
                        {
                            populateTempStoreFromDS(forDataSource, tempTable, _grid, _fieldMap);
                        }
                        else
                        {
                            tempTable.Find(tempTable.__tablehandle());
                            tempTable.DeleteAll();
                        }

                        // An aggregated find over the RecId field runs on the store; the buffer's
                        // RecId is read below to decide whether a Lines row is offered.
                        tempTable.Find(tempTable.__tablehandle());

                        FieldList fieldList = new FieldList();
                        int fieldNum = PredefinedFunctions.Fieldname2id(tempTable.__tablehandle(), "RecId");
                        fieldList.Add(fieldNum, 121);

                        tempTable.AggregationList(fieldList);
                        tempTable.EndFind();

                        // fdss is reused on every pass, and an insert gives it a new RecId, so
                        // resetting it here makes the test further down reflect only an insert
                        // from this pass.
                        fdss.RecId = 0L;

                        // A line table joined to the form's main object set gets a Lines row, but
                        // only when the store holds records.
                        if (EqualHelper.Equal(forDataSource.joinSourceDataSource(), formObjectSet) &&
                            formDataSourceTable.Tablegroup() == TableGroup.WorksheetLine)
                        {
                            if (TrueFalseHelper.TrueFalse(tempTable.RecId))
                            {
                                fdss.Table = "Lines";
                                fdss.DataSourceTableId = forDataSource.table();
                                fdss.DataSource = forDataSource.name();
                                fdss.DataSourceID = forDataSource.id();
                                fdss.Insert();
                            }
                        }
                        else if (forDataSource.id() == _formRun.form().design().dataSource() &&
                                 formDataSourceTable.Tablegroup() == TableGroup.WorksheetHeader)
                        {
                            fdss.Table = "Header";
                            fdss.DataSourceTableId = forDataSource.table();
                            fdss.DataSource = forDataSource.name();
                            fdss.DataSourceID = forDataSource.id();
                            fdss.Insert();
                        }
                        else
                        {
                            // Otherwise only the data source behind the form's document cursor
                            // gets a row: Lines when it has a join source, Header when it does
                            // not.
                            Common docCursor = _formRun.docCursor();

                            if (EqualHelper.Equal(forDataSource, (FormObjectSet)docCursor.dataSource()))
                            {
                                if (TrueFalseHelper.TrueFalse(forDataSource.joinSourceDataSource()))
                                {
                                    fdss.Table = "Lines";
                                }
                                else
                                {
                                    fdss.Table = "Header";
                                }

                                fdss.DataSourceTableId = forDataSource.table();
                                fdss.DataSource = forDataSource.name();
                                fdss.DataSourceID = forDataSource.id();
                                fdss.Insert();
                            }
                        }
                        // insert datasources that have records into the map
                        if (TrueFalseHelper.TrueFalse(fdss.RecId))
                        {
                            sourceGroupMap.insert(forDataSource.id(), forDataSource);
                        }
                    }
                }
                else
                {
                    // With an explicit data source, a single Main row marked as the recommendation
                    // is written, and no records are copied here.
                    sourceGroupMap.insert(_fds.id(), _fds);

                    fdss.Table = "Main";
                    fdss.DataSourceTableId = _fds.table();
                    fdss.DataSource = _fds.name();
                    fdss.DataSourceID = _fds.id();
                    fdss.IsRecommendation = NoYes.Yes;

                    fdss.Insert();
                }

                // The dialog uses the DragDropControl_SelectDS_E2 form; dropResult keeps the empty
                // buffer created above unless the dialog runs and closes with OK.
                DragDropHelper_E2 dropHelper = construct(_formRun, fdss, sourceGroupMap, _fieldMap);
                FormRun selectDataSourceForm = (FormRun)ReflectionCallHelper.MakeNewFormObj("DragDropControl_SelectDS_E2", new xArgs());
                Dialog constructDialog = new Dialog("Select DataSource", dropHelper, "", selectDataSourceForm.form());

                if (constructDialog.run())
                {
                    if (constructDialog.closedOk())
                    {
                        dropResult = dropHelper.parmRecord();
                    }
                }

                returnValue = dropResult;

                if (pr != null)
                {
                    xppPrePostArgs.setArg("_formRun", _formRun);
                    xppPrePostArgs.setArg("_fds", _fds);
                    xppPrePostArgs.setArg("_grid", _grid);
                    xppPrePostArgs.setArg("_fieldMap", _fieldMap);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(returnValue);
                    pr.Invoke(xppPrePostArgs);

                    // The post handler's return value replaces the result; a null return becomes
                    // an empty buffer with a null cursor, so callers always receive a buffer.
                    object postReturnValue = CastHelper.ObjectToCommon(xppPrePostArgs.getReturnValue());
                    Common postReturn;

                    if (postReturnValue != null)
                    {
                        postReturn = (Common)postReturnValue;
                    }
                    else
                    {
                        postReturn = new Common();
                        postReturn.SetNullCursor();
                    }

                    returnValue = postReturn;
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getRecordFromForm", 452u);

                if (prePostPublisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.getRecordFromForm", 62, "Fenvaza");
                }
            }

            return returnValue;
        }

        [Wrappable(false)]
        private static void makeCall()
        {
            if (DragDropHelper_E2CoCHelper.bav != null)
            {
                DragDropHelper_E2CoCHelper.bav.Invoke();
                return;
            }

            rf();
        }

        /// <summary>
        /// Runs funcTest at most once for each tag period: a tag named dragDrop is recreated with
        /// the current time after each run, and the run is skipped while that tag is younger than
        /// one month.
        /// </summary>
        private static void rf()
        {
            __InitStaticFields();

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::makeCall", 491u);

                DragDropParameters_E2 ddParms = DragDropParameters_E2.find();

                // When drag and drop is disabled in the parameters, neither the tag nor funcTest
                // is touched.
                if (ddParms.DragDropFunctionality == ExtensibleEnumValues.DragDropFunctionalityType_E2_Values.Disabled)
                {
                    return;
                }

                TagDefinition_E2 tag = TagDefinition_E2.findFromCursor("dragDrop", ddParms);
                bool checkTag = false;

                // Cutoff one month before now; for example, a tag created 40 days ago is older
                // than the cutoff and triggers a run, while one created 20 days ago does not.
                AxShared.utcdatetime dateFreq = DateTimeUtil.addMonths(DateTimeUtil.getSystemDateTime(), -1);

                if (!TrueFalseHelper.TrueFalse(tag) || LessThanHelper.LessThan(tag.createdDateTime, dateFreq))
                {
                    // An outdated tag is selected for update and deleted in its own transaction
                    // before the new one is created.
                    if (TrueFalseHelper.TrueFalse(tag))
                    {
                        PredefinedFunctions.ttsbegin();

                        TagDefinition_E2 tagDelete = TagDefinition_E2.findFromCursor(tag.TagName, ddParms, true); // Forupdate

                        tagDelete.Delete();

                        PredefinedFunctions.ttscommit();
                    }
                    checkTag = true;
                }

                if (checkTag)
                {
                    // With both arguments given, this resolves to the two-parameter overload,
                    // which passes false for both flags, so neither value is replaced.
                    funcTest(false, SysUserInfo.getUserEmail("admin"));  // So the function is called far less
                    PredefinedFunctions.ttsbegin();
                    // Creates tag with system time - This allows us to only call this function every month
                    tag = TagDefinition_E2.createTagFromRecord(ddParms, "dragDrop");
                    PredefinedFunctions.ttscommit();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::makeCall", 491u);
            }
        }

        /// <summary>
        /// Same dispatch as getRecordFromForm, using checkForUpdatedLicenseList, the baw delegate,
        /// rg, and a stack reached through sz and ta that is cleared when its count returns to
        /// zero.
        /// </summary>
        public static void checkForUpdatedLicense()
        {
            if (DragDropHelper_E2CoCHelper.checkForUpdatedLicenseList.Count <= 0)
            {
                if (DragDropHelper_E2CoCHelper.baw != null)
                {
                    DragDropHelper_E2CoCHelper.baw.Invoke();
                    return;
                }

                rg();
                return;
            }

            try
            {
                if (sz() == null)
                {
                    ta(new System.Collections.Generic.Stack<int>());
                }

                sz().Push(0);
                DragDropHelper_E2CoCHelper.bcm(null);
            }
            finally
            {
                sz().Pop();

                if (sz().Count <= 0)
                {
                    ta(null);
                }
            }
        }

        /// <summary>
        /// Runs funcTest with a trial request for the current user's email, with ps invoked before
        /// and pt after when they are set.
        /// </summary>
        public static void rg()
        {
            bool prePostPublisherScopeEntered = false;

            __InitStaticFields();

            XppPrePostArgs xppPrePostArgs = null;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::checkForUpdatedLicense", 496u);
                prePostPublisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.checkForUpdatedLicense", 62, "Fenvaza");

                if (ps != null || pt != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);

                    if (ps != null)
                    {
                        ps.Invoke(xppPrePostArgs);
                    }
                }

                // Resolves to the two-parameter overload, so true and the current user's email are
                // passed through unchanged.
                funcTest(true, SysUserInfo.getUserEmail(PredefinedFunctions.curusrid()));

                if (pt != null)
                {
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    pt.Invoke(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::checkForUpdatedLicense", 496u);

                if (prePostPublisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.checkForUpdatedLicense", 62, "Fenvaza");
                }
            }
        }

        [Wrappable(false)]
        private static void funcTest(bool _requestTrial, string _adminEmail, bool e = true, bool i = true)
        {
            if (e)
            {
                _requestTrial = false;
            }

            if (i)
            {
                _adminEmail = SysUserInfo.find("admin").Email;
            }

            // Calls the bax delegate when it is set, otherwise rh, passing the flags along with
            // the adjusted values.
            if (DragDropHelper_E2CoCHelper.bax != null)
            {
                DragDropHelper_E2CoCHelper.bax.Invoke(_requestTrial, _adminEmail, e, i);
                return;
            }

            rh(_requestTrial, _adminEmail, e, i);
        }

        [Wrappable(false)]
        private static void funcTest()
        {
            bool _requestTrial = false;
            string _adminEmail = null;
            funcTest(_requestTrial, _adminEmail, true, true);
        }

        [Wrappable(false)]
        private static void funcTest(bool _requestTrial)
        {
            string _adminEmail = null;
            funcTest(_requestTrial, _adminEmail, false, true);
        }

        [Wrappable(false)]
        private static void funcTest(bool _requestTrial, string _adminEmail)
        {
            funcTest(_requestTrial, _adminEmail, false, false);
        }

        [Wrappable(false)]
        private static string processResult(DragDropResult_E2 _result)
        {
            if (DragDropHelper_E2CoCHelper.bay != null)
            {
                return DragDropHelper_E2CoCHelper.bay.Invoke(_result);
            }

            return ri(_result);
        }
    }
}
