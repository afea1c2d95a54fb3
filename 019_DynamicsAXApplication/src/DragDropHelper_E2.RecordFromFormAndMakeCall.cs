/*
 * Holds static members of DragDropHelper_E2 that pick a record from an open form, and that run a
 * periodic routine for administrators only, keyed on a tag record and a cached check date.
 * getRecordFromFormStaticImpl scans the form's data sources and writes candidate rows into a
 * FormDataSourceSelector_E2 buffer. The user then chooses one of them in a dialog, and optional
 * pre and post event handlers may rewrite the arguments and the result. makeCall reads and writes
 * the check date through the getSetCheckDate overloads, which all route into one implementation
 * backed by SysGlobalObjectCache. checkForUpdatedLicense either enters a chain-of-command helper
 * under a shared stack or calls manageLicenseNotificationDate directly.
 */
namespace Dynamics.AX.Application
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.AxShared;
    
    
    public sealed partial class DragDropHelper_E2 : XppObjectBase
    {
        
        /// <summary>
        /// Returns the record the user picked, or an empty Common when the dialog is not run or is
        /// cancelled. When _fds is unset it offers each qualifying data source of _formRun; when
        /// _fds is set it offers only that one, marked as the recommendation. _grid and _fieldMap
        /// are passed on to populateTempStoreFromDS and construct. Enter and exit traces and the
        /// publisher scope bracket the whole body, so the finally block can close them on any exit
        /// path.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        public static Microsoft.Dynamics.Ax.Xpp.Common getRecordFromFormStaticImpl(
                [System.Runtime.InteropServices.InAttribute()] FormRun _formRun, 
                [System.Runtime.InteropServices.InAttribute()] FormDataSource _fds, 
                [System.Runtime.InteropServices.InAttribute()] bool _grid, 
                [System.Runtime.InteropServices.InAttribute()] Microsoft.Dynamics.Ax.Xpp.Map _fieldMap, 
                [System.Runtime.InteropServices.InAttribute()] bool useDefaultFds = true, 
                [System.Runtime.InteropServices.InAttribute()] bool useDefaultGrid = true, 
                [System.Runtime.InteropServices.InAttribute()] bool useDefaultFieldMap = true)
        {
            XppPrePostArgs xppListenerPublisherArguments = null;
            // Set only after EnterPublisherScope returns, so the finally block leaves the scope
            // only if it was actually entered.
            bool wasScopeEntered = false;
            
            __InitStaticFields();
            
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getRecordFromForm", 799U);
                wasScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:DragDropHelper_E2.getRecordFromForm", 2, "Fenvaza");
                
                // xppListenerPublisherArguments is created whenever getRecordFromFormPreHandler or
                // getRecordFromFormPostHandler is set. The later use under
                // getRecordFromFormPostHandler therefore never sees null, even when
                // getRecordFromFormPreHandler is null.
                if (DragDropHelper_E2.getRecordFromFormPreHandler != null || DragDropHelper_E2.getRecordFromFormPostHandler != null)
                    {
                        // Built with no target object because the method is static; this one
                        // instance carries the arguments to the pre handler and, later, the
                        // arguments and return value to the post handler.
                        xppListenerPublisherArguments = new XppPrePostArgs(null);
                        
                        if (DragDropHelper_E2.getRecordFromFormPreHandler != null)
                            {
                                // The pre handler sees the four arguments and may replace any of
                                // them; the values are read back so the rest of the method works
                                // with whatever the handler left.
                                xppListenerPublisherArguments.addArg("_formRun", _formRun);
                                xppListenerPublisherArguments.addArg("_fds", _fds);
                                xppListenerPublisherArguments.addArg("_grid", _grid);
                                xppListenerPublisherArguments.addArg("_fieldMap", _fieldMap);
                                DragDropHelper_E2.getRecordFromFormPreHandler(xppListenerPublisherArguments);
                                _formRun = ((FormRun)xppListenerPublisherArguments.getArg("_formRun"));
                                _fds = ((FormDataSource)xppListenerPublisherArguments.getArg("_fds"));
                                _grid = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(xppListenerPublisherArguments.getArg("_grid"));
                                _fieldMap = ((Microsoft.Dynamics.Ax.Xpp.Map)xppListenerPublisherArguments.getArg("_fieldMap"));
                            }
                    }
                
                FormDataSource fd = null;
                
                // Maps a data source id to its FormDataSource for each data source that got a row
                // in fdSel; the map is handed to construct together with fdSel.
                Microsoft.Dynamics.Ax.Xpp.Map fdMap = new Microsoft.Dynamics.Ax.Xpp.Map(Microsoft.Dynamics.Ax.Xpp.Types.Integer, Microsoft.Dynamics.Ax.Xpp.Types.Class);
                
                FormDataSourceSelector_E2 fdSel = new FormDataSourceSelector_E2();
                
                // Stays an empty buffer unless the dialog closes with OK, so a cancelled selection
                // returns an empty record rather than null.
                Microsoft.Dynamics.Ax.Xpp.Common common = new Microsoft.Dynamics.Ax.Xpp.Common();
                
                FormObjectSet fos = _formRun.objectSet();
                
                // An unset _fds means the caller named no data source, so every data source on the
                // form is examined in turn.
                if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(_fds))
                    {
                        int dsn = _formRun.dataSourceCount();
                        
                        // Form data sources are numbered from 1 to dataSourceCount, hence the
                        // start at 1 and the inclusive bound.
                        for (int ds = 1; ds <= dsn; ds++)
                            {
                                fd = ((FormDataSource)_formRun.dataSource(ds));
                                // A fresh store buffer for each data source, so rows or aggregates
                                // from one iteration do not carry into the next.
                                FormDataRecordSelectorStore_E2 fdrss = new FormDataRecordSelectorStore_E2();
                                SysDictTable dictTable = ((SysDictTable)new SysDictTable(fd.table()).VerifyKernelClass());
                                
                                // Worksheet header and line tables have their records copied into
                                // the store; for any other table group the store is emptied
                                // instead, so the aggregate below runs over no rows.
                                if (dictTable.Tablegroup() == Microsoft.Dynamics.Ax.Xpp.TableGroup.WorksheetHeader || dictTable.Tablegroup() == Microsoft.Dynamics.Ax.Xpp.TableGroup.WorksheetLine)
                                    {
                                        DragDropHelper_E2.populateTempStoreFromDS(fd, fdrss, _grid, _fieldMap);
                                    }
                                else
                                    {
                                        fdrss.Find(fdrss.__tablehandle());
                                        fdrss.DeleteAll();
                                    }
                                
                                // Runs an aggregate select over the store's RecId field using the
                                // field list; after EndFind, fdrss.RecId holds the aggregate
                                // result, which only the line branch tests.
                                fdrss.Find(fdrss.__tablehandle());
                                FieldList qfl = new Microsoft.Dynamics.Ax.Xpp.FieldList();
                                int fieldId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(fdrss.__tablehandle(), "RecId");
                                qfl.Add(fieldId, 121);
                                fdrss.AggregationList(qfl);
                                fdrss.EndFind();
                                // Cleared so that the RecId test after the branches reflects only
                                // an Insert made in this iteration and not one from an earlier
                                // data source.
                                fdSel.RecId = 0L;
                                
                                // A line data source joined to the form's object set is offered
                                // only when the store aggregate is non-zero.
                                if (fd.joinSourceDataSource() == fos && dictTable.Tablegroup() == Microsoft.Dynamics.Ax.Xpp.TableGroup.WorksheetLine)
                                    {
                                        if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(fdrss.RecId))
                                            {
                                                fdSel.Table = "Lines";
                                                fdSel.DataSourceTableId = fd.table();
                                                fdSel.DataSource = fd.name();
                                                fdSel.DataSourceID = fd.id();
                                                fdSel.Insert();
                                            }
                                    }
                                else if (fd.id() == _formRun.form().design().dataSource() && dictTable.Tablegroup() == Microsoft.Dynamics.Ax.Xpp.TableGroup.WorksheetHeader)
                                    {
                                        // The header branch requires the data source to be the one
                                        // set on the form design and to belong to a
                                        // WorksheetHeader table; it makes no store check.
                                        fdSel.Table = "Header";
                                        fdSel.DataSourceTableId = fd.table();
                                        fdSel.DataSource = fd.name();
                                        fdSel.DataSourceID = fd.id();
                                        fdSel.Insert();
                                    }
                                else
                                    {
                                        // Fallback for any other data source: it is offered only
                                        // if it is the data source behind the form's document
                                        // cursor, labelled Lines when it joins to another data
                                        // source and Header when it does not.
                                        Microsoft.Dynamics.Ax.Xpp.Common tmpDocCursor = _formRun.docCursor();
                                        
                                        if (fd == ((FormObjectSet)tmpDocCursor.dataSource()))
                                            {
                                                if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(fd.joinSourceDataSource()))
                                                    {
                                                        fdSel.Table = "Lines";
                                                    }
                                                else
                                                    {
                                                        fdSel.Table = "Header";
                                                    }
                                                
                                                fdSel.DataSourceTableId = fd.table();
                                                fdSel.DataSource = fd.name();
                                                fdSel.DataSourceID = fd.id();
                                                fdSel.Insert();
                                            }
                                    }
                                
                                // A non-zero RecId means one of the branches inserted a row for
                                // this data source, so the data source is added to fdMap under its
                                // id.
                                if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(fdSel.RecId))
                                    {
                                        fdMap.insert(fd.id(), fd);
                                    }
                            }
                    }
                else
                    {
                        // With an explicit _fds the scan is skipped: exactly one Main row is
                        // written and flagged as the recommendation, and fdMap holds only that
                        // data source.
                        fdMap.insert(_fds.id(), _fds);
                        fdSel.Table = "Main";
                        fdSel.DataSourceTableId = _fds.table();
                        fdSel.DataSource = _fds.name();
                        fdSel.DataSourceID = _fds.id();
                        fdSel.IsRecommendation = Microsoft.Dynamics.Ax.Xpp.NoYes.Yes;
                        fdSel.Insert();
                    }
                
                // The helper instance carries the selector rows and the map into the dialog, and
                // parmRecord later reads the chosen record from it.
                DragDropHelper_E2 selector = DragDropHelper_E2.construct(_formRun, fdSel, fdMap, _fieldMap);
                xArgs args = new xArgs();
                
                // The dialog is built on the DragDropControl_SelectDS_E2 form, created through
                // reflection with empty xArgs; only its form definition is passed to Dialog.
                Dialog dialog = new Dialog("Select DataSource", selector, "", ((FormRun)Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.MakeNewFormObj("DragDropControl_SelectDS_E2", args)).form());
                
                if (dialog.run())
                    {
                        
                        // Both checks must pass: run must return true and the user must close with
                        // OK; otherwise common keeps the empty buffer created above.
                        if (dialog.closedOk())
                            {
                                common = selector.parmRecord();
                            }
                    }
                
                // The post handler receives the final arguments and the chosen record and may
                // replace the result; a null return becomes an empty buffer with a null cursor
                // rather than null.
                if (DragDropHelper_E2.getRecordFromFormPostHandler != null)
                    {
                        xppListenerPublisherArguments.setArg("_formRun", _formRun);
                        xppListenerPublisherArguments.setArg("_fds", _fds);
                        xppListenerPublisherArguments.setArg("_grid", _grid);
                        xppListenerPublisherArguments.setArg("_fieldMap", _fieldMap);
                        xppListenerPublisherArguments.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                        xppListenerPublisherArguments.setReturnValue(common);
                        DragDropHelper_E2.getRecordFromFormPostHandler(xppListenerPublisherArguments);
                        // ObjectToCommon converts whatever the handler left as the return value; a
                        // non-null result replaces the record chosen in the dialog.
                        object returnValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(xppListenerPublisherArguments.getReturnValue());
                        
                        if (returnValue != null)
                            {
                                common = ((Microsoft.Dynamics.Ax.Xpp.Common)returnValue);
                            }
                        else
                            {
                                common = new Microsoft.Dynamics.Ax.Xpp.Common();
                                common.SetNullCursor();
                            }
                    }
                
                return common;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getRecordFromForm", 799U);
                if (wasScopeEntered)
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:DragDropHelper_E2.getRecordFromForm", 2, "Fenvaza");
            }
        }
        
        /// <summary>
        /// Gets the cached check date, or raises it to the given date when setting.
        /// </summary>
        /// <param name="_set">
        /// True - sets the check date
        /// False - Gets the system check date
        /// </param>
        /// <param name="_date">
        /// the date that will be used to set system check date. Optional.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute()]
        [Wrappable(false)]
        [Hookable(false)]
        private static Microsoft.Dynamics.Ax.Xpp.AxShared.Date getSetCheckDate(
                [System.Runtime.InteropServices.InAttribute()] bool _set, 
                [System.Runtime.InteropServices.InAttribute()] Microsoft.Dynamics.Ax.Xpp.AxShared.Date _date, 
                [System.Runtime.InteropServices.InAttribute()] bool p3 = true, 
                [System.Runtime.InteropServices.InAttribute()] bool p4 = true)
        {
            __InitStaticFields();
            
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getSetCheckDate", 863U);
                
                // p3 and p4 let the overloads default the arguments: p3 forces a read, and p4
                // substitutes today's date in the user's preferred time zone. For example, the
                // no-argument overload passes both as true, so it only reads, and today's date is
                // what it returns when isdisabled is true.
                if (p3)
                    {
                        _set = false;
                    }
                
                if (p4)
                    {
                        _date = DateTimeUtil.getSystemDate(DateTimeUtil.getUserPreferredTimeZone());
                    }
                
                bool set = _set;
                Microsoft.Dynamics.Ax.Xpp.AxShared.Date date = _date;
                Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache cache = null;
                
                object[] result = Microsoft.Dynamics.Ax.Xpp.ContainerHelper.connull;
                string _sCacheGroup = "_dateCall";
                string featureKey = "makecall";
                cache = new Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache();
                
                // When isdisabled reports true the cache is never touched, and the date argument,
                // possibly defaulted, comes back unchanged even for a set call.
                if (DragDropHelper_E2.isdisabled())
                    {
                        return date;
                    }
                else
                    {
                        // The key pairs featureKey with _sCacheGroup. The DateCacheClosure that
                        // writes the date holds the same two values.
                        object[] cacheKey = new object[2];
                        // The refresh lookup below builds the same two-element key; the two must
                        // stay identical, or a write and its read-back would address different
                        // cache entries.
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(featureKey), 1, cacheKey);
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(_sCacheGroup), 0, cacheKey);
                        result = cache.find("dateCall", cacheKey);
                        Microsoft.Dynamics.Ax.Xpp.AxShared.Date value = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullDate();
                        
                        // A cache hit yields element 1 of the stored container as the date; a miss
                        // yields the minimum date, which lies below any later date, so the first
                        // set call with a real date stores it.
                        if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(result))
                            {
                                value = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToDate(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(result, 1));
                            }
                        else
                            {
                                value = DateTimeUtil.date(DateTimeUtil.minValue());
                            }
                        
                        if (set)
                            {
                                // The cached date only moves forward: with day 10 cached, setting
                                // day 12 stores day 12, while setting day 8 leaves day 10 in
                                // place.
                                if (Microsoft.Dynamics.Ax.Xpp.LessThanHelper.LessThan(value, date))
                                    {
                                        DragDropHelper_E2.DateCacheClosure dateCache = new DragDropHelper_E2.DateCacheClosure();
                                        dateCache.sgoc = cache;
                                        dateCache.sCacheGroup = _sCacheGroup;
                                        dateCache.featurekey = featureKey;
                                        dateCache.setCachedDate(date);
                                    }
                                
                                // After a set the entry is read again, so the caller gets what the
                                // cache now holds rather than the argument it passed in.
                                object[] refreshKey = new object[2];
                                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(featureKey), 1, refreshKey);
                                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(_sCacheGroup), 0, refreshKey);
                                result = cache.find("dateCall", refreshKey);
                                value = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToDate(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek(result, 1));
                            }
                        
                        return value;
                    }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getSetCheckDate", 863U);
            }
        }
        
        /// <summary>
        /// Reads the check date with no arguments; because p4 is true, today's date is what comes
        /// back when isdisabled is true.
        /// </summary>
        [Wrappable(false)]
        [Hookable(false)]
        [DebuggerHidden()]
        private static Microsoft.Dynamics.Ax.Xpp.AxShared.Date getSetCheckDate()
        {
            bool _set = false;
            Microsoft.Dynamics.Ax.Xpp.AxShared.Date _date = default(Microsoft.Dynamics.Ax.Xpp.AxShared.Date);
            bool p3 = true;
            bool p4 = true;
            Microsoft.Dynamics.Ax.Xpp.AxShared.Date result = DragDropHelper_E2.getSetCheckDate(_set, _date, p3, p4);
            return result;
        }
        
        /// <summary>
        /// Keeps the caller's _set but replaces the date with today's, so a call with true records
        /// today's date.
        /// </summary>
        [Wrappable(false)]
        [Hookable(false)]
        [DebuggerHidden()]
        private static Microsoft.Dynamics.Ax.Xpp.AxShared.Date getSetCheckDate([System.Runtime.InteropServices.InAttribute()] bool _set)
        {
            Microsoft.Dynamics.Ax.Xpp.AxShared.Date _date = default(Microsoft.Dynamics.Ax.Xpp.AxShared.Date);
            bool p3 = false;
            bool p4 = true;
            Microsoft.Dynamics.Ax.Xpp.AxShared.Date result = DragDropHelper_E2.getSetCheckDate(_set, _date, p3, p4);
            return result;
        }
        
        /// <summary>
        /// Uses both arguments as given; makeCall passes today's date here, so its reads fall back
        /// to that date only when isdisabled is true.
        /// </summary>
        [Wrappable(false)]
        [Hookable(false)]
        [DebuggerHidden()]
        private static Microsoft.Dynamics.Ax.Xpp.AxShared.Date getSetCheckDate(
                [System.Runtime.InteropServices.InAttribute()] bool _set, 
                [System.Runtime.InteropServices.InAttribute()] Microsoft.Dynamics.Ax.Xpp.AxShared.Date _date)
        {
            bool p3 = false;
            bool p4 = false;
            Microsoft.Dynamics.Ax.Xpp.AxShared.Date result = DragDropHelper_E2.getSetCheckDate(_set, _date, p3, p4);
            return result;
        }
        
        /// <summary>
        /// Runs only for system administrators and only while DragDropFunctionality is not
        /// Disabled. It goes on only when the dragDrop tag is missing or was created over a month
        /// ago, and the cached check date is not later than that cutoff. When it goes on, it
        /// replaces any old tag, calls funcTest with the email of the admin user, records today as
        /// the check date and creates the tag again.
        /// </summary>
        [Wrappable(false)]
        private static void makeCall()
        {
            int tryLevel = 0;
            int tryLevelCreate = 0;
            
            __InitStaticFields();
            
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::makeCall", 948U);
                
                if (Global.isSystemAdministrator())
                    {
                        DragDropParameters_E2 parameters = DragDropParameters_E2.find();
                        
                        if (!(parameters.DragDropFunctionality == Dynamics.AX.Application.ExtensibleEnumValues.DragDropFunctionalityType_E2_Values.Disabled))
                            {
                                TagDefinition_E2 tagDefinition = TagDefinition_E2.findFromCursor("dragDrop", parameters);
                                bool funcTestPassed = false;
                                // The cutoff lies one month before now: tags created before it
                                // count as stale, and check dates after it count as recent.
                                // Example: a tag created forty days ago is stale, but a check date
                                // ten days ago still stops the run.
                                Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime queryDate = DateTimeUtil.addMonths(DateTimeUtil.getSystemDateTime(), -1);
                                
                                if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(tagDefinition) || Microsoft.Dynamics.Ax.Xpp.LessThanHelper.LessThan(tagDefinition.createdDateTime, queryDate))
                                    {
                                        // A read-only call: with both defaults off and _set false
                                        // it returns the cached date, or the minimum date when
                                        // nothing is cached, and the minimum date never passes the
                                        // later-than test below.
                                        Microsoft.Dynamics.Ax.Xpp.AxShared.Date checkDate = DragDropHelper_E2.getSetCheckDate(false, DateTimeUtil.getSystemDate(DateTimeUtil.getUserPreferredTimeZone()));
                                        
                                        if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(checkDate) && Microsoft.Dynamics.Ax.Xpp.GreaterThanHelper.GreaterThan(checkDate, DateTimeUtil.date(queryDate)))
                                            {
                                                funcTestPassed = false;
                                            }
                                        else
                                            {
                                                
                                                // delete tag and create new one 
                                                if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(tagDefinition))
                                                    {
                                                        // The old tag is deleted in its own transaction
                                                        // before the replacement is created, so the new tag
                                                        // does not collide with it.
                                                        PredefinedFunctions.ttsbegin();
                                                        TagDefinition_E2 tempTagDefinition = TagDefinition_E2.findFromCursor(tagDefinition.TagName, parameters, true);
                                                        tempTagDefinition.Delete();
                                                        PredefinedFunctions.ttscommit();
                                                        // Captured before the insert, so a duplicate-key
                                                        // catch can restore the infolog level to this value.
                                                        SysInfologLevel lvInfoLog = ((Info)XppObjectBase.GetInfologVar()).infologLevel();
                                                        // The check date is recorded before the new tag is
                                                        // attempted, so it stays set even if the insert
                                                        // throws.
                                                        DragDropHelper_E2.getSetCheckDate(true, DateTimeUtil.getSystemDate(DateTimeUtil.getUserPreferredTimeZone()));
                                                        IntPtr sqlDmlTryScheduler;
                                                        // The retry count and try level are saved here and
                                                        // restored in the finally block, however the insert
                                                        // ends.
                                                        int retries = PredefinedFunctions.SwapOutRetryCount();
                                                        int iLevel = PredefinedFunctions.TryStart(out sqlDmlTryScheduler);
                                                        
                                                        try
                                                        {
                                                            tryLevel = PredefinedFunctions.TryBlockLevelCount();
                                                            
                                                            try
                                                            {
                                                                PredefinedFunctions.EnterTryBlock();
                                                                PredefinedFunctions.ttsbegin();
                                                                tagDefinition = TagDefinition_E2.createTagFromRecord(parameters, "dragDrop");
                                                                PredefinedFunctions.ttscommit();
                                                            }
                                                            catch (Microsoft.Dynamics.Ax.Xpp.DuplicateKeyException)
                                                            {
                                                                // A duplicate key is absorbed here: the try level
                                                                // and infolog level are reset and execution
                                                                // continues to funcTestPassed; any other exception
                                                                // leaves makeCall after the finally block.
                                                                PredefinedFunctions.SetTryBlockLevelCount(tryLevel);
                                                                PredefinedFunctions.catchUCDK(iLevel);
                                                                ((Info)XppObjectBase.GetInfologVar()).setInfoLogLevel(lvInfoLog);
                                                            }
                                                        }
                                                        finally
                                                        {
                                                            PredefinedFunctions.delprefix(sqlDmlTryScheduler);
                                                            PredefinedFunctions.SetTryBlockLevelCount(tryLevel);
                                                            PredefinedFunctions.ReplaceRetryCount(retries);
                                                        }
                                                    }
                                                
                                                // Reached both when no tag existed and after a stale
                                                // tag was replaced.
                                                funcTestPassed = true;
                                            }
                                    }
                                
                                if (funcTestPassed)
                                    {
                                        // funcTest receives false and the admin user's email. The
                                        // check date is then set to today, so later calls go on
                                        // only once both the tag and the check date are older than
                                        // the one-month cutoff.
                                        DragDropHelper_E2.funcTest(false, SysUserInfo.getUserEmail("admin"));
                                        DragDropHelper_E2.getSetCheckDate(true, DateTimeUtil.getSystemDate(DateTimeUtil.getUserPreferredTimeZone()));
                                        SysInfologLevel lvInfoLogCreate = ((Info)XppObjectBase.GetInfologVar()).infologLevel();
                                        IntPtr sqlDmlTrySchedulerCreate;
                                        int retriesCreate = PredefinedFunctions.SwapOutRetryCount();
                                        int iLevelCreate = PredefinedFunctions.TryStart(out sqlDmlTrySchedulerCreate);
                                        
                                        try
                                        {
                                            tryLevelCreate = PredefinedFunctions.TryBlockLevelCount();
                                            
                                            try
                                            {
                                                PredefinedFunctions.EnterTryBlock();
                                                PredefinedFunctions.ttsbegin();
                                                // When a tag was just recreated above, this insert
                                                // meets it; the DuplicateKeyException handler then
                                                // restores the saved levels and makeCall returns
                                                // normally.
                                                tagDefinition = TagDefinition_E2.createTagFromRecord(parameters, "dragDrop");
                                                PredefinedFunctions.ttscommit();
                                            }
                                            catch (Microsoft.Dynamics.Ax.Xpp.DuplicateKeyException)
                                            {
                                                PredefinedFunctions.SetTryBlockLevelCount(tryLevelCreate);
                                                PredefinedFunctions.catchUCDK(iLevelCreate);
                                                ((Info)XppObjectBase.GetInfologVar()).setInfoLogLevel(lvInfoLogCreate);
                                            }
                                        }
                                        finally
                                        {
                                            PredefinedFunctions.delprefix(sqlDmlTrySchedulerCreate);
                                            PredefinedFunctions.SetTryBlockLevelCount(tryLevelCreate);
                                            PredefinedFunctions.ReplaceRetryCount(retriesCreate);
                                        }
                                    }
                            }
                    }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::makeCall", 948U);
            }
        }
        
        /// <summary>
        /// With entries in checkForUpdatedLicenseList the call goes through
        /// DragDropHelper_E2CoCHelper.checkForUpdatedLicense. Otherwise it goes straight to
        /// manageLicenseNotificationDate.
        /// </summary>
        [DebuggerHidden()]
        public static void checkForUpdatedLicense()
        {
            // A count above zero means chain-of-command handlers are registered; only then is the
            // stack used.
            if (DragDropHelper_E2.DragDropHelper_E2CoCHelper.checkForUpdatedLicenseList.Count > 0)
            {
                try
                {
                    if (GetCocStack19() == null)
                    {
                        // The first call creates the stack, and nested calls share it.
                        SetCocStack19(new Stack<int>());
                    }
                    
                    // Pushing before the helper call and popping in finally keeps the depth
                    // balanced even if a handler throws; the outermost call clears the stack once
                    // its count reaches zero.
                    GetCocStack19().Push(0);
                    DragDropHelper_E2.DragDropHelper_E2CoCHelper.checkForUpdatedLicense(null);
                }
                finally
                {
                    GetCocStack19().Pop();
                    
                    if (GetCocStack19().Count <= 0)
                    {
                        SetCocStack19(null);
                    }
                }
            }
            else
            {
                manageLicenseNotificationDate();
            }
        }        
    }
}
