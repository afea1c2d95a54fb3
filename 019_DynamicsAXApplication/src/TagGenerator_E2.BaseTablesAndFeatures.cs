/*
 * Seeds tag definitions and setup records for a fixed set of base tables, seeds a feature table
 * from a map of named defaults, and links tags to inventory item and product records. Each public
 * method either hands the call to TagGenerator_E2CoCHelper, when that method's wrapper list is
 * non-empty, while counting nesting depth on a stack, or runs its Internal body directly. Every
 * Internal body writes enter and exit trace events, enters a publisher scope, and calls optional
 * pre and post handlers that may replace the arguments or the return value.
 * createBaseTagsAsyncInternal and initializeBaseTableSetupInternal both read their tables from
 * baseTableList, and initializeFeatureTableInternal reads defaultFeatures, so changes made by
 * wrappers or handlers on those two lists flow into the seeding. A flag in the global object cache
 * makes population skip when the flag is already set, and the status is returned inside a
 * container.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Threading;
    using XppExecutionTraces = Microsoft.Dynamics.AX.XppExecutionTraces;

    public partial class TagGenerator_E2 : XppObjectBase
    {
        /// <summary>
        /// Inserts one TagDefinition_E2 per base table that has no definition yet, and returns a
        /// one-element container holding either the status text or the null string. The
        /// cancellation token is only handed to the pre and post handlers; the loop below never
        /// checks it.
        /// </summary>
        public static object[] createBaseTagsAsyncInternal([In] object[] _params, [In] CancellationToken cancellationToken)
        {
            XppPrePostArgs xppPrePostArgs = null;
            // Records the try-block nesting level on entry so that the catch and finally blocks
            // can restore it however the body ends.
            int tryBlockLevel = 0;
            // Guards the publisher-scope exit in the outer finally, so a scope is left only if
            // entering it returned true.
            bool publisherScopeEntered = false;
            object[] result;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createBaseTagsAsync", 0x40f);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.createBaseTagsAsync", 2, "Fenvaza");
                // The pre and post event args are built only when a handler is subscribed. The
                // post block below relies on this object existing whenever
                // createBaseTagsAsyncPostHandler is set.
                if ((createBaseTagsAsyncPreHandler != null) || (createBaseTagsAsyncPostHandler != null))
                {
                    // Built with null because this method is static and there is no instance to
                    // pass to handlers.
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (createBaseTagsAsyncPreHandler != null)
                    {
                        xppPrePostArgs.addArg("params", _params);
                        xppPrePostArgs.addArg("cancellationToken", cancellationToken);
                        createBaseTagsAsyncPreHandler(xppPrePostArgs);
                        // The pre handler may replace both arguments, so they are read back before
                        // any work is done.
                        _params = CastHelper.ObjectToContainer(xppPrePostArgs.getArg("params"));
                        cancellationToken = (CancellationToken) Convert.ChangeType(xppPrePostArgs.getArg("cancellationToken"), typeof(CancellationToken));
                    }
                }
                // Holds an exception that the catch absorbed; a non-null value later stops the
                // status text from being returned.
                Exception exception = null;
                // Stays the null string unless the final check passes, so a skipped or failed run
                // returns a container holding the null string.
                string nullString = PredefinedFunctions.GetNullString();
                // The flag lives in a global cache scope rather than in a local, so separate calls
                // can see that population is already under way.
                SysGlobalObjectCache cache = new SysGlobalObjectCache();
                bool populating = false;
                nint setPrefixSql;
                int retryCount = PredefinedFunctions.SwapOutRetryCount();
                // tryStart decides later whether an error is rethrown (nonzero) or absorbed
                // (zero); setPrefixSql is released in the finally.
                int tryStart = PredefinedFunctions.TryStart(out setPrefixSql);
                try
                {
                    tryBlockLevel = PredefinedFunctions.TryBlockLevelCount();
                    try
                    {
                        PredefinedFunctions.EnterTryBlock();
                        // The key is packed into a container because the cache keys and values are
                        // containers.
                        object[] findKey = new object[] { PredefinedFunctions.ContainerPack(TagConstants_E2.TagBasePopulationKey) };
                        object[] found = cache.find(TagConstants_E2.TagBasePopulationGlobalCacheScope, findKey);
                        // qpeek reads position 1 of the found container; when the flag is absent
                        // this reads as false, so a first call goes on to populate.
                        populating = CastHelper.ToBoolean(PredefinedFunctions.qpeek(found, 1));
                        if (!populating)
                        {
                            // The flag is stored before any insert, so a call that checks the
                            // cache while this loop runs reads true and skips the work.
                            object[] insertKey = new object[] { PredefinedFunctions.ContainerPack(TagConstants_E2.TagBasePopulationKey) };
                            object[] insertValue = new object[] { true };
                            cache.insert(TagConstants_E2.TagBasePopulationGlobalCacheScope, insertKey, insertValue);
                            // One buffer is reused for every insert and cleared before each one,
                            // so no field from the previous table carries over.
                            TagDefinition_E2 tagDefinition = new TagDefinition_E2();
                            ListEnumerator enumerator = baseTableList().getEnumerator();
                            while (enumerator.Movenext())
                            {
                                int tableNum = CastHelper.ObjectToInt(enumerator.Current());
                                // Skips table id 0 and any table that tableUsed reports as already
                                // having a definition, so running this again does not add a second
                                // definition for the same table.
                                if ((tableNum != 0) && !TagDefinition_E2.tableUsed(tableNum))
                                {
                                    tagDefinition.Clear();
                                    // Reads the same current element as tableNum above.
                                    tagDefinition.RefTableId = CastHelper.ObjectToInt(enumerator.Current());
                                    // The tag name is the table's name, cut to the length of the
                                    // TagName_E2 type; for example, the id of CustTable yields the
                                    // name of that table.
                                    tagDefinition.TagName = EdtHelper.GetEdtStringTruncated(PredefinedFunctions.Tableid2name(tagDefinition.RefTableId), "TagName_E2");
                                    tagDefinition.doInsert();
                                }
                            }
                            // Clears the whole scope on success, so the check after the try finds
                            // no flag and the status text is returned.
                            cache.clear(TagConstants_E2.TagBasePopulationGlobalCacheScope);
                        }
                    }
                    catch (Exception exception1)
                    {
                        // Keeps the exception for the status check, restores the saved try level,
                        // records it for CLR interop and aborts the open transaction.
                        exception = exception1;
                        PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                        CLRInterop.setCLRException(exception);
                        PredefinedFunctions.ttsabort();
                        if (0 != tryStart)
                        {
                            // With a nonzero tryStart the error propagates; the cache clear and
                            // the status step below are skipped, and only the finally blocks run.
                            throw;
                        }
                        // With tryStart zero the error is absorbed; the flag is cleared so a later
                        // call can populate again, and the stored exception keeps the status from
                        // being reported.
                        cache.clear(TagConstants_E2.TagBasePopulationGlobalCacheScope);
                    }
                }
                finally
                {
                    // Runs on success, absorbed failure and rethrow alike, releasing the prefix
                    // and restoring the try level and retry count saved before the try.
                    PredefinedFunctions.delprefix(setPrefixSql);
                    PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                    PredefinedFunctions.ReplaceRetryCount(retryCount);
                }
                // Reads the flag again after the work. For example, when a first call succeeds it
                // has cleared the scope, so this read finds no flag; when the flag was already set
                // on entry, this read still sees true.
                object[] checkKey = new object[] { PredefinedFunctions.ContainerPack(TagConstants_E2.TagBasePopulationKey) };
                object[] checkResult = cache.find(TagConstants_E2.TagBasePopulationGlobalCacheScope, checkKey);
                // The flag is still present only when another call is populating. In that case the
                // status string stays null, and the flag is left to the call that set it.
                populating = CastHelper.ToBoolean(PredefinedFunctions.qpeek(checkResult, 1));
                // The status message is returned only when no flag remains and no error was absorbed.
                if (!populating && exception == null)
                {
                    // The only place the status text is set. For example, a clean run with no flag
                    // left and no exception reaches this line; a skipped run or an absorbed error
                    // does not.
                    nullString = "Base Tag References Created";
                }
                // The string is packed into a container so the async caller receives a container
                // result.
                result = new object[] { PredefinedFunctions.ContainerPack(nullString) };
                if (createBaseTagsAsyncPostHandler != null)
                {
                    xppPrePostArgs.setArg("params", _params);
                    xppPrePostArgs.setArg("cancellationToken", cancellationToken);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(result);
                    createBaseTagsAsyncPostHandler(xppPrePostArgs);
                    // The post handler may replace the whole result container, and its value is
                    // what the method returns.
                    result = CastHelper.ObjectToContainer(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                // Written in the finally, so the exit event is recorded even when an error
                // propagates.
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createBaseTagsAsync", 0x40f);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.createBaseTagsAsync", 2, "Fenvaza");
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the list of base table ids. When wrappers are registered, it pushes a marker
        /// onto a session-held stack, runs TagGenerator_E2CoCHelper.callBaseTableList, then pops in
        /// a finally so the depth stays balanced on exceptions. The stack is removed when the
        /// outermost call ends. When no wrappers are registered, it runs baseTableListInternal
        /// directly.
        /// </summary>
        public static List baseTableList()
        {
            if (TagGenerator_E2CoCHelper.baseTableListList.Count > 0)
            {
                try
                {
                    if (getBaseTableListFuncStack() == null)
                    {
                        setBaseTableListFuncStack(new Stack<int>());
                    }
                    getBaseTableListFuncStack().Push(0);
                    // Null is passed because the method is static and has no instance.
                    return TagGenerator_E2CoCHelper.callBaseTableList(null);
                }
                finally
                {
                    getBaseTableListFuncStack().Pop();
                    // A depth of zero means this was the outermost call, so the session stack is
                    // dropped rather than left empty.
                    if (getBaseTableListFuncStack().Count <= 0)
                    {
                        setBaseTableListFuncStack(null);
                    }
                }
            }
            return baseTableListInternal();
        }

        /// <summary>
        /// Builds a fresh integer list of five table ids in a fixed order: vendors, customers,
        /// projects, inventory items and products. A post handler may swap in a different list.
        /// Each call returns a new list, so callers that change it do not affect later calls.
        /// </summary>
        public static List baseTableListInternal()
        {
            List list2;
            XppPrePostArgs xppPrePostArgs = null;
            bool publisherScopeEntered = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::baseTableList", 0x41d);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.baseTableList", 2, "Fenvaza");
                if ((baseTableListPreHandler != null) || (baseTableListPostHandler != null))
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (baseTableListPreHandler != null)
                    {
                        baseTableListPreHandler(xppPrePostArgs);
                    }
                }
                List list1 = new List(Types.Integer);
                list1.addEnd(VendTable.__k_VendTableId);
                list1.addEnd(CustTable.__k_CustTableId);
                list1.addEnd(ProjTable.__k_ProjTableId);
                list1.addEnd(InventTable.__k_InventTableId);
                list1.addEnd(EcoResProduct.__k_EcoResProductId);
                list2 = list1;
                if (baseTableListPostHandler != null)
                {
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(list2);
                    baseTableListPostHandler(xppPrePostArgs);
                    // The handler's return value is cast to List; any other type causes the cast
                    // to throw before the trace exit in the finally runs.
                    list2 = (List) xppPrePostArgs.getReturnValue();
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::baseTableList", 0x41d);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.baseTableList", 2, "Fenvaza");
                }
            }
            return list2;
        }

        /// <summary>
        /// Returns the feature defaults map. Dispatch works as in baseTableList: a session-held
        /// depth stack is kept around TagGenerator_E2CoCHelper.callDefaultFeatures when wrappers
        /// exist, and defaultFeaturesInternal runs otherwise.
        /// </summary>
        public static Map defaultFeatures()
        {
            if (TagGenerator_E2CoCHelper.defaultFeaturesList.Count > 0)
            {
                try
                {
                    if (getDefaultFeaturesFuncStack() == null)
                    {
                        setDefaultFeaturesFuncStack(new Stack<int>());
                    }
                    getDefaultFeaturesFuncStack().Push(0);
                    return TagGenerator_E2CoCHelper.callDefaultFeatures(null);
                }
                finally
                {
                    getDefaultFeaturesFuncStack().Pop();
                    if (getDefaultFeaturesFuncStack().Count <= 0)
                    {
                        setDefaultFeaturesFuncStack(null);
                    }
                }
            }
            return defaultFeaturesInternal();
        }

        /// <summary>
        /// Builds a map from feature name to an integer default, where nonzero means the feature is
        /// on and zero means it is off, as initializeFeatureTableInternal reads it. A post handler
        /// may replace the map.
        /// </summary>
        public static Map defaultFeaturesInternal()
        {
            Map map2;
            XppPrePostArgs xppPrePostArgs = null;
            bool publisherScopeEntered = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::defaultFeatures", 0x43a);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.defaultFeatures", 2, "Fenvaza");
                if ((defaultFeaturesPreHandler != null) || (defaultFeaturesPostHandler != null))
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (defaultFeaturesPreHandler != null)
                    {
                        defaultFeaturesPreHandler(xppPrePostArgs);
                    }
                }
                // Holds ten entries: five start at 1 and five start at 0.
                Map map = new Map(Types.String, Types.Integer);
                Map_Extension.add(map, "findDefaultAttachmentEnabledDocuRef", 0);
                Map_Extension.add(map, "hideDebugMessages", 1);
                Map_Extension.add(map, "showUploadMessages", 1);
                Map_Extension.add(map, "orphanBatch", 0);
                Map_Extension.add(map, "orphanSQL", 0);
                Map_Extension.add(map, "directSQLFlight", 1);
                Map_Extension.add(map, "TagDefinitionTTS", 0);
                Map_Extension.add(map, "SPNonInteractive", 1);
                Map_Extension.add(map, "SPPrePrompt", 0);
                Map_Extension.add(map, "SPFilenameFix", 0);
                map2 = map;
                if (defaultFeaturesPostHandler != null)
                {
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(map2);
                    defaultFeaturesPostHandler(xppPrePostArgs);
                    // Whatever the post handler leaves as the return value is cast back to Map and
                    // becomes the result.
                    map2 = (Map) xppPrePostArgs.getReturnValue();
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::defaultFeatures", 0x43a);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.defaultFeatures", 2, "Fenvaza");
                }
            }
            return map2;
        }

        /// <summary>
        /// Seeds the feature table, either through
        /// TagGenerator_E2CoCHelper.callInitializeFeatureTable when wrappers exist, with the same
        /// depth stack handling as the methods above, or directly through
        /// initializeFeatureTableInternal.
        /// </summary>
        public static void initializeFeatureTable()
        {
            if (TagGenerator_E2CoCHelper.initializeFeatureTableList.Count > 0)
            {
                try
                {
                    if (getInitializeFeatureTableFuncStack() == null)
                    {
                        setInitializeFeatureTableFuncStack(new Stack<int>());
                    }
                    getInitializeFeatureTableFuncStack().Push(0);
                    TagGenerator_E2CoCHelper.callInitializeFeatureTable(null);
                }
                finally
                {
                    getInitializeFeatureTableFuncStack().Pop();
                    if (getInitializeFeatureTableFuncStack().Count <= 0)
                    {
                        setInitializeFeatureTableFuncStack(null);
                    }
                }
            }
            else
            {
                initializeFeatureTableInternal();
            }
        }

        /// <summary>
        /// Walks the defaults map and calls DragDropFeatureTable_E2.findorCreate once per entry,
        /// passing a functionality type derived from the entry's integer.
        /// </summary>
        public static void initializeFeatureTableInternal()
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool publisherScopeEntered = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::initializeFeatureTable", 0x449);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.initializeFeatureTable", 2, "Fenvaza");
                if ((initializeFeatureTablePreHandler != null) || (initializeFeatureTablePostHandler != null))
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (initializeFeatureTablePreHandler != null)
                    {
                        initializeFeatureTablePreHandler(xppPrePostArgs);
                    }
                }
                // Goes through the public defaultFeatures, so any wrappers and handlers on that
                // method shape the entries seeded here.
                Map map = defaultFeatures();
                MapEnumerator enumerator = map.getEnumerator();
                while (enumerator.Movenext())
                {
                    string str = PredefinedFunctions.GetNullString();
                    int num = 0;
                    // The initial values on the two lines above are replaced at once by the
                    // current key and value.
                    str = CastHelper.ObjectToString(enumerator.currentKey());
                    num = CastHelper.ObjectToInt(enumerator.currentValue());
                    // Any nonzero value maps to Full and zero maps to Disabled; for example,
                    // hideDebugMessages with 1 gives Full and orphanBatch with 0 gives Disabled,
                    // and a value of 2 set by a handler would also give Full.
                    DragDropFunctionalityType_E2 type = (0 != num) ? ExtensibleEnumValues.DragDropFunctionalityType_E2_Values.Full : ExtensibleEnumValues.DragDropFunctionalityType_E2_Values.Disabled;
                    DragDropFeatureTable_E2.findorCreate(str, type);
                }
                if (initializeFeatureTablePostHandler != null)
                {
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    initializeFeatureTablePostHandler(xppPrePostArgs);
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::initializeFeatureTable", 0x449);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.initializeFeatureTable", 2, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Seeds the tag setup table, either through
        /// TagGenerator_E2CoCHelper.callInitializeBaseTableSetup when wrappers exist, with depth
        /// tracking on a session-held stack, or directly through initializeBaseTableSetupInternal.
        /// </summary>
        public static void initializeBaseTableSetup()
        {
            if (TagGenerator_E2CoCHelper.initializeBaseTableSetupList.Count > 0)
            {
                try
                {
                    if (getInitializeBaseTableSetupFuncStack() == null)
                    {
                        setInitializeBaseTableSetupFuncStack(new Stack<int>());
                    }
                    getInitializeBaseTableSetupFuncStack().Push(0);
                    TagGenerator_E2CoCHelper.callInitializeBaseTableSetup(null);
                }
                finally
                {
                    getInitializeBaseTableSetupFuncStack().Pop();
                    if (getInitializeBaseTableSetupFuncStack().Count <= 0)
                    {
                        setInitializeBaseTableSetupFuncStack(null);
                    }
                }
            }
            else
            {
                initializeBaseTableSetupInternal();
            }
        }

        /// <summary>
        /// Creates or finds one DragDropTagSetupTable_E2 row per table in baseTableList, keyed by
        /// table name.
        /// </summary>
        public static void initializeBaseTableSetupInternal()
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool publisherScopeEntered = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::initializeBaseTableSetup", 0x457);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.initializeBaseTableSetup", 2, "Fenvaza");
                if ((initializeBaseTableSetupPreHandler != null) || (initializeBaseTableSetupPostHandler != null))
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (initializeBaseTableSetupPreHandler != null)
                    {
                        initializeBaseTableSetupPreHandler(xppPrePostArgs);
                    }
                }
                // Uses the public baseTableList, so the tables set up here match the tables that
                // createBaseTagsAsyncInternal populates.
                List list = baseTableList();
                ListEnumerator enumerator = list.getEnumerator();
                while (enumerator.Movenext())
                {
                    // Unlike the population loop, this loop has no check for id 0, so every entry
                    // is passed on to Tableid2name.
                    int tableNum = CastHelper.ObjectToInt(enumerator.Current());
                    // All three flags are passed as Yes for every base table.
                    DragDropTagSetupTable_E2.findorCreate(PredefinedFunctions.Tableid2name(tableNum), NoYes.Yes, NoYes.Yes, NoYes.Yes);
                }
                if (initializeBaseTableSetupPostHandler != null)
                {
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    initializeBaseTableSetupPostHandler(xppPrePostArgs);
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::initializeBaseTableSetup", 0x457);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.initializeBaseTableSetup", 2, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Links a tag to an inventory item. Wrapped calls use a per-instance counter stack keyed
        /// by the method name; the stack is popped in a finally and removed from the dictionary
        /// when its depth returns to zero.
        /// </summary>
        public virtual void createInventTableRelations([In] InventTable _inventTable)
        {
            if (TagGenerator_E2CoCHelper.createInventTableRelationsList.Count > 0)
            {
                Stack<int> stack = null;
                try
                {
                    stack = this.GetCounterStack("createInventTableRelations");
                    stack.Push(0);
                    // The instance is passed so the helper's wrappers run against this object.
                    TagGenerator_E2CoCHelper.callCreateInventTableRelations(this, _inventTable);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.RemoveCounterStack("createInventTableRelations");
                    }
                }
            }
            else
            {
                this.createInventTableRelationsInternal(_inventTable);
            }
        }

        /// <summary>
        /// Creates a tag from the given item record, then links that tag's RecId to the record held
        /// in this.cursor.
        /// </summary>
        public void createInventTableRelationsInternal([In] InventTable _inventTable)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool publisherScopeEntered = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createInventTableRelations", 0x45e);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.createInventTableRelations", 2, "Fenvaza");
                if ((createInventTableRelationsPreHandler != null) || (createInventTableRelationsPostHandler != null))
                {
                    // Built with this, unlike the static methods, so handlers can reach the
                    // instance.
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (createInventTableRelationsPreHandler != null)
                    {
                        xppPrePostArgs.addArg("_inventTable", _inventTable);
                        createInventTableRelationsPreHandler(xppPrePostArgs);
                        // The handler may replace the record. A null value or a plain Common is
                        // replaced by a new InventTable with a null cursor; any other value is
                        // cast from its mapped table.
                        Common common = CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_inventTable"));
                        InventTable table;
                        if ((common != null) && !ReferenceEquals(common.GetType(), typeof(Common)))
                        {
                            table = (InventTable) common.GetMapTable();
                        }
                        else
                        {
                            table = new InventTable();
                            table.SetNullCursor();
                        }
                        _inventTable = table;
                    }
                }
                // The tag must exist before the link, because the link uses its RecId.
                TagDefinition_E2 tag = TagDefinition_E2.createTagFromRecord(_inventTable);
                TagRef_E2.LinkTagRefToRecord(tag.RecId, this.cursor);
                if (createInventTableRelationsPostHandler != null)
                {
                    xppPrePostArgs.setArg("_inventTable", _inventTable);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    createInventTableRelationsPostHandler(xppPrePostArgs);
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createInventTableRelations", 0x45e);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.createInventTableRelations", 2, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Same dispatch pattern as createInventTableRelations, using its own counter stack key for
        /// product records.
        /// </summary>
        public virtual void createEcoResProductRelations([In] EcoResProduct _ecoresProduct)
        {
            if (TagGenerator_E2CoCHelper.createEcoResProductRelationsList.Count > 0)
            {
                Stack<int> stack = null;
                try
                {
                    stack = this.GetCounterStack("createEcoResProductRelations");
                    stack.Push(0);
                    TagGenerator_E2CoCHelper.callCreateEcoResProductRelations(this, _ecoresProduct);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.RemoveCounterStack("createEcoResProductRelations");
                    }
                }
            }
            else
            {
                this.createEcoResProductRelationsInternal(_ecoresProduct);
            }
        }

        /// <summary>
        /// Creates a tag from the given product record and links it to this.cursor, in the same way
        /// as the inventory version.
        /// </summary>
        public void createEcoResProductRelationsInternal([In] EcoResProduct _ecoresProduct)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool publisherScopeEntered = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createEcoResProductRelations", 0x465);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:TagGenerator_E2.createEcoResProductRelations", 2, "Fenvaza");
                if ((createEcoResProductRelationsPreHandler != null) || (createEcoResProductRelationsPostHandler != null))
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (createEcoResProductRelationsPreHandler != null)
                    {
                        xppPrePostArgs.addArg("_ecoresProduct", _ecoresProduct);
                        createEcoResProductRelationsPreHandler(xppPrePostArgs);
                        Common common = CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_ecoresProduct"));
                        EcoResProduct table;
                        if ((common != null) && !ReferenceEquals(common.GetType(), typeof(Common)))
                        {
                            // GetConcreteTable is applied before the cast, unlike the inventory
                            // version, so the value the handler returns is resolved to its
                            // concrete table buffer first.
                            table = (EcoResProduct) common.GetMapTable().GetConcreteTable();
                        }
                        else
                        {
                            table = new EcoResProduct();
                            table.SetNullCursor();
                        }
                        _ecoresProduct = table;
                    }
                }
                TagDefinition_E2 tag = TagDefinition_E2.createTagFromRecord(_ecoresProduct);
                TagRef_E2.LinkTagRefToRecord(tag.RecId, this.cursor);
                if (createEcoResProductRelationsPostHandler != null)
                {
                    xppPrePostArgs.setArg("_ecoresProduct", _ecoresProduct);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    createEcoResProductRelationsPostHandler(xppPrePostArgs);
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_E2.xpp", "Dynamics.AX.Application.TagGenerator_E2::createEcoResProductRelations", 0x465);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_E2.createEcoResProductRelations", 2, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Creates the dictionary on first use, then returns the existing stack for the method name
        /// or adds a new empty one. Nested calls to the same method therefore share one stack, and
        /// its count is the current nesting depth.
        /// </summary>
        private Stack<int> GetCounterStack(string methodName)
        {
            if (counterStacks == null)
            {
                counterStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> stack;
            if (counterStacks.TryGetValue(methodName, out stack))
            {
                return stack;
            }
            stack = new Stack<int>();
            counterStacks.Add(methodName, stack);
            return stack;
        }

        /// <summary>
        /// Drops only the named entry; the dictionary itself is kept for later calls.
        /// </summary>
        private void RemoveCounterStack(string methodName)
        {
            counterStacks.Remove(methodName);
        }

        /// <summary>
        /// Reads a stack stored per session under a key built from this type's handle and slot 1,
        /// so its depth is shared by all calls in a session rather than held per instance.
        /// </summary>
        public static Stack<int> GetSessionCounterStack()
        {
            return (Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(TagGenerator_E2).TypeHandle.Value, 1));
        }

        public static void SetSessionCounterStack(Stack<int> stack)
        {
            // Uses the same key as GetSessionCounterStack, so a stack stored here is the one that
            // method returns; storing null clears the slot.
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(TagGenerator_E2).TypeHandle.Value, 1), stack);
        }
    }
}
