using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [CompilerTypeAttribute(CompilerElementType.Class)]
    public partial class TagGenerator_PeriodicCleanup_E2 : RunBaseBatch, SysClientIRecurringBatch, BatchRetryable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TagGenerator_PeriodicCleanup_E2Id;
        public DialogRunbase dialogRunbase;
        public DialogField dlgRebuild;
        public DialogField dlgRecordNum;
        public bool fullRebuild;
        public int numOfRecords;
        public static XppPrePostDelegate canGoBatchJournalPreHandler;
        public static XppPrePostDelegate canGoBatchJournalPostHandler;
        public static XppPrePostDelegate packPreHandler;
        public static XppPrePostDelegate packPostHandler;
        public static XppPrePostDelegate unpackPreHandler;
        public static XppPrePostDelegate unpackPostHandler;
        public static XppPrePostDelegate dialogPreHandler;
        public static XppPrePostDelegate dialogPostHandler;
        public static XppPrePostDelegate getFromDialogPreHandler;
        public static XppPrePostDelegate getFromDialogPostHandler;
        public static XppPrePostDelegate constructPreHandler;
        public static XppPrePostDelegate constructPostHandler;
        public static XppPrePostDelegate descriptionPreHandler;
        public static XppPrePostDelegate descriptionPostHandler;
        public static XppPrePostDelegate mainPreHandler;
        public static XppPrePostDelegate mainPostHandler;
        public static XppPrePostDelegate runPreHandler;
        public static XppPrePostDelegate runPostHandler;
        public static XppPrePostDelegate runNumOfRecordsPreHandler;
        public static XppPrePostDelegate runNumOfRecordsPostHandler;
        public static XppPrePostDelegate deleteOrphanedDefinitionPreHandler;
        public static XppPrePostDelegate deleteOrphanedDefinitionPostHandler;
        public static XppPrePostDelegate batchTaskOrphanCleanupPreHandler;
        public static XppPrePostDelegate batchTaskOrphanCleanupPostHandler;
        public static XppPrePostDelegate findBatchJobPreHandler;
        public static XppPrePostDelegate findBatchJobPostHandler;
        public static XppPrePostDelegate deleteBatchRecordsPreHandler;
        public static XppPrePostDelegate deleteBatchRecordsPostHandler;
        public static XppPrePostDelegate schedulePreHandler;
        public static XppPrePostDelegate schedulePostHandler;
        public static XppPrePostDelegate shouldBeRunningPreHandler;
        public static XppPrePostDelegate shouldBeRunningPostHandler;
        public static XppPrePostDelegate isRetryablePreHandler;
        public static XppPrePostDelegate isRetryablePostHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> callLevelStacks;
        static private int __k_MinScanOrphansIntervalInHours;
        static private int __k_MaxScanOrphansIntervalInHours;

        [DebuggerHiddenAttribute()]
        public TagGenerator_PeriodicCleanup_E2()
        {
            __InitFields();

            if (__shouldCallNew(typeof(TagGenerator_PeriodicCleanup_E2)))
            {
                base.@new();
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static TagGenerator_PeriodicCleanup_E2()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("TagGenerator_PeriodicCleanup_E2");
                TagGenerator_PeriodicCleanup_E2.__k_TagGenerator_PeriodicCleanup_E2Id = PredefinedFunctions.ClassName2Id("TagGenerator_PeriodicCleanup_E2");
                TagGenerator_PeriodicCleanup_E2.__InitConstantFields();
            }
            catch (Exception _exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", _exception);
            }
        }
        static private int MinScanOrphansIntervalInHours { get { return __k_MinScanOrphansIntervalInHours; } }

        static private int MaxScanOrphansIntervalInHours { get { return __k_MaxScanOrphansIntervalInHours; } }

        [DebuggerHiddenAttribute()]
        static private void __InitConstantFields()
        {
            TagGenerator_PeriodicCleanup_E2.__k_MinScanOrphansIntervalInHours = 1;
            TagGenerator_PeriodicCleanup_E2.__k_MaxScanOrphansIntervalInHours = 24;
        }

        private static void __InitStaticFields()
        {
            if (!__k_staticFieldsInitialized)
            {
                __k_staticFieldsInitialized = true;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected static bool __k_staticFieldsInitialized
        {
            get
            {
                return CastHelper.ToBoolean(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_PeriodicCleanup_E2).TypeHandle.Value, 1)));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_PeriodicCleanup_E2).TypeHandle.Value, 1), value);
            }
        }

        private void __InitFields()
        {
            __InitStaticFields();
        }

        public override int handle()
        {
            return TagGenerator_PeriodicCleanup_E2.__k_TagGenerator_PeriodicCleanup_E2Id;
        }

        [DebuggerStepThrough]
        protected override bool __shouldCallNew(Type _type)
        {
            return _type.Equals(typeof(TagGenerator_PeriodicCleanup_E2));
        }

        [DebuggerHiddenAttribute()]
        public override bool canGoBatchJournal()
        {
            if (TagGenerator_PeriodicCleanup_E2CoCHelper.canGoBatchJournalList.Count > 0)
            {
                Stack<int> hierarchyLevel = getCallLevelStack("canGoBatchJournal");

                hierarchyLevel.Push(0);
                try
                {
                    return TagGenerator_PeriodicCleanup_E2CoCHelper.canGoBatchJournal(this);
                }
                finally
                {
                    // take the 0 off the stack
                    hierarchyLevel.Pop();

                    // unregister when we're done.
                    if (hierarchyLevel.Count <= 0)
                        removeCallLevelStack("canGoBatchJournal");
                }
            }
            return __FENVAZA__canGoBatchJournal__XppTryRunOriginal__();
        }

        public bool __FENVAZA__canGoBatchJournal__XppTryRunOriginal__()
        {
            XppPrePostArgs args = null;
            bool crossCompanyCall = false;
            bool result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::canGoBatchJournal", 20u);
                crossCompanyCall = ManagedSessionState.EnterPublisherScope(@"class:TagGenerator_PeriodicCleanup_E2.canGoBatchJournal", 1, @"Fenvaza");
                if (canGoBatchJournalPreHandler != null || canGoBatchJournalPostHandler != null)
                {
                    args = new XppPrePostArgs(this);
                    if (canGoBatchJournalPreHandler != null)
                        canGoBatchJournalPreHandler(args);
                }
                result = true;
                if (canGoBatchJournalPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    canGoBatchJournalPostHandler(args);
                    result = CastHelper.ToBoolean(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::canGoBatchJournal", 20u);
                if (crossCompanyCall)
                    ManagedSessionState.LeavePublisherScope(@"class:TagGenerator_PeriodicCleanup_E2.canGoBatchJournal", 1, @"Fenvaza");
            }
            return result;
        }

        [DebuggerHiddenAttribute()]
        public override object[] pack()
        {
            if (TagGenerator_PeriodicCleanup_E2CoCHelper.packList.Count > 0)
            {
                Stack<int> hierarchyLevel = getCallLevelStack("pack");

                hierarchyLevel.Push(0);
                try
                {
                    return TagGenerator_PeriodicCleanup_E2CoCHelper.pack(this);
                }
                finally
                {
                    // take the 0 off the stack
                    hierarchyLevel.Pop();

                    // unregister when we're done.
                    if (hierarchyLevel.Count <= 0)
                        removeCallLevelStack("pack");
                }
            }
            return __FENVAZA__pack__XppTryRunOriginal__();
        }

        public object[] __FENVAZA__pack__XppTryRunOriginal__()
        {
            XppPrePostArgs args = null;
            bool crossCompanyCall = false;
            object[] result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::pack", 25u);
                crossCompanyCall = ManagedSessionState.EnterPublisherScope(@"class:TagGenerator_PeriodicCleanup_E2.pack", 1, @"Fenvaza");
                if (packPreHandler != null || packPostHandler != null)
                {
                    args = new XppPrePostArgs(this);
                    if (packPreHandler != null)
                        packPreHandler(args);
                }
                int version = 2;
                bool packedFullRebuild = fullRebuild;
                int packedNumOfRecords = numOfRecords;
                object[] packedBase = base.pack();
                object[] packed = new object[4];
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(packedBase), 3, packed);
                PredefinedFunctions.AddToContainer(packedNumOfRecords, 2, packed);
                PredefinedFunctions.AddToContainer(packedFullRebuild, 1, packed);
                PredefinedFunctions.AddToContainer(version, 0, packed);
                result = packed;
                if (packPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    packPostHandler(args);
                    result = CastHelper.ObjectToContainer(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::pack", 25u);
                if (crossCompanyCall)
                    ManagedSessionState.LeavePublisherScope(@"class:TagGenerator_PeriodicCleanup_E2.pack", 1, @"Fenvaza");
            }
            return result;
        }

        [DebuggerHiddenAttribute()]
        public override bool unpack([In] System.Object[] _packedClass)
        {
            if (TagGenerator_PeriodicCleanup_E2CoCHelper.unpackList.Count > 0)
            {
                Stack<int> hierarchyLevel = getCallLevelStack("unpack");

                hierarchyLevel.Push(0);
                try
                {
                    return TagGenerator_PeriodicCleanup_E2CoCHelper.unpack(this, _packedClass);
                }
                finally
                {
                    // take the 0 off the stack
                    hierarchyLevel.Pop();

                    // unregister when we're done.
                    if (hierarchyLevel.Count <= 0)
                        removeCallLevelStack("unpack");
                }
            }
            return __FENVAZA__unpack__XppTryRunOriginal__(_packedClass);
        }

        public bool __FENVAZA__unpack__XppTryRunOriginal__([In] object[] _packedClass)
        {
            XppPrePostArgs args = null;
            bool crossCompanyCall = false;
            bool result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::unpack", 42u);
                crossCompanyCall = ManagedSessionState.EnterPublisherScope(@"class:TagGenerator_PeriodicCleanup_E2.unpack", 1, @"Fenvaza");
                if (unpackPreHandler != null || unpackPostHandler != null)
                {
                    args = new XppPrePostArgs(this);
                    if (unpackPreHandler != null)
                    {
                        args.addArg("_packedClass", _packedClass);
                        unpackPreHandler(args);
                        _packedClass = CastHelper.ObjectToContainer(args.getArg("_packedClass"));
                    }
                }
                int version = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(_packedClass, 1));
                object[] packedBase = ContainerHelper.connull;
                if (version == 2)
                {
                    version = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(_packedClass, 1));
                    fullRebuild = CastHelper.ToBoolean(PredefinedFunctions.qpeek(_packedClass, 2));
                    numOfRecords = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(_packedClass, 3));
                    packedBase = CastHelper.ObjectToContainer(PredefinedFunctions.qpeek(_packedClass, 4));
                    result = true;
                }
                else
                {
                    result = base.unpack(_packedClass);
                }
                if (unpackPostHandler != null)
                {
                    args.setArg("_packedClass", _packedClass);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    unpackPostHandler(args);
                    result = CastHelper.ToBoolean(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::unpack", 42u);
                if (crossCompanyCall)
                    ManagedSessionState.LeavePublisherScope(@"class:TagGenerator_PeriodicCleanup_E2.unpack", 1, @"Fenvaza");
            }
            return result;
        }

        [DebuggerHiddenAttribute()]
        public override XppObjectBase dialog()
        {
            if (TagGenerator_PeriodicCleanup_E2CoCHelper.dialogList.Count > 0)
            {
                Stack<int> hierarchyLevel = getCallLevelStack("dialog");

                hierarchyLevel.Push(0);
                try
                {
                    return TagGenerator_PeriodicCleanup_E2CoCHelper.dialog(this);
                }
                finally
                {
                    // take the 0 off the stack
                    hierarchyLevel.Pop();

                    // unregister when we're done.
                    if (hierarchyLevel.Count <= 0)
                        removeCallLevelStack("dialog");
                }
            }
            return __FENVAZA__dialog__XppTryRunOriginal__();
        }

        public XppObjectBase __FENVAZA__dialog__XppTryRunOriginal__()
        {
            XppPrePostArgs args = null;
            bool crossCompanyCall = false;
            XppObjectBase result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::dialog", 50u);
                crossCompanyCall = ManagedSessionState.EnterPublisherScope(@"class:TagGenerator_PeriodicCleanup_E2.dialog", 1, @"Fenvaza");
                if (dialogPreHandler != null || dialogPostHandler != null)
                {
                    args = new XppPrePostArgs(this);
                    if (dialogPreHandler != null)
                        dialogPreHandler(args);
                }
                dialogRunbase = (DialogRunbase)base.dialog();
                dlgRecordNum = dialogRunbase.addFieldValue("Integer", 1000, "Number of Records to remove per batch run", "0 = ALL");
                result = dialogRunbase;
                if (dialogPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    dialogPostHandler(args);
                    result = (XppObjectBase)args.getReturnValue();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::dialog", 50u);
                if (crossCompanyCall)
                    ManagedSessionState.LeavePublisherScope(@"class:TagGenerator_PeriodicCleanup_E2.dialog", 1, @"Fenvaza");
            }
            return result;
        }

        [DebuggerHiddenAttribute()]
        public override bool getFromDialog()
        {
            if (TagGenerator_PeriodicCleanup_E2CoCHelper.getFromDialogList.Count > 0)
            {
                Stack<int> hierarchyLevel = getCallLevelStack("getFromDialog");

                hierarchyLevel.Push(0);
                try
                {
                    return TagGenerator_PeriodicCleanup_E2CoCHelper.getFromDialog(this);
                }
                finally
                {
                    // take the 0 off the stack
                    hierarchyLevel.Pop();

                    // unregister when we're done.
                    if (hierarchyLevel.Count <= 0)
                        removeCallLevelStack("getFromDialog");
                }
            }
            return __FENVAZA__getFromDialog__XppTryRunOriginal__();
        }

        public bool __FENVAZA__getFromDialog__XppTryRunOriginal__()
        {
            XppPrePostArgs args = null;
            bool crossCompanyCall = false;
            bool result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::getFromDialog", 62u);
                crossCompanyCall = ManagedSessionState.EnterPublisherScope(@"class:TagGenerator_PeriodicCleanup_E2.getFromDialog", 1, @"Fenvaza");
                if (getFromDialogPreHandler != null || getFromDialogPostHandler != null)
                {
                    args = new XppPrePostArgs(this);
                    if (getFromDialogPreHandler != null)
                        getFromDialogPreHandler(args);
                }
                bool ret = base.getFromDialog();
                fullRebuild = false;
                numOfRecords = CastHelper.ObjectToInt(dlgRecordNum.value());
                result = ret;
                if (getFromDialogPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    getFromDialogPostHandler(args);
                    result = CastHelper.ToBoolean(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::getFromDialog", 62u);
                if (crossCompanyCall)
                    ManagedSessionState.LeavePublisherScope(@"class:TagGenerator_PeriodicCleanup_E2.getFromDialog", 1, @"Fenvaza");
            }
            return result;
        }

        [DebuggerHiddenAttribute()]
        static public TagGenerator_PeriodicCleanup_E2 construct()
        {
            if (TagGenerator_PeriodicCleanup_E2CoCHelper.constructList.Count > 0)
            {
                Stack<int> hierarchyLevel;
                if ((hierarchyLevel = ext__construct__XppTryGetCallLevelStack__()) == null)
                {
                    ext__construct__XppTryRegisterCallLevelStack__(new Stack<int>());
                    hierarchyLevel = ext__construct__XppTryGetCallLevelStack__();
                }

                hierarchyLevel.Push(0);
                try
                {
                    return TagGenerator_PeriodicCleanup_E2CoCHelper.construct(null);
                }
                finally
                {
                    // take the 0 off the stack
                    hierarchyLevel.Pop();

                    // unregister when we're done.
                    if (hierarchyLevel.Count <= 0)
                        ext__construct__XppTryRegisterCallLevelStack__(null);
                }
            }
            return ext__construct__XppTryRunOriginal__();
        }

        public static TagGenerator_PeriodicCleanup_E2 ext__construct__XppTryRunOriginal__()
        {
            XppPrePostArgs args = null;
            bool crossCompanyCall = false;
            __InitStaticFields();
            TagGenerator_PeriodicCleanup_E2 result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::construct", 67u);
                crossCompanyCall = ManagedSessionState.EnterPublisherScope(@"class:TagGenerator_PeriodicCleanup_E2.construct", 1, @"Fenvaza");
                if (constructPreHandler != null || constructPostHandler != null)
                {
                    args = new XppPrePostArgs((object)null);
                    if (constructPreHandler != null)
                        constructPreHandler(args);
                }
                result = new TagGenerator_PeriodicCleanup_E2();
                if (constructPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    constructPostHandler(args);
                    result = (TagGenerator_PeriodicCleanup_E2)args.getReturnValue();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::construct", 67u);
                if (crossCompanyCall)
                    ManagedSessionState.LeavePublisherScope(@"class:TagGenerator_PeriodicCleanup_E2.construct", 1, @"Fenvaza");
            }
            return result;
        }

        [DebuggerHiddenAttribute()]
        static public string description()
        {
            if (TagGenerator_PeriodicCleanup_E2CoCHelper.descriptionList.Count > 0)
            {
                Stack<int> hierarchyLevel;
                if ((hierarchyLevel = ext__description__XppTryGetCallLevelStack__()) == null)
                {
                    ext__description__XppTryRegisterCallLevelStack__(new Stack<int>());
                    hierarchyLevel = ext__description__XppTryGetCallLevelStack__();
                }

                hierarchyLevel.Push(0);
                try
                {
                    return TagGenerator_PeriodicCleanup_E2CoCHelper.description(null);
                }
                finally
                {
                    // take the 0 off the stack
                    hierarchyLevel.Pop();

                    // unregister when we're done.
                    if (hierarchyLevel.Count <= 0)
                        ext__description__XppTryRegisterCallLevelStack__(null);
                }
            }
            return ext__description__XppTryRunOriginal__();
        }

        public static string ext__description__XppTryRunOriginal__()
        {
            XppPrePostArgs args = null;
            bool crossCompanyCall = false;
            __InitStaticFields();
            string result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::description", 72u);
                crossCompanyCall = ManagedSessionState.EnterPublisherScope(@"class:TagGenerator_PeriodicCleanup_E2.description", 1, @"Fenvaza");
                if (descriptionPreHandler != null || descriptionPostHandler != null)
                {
                    args = new XppPrePostArgs((object)null);
                    if (descriptionPreHandler != null)
                        descriptionPreHandler(args);
                }
                result = "Orphaned Document Tag Cleanup task ";
                if (descriptionPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    descriptionPostHandler(args);
                    result = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::description", 72u);
                if (crossCompanyCall)
                    ManagedSessionState.LeavePublisherScope(@"class:TagGenerator_PeriodicCleanup_E2.description", 1, @"Fenvaza");
            }
            return result;
        }

        [DebuggerHiddenAttribute()]
        protected override bool canRunInNewSession()
        {
            if (TagGenerator_PeriodicCleanup_E2CoCHelper.canRunInNewSessionList.Count > 0)
            {
                Stack<int> hierarchyLevel = getCallLevelStack("canRunInNewSession");

                hierarchyLevel.Push(0);
                try
                {
                    return TagGenerator_PeriodicCleanup_E2CoCHelper.canRunInNewSession(this);
                }
                finally
                {
                    // take the 0 off the stack
                    hierarchyLevel.Pop();

                    // unregister when we're done.
                    if (hierarchyLevel.Count <= 0)
                        removeCallLevelStack("canRunInNewSession");
                }
            }
            return __FENVAZA__canRunInNewSession__XppTryRunOriginal__();
        }

        protected bool __FENVAZA__canRunInNewSession__XppTryRunOriginal__()
        {
            bool crossCompanyCall = false;
            bool result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::canRunInNewSession", 77u);
                crossCompanyCall = ManagedSessionState.EnterPublisherScope(@"class:TagGenerator_PeriodicCleanup_E2.canRunInNewSession", 1, @"Fenvaza");
                result = false;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::canRunInNewSession", 77u);
                if (crossCompanyCall)
                    ManagedSessionState.LeavePublisherScope(@"class:TagGenerator_PeriodicCleanup_E2.canRunInNewSession", 1, @"Fenvaza");
            }
            return result;
        }

        [DebuggerHiddenAttribute()]
        static public void main([In] Args _args)
        {
            if (TagGenerator_PeriodicCleanup_E2CoCHelper.mainList.Count > 0)
            {
                Stack<int> hierarchyLevel;
                if ((hierarchyLevel = ext__main__XppTryGetCallLevelStack__()) == null)
                {
                    ext__main__XppTryRegisterCallLevelStack__(new Stack<int>());
                    hierarchyLevel = ext__main__XppTryGetCallLevelStack__();
                }

                hierarchyLevel.Push(0);
                try
                {
                    TagGenerator_PeriodicCleanup_E2CoCHelper.main(null, _args);
                    return;
                }
                finally
                {
                    // take the 0 off the stack
                    hierarchyLevel.Pop();

                    // unregister when we're done.
                    if (hierarchyLevel.Count <= 0)
                        ext__main__XppTryRegisterCallLevelStack__(null);
                }
            }
            ext__main__XppTryRunOriginal__(_args);
        }

        public static void ext__main__XppTryRunOriginal__([In] Args _args)
        {
            bool crossCompanyCall = false;
            __InitStaticFields();
            XppPrePostArgs args = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::main", 85u);
                crossCompanyCall = ManagedSessionState.EnterPublisherScope(@"class:TagGenerator_PeriodicCleanup_E2.main", 1, @"Fenvaza");
                if (mainPreHandler != null || mainPostHandler != null)
                {
                    args = new XppPrePostArgs((object)null);
                    if (mainPreHandler != null)
                    {
                        args.addArg("_args", _args);
                        mainPreHandler(args);
                        _args = (Args)args.getArg("_args");
                    }
                }
                TagGenerator_PeriodicCleanup_E2 cleanup = construct();
                if (cleanup.prompt())
                {
                    cleanup.runOperation();
                }
                if (mainPostHandler != null)
                {
                    args.setArg("_args", _args);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    mainPostHandler(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::main", 85u);
                if (crossCompanyCall)
                    ManagedSessionState.LeavePublisherScope(@"class:TagGenerator_PeriodicCleanup_E2.main", 1, @"Fenvaza");
            }
        }

        [DebuggerHiddenAttribute()]
        public override void run()
        {
            if (TagGenerator_PeriodicCleanup_E2CoCHelper.runList.Count > 0)
            {
                Stack<int> hierarchyLevel = getCallLevelStack("run");

                hierarchyLevel.Push(0);
                try
                {
                    TagGenerator_PeriodicCleanup_E2CoCHelper.run(this);
                    return;
                }
                finally
                {
                    // take the 0 off the stack
                    hierarchyLevel.Pop();

                    // unregister when we're done.
                    if (hierarchyLevel.Count <= 0)
                        removeCallLevelStack("run");
                }
            }
            __FENVAZA__run__XppTryRunOriginal__();
        }

        public void __FENVAZA__run__XppTryRunOriginal__()
        {
            XppPrePostArgs args = null;
            bool crossCompanyCall = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::run", 158u);
                crossCompanyCall = ManagedSessionState.EnterPublisherScope(@"class:TagGenerator_PeriodicCleanup_E2.run", 1, @"Fenvaza");
                if (runPreHandler != null || runPostHandler != null)
                {
                    args = new XppPrePostArgs(this);
                    if (runPreHandler != null)
                        runPreHandler(args);
                }
                if (numOfRecords != 0)
                {
                    runNumOfRecords();
                }
                else
                {
                    TagDefinition_E2 tagDefinition = new TagDefinition_E2();
                    TagRef_E2 tagRef = new TagRef_E2();
                    DocuRef docuRef = new DocuRef();
                    int definitionCountBefore = 0;
                    int referenceCountBefore = 0;

                    tagDefinition.Find(tagDefinition.__tablehandle());
                    FieldList definitionCountFields = new FieldList();
                    definitionCountFields.Add(PredefinedFunctions.Fieldname2id(tagDefinition.__tablehandle(), "RecId"), 121);
                    tagDefinition.AggregationList(definitionCountFields);
                    tagDefinition.EndFind();
                    tagRef.Find(tagRef.__tablehandle());
                    FieldList referenceCountFields = new FieldList();
                    referenceCountFields.Add(PredefinedFunctions.Fieldname2id(tagRef.__tablehandle(), "RecId"), 121);
                    tagRef.AggregationList(referenceCountFields);
                    tagRef.EndFind();
                    definitionCountBefore = (int)tagDefinition.RecId;
                    referenceCountBefore = (int)tagRef.RecId;

                    PredefinedFunctions.ttsbegin();
                    tagRef.Find(tagRef.__tablehandle());
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefRecId_ID), new valueNode(0), 18), tagRef);
                    tagRef.DeleteAll();
                    PredefinedFunctions.ttscommit();

                    PredefinedFunctions.ttsbegin();
                    tagRef.Find(tagRef.__tablehandle());
                    docuRef.Join(3, tagRef, docuRef.__tablehandle());
                    binNode isDocuRefReference = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefTableId_ID), new valueNode(DocuRef.__k_DocuRefId), 18);
                    binNode matchesDocuRef = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_RefRecId_ID), PredefinedFunctions.newFieldExpr(docuRef, PredefinedFunctions.Fieldname2id(docuRef.__tablehandle(), "RecId")), 18);
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(isDocuRefReference, matchesDocuRef, 13), docuRef);
                    tagRef.DeleteAll();
                    PredefinedFunctions.ttscommit();

                    PredefinedFunctions.ttsbegin();
                    tagDefinition.Find(tagDefinition.__tablehandle());
                    binNode notDragDropParameters = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagDefinition, TagDefinition_E2.__k_RefTableId_ID), new valueNode(DragDropParameters_E2.__k_DragDropParameters_E2Id), 19);
                    binNode notSysConfig = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagDefinition, TagDefinition_E2.__k_RefTableId_ID), new valueNode(SysConfig.__k_SysConfigId), 19);
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(notDragDropParameters, notSysConfig, 13), tagDefinition);
                    tagRef.Join(3, tagDefinition, tagRef.__tablehandle());
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagRef, TagRef_E2.__k_TagRefId_ID), PredefinedFunctions.newFieldExpr(tagDefinition, PredefinedFunctions.Fieldname2id(tagDefinition.__tablehandle(), "RecId")), 18), tagRef);
                    tagDefinition.DeleteAll();
                    PredefinedFunctions.ttscommit();

                    tagDefinition.Search(tagDefinition.__tablehandle());
                    FieldList selectedFields = new FieldList();
                    selectedFields.Add(TagDefinition_E2.__k_RefTableId_ID, 0);
                    selectedFields.Add(TagDefinition_E2.__k_RefCompanyId_ID, 0);
                    tagDefinition.AggregationList(selectedFields);
                    binNode hasRefTable = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagDefinition, TagDefinition_E2.__k_RefTableId_ID), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagDefinition, TagDefinition_E2.__k_RefTableId_ID), new valueNode(DragDropParameters_E2.__k_DragDropParameters_E2Id), 19), 13);
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(hasRefTable, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagDefinition, TagDefinition_E2.__k_RefTableId_ID), new valueNode(SysConfig.__k_SysConfigId), 19), 13), tagDefinition);
                    FieldList groupByFields = new FieldList();
                    groupByFields.Add(TagDefinition_E2.__k_RefTableId_ID, 1);
                    groupByFields.Add(TagDefinition_E2.__k_RefCompanyId_ID, 1);
                    tagDefinition.Group(groupByFields);
                    while (tagDefinition.NextRec())
                    {
                        if (!xDataArea.exist(tagDefinition.RefCompanyId))
                        {
                            tagDefinition.RefCompanyId = EdtHelper.GetEdtStringTruncated(PredefinedFunctions.curext(), "SelectableDataArea");
                        }
                        using (PredefinedFunctions.changecompany(tagDefinition.RefCompanyId))
                        {
                            PredefinedFunctions.ttsbegin();
                            deleteOrphanedDefinition(tagDefinition.RefTableId, tagDefinition.RefCompanyId);
                            PredefinedFunctions.ttscommit();
                        }
                    }

                    tagDefinition.Find(tagDefinition.__tablehandle());
                    FieldList definitionCountAfterFields = new FieldList();
                    definitionCountAfterFields.Add(PredefinedFunctions.Fieldname2id(tagDefinition.__tablehandle(), "RecId"), 121);
                    tagDefinition.AggregationList(definitionCountAfterFields);
                    tagDefinition.EndFind();
                    tagRef.Find(tagRef.__tablehandle());
                    FieldList referenceCountAfterFields = new FieldList();
                    referenceCountAfterFields.Add(PredefinedFunctions.Fieldname2id(tagRef.__tablehandle(), "RecId"), 121);
                    tagRef.AggregationList(referenceCountAfterFields);
                    tagRef.EndFind();

                    if (tagDefinition.RecId < definitionCountBefore)
                    {
                        Global.info(PredefinedFunctions.strfmt("Removed %1 Tag Definition records - Pre count %2, Post count %3", new object[] { definitionCountBefore - tagDefinition.RecId, definitionCountBefore, tagDefinition.RecId }));
                    }
                    if (tagRef.RecId < referenceCountBefore)
                    {
                        Global.info(PredefinedFunctions.strfmt("Removed %1 Tag Reference records - Pre count %2, Post count %3", new object[] { referenceCountBefore - tagRef.RecId, referenceCountBefore, tagRef.RecId }));
                    }
                }
                if (runPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    runPostHandler(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::run", 158u);
                if (crossCompanyCall)
                    ManagedSessionState.LeavePublisherScope(@"class:TagGenerator_PeriodicCleanup_E2.run", 1, @"Fenvaza");
            }
        }

        [DebuggerHiddenAttribute()]
        virtual public void runNumOfRecords()
        {
            if (TagGenerator_PeriodicCleanup_E2CoCHelper.runNumOfRecordsList.Count > 0)
            {
                Stack<int> hierarchyLevel = getCallLevelStack("runNumOfRecords");

                hierarchyLevel.Push(0);
                try
                {
                    TagGenerator_PeriodicCleanup_E2CoCHelper.runNumOfRecords(this);
                    return;
                }
                finally
                {
                    // take the 0 off the stack
                    hierarchyLevel.Pop();

                    // unregister when we're done.
                    if (hierarchyLevel.Count <= 0)
                        removeCallLevelStack("runNumOfRecords");
                }
            }
            __FENVAZA__runNumOfRecords__XppTryRunOriginal__();
        }

        public void __FENVAZA__runNumOfRecords__XppTryRunOriginal__()
        {
            bool crossCompanyCall = false;
            XppPrePostArgs args = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::runNumOfRecords", 273u);
                crossCompanyCall = ManagedSessionState.EnterPublisherScope(@"class:TagGenerator_PeriodicCleanup_E2.runNumOfRecords", 1, @"Fenvaza");
                if (runNumOfRecordsPreHandler != null || runNumOfRecordsPostHandler != null)
                {
                    args = new XppPrePostArgs(this);
                    if (runNumOfRecordsPreHandler != null)
                        runNumOfRecordsPreHandler(args);
                }
                TagDefinition_E2 tagDefinition = new TagDefinition_E2();
                TagRef_E2 tagRef = new TagRef_E2();
                DocuRef docuRef = new DocuRef();
                int definitionCountBefore = 0;
                int referenceCountBefore = 0;

                tagDefinition.Find(tagDefinition.__tablehandle());
                FieldList definitionCountFields = new FieldList();
                definitionCountFields.Add(PredefinedFunctions.Fieldname2id(tagDefinition.__tablehandle(), "RecId"), 121);
                tagDefinition.AggregationList(definitionCountFields);
                tagDefinition.EndFind();
                tagRef.Find(tagRef.__tablehandle());
                FieldList referenceCountFields = new FieldList();
                referenceCountFields.Add(PredefinedFunctions.Fieldname2id(tagRef.__tablehandle(), "RecId"), 121);
                tagRef.AggregationList(referenceCountFields);
                tagRef.EndFind();
                definitionCountBefore = (int)tagDefinition.RecId;
                referenceCountBefore = (int)tagRef.RecId;

                Connection connection = (Connection)new Connection().VerifyKernelClass();
                Statement statement = (Statement)new Statement().VerifyKernelClass();
                SqlStatementExecutePermission permission = null;
                string sqlStatement;

                sqlStatement = PredefinedFunctions.strfmt("DELETE top(@rowCount) FROM [dbo].[TagREF_E2] where [RefRecId] = 0", new object[0]);
                Map sqlParams = SqlParams.create();
                Map_Extension.add(sqlParams, "rowCount", numOfRecords);
                permission = (SqlStatementExecutePermission)new SqlStatementExecutePermission(sqlStatement).VerifyKernelClass();
                permission.assert();
                statement = connection.createStatement();
                statement.executeUpdateWithParameters(sqlStatement, sqlParams);
                statement.close();

                sqlStatement = PredefinedFunctions.strfmt("DELETE top(@rowCount) FROM [dbo].[TagREF_E2] where [reftableid] = @docureftable AND NOT EXISTS (SELECT recid from [dbo].docuref docuref WHERE docuref.RecId = [dbo].[TagREF_E2].[RefRecId])", new object[0]);
                Map_Extension.add(sqlParams, "docureftable", DocuRef.__k_DocuRefId);
                CodeAccessPermission.revertAssert();
                permission = (SqlStatementExecutePermission)new SqlStatementExecutePermission(sqlStatement).VerifyKernelClass();
                permission.assert();
                statement = connection.createStatement();
                statement.executeUpdateWithParameters(sqlStatement, sqlParams);
                statement.close();

                sqlStatement = PredefinedFunctions.strfmt("DELETE top(@rowCount) FROM [dbo].[TagDefinition_E2]  WHERE [dbo].[TagDefinition_E2].refTableId <> 0 AND [dbo].[TagDefinition_E2].refTableId <> @ddparams AND [dbo].[TagDefinition_E2].refTableId <> @sysconfig AND NOT EXISTS (SELECT refrecid from [dbo].TagRef_E2 tagRef WHERE tagRef.TagRefId = [dbo].[TagDefinition_E2].recid)", new object[0]);
                DragDropParameters_E2.find();
                Map_Extension.add(sqlParams, "ddparams", DragDropParameters_E2.__k_DragDropParameters_E2Id);
                Map_Extension.add(sqlParams, "sysconfig", SysConfig.__k_SysConfigId);
                CodeAccessPermission.revertAssert();
                permission = (SqlStatementExecutePermission)new SqlStatementExecutePermission(sqlStatement).VerifyKernelClass();
                permission.assert();
                statement = connection.createStatement();
                statement.executeUpdateWithParameters(sqlStatement, sqlParams);
                CodeAccessPermission.revertAssert();
                if (statement != null)
                {
                    statement.close();
                }
                if (connection != null)
                {
                    connection.finalize();
                }

                if (isInBatch())
                {
                    batchTaskOrphanCleanup();
                }
                else
                {
                    TagDefDeleteOrphanTaskBundle taskBundle = TagDefinition_E2.getOrphanTaskBundle(numOfRecords);
                    taskBundle.run();
                }

                tagDefinition.Find(tagDefinition.__tablehandle());
                FieldList definitionCountAfterFields = new FieldList();
                definitionCountAfterFields.Add(PredefinedFunctions.Fieldname2id(tagDefinition.__tablehandle(), "RecId"), 121);
                tagDefinition.AggregationList(definitionCountAfterFields);
                tagDefinition.EndFind();
                tagRef.Find(tagRef.__tablehandle());
                FieldList referenceCountAfterFields = new FieldList();
                referenceCountAfterFields.Add(PredefinedFunctions.Fieldname2id(tagRef.__tablehandle(), "RecId"), 121);
                tagRef.AggregationList(referenceCountAfterFields);
                tagRef.EndFind();

                if (tagDefinition.RecId < definitionCountBefore)
                {
                    Global.info(PredefinedFunctions.strfmt("Removed %1 Tag Definition records - Pre count %2, Post count %3", new object[] { definitionCountBefore - tagDefinition.RecId, definitionCountBefore, tagDefinition.RecId }));
                }
                if (tagRef.RecId < referenceCountBefore)
                {
                    Global.info(PredefinedFunctions.strfmt("Removed %1 Tag Reference records - Pre count %2, Post count %3", new object[] { referenceCountBefore - tagRef.RecId, referenceCountBefore, tagRef.RecId }));
                }
                if (runNumOfRecordsPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    runNumOfRecordsPostHandler(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::runNumOfRecords", 273u);
                if (crossCompanyCall)
                    ManagedSessionState.LeavePublisherScope(@"class:TagGenerator_PeriodicCleanup_E2.runNumOfRecords", 1, @"Fenvaza");
            }
        }

        [DebuggerHiddenAttribute()]
        virtual public void deleteOrphanedDefinition([In] int _refTableId, [In] string _refCompanyId)
        {
            if (TagGenerator_PeriodicCleanup_E2CoCHelper.deleteOrphanedDefinitionList.Count > 0)
            {
                Stack<int> hierarchyLevel = getCallLevelStack("deleteOrphanedDefinition");

                hierarchyLevel.Push(0);
                try
                {
                    TagGenerator_PeriodicCleanup_E2CoCHelper.deleteOrphanedDefinition(this, _refTableId, _refCompanyId);
                    return;
                }
                finally
                {
                    // take the 0 off the stack
                    hierarchyLevel.Pop();

                    // unregister when we're done.
                    if (hierarchyLevel.Count <= 0)
                        removeCallLevelStack("deleteOrphanedDefinition");
                }
            }
            __FENVAZA__deleteOrphanedDefinition__XppTryRunOriginal__(_refTableId, _refCompanyId);
        }

        public void __FENVAZA__deleteOrphanedDefinition__XppTryRunOriginal__([In] int _refTableId, [In] string _refCompanyId)
        {
            bool crossCompanyCall = false;
            XppPrePostArgs args = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::deleteOrphanedDefinition", 291u);
                crossCompanyCall = ManagedSessionState.EnterPublisherScope(@"class:TagGenerator_PeriodicCleanup_E2.deleteOrphanedDefinition", 1, @"Fenvaza");
                if (deleteOrphanedDefinitionPreHandler != null || deleteOrphanedDefinitionPostHandler != null)
                {
                    args = new XppPrePostArgs(this);
                    if (deleteOrphanedDefinitionPreHandler != null)
                    {
                        args.addArg("_refTableId", _refTableId);
                        args.addArg("_refCompanyId", EdtHelper.GetEdtStringTruncated(_refCompanyId, "DataAreaId"));
                        deleteOrphanedDefinitionPreHandler(args);
                        _refTableId = CastHelper.ObjectToInt(args.getArg("_refTableId"));
                        _refCompanyId = CastHelper.ObjectToString(args.getArg("_refCompanyId"));
                    }
                }
                TagDefinition_E2 tagDefinition = new TagDefinition_E2();
                SysDictTable dictTable = SysDictTable.newTableId(_refTableId);
                _refCompanyId = EdtHelper.GetEdtStringTruncated(_refCompanyId, "DataAreaId");
                Common referencedRecord = dictTable.Makerecord();
                if (referencedRecord == null)
                {
                    referencedRecord = new Common();
                    referencedRecord.SetNullCursor();
                }

                tagDefinition.Find(tagDefinition.__tablehandle());
                binNode matchesTable = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagDefinition, TagDefinition_E2.__k_RefTableId_ID), new valueNode(_refTableId), 18);
                binNode matchesCompany = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(tagDefinition, TagDefinition_E2.__k_RefCompanyId_ID), new valueNode(_refCompanyId), 18);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(matchesTable, matchesCompany, 13), tagDefinition);
                referencedRecord.Join(3, tagDefinition, referencedRecord.__tablehandle());
                fieldExpr referencedRecId = PredefinedFunctions.newFieldExpr(referencedRecord, PredefinedFunctions.Fieldname2id(referencedRecord.__tablehandle(), "RecId"));
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(referencedRecId, PredefinedFunctions.newFieldExpr(tagDefinition, TagDefinition_E2.__k_RefRecId_ID), 18), referencedRecord);
                tagDefinition.DeleteAll();
                if (deleteOrphanedDefinitionPostHandler != null)
                {
                    args.setArg("_refTableId", _refTableId);
                    args.setArg("_refCompanyId", _refCompanyId);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    deleteOrphanedDefinitionPostHandler(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::deleteOrphanedDefinition", 291u);
                if (crossCompanyCall)
                    ManagedSessionState.LeavePublisherScope(@"class:TagGenerator_PeriodicCleanup_E2.deleteOrphanedDefinition", 1, @"Fenvaza");
            }
        }

        [DebuggerHiddenAttribute()]
        virtual public void batchTaskOrphanCleanup()
        {
            if (TagGenerator_PeriodicCleanup_E2CoCHelper.batchTaskOrphanCleanupList.Count > 0)
            {
                Stack<int> hierarchyLevel = getCallLevelStack("batchTaskOrphanCleanup");

                hierarchyLevel.Push(0);
                try
                {
                    TagGenerator_PeriodicCleanup_E2CoCHelper.batchTaskOrphanCleanup(this);
                    return;
                }
                finally
                {
                    // take the 0 off the stack
                    hierarchyLevel.Pop();

                    // unregister when we're done.
                    if (hierarchyLevel.Count <= 0)
                        removeCallLevelStack("batchTaskOrphanCleanup");
                }
            }
            __FENVAZA__batchTaskOrphanCleanup__XppTryRunOriginal__();
        }

        public void __FENVAZA__batchTaskOrphanCleanup__XppTryRunOriginal__()
        {
            bool crossCompanyCall = false;
            XppPrePostArgs args = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::batchTaskOrphanCleanup", 373u);
                crossCompanyCall = ManagedSessionState.EnterPublisherScope(@"class:TagGenerator_PeriodicCleanup_E2.batchTaskOrphanCleanup", 1, @"Fenvaza");
                if (batchTaskOrphanCleanupPreHandler != null || batchTaskOrphanCleanupPostHandler != null)
                {
                    args = new XppPrePostArgs(this);
                    if (batchTaskOrphanCleanupPreHandler != null)
                        batchTaskOrphanCleanupPreHandler(args);
                }
                TagDefDeleteOrphanTaskBundle taskBundle = TagDefinition_E2.getOrphanTaskBundle(numOfRecords);
                if (!taskBundle.isEmpty())
                {
                    BatchHeader taskHeader = BatchHeader.construct();
                    taskHeader.addTask(taskBundle);
                    taskHeader.parmStartDateTime(DateTimeUtil.addMinutes(DateTimeUtil.utcNow(), 5));
                    taskHeader.save();
                }
                BatchHeader currentHeader = BatchHeader.construct(parmCurrentBatch().BatchJobId);
                if (TrueFalseHelper.TrueFalse(currentHeader))
                {
                    object[] recurrence = currentHeader.parmRecurrenceData();
                    bool recurrenceChanged = false;
                    if (!TrueFalseHelper.TrueFalse(recurrence))
                    {
                        recurrenceChanged = true;
                        recurrence = getDefaultRecurrence();
                    }
                    else
                    {
                        SysRecurrenceUnit recurrenceUnit = SysRecurrence.getRecurrenceUnit(recurrence);
                        object[] recurrenceUnitValue = SysRecurrence.getRecurrenceUnitValue(recurrence);
                        if (recurrenceUnit == SysRecurrenceUnit.Hour && PredefinedFunctions.qlen(recurrenceUnitValue) == 1)
                        {
                            int newInterval = 0;
                            int currentInterval = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(recurrenceUnitValue, 1));
                            if (currentInterval < MinScanOrphansIntervalInHours || (taskBundle.isFull() && currentInterval > MinScanOrphansIntervalInHours))
                            {
                                newInterval = MinScanOrphansIntervalInHours;
                            }
                            else if (!taskBundle.isFull() && currentInterval < MaxScanOrphansIntervalInHours)
                            {
                                newInterval = MaxScanOrphansIntervalInHours;
                            }
                            if (newInterval > 0)
                            {
                                recurrenceChanged = true;
                                recurrence = SysRecurrence.setRecurrenceUnit(recurrence, SysRecurrenceUnit.Hour, newInterval);
                            }
                        }
                        else
                        {
                            recurrenceChanged = true;
                            recurrence = SysRecurrence.setRecurrenceUnit(recurrence, SysRecurrenceUnit.Hour, MaxScanOrphansIntervalInHours);
                        }
                    }
                    if (recurrenceChanged)
                    {
                        currentHeader.parmRecurrenceData(recurrence);
                        currentHeader.parmStartDateTime(DateTimeUtil.utcNow());
                        currentHeader.save();
                    }
                }
                if (batchTaskOrphanCleanupPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    batchTaskOrphanCleanupPostHandler(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::batchTaskOrphanCleanup", 373u);
                if (crossCompanyCall)
                    ManagedSessionState.LeavePublisherScope(@"class:TagGenerator_PeriodicCleanup_E2.batchTaskOrphanCleanup", 1, @"Fenvaza");
            }
        }

        private static object[] getDefaultRecurrence()
        {
            __InitStaticFields();
            object[] result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::getDefaultRecurrence", 381u);
                object[] recurrence = SysRecurrence.defaultRecurrence();
                recurrence = SysRecurrence.setRecurrenceNoEnd(recurrence);
                recurrence = SysRecurrence.setRecurrenceUnit(recurrence, SysRecurrenceUnit.Hour, MaxScanOrphansIntervalInHours);
                result = recurrence;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::getDefaultRecurrence", 381u);
            }
            return result;
        }

        [DebuggerHiddenAttribute()]
        virtual public long findBatchJob([In] int _batchClassId)
        {
            if (TagGenerator_PeriodicCleanup_E2CoCHelper.findBatchJobList.Count > 0)
            {
                Stack<int> hierarchyLevel = getCallLevelStack("findBatchJob");

                hierarchyLevel.Push(0);
                try
                {
                    return TagGenerator_PeriodicCleanup_E2CoCHelper.findBatchJob(this, _batchClassId);
                }
                finally
                {
                    // take the 0 off the stack
                    hierarchyLevel.Pop();

                    // unregister when we're done.
                    if (hierarchyLevel.Count <= 0)
                        removeCallLevelStack("findBatchJob");
                }
            }
            return __FENVAZA__findBatchJob__XppTryRunOriginal__(_batchClassId);
        }

        public long __FENVAZA__findBatchJob__XppTryRunOriginal__([In] int _batchClassId)
        {
            XppPrePostArgs args = null;
            bool crossCompanyCall = false;
            long result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::findBatchJob", 403u);
                crossCompanyCall = ManagedSessionState.EnterPublisherScope(@"class:TagGenerator_PeriodicCleanup_E2.findBatchJob", 1, @"Fenvaza");
                if (findBatchJobPreHandler != null || findBatchJobPostHandler != null)
                {
                    args = new XppPrePostArgs(this);
                    if (findBatchJobPreHandler != null)
                    {
                        args.addArg("_batchClassId", _batchClassId);
                        findBatchJobPreHandler(args);
                        _batchClassId = CastHelper.ObjectToInt(args.getArg("_batchClassId"));
                    }
                }
                Batch batch = new Batch();
                BatchJob batchJob = new BatchJob();
                batch.Find(batch.__tablehandle());
                FieldList batchFields = new FieldList();
                batchFields.Add(PredefinedFunctions.Fieldname2id(batch.__tablehandle(), "RecId"), 0);
                batchFields.Add(Batch.__k_BatchJobId_ID, 0);
                batchFields.Add(Batch.__k_ClassNumber_ID, 0);
                batch.AggregationList(batchFields);
                batch.FirstOnly();
                batchJob.Join(0, batch, batchJob.__tablehandle());
                FieldList batchJobFields = new FieldList();
                batchJobFields.Add(PredefinedFunctions.Fieldname2id(batchJob.__tablehandle(), "RecId"), 0);
                batchJob.AggregationList(batchJobFields);
                binNode matchesClass = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(batch, Batch.__k_ClassNumber_ID), new valueNode(_batchClassId), 18);
                binNode matchesJob = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(batch, Batch.__k_BatchJobId_ID), PredefinedFunctions.newFieldExpr(batchJob, PredefinedFunctions.Fieldname2id(batchJob.__tablehandle(), "RecId")), 18);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(matchesClass, matchesJob, 13), batchJob);
                batch.EndFind();
                if (!TrueFalseHelper.TrueFalse(batchJob))
                {
                    deleteBatchRecords(__k_TagGenerator_PeriodicCleanup_E2Id);
                }
                result = batchJob.RecId;
                if (findBatchJobPostHandler != null)
                {
                    args.setArg("_batchClassId", _batchClassId);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    findBatchJobPostHandler(args);
                    result = CastHelper.ObjectToInt64(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::findBatchJob", 403u);
                if (crossCompanyCall)
                    ManagedSessionState.LeavePublisherScope(@"class:TagGenerator_PeriodicCleanup_E2.findBatchJob", 1, @"Fenvaza");
            }
            return result;
        }

        [DebuggerHiddenAttribute()]
        virtual public void deleteBatchRecords([In] int _batchClassId)
        {
            if (TagGenerator_PeriodicCleanup_E2CoCHelper.deleteBatchRecordsList.Count > 0)
            {
                Stack<int> hierarchyLevel = getCallLevelStack("deleteBatchRecords");

                hierarchyLevel.Push(0);
                try
                {
                    TagGenerator_PeriodicCleanup_E2CoCHelper.deleteBatchRecords(this, _batchClassId);
                    return;
                }
                finally
                {
                    // take the 0 off the stack
                    hierarchyLevel.Pop();

                    // unregister when we're done.
                    if (hierarchyLevel.Count <= 0)
                        removeCallLevelStack("deleteBatchRecords");
                }
            }
            __FENVAZA__deleteBatchRecords__XppTryRunOriginal__(_batchClassId);
        }

        [DebuggerHiddenAttribute()]
        virtual public void schedule()
        {
            if (TagGenerator_PeriodicCleanup_E2CoCHelper.scheduleList.Count > 0)
            {
                Stack<int> hierarchyLevel = getCallLevelStack("schedule");

                hierarchyLevel.Push(0);
                try
                {
                    TagGenerator_PeriodicCleanup_E2CoCHelper.schedule(this);
                    return;
                }
                finally
                {
                    // take the 0 off the stack
                    hierarchyLevel.Pop();

                    // unregister when we're done.
                    if (hierarchyLevel.Count <= 0)
                        removeCallLevelStack("schedule");
                }
            }
            __FENVAZA__schedule__XppTryRunOriginal__();
        }

        public void __FENVAZA__schedule__XppTryRunOriginal__()
        {
            bool crossCompanyCall = false;
            XppPrePostArgs args = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::schedule", 469u);
                crossCompanyCall = ManagedSessionState.EnterPublisherScope(@"class:TagGenerator_PeriodicCleanup_E2.schedule", 1, @"Fenvaza");
                if (schedulePreHandler != null || schedulePostHandler != null)
                {
                    args = new XppPrePostArgs(this);
                    if (schedulePreHandler != null)
                        schedulePreHandler(args);
                }
                if (findBatchJob(__k_TagGenerator_PeriodicCleanup_E2Id) == 0L)
                {
                    TagGenerator_PeriodicCleanup_E2 cleanup = construct();
                    BatchHeader batchHeader = BatchHeader.construct();
                    batchHeader.addTask(cleanup);
                    batchHeader.parmRecurrenceData(getDefaultRecurrence());
                    batchHeader.parmLogLevel(BatchLogLevel.ErrorsOnly);
                    batchHeader.save();
                }
                if (schedulePostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    schedulePostHandler(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::schedule", 469u);
                if (crossCompanyCall)
                    ManagedSessionState.LeavePublisherScope(@"class:TagGenerator_PeriodicCleanup_E2.schedule", 1, @"Fenvaza");
            }
        }

        [DebuggerHiddenAttribute()]
        virtual public bool shouldBeRunning()
        {
            if (TagGenerator_PeriodicCleanup_E2CoCHelper.shouldBeRunningList.Count > 0)
            {
                Stack<int> hierarchyLevel = getCallLevelStack("shouldBeRunning");

                hierarchyLevel.Push(0);
                try
                {
                    return TagGenerator_PeriodicCleanup_E2CoCHelper.shouldBeRunning(this);
                }
                finally
                {
                    // take the 0 off the stack
                    hierarchyLevel.Pop();

                    // unregister when we're done.
                    if (hierarchyLevel.Count <= 0)
                        removeCallLevelStack("shouldBeRunning");
                }
            }
            return __FENVAZA__shouldBeRunning__XppTryRunOriginal__();
        }

        public bool __FENVAZA__shouldBeRunning__XppTryRunOriginal__()
        {
            XppPrePostArgs args = null;
            bool crossCompanyCall = false;
            bool result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::shouldBeRunning", 474u);
                crossCompanyCall = ManagedSessionState.EnterPublisherScope(@"class:TagGenerator_PeriodicCleanup_E2.shouldBeRunning", 1, @"Fenvaza");
                if (shouldBeRunningPreHandler != null || shouldBeRunningPostHandler != null)
                {
                    args = new XppPrePostArgs(this);
                    if (shouldBeRunningPreHandler != null)
                        shouldBeRunningPreHandler(args);
                }
                result = true;
                if (shouldBeRunningPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    shouldBeRunningPostHandler(args);
                    result = CastHelper.ToBoolean(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::shouldBeRunning", 474u);
                if (crossCompanyCall)
                    ManagedSessionState.LeavePublisherScope(@"class:TagGenerator_PeriodicCleanup_E2.shouldBeRunning", 1, @"Fenvaza");
            }
            return result;
        }

        virtual public bool isRetryable()
        {
            XppPrePostArgs args = null;
            bool crossCompanyCall = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::isRetryable", 485u);
                crossCompanyCall = ManagedSessionState.EnterPublisherScope(@"class:TagGenerator_PeriodicCleanup_E2.isRetryable", 1, @"Fenvaza");
                if (isRetryablePreHandler != null || isRetryablePostHandler != null)
                {
                    args = new XppPrePostArgs(this);
                    if (isRetryablePreHandler != null)
                        isRetryablePreHandler(args);
                }
                bool res_boolean = true;
                if (isRetryablePostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(res_boolean);
                    isRetryablePostHandler(args);
                    res_boolean = CastHelper.ToBoolean(args.getReturnValue());
                }
                return res_boolean;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_PeriodicCleanup_E2.xpp", "Dynamics.AX.Application.TagGenerator_PeriodicCleanup_E2::isRetryable", 485u);
                if (crossCompanyCall)
                    ManagedSessionState.LeavePublisherScope(@"class:TagGenerator_PeriodicCleanup_E2.isRetryable", 1, @"Fenvaza");
            }
        }

        private Stack<int> getCallLevelStack(string _method)
        {
            if (callLevelStacks == null)
                callLevelStacks = new System.Collections.Generic.Dictionary<string, Stack<int>>();

            Stack<int> hierarchyLevel;
            if (callLevelStacks.TryGetValue(_method, out hierarchyLevel))
                return hierarchyLevel;

            hierarchyLevel = new Stack<int>();
            callLevelStacks.Add(_method, hierarchyLevel);
            return hierarchyLevel;
        }

        private void removeCallLevelStack(string _method)
        {
            callLevelStacks.Remove(_method);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static Stack<int> ext__construct__XppTryGetCallLevelStack__()
        {
            __InitStaticFields();
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_PeriodicCleanup_E2).TypeHandle.Value, 2));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void ext__construct__XppTryRegisterCallLevelStack__(Stack<int> _level)
        {
            __InitStaticFields();
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_PeriodicCleanup_E2).TypeHandle.Value, 2), _level);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static Stack<int> ext__description__XppTryGetCallLevelStack__()
        {
            __InitStaticFields();
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_PeriodicCleanup_E2).TypeHandle.Value, 3));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void ext__description__XppTryRegisterCallLevelStack__(Stack<int> _level)
        {
            __InitStaticFields();
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_PeriodicCleanup_E2).TypeHandle.Value, 3), _level);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static Stack<int> ext__main__XppTryGetCallLevelStack__()
        {
            __InitStaticFields();
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_PeriodicCleanup_E2).TypeHandle.Value, 4));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void ext__main__XppTryRegisterCallLevelStack__(Stack<int> _level)
        {
            __InitStaticFields();
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(TagGenerator_PeriodicCleanup_E2).TypeHandle.Value, 4), _level);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions { get { return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(TagGenerator_PeriodicCleanup_E2), this); } }

        #region Delegates
        public delegate bool CanGoBatchJournalDelegate(TagGenerator_PeriodicCleanup_E2 p0);
        public delegate object[] PackDelegate(TagGenerator_PeriodicCleanup_E2 p0);
        public delegate bool UnpackDelegate(TagGenerator_PeriodicCleanup_E2 p0, object[] p1);
        public delegate XppObjectBase DialogDelegate(TagGenerator_PeriodicCleanup_E2 p0);
        public delegate bool GetFromDialogDelegate(TagGenerator_PeriodicCleanup_E2 p0);
        public delegate TagGenerator_PeriodicCleanup_E2 ConstructDelegate();
        public delegate string DescriptionDelegate();
        public delegate bool CanRunInNewSessionDelegate(TagGenerator_PeriodicCleanup_E2 p0);
        public delegate void MainDelegate(Args p0);
        public delegate void RunDelegate(TagGenerator_PeriodicCleanup_E2 p0);
        public delegate void RunNumOfRecordsDelegate(TagGenerator_PeriodicCleanup_E2 p0);
        public delegate void DeleteOrphanedDefinitionDelegate(TagGenerator_PeriodicCleanup_E2 p0, int p1, string p2);
        public delegate void BatchTaskOrphanCleanupDelegate(TagGenerator_PeriodicCleanup_E2 p0);
        public delegate long FindBatchJobDelegate(TagGenerator_PeriodicCleanup_E2 p0, int p1);
        public delegate void DeleteBatchRecordsDelegate(TagGenerator_PeriodicCleanup_E2 p0, int p1);
        public delegate void ScheduleDelegate(TagGenerator_PeriodicCleanup_E2 p0);
        public delegate bool ShouldBeRunningDelegate(TagGenerator_PeriodicCleanup_E2 p0);
        #endregion

        public class TagGenerator_PeriodicCleanup_E2CoCHelper 
        {
            public static System.Collections.Generic.List<CanGoBatchJournalDelegate> canGoBatchJournalList = new System.Collections.Generic.List<CanGoBatchJournalDelegate>(4);
            public static System.Collections.Generic.List<System.Type> canGoBatchJournalTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<PackDelegate> packList = new System.Collections.Generic.List<PackDelegate>(4);
            public static System.Collections.Generic.List<System.Type> packTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<UnpackDelegate> unpackList = new System.Collections.Generic.List<UnpackDelegate>(4);
            public static System.Collections.Generic.List<System.Type> unpackTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DialogDelegate> dialogList = new System.Collections.Generic.List<DialogDelegate>(4);
            public static System.Collections.Generic.List<System.Type> dialogTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<GetFromDialogDelegate> getFromDialogList = new System.Collections.Generic.List<GetFromDialogDelegate>(4);
            public static System.Collections.Generic.List<System.Type> getFromDialogTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<ConstructDelegate> constructList = new System.Collections.Generic.List<ConstructDelegate>(4);
            public static System.Collections.Generic.List<DescriptionDelegate> descriptionList = new System.Collections.Generic.List<DescriptionDelegate>(4);
            public static System.Collections.Generic.List<CanRunInNewSessionDelegate> canRunInNewSessionList = new System.Collections.Generic.List<CanRunInNewSessionDelegate>(4);
            public static System.Collections.Generic.List<System.Type> canRunInNewSessionTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<MainDelegate> mainList = new System.Collections.Generic.List<MainDelegate>(4);
            public static System.Collections.Generic.List<RunDelegate> runList = new System.Collections.Generic.List<RunDelegate>(4);
            public static System.Collections.Generic.List<System.Type> runTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<RunNumOfRecordsDelegate> runNumOfRecordsList = new System.Collections.Generic.List<RunNumOfRecordsDelegate>(4);
            public static System.Collections.Generic.List<System.Type> runNumOfRecordsTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DeleteOrphanedDefinitionDelegate> deleteOrphanedDefinitionList = new System.Collections.Generic.List<DeleteOrphanedDefinitionDelegate>(4);
            public static System.Collections.Generic.List<System.Type> deleteOrphanedDefinitionTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<BatchTaskOrphanCleanupDelegate> batchTaskOrphanCleanupList = new System.Collections.Generic.List<BatchTaskOrphanCleanupDelegate>(4);
            public static System.Collections.Generic.List<System.Type> batchTaskOrphanCleanupTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<FindBatchJobDelegate> findBatchJobList = new System.Collections.Generic.List<FindBatchJobDelegate>(4);
            public static System.Collections.Generic.List<System.Type> findBatchJobTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<DeleteBatchRecordsDelegate> deleteBatchRecordsList = new System.Collections.Generic.List<DeleteBatchRecordsDelegate>(4);
            public static System.Collections.Generic.List<System.Type> deleteBatchRecordsTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<ScheduleDelegate> scheduleList = new System.Collections.Generic.List<ScheduleDelegate>(4);
            public static System.Collections.Generic.List<System.Type> scheduleTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<ShouldBeRunningDelegate> shouldBeRunningList = new System.Collections.Generic.List<ShouldBeRunningDelegate>(4);
            public static System.Collections.Generic.List<System.Type> shouldBeRunningTypeList = new System.Collections.Generic.List<System.Type>(4);

            [DebuggerHiddenAttribute()]
            public static bool canGoBatchJournal(TagGenerator_PeriodicCleanup_E2 instance)
            {
                Stack<int> hierarchyLevel = instance.getCallLevelStack("canGoBatchJournal");
                Stack<int> hierarchyLevelStack;
                if ((hierarchyLevelStack = hierarchyLevel) != null &&
                    TagGenerator_PeriodicCleanup_E2CoCHelper.canGoBatchJournalList != null &&
                    hierarchyLevel.Count > 0)
                {
                    int callLevel;
                    if ((callLevel = hierarchyLevel.Peek()) < TagGenerator_PeriodicCleanup_E2CoCHelper.canGoBatchJournalList.Count)
                    {
                        while (callLevel < TagGenerator_PeriodicCleanup_E2CoCHelper.canGoBatchJournalTypeList.Count && (instance.GetType().Equals(TagGenerator_PeriodicCleanup_E2CoCHelper.canGoBatchJournalTypeList[callLevel]) || instance.GetType().IsSubclassOf(TagGenerator_PeriodicCleanup_E2CoCHelper.canGoBatchJournalTypeList[callLevel])) == false)
                            ++callLevel;
                        if (callLevel >= TagGenerator_PeriodicCleanup_E2CoCHelper.canGoBatchJournalList.Count)
                        {
                            hierarchyLevel.Pop();
                            hierarchyLevel.Push(callLevel);
                        }
                        else
                        {
                            CanGoBatchJournalDelegate hlr = TagGenerator_PeriodicCleanup_E2CoCHelper.canGoBatchJournalList[callLevel];
                            TagGenerator_PeriodicCleanup_E2 baseObject = instance;
                            hierarchyLevel.Pop();
                            hierarchyLevel.Push(callLevel + 1);
                            return hlr(baseObject);
                        }
                    }
                }
                return instance.__FENVAZA__canGoBatchJournal__XppTryRunOriginal__();
            }

            [DebuggerHiddenAttribute()]
            public static object[] pack(TagGenerator_PeriodicCleanup_E2 instance)
            {
                Stack<int> hierarchyLevel = instance.getCallLevelStack("pack");
                Stack<int> hierarchyLevelStack;
                if ((hierarchyLevelStack = hierarchyLevel) != null &&
                    TagGenerator_PeriodicCleanup_E2CoCHelper.packList != null &&
                    hierarchyLevel.Count > 0)
                {
                    int callLevel;
                    if ((callLevel = hierarchyLevel.Peek()) < TagGenerator_PeriodicCleanup_E2CoCHelper.packList.Count)
                    {
                        while (callLevel < TagGenerator_PeriodicCleanup_E2CoCHelper.packTypeList.Count && (instance.GetType().Equals(TagGenerator_PeriodicCleanup_E2CoCHelper.packTypeList[callLevel]) || instance.GetType().IsSubclassOf(TagGenerator_PeriodicCleanup_E2CoCHelper.packTypeList[callLevel])) == false)
                            ++callLevel;
                        if (callLevel >= TagGenerator_PeriodicCleanup_E2CoCHelper.packList.Count)
                        {
                            hierarchyLevel.Pop();
                            hierarchyLevel.Push(callLevel);
                        }
                        else
                        {
                            PackDelegate hlr = TagGenerator_PeriodicCleanup_E2CoCHelper.packList[callLevel];
                            TagGenerator_PeriodicCleanup_E2 baseObject = instance;
                            hierarchyLevel.Pop();
                            hierarchyLevel.Push(callLevel + 1);
                            return hlr(baseObject);
                        }
                    }
                }
                return instance.__FENVAZA__pack__XppTryRunOriginal__();
            }

            [DebuggerHiddenAttribute()]
            public static bool unpack(TagGenerator_PeriodicCleanup_E2 instance, System.Object[] _packedClass)
            {
                Stack<int> hierarchyLevel = instance.getCallLevelStack("unpack");
                Stack<int> hierarchyLevelStack;
                if ((hierarchyLevelStack = hierarchyLevel) != null &&
                    TagGenerator_PeriodicCleanup_E2CoCHelper.unpackList != null &&
                    hierarchyLevel.Count > 0)
                {
                    int callLevel;
                    if ((callLevel = hierarchyLevel.Peek()) < TagGenerator_PeriodicCleanup_E2CoCHelper.unpackList.Count)
                    {
                        while (callLevel < TagGenerator_PeriodicCleanup_E2CoCHelper.unpackTypeList.Count && (instance.GetType().Equals(TagGenerator_PeriodicCleanup_E2CoCHelper.unpackTypeList[callLevel]) || instance.GetType().IsSubclassOf(TagGenerator_PeriodicCleanup_E2CoCHelper.unpackTypeList[callLevel])) == false)
                            ++callLevel;
                        if (callLevel >= TagGenerator_PeriodicCleanup_E2CoCHelper.unpackList.Count)
                        {
                            hierarchyLevel.Pop();
                            hierarchyLevel.Push(callLevel);
                        }
                        else
                        {
                            UnpackDelegate hlr = TagGenerator_PeriodicCleanup_E2CoCHelper.unpackList[callLevel];
                            TagGenerator_PeriodicCleanup_E2 baseObject = instance;
                            System.Object[] _packedClass_CallParameter_0 = _packedClass;
                            hierarchyLevel.Pop();
                            hierarchyLevel.Push(callLevel + 1);
                            return hlr(baseObject, _packedClass_CallParameter_0);
                        }
                    }
                }
                return instance.__FENVAZA__unpack__XppTryRunOriginal__(_packedClass);
            }

            [DebuggerHiddenAttribute()]
            public static XppObjectBase dialog(TagGenerator_PeriodicCleanup_E2 instance)
            {
                Stack<int> hierarchyLevel = instance.getCallLevelStack("dialog");
                Stack<int> hierarchyLevelStack;
                if ((hierarchyLevelStack = hierarchyLevel) != null &&
                    TagGenerator_PeriodicCleanup_E2CoCHelper.dialogList != null &&
                    hierarchyLevel.Count > 0)
                {
                    int callLevel;
                    if ((callLevel = hierarchyLevel.Peek()) < TagGenerator_PeriodicCleanup_E2CoCHelper.dialogList.Count)
                    {
                        while (callLevel < TagGenerator_PeriodicCleanup_E2CoCHelper.dialogTypeList.Count && (instance.GetType().Equals(TagGenerator_PeriodicCleanup_E2CoCHelper.dialogTypeList[callLevel]) || instance.GetType().IsSubclassOf(TagGenerator_PeriodicCleanup_E2CoCHelper.dialogTypeList[callLevel])) == false)
                            ++callLevel;
                        if (callLevel >= TagGenerator_PeriodicCleanup_E2CoCHelper.dialogList.Count)
                        {
                            hierarchyLevel.Pop();
                            hierarchyLevel.Push(callLevel);
                        }
                        else
                        {
                            DialogDelegate hlr = TagGenerator_PeriodicCleanup_E2CoCHelper.dialogList[callLevel];
                            TagGenerator_PeriodicCleanup_E2 baseObject = instance;
                            hierarchyLevel.Pop();
                            hierarchyLevel.Push(callLevel + 1);
                            return hlr(baseObject);
                        }
                    }
                }
                return instance.__FENVAZA__dialog__XppTryRunOriginal__();
            }

            [DebuggerHiddenAttribute()]
            public static bool getFromDialog(TagGenerator_PeriodicCleanup_E2 instance)
            {
                Stack<int> hierarchyLevel = instance.getCallLevelStack("getFromDialog");
                Stack<int> hierarchyLevelStack;
                if ((hierarchyLevelStack = hierarchyLevel) != null &&
                    TagGenerator_PeriodicCleanup_E2CoCHelper.getFromDialogList != null &&
                    hierarchyLevel.Count > 0)
                {
                    int callLevel;
                    if ((callLevel = hierarchyLevel.Peek()) < TagGenerator_PeriodicCleanup_E2CoCHelper.getFromDialogList.Count)
                    {
                        while (callLevel < TagGenerator_PeriodicCleanup_E2CoCHelper.getFromDialogTypeList.Count && (instance.GetType().Equals(TagGenerator_PeriodicCleanup_E2CoCHelper.getFromDialogTypeList[callLevel]) || instance.GetType().IsSubclassOf(TagGenerator_PeriodicCleanup_E2CoCHelper.getFromDialogTypeList[callLevel])) == false)
                            ++callLevel;
                        if (callLevel >= TagGenerator_PeriodicCleanup_E2CoCHelper.getFromDialogList.Count)
                        {
                            hierarchyLevel.Pop();
                            hierarchyLevel.Push(callLevel);
                        }
                        else
                        {
                            GetFromDialogDelegate hlr = TagGenerator_PeriodicCleanup_E2CoCHelper.getFromDialogList[callLevel];
                            TagGenerator_PeriodicCleanup_E2 baseObject = instance;
                            hierarchyLevel.Pop();
                            hierarchyLevel.Push(callLevel + 1);
                            return hlr(baseObject);
                        }
                    }
                }
                return instance.__FENVAZA__getFromDialog__XppTryRunOriginal__();
            }

            [DebuggerHiddenAttribute()]
            public static TagGenerator_PeriodicCleanup_E2 construct(TagGenerator_PeriodicCleanup_E2 instance)
            {
                Stack<int> hierarchyLevel = TagGenerator_PeriodicCleanup_E2.ext__construct__XppTryGetCallLevelStack__();
                Stack<int> hierarchyLevelStack;
                if ((hierarchyLevelStack = hierarchyLevel) != null &&
                    TagGenerator_PeriodicCleanup_E2CoCHelper.constructList != null &&
                    hierarchyLevel.Count > 0)
                {
                    int callLevel;
                    if ((callLevel = hierarchyLevel.Peek()) < TagGenerator_PeriodicCleanup_E2CoCHelper.constructList.Count)
                    {
                        ConstructDelegate hlr = TagGenerator_PeriodicCleanup_E2CoCHelper.constructList[callLevel];
                        hierarchyLevel.Pop();
                        hierarchyLevel.Push(callLevel + 1);
                        return hlr();
                    }
                }
                return TagGenerator_PeriodicCleanup_E2.ext__construct__XppTryRunOriginal__();
            }

            [DebuggerHiddenAttribute()]
            public static System.String description(TagGenerator_PeriodicCleanup_E2 instance)
            {
                Stack<int> hierarchyLevel = TagGenerator_PeriodicCleanup_E2.ext__description__XppTryGetCallLevelStack__();
                Stack<int> hierarchyLevelStack;
                if ((hierarchyLevelStack = hierarchyLevel) != null &&
                    TagGenerator_PeriodicCleanup_E2CoCHelper.descriptionList != null &&
                    hierarchyLevel.Count > 0)
                {
                    int callLevel;
                    if ((callLevel = hierarchyLevel.Peek()) < TagGenerator_PeriodicCleanup_E2CoCHelper.descriptionList.Count)
                    {
                        DescriptionDelegate hlr = TagGenerator_PeriodicCleanup_E2CoCHelper.descriptionList[callLevel];
                        hierarchyLevel.Pop();
                        hierarchyLevel.Push(callLevel + 1);
                        return hlr();
                    }
                }
                return TagGenerator_PeriodicCleanup_E2.ext__description__XppTryRunOriginal__();
            }

            [DebuggerHiddenAttribute()]
            public static bool canRunInNewSession(TagGenerator_PeriodicCleanup_E2 instance)
            {
                Stack<int> hierarchyLevel = instance.getCallLevelStack("canRunInNewSession");
                Stack<int> hierarchyLevelStack;
                if ((hierarchyLevelStack = hierarchyLevel) != null &&
                    TagGenerator_PeriodicCleanup_E2CoCHelper.canRunInNewSessionList != null &&
                    hierarchyLevel.Count > 0)
                {
                    int callLevel;
                    if ((callLevel = hierarchyLevel.Peek()) < TagGenerator_PeriodicCleanup_E2CoCHelper.canRunInNewSessionList.Count)
                    {
                        while (callLevel < TagGenerator_PeriodicCleanup_E2CoCHelper.canRunInNewSessionTypeList.Count && (instance.GetType().Equals(TagGenerator_PeriodicCleanup_E2CoCHelper.canRunInNewSessionTypeList[callLevel]) || instance.GetType().IsSubclassOf(TagGenerator_PeriodicCleanup_E2CoCHelper.canRunInNewSessionTypeList[callLevel])) == false)
                            ++callLevel;
                        if (callLevel >= TagGenerator_PeriodicCleanup_E2CoCHelper.canRunInNewSessionList.Count)
                        {
                            hierarchyLevel.Pop();
                            hierarchyLevel.Push(callLevel);
                        }
                        else
                        {
                            CanRunInNewSessionDelegate hlr = TagGenerator_PeriodicCleanup_E2CoCHelper.canRunInNewSessionList[callLevel];
                            TagGenerator_PeriodicCleanup_E2 baseObject = instance;
                            hierarchyLevel.Pop();
                            hierarchyLevel.Push(callLevel + 1);
                            return hlr(baseObject);
                        }
                    }
                }
                return instance.__FENVAZA__canRunInNewSession__XppTryRunOriginal__();
            }

            [DebuggerHiddenAttribute()]
            public static void main(TagGenerator_PeriodicCleanup_E2 instance, Args _args)
            {
                Stack<int> hierarchyLevel = TagGenerator_PeriodicCleanup_E2.ext__main__XppTryGetCallLevelStack__();
                Stack<int> hierarchyLevelStack;
                if ((hierarchyLevelStack = hierarchyLevel) != null &&
                    TagGenerator_PeriodicCleanup_E2CoCHelper.mainList != null &&
                    hierarchyLevel.Count > 0)
                {
                    int callLevel;
                    if ((callLevel = hierarchyLevel.Peek()) < TagGenerator_PeriodicCleanup_E2CoCHelper.mainList.Count)
                    {
                        MainDelegate hlr = TagGenerator_PeriodicCleanup_E2CoCHelper.mainList[callLevel];
                        Args _args_CallParameter_0 = _args;
                        hierarchyLevel.Pop();
                        hierarchyLevel.Push(callLevel + 1);
                        hlr(_args_CallParameter_0);
                        return;
                    }
                }
                TagGenerator_PeriodicCleanup_E2.ext__main__XppTryRunOriginal__(_args);
            }

            [DebuggerHiddenAttribute()]
            public static void run(TagGenerator_PeriodicCleanup_E2 instance)
            {
                Stack<int> hierarchyLevel = instance.getCallLevelStack("run");
                Stack<int> hierarchyLevelStack;
                if ((hierarchyLevelStack = hierarchyLevel) != null &&
                    TagGenerator_PeriodicCleanup_E2CoCHelper.runList != null &&
                    hierarchyLevel.Count > 0)
                {
                    int callLevel;
                    if ((callLevel = hierarchyLevel.Peek()) < TagGenerator_PeriodicCleanup_E2CoCHelper.runList.Count)
                    {
                        while (callLevel < TagGenerator_PeriodicCleanup_E2CoCHelper.runTypeList.Count && (instance.GetType().Equals(TagGenerator_PeriodicCleanup_E2CoCHelper.runTypeList[callLevel]) || instance.GetType().IsSubclassOf(TagGenerator_PeriodicCleanup_E2CoCHelper.runTypeList[callLevel])) == false)
                            ++callLevel;
                        if (callLevel >= TagGenerator_PeriodicCleanup_E2CoCHelper.runList.Count)
                        {
                            hierarchyLevel.Pop();
                            hierarchyLevel.Push(callLevel);
                        }
                        else
                        {
                            RunDelegate hlr = TagGenerator_PeriodicCleanup_E2CoCHelper.runList[callLevel];
                            TagGenerator_PeriodicCleanup_E2 baseObject = instance;
                            hierarchyLevel.Pop();
                            hierarchyLevel.Push(callLevel + 1);
                            hlr(baseObject);
                            return;
                        }
                    }
                }
                instance.__FENVAZA__run__XppTryRunOriginal__();
            }

            [DebuggerHiddenAttribute()]
            public static void runNumOfRecords(TagGenerator_PeriodicCleanup_E2 instance)
            {
                Stack<int> hierarchyLevel = instance.getCallLevelStack("runNumOfRecords");
                Stack<int> hierarchyLevelStack;
                if ((hierarchyLevelStack = hierarchyLevel) != null &&
                    TagGenerator_PeriodicCleanup_E2CoCHelper.runNumOfRecordsList != null &&
                    hierarchyLevel.Count > 0)
                {
                    int callLevel;
                    if ((callLevel = hierarchyLevel.Peek()) < TagGenerator_PeriodicCleanup_E2CoCHelper.runNumOfRecordsList.Count)
                    {
                        while (callLevel < TagGenerator_PeriodicCleanup_E2CoCHelper.runNumOfRecordsTypeList.Count && (instance.GetType().Equals(TagGenerator_PeriodicCleanup_E2CoCHelper.runNumOfRecordsTypeList[callLevel]) || instance.GetType().IsSubclassOf(TagGenerator_PeriodicCleanup_E2CoCHelper.runNumOfRecordsTypeList[callLevel])) == false)
                            ++callLevel;
                        if (callLevel >= TagGenerator_PeriodicCleanup_E2CoCHelper.runNumOfRecordsList.Count)
                        {
                            hierarchyLevel.Pop();
                            hierarchyLevel.Push(callLevel);
                        }
                        else
                        {
                            RunNumOfRecordsDelegate hlr = TagGenerator_PeriodicCleanup_E2CoCHelper.runNumOfRecordsList[callLevel];
                            TagGenerator_PeriodicCleanup_E2 baseObject = instance;
                            hierarchyLevel.Pop();
                            hierarchyLevel.Push(callLevel + 1);
                            hlr(baseObject);
                            return;
                        }
                    }
                }
                instance.__FENVAZA__runNumOfRecords__XppTryRunOriginal__();
            }

            [DebuggerHiddenAttribute()]
            public static void deleteOrphanedDefinition(TagGenerator_PeriodicCleanup_E2 instance, int _refTableId, string _refCompanyId)
            {
                Stack<int> hierarchyLevel = instance.getCallLevelStack("deleteOrphanedDefinition");
                Stack<int> hierarchyLevelStack;
                if ((hierarchyLevelStack = hierarchyLevel) != null &&
                    TagGenerator_PeriodicCleanup_E2CoCHelper.deleteOrphanedDefinitionList != null &&
                    hierarchyLevel.Count > 0)
                {
                    int callLevel;
                    if ((callLevel = hierarchyLevel.Peek()) < TagGenerator_PeriodicCleanup_E2CoCHelper.deleteOrphanedDefinitionList.Count)
                    {
                        while (callLevel < TagGenerator_PeriodicCleanup_E2CoCHelper.deleteOrphanedDefinitionTypeList.Count && (instance.GetType().Equals(TagGenerator_PeriodicCleanup_E2CoCHelper.deleteOrphanedDefinitionTypeList[callLevel]) || instance.GetType().IsSubclassOf(TagGenerator_PeriodicCleanup_E2CoCHelper.deleteOrphanedDefinitionTypeList[callLevel])) == false)
                            ++callLevel;
                        if (callLevel >= TagGenerator_PeriodicCleanup_E2CoCHelper.deleteOrphanedDefinitionList.Count)
                        {
                            hierarchyLevel.Pop();
                            hierarchyLevel.Push(callLevel);
                        }
                        else
                        {
                            DeleteOrphanedDefinitionDelegate hlr = TagGenerator_PeriodicCleanup_E2CoCHelper.deleteOrphanedDefinitionList[callLevel];
                            TagGenerator_PeriodicCleanup_E2 baseObject = instance;
                            int _refTableId_CallParameter_0 = _refTableId;
                            string _refCompanyId_CallParameter_1 = _refCompanyId;
                            hierarchyLevel.Pop();
                            hierarchyLevel.Push(callLevel + 1);
                            hlr(baseObject, _refTableId_CallParameter_0, _refCompanyId_CallParameter_1);
                            return;
                        }
                    }
                }
                instance.__FENVAZA__deleteOrphanedDefinition__XppTryRunOriginal__(_refTableId, _refCompanyId);
            }

            [DebuggerHiddenAttribute()]
            public static void batchTaskOrphanCleanup(TagGenerator_PeriodicCleanup_E2 instance)
            {
                Stack<int> hierarchyLevel = instance.getCallLevelStack("batchTaskOrphanCleanup");
                Stack<int> hierarchyLevelStack;
                if ((hierarchyLevelStack = hierarchyLevel) != null &&
                    TagGenerator_PeriodicCleanup_E2CoCHelper.batchTaskOrphanCleanupList != null &&
                    hierarchyLevel.Count > 0)
                {
                    int callLevel;
                    if ((callLevel = hierarchyLevel.Peek()) < TagGenerator_PeriodicCleanup_E2CoCHelper.batchTaskOrphanCleanupList.Count)
                    {
                        while (callLevel < TagGenerator_PeriodicCleanup_E2CoCHelper.batchTaskOrphanCleanupTypeList.Count && (instance.GetType().Equals(TagGenerator_PeriodicCleanup_E2CoCHelper.batchTaskOrphanCleanupTypeList[callLevel]) || instance.GetType().IsSubclassOf(TagGenerator_PeriodicCleanup_E2CoCHelper.batchTaskOrphanCleanupTypeList[callLevel])) == false)
                            ++callLevel;
                        if (callLevel >= TagGenerator_PeriodicCleanup_E2CoCHelper.batchTaskOrphanCleanupList.Count)
                        {
                            hierarchyLevel.Pop();
                            hierarchyLevel.Push(callLevel);
                        }
                        else
                        {
                            BatchTaskOrphanCleanupDelegate hlr = TagGenerator_PeriodicCleanup_E2CoCHelper.batchTaskOrphanCleanupList[callLevel];
                            TagGenerator_PeriodicCleanup_E2 baseObject = instance;
                            hierarchyLevel.Pop();
                            hierarchyLevel.Push(callLevel + 1);
                            hlr(baseObject);
                            return;
                        }
                    }
                }
                instance.__FENVAZA__batchTaskOrphanCleanup__XppTryRunOriginal__();
            }

            [DebuggerHiddenAttribute()]
            public static long findBatchJob(TagGenerator_PeriodicCleanup_E2 instance, int _batchClassId)
            {
                Stack<int> hierarchyLevel = instance.getCallLevelStack("findBatchJob");
                Stack<int> hierarchyLevelStack;
                if ((hierarchyLevelStack = hierarchyLevel) != null &&
                    TagGenerator_PeriodicCleanup_E2CoCHelper.findBatchJobList != null &&
                    hierarchyLevel.Count > 0)
                {
                    int callLevel;
                    if ((callLevel = hierarchyLevel.Peek()) < TagGenerator_PeriodicCleanup_E2CoCHelper.findBatchJobList.Count)
                    {
                        while (callLevel < TagGenerator_PeriodicCleanup_E2CoCHelper.findBatchJobTypeList.Count && (instance.GetType().Equals(TagGenerator_PeriodicCleanup_E2CoCHelper.findBatchJobTypeList[callLevel]) || instance.GetType().IsSubclassOf(TagGenerator_PeriodicCleanup_E2CoCHelper.findBatchJobTypeList[callLevel])) == false)
                            ++callLevel;
                        if (callLevel >= TagGenerator_PeriodicCleanup_E2CoCHelper.findBatchJobList.Count)
                        {
                            hierarchyLevel.Pop();
                            hierarchyLevel.Push(callLevel);
                        }
                        else
                        {
                            FindBatchJobDelegate hlr = TagGenerator_PeriodicCleanup_E2CoCHelper.findBatchJobList[callLevel];
                            TagGenerator_PeriodicCleanup_E2 baseObject = instance;
                            int _batchClassId_CallParameter_0 = _batchClassId;
                            hierarchyLevel.Pop();
                            hierarchyLevel.Push(callLevel + 1);
                            return hlr(baseObject, _batchClassId_CallParameter_0);
                        }
                    }
                }
                return instance.__FENVAZA__findBatchJob__XppTryRunOriginal__(_batchClassId);
            }

            [DebuggerHiddenAttribute()]
            public static void deleteBatchRecords(TagGenerator_PeriodicCleanup_E2 instance, int _batchClassId)
            {
                Stack<int> hierarchyLevel = instance.getCallLevelStack("deleteBatchRecords");
                Stack<int> hierarchyLevelStack;
                if ((hierarchyLevelStack = hierarchyLevel) != null &&
                    TagGenerator_PeriodicCleanup_E2CoCHelper.deleteBatchRecordsList != null &&
                    hierarchyLevel.Count > 0)
                {
                    int callLevel;
                    if ((callLevel = hierarchyLevel.Peek()) < TagGenerator_PeriodicCleanup_E2CoCHelper.deleteBatchRecordsList.Count)
                    {
                        while (callLevel < TagGenerator_PeriodicCleanup_E2CoCHelper.deleteBatchRecordsTypeList.Count && (instance.GetType().Equals(TagGenerator_PeriodicCleanup_E2CoCHelper.deleteBatchRecordsTypeList[callLevel]) || instance.GetType().IsSubclassOf(TagGenerator_PeriodicCleanup_E2CoCHelper.deleteBatchRecordsTypeList[callLevel])) == false)
                            ++callLevel;
                        if (callLevel >= TagGenerator_PeriodicCleanup_E2CoCHelper.deleteBatchRecordsList.Count)
                        {
                            hierarchyLevel.Pop();
                            hierarchyLevel.Push(callLevel);
                        }
                        else
                        {
                            DeleteBatchRecordsDelegate hlr = TagGenerator_PeriodicCleanup_E2CoCHelper.deleteBatchRecordsList[callLevel];
                            TagGenerator_PeriodicCleanup_E2 baseObject = instance;
                            int _batchClassId_CallParameter_0 = _batchClassId;
                            hierarchyLevel.Pop();
                            hierarchyLevel.Push(callLevel + 1);
                            hlr(baseObject, _batchClassId_CallParameter_0);
                            return;
                        }
                    }
                }
                instance.__FENVAZA__deleteBatchRecords__XppTryRunOriginal__(_batchClassId);
            }

            [DebuggerHiddenAttribute()]
            public static void schedule(TagGenerator_PeriodicCleanup_E2 instance)
            {
                Stack<int> hierarchyLevel = instance.getCallLevelStack("schedule");
                Stack<int> hierarchyLevelStack;
                if ((hierarchyLevelStack = hierarchyLevel) != null &&
                    TagGenerator_PeriodicCleanup_E2CoCHelper.scheduleList != null &&
                    hierarchyLevel.Count > 0)
                {
                    int callLevel;
                    if ((callLevel = hierarchyLevel.Peek()) < TagGenerator_PeriodicCleanup_E2CoCHelper.scheduleList.Count)
                    {
                        while (callLevel < TagGenerator_PeriodicCleanup_E2CoCHelper.scheduleTypeList.Count && (instance.GetType().Equals(TagGenerator_PeriodicCleanup_E2CoCHelper.scheduleTypeList[callLevel]) || instance.GetType().IsSubclassOf(TagGenerator_PeriodicCleanup_E2CoCHelper.scheduleTypeList[callLevel])) == false)
                            ++callLevel;
                        if (callLevel >= TagGenerator_PeriodicCleanup_E2CoCHelper.scheduleList.Count)
                        {
                            hierarchyLevel.Pop();
                            hierarchyLevel.Push(callLevel);
                        }
                        else
                        {
                            ScheduleDelegate hlr = TagGenerator_PeriodicCleanup_E2CoCHelper.scheduleList[callLevel];
                            TagGenerator_PeriodicCleanup_E2 baseObject = instance;
                            hierarchyLevel.Pop();
                            hierarchyLevel.Push(callLevel + 1);
                            hlr(baseObject);
                            return;
                        }
                    }
                }
                instance.__FENVAZA__schedule__XppTryRunOriginal__();
            }

            [DebuggerHiddenAttribute()]
            public static bool shouldBeRunning(TagGenerator_PeriodicCleanup_E2 instance)
            {
                Stack<int> hierarchyLevel = instance.getCallLevelStack("shouldBeRunning");
                Stack<int> hierarchyLevelStack;
                if ((hierarchyLevelStack = hierarchyLevel) != null &&
                    TagGenerator_PeriodicCleanup_E2CoCHelper.shouldBeRunningList != null &&
                    hierarchyLevel.Count > 0)
                {
                    int callLevel;
                    if ((callLevel = hierarchyLevel.Peek()) < TagGenerator_PeriodicCleanup_E2CoCHelper.shouldBeRunningList.Count)
                    {
                        while (callLevel < TagGenerator_PeriodicCleanup_E2CoCHelper.shouldBeRunningTypeList.Count && (instance.GetType().Equals(TagGenerator_PeriodicCleanup_E2CoCHelper.shouldBeRunningTypeList[callLevel]) || instance.GetType().IsSubclassOf(TagGenerator_PeriodicCleanup_E2CoCHelper.shouldBeRunningTypeList[callLevel])) == false)
                            ++callLevel;
                        if (callLevel >= TagGenerator_PeriodicCleanup_E2CoCHelper.shouldBeRunningList.Count)
                        {
                            hierarchyLevel.Pop();
                            hierarchyLevel.Push(callLevel);
                        }
                        else
                        {
                            ShouldBeRunningDelegate hlr = TagGenerator_PeriodicCleanup_E2CoCHelper.shouldBeRunningList[callLevel];
                            TagGenerator_PeriodicCleanup_E2 baseObject = instance;
                            hierarchyLevel.Pop();
                            hierarchyLevel.Push(callLevel + 1);
                            return hlr(baseObject);
                        }
                    }
                }
                return instance.__FENVAZA__shouldBeRunning__XppTryRunOriginal__();
            }
        }
    }
}
