using Dynamics.AX.Application;

namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;

    [CompilerType(CompilerElementType.Class), global::Dynamics.AX.Application.Attributes.ExtensionOf("TagGenerator_E2")]
    public sealed class TagGenerator_LedgerJournal_E2_Extension : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never), SuppressMessage("Microsoft.Performance", "CA1823")]
        public static readonly int __k_TagGenerator_LedgerJournal_E2_ExtensionId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never), SuppressMessage("Microsoft.Performance", "CA1823")]
        private static System.Runtime.CompilerServices.ConditionalWeakTable<TagGenerator_E2, TagGenerator_LedgerJournal_E2_Extension> __HostToExtensionMap__;

        public static XppPrePostDelegate createRelationsPre;

        public static XppPrePostDelegate createRelationsPost;

        public static XppPrePostDelegate copyTagRelationsPre;

        public static XppPrePostDelegate copyTagRelationsPost;

        public static XppPrePostDelegate createJournalLineRelationsPre;

        public static XppPrePostDelegate createJournalLineRelationsPost;

        public static XppPrePostDelegate createJournalAccountRelationPre;

        public static XppPrePostDelegate createJournalAccountRelationPost;

        public static XppPrePostDelegate createJournalTableRelationsPre;

        public static XppPrePostDelegate createJournalTableRelationsPost;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [SuppressMessage("Microsoft.Performance", "CA1823")]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> extensionMethodStacks;

        [DebuggerHidden, SuppressMessage("Microsoft.Usage", "CA2214"), SuppressMessage("Microsoft.Usage", "CA2233")]
        public TagGenerator_LedgerJournal_E2_Extension()
                : base()
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static TagGenerator_LedgerJournal_E2_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new System.Runtime.CompilerServices.ConditionalWeakTable<TagGenerator_E2, TagGenerator_LedgerJournal_E2_Extension>();
                __k_TagGenerator_LedgerJournal_E2_ExtensionId = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("TagGenerator_LedgerJournal_E2_Extension");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        [SuppressMessage("Microsoft.Usage", "CA2233"), SuppressMessage("Microsoft.Usage", "CA2214")]
        public override int handle()
        {
            return __k_TagGenerator_LedgerJournal_E2_ExtensionId;
        }

        [SuppressMessage("Microsoft.Usage", "CA2214"), DebuggerHidden, SuppressMessage("Microsoft.Usage", "CA2233")]
        public static TagGenerator_LedgerJournal_E2_Extension __GetExtensionFromHost__(TagGenerator_E2 e)
        {
            return __HostToExtensionMap__.GetOrCreateValue(e);
        }

        public static void createRelations(TagGenerator_E2 _this)
        {
            XppPrePostArgs prePostArgs = default(XppPrePostArgs);
            bool inPublisherScope = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_LedgerJournal_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_LedgerJournal_E2_Extension::createRelations", 19u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:TagGenerator_LedgerJournal_E2_Extension.createRelations", 60, "Fenvaza");
                if (createRelationsPre != null || createRelationsPost != null)
                {
                    prePostArgs = new XppPrePostArgs(_this);
                    if (createRelationsPre != null)
                    {
                        createRelationsPre(prePostArgs);
                    }
                }
                global::Dynamics.AX.Application.TagGenerator_E2.TagGenerator_E2CoCHelper.bie(_this);
                int refTableId = _this.tagDefinition.RefTableId;
                if (EqualHelper.Equal(refTableId, LedgerJournalTrans.__k_LedgerJournalTransId))
                {
                    Common lineCursor = _this.tagDefinition.getCursor();
                    LedgerJournalTrans journalTrans;
                    if (lineCursor.GetType() != typeof(Common))
                    {
                        journalTrans = (LedgerJournalTrans)lineCursor.GetMapTable();
                    }
                    else
                    {
                        journalTrans = new LedgerJournalTrans();
                        journalTrans.SetNullCursor();
                    }
                    createJournalLineRelations(_this, journalTrans);
                }
                else if (EqualHelper.Equal(refTableId, LedgerJournalTable.__k_LedgerJournalTableId))
                {
                    Common tableCursor = _this.tagDefinition.getCursor();
                    LedgerJournalTable journalTable;
                    if (tableCursor.GetType() != typeof(Common))
                    {
                        journalTable = (LedgerJournalTable)tableCursor.GetMapTable();
                    }
                    else
                    {
                        journalTable = new LedgerJournalTable();
                        journalTable.SetNullCursor();
                    }
                    createJournalTableRelations(_this, journalTable);
                }
                if (createRelationsPost != null)
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    createRelationsPost(prePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_LedgerJournal_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_LedgerJournal_E2_Extension::createRelations", 19u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_LedgerJournal_E2_Extension.createRelations", 60, "Fenvaza");
                }
            }
        }

        public static void copyTagRelations(TagGenerator_E2 _this)
        {
            bool inPublisherScope = false;
            XppPrePostArgs prePostArgs = default(XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_LedgerJournal_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_LedgerJournal_E2_Extension::copyTagRelations", 25u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:TagGenerator_LedgerJournal_E2_Extension.copyTagRelations", 60, "Fenvaza");
                if (copyTagRelationsPre != null || copyTagRelationsPost != null)
                {
                    prePostArgs = new XppPrePostArgs(_this);
                    if (copyTagRelationsPre != null)
                    {
                        copyTagRelationsPre(prePostArgs);
                    }
                }
                global::Dynamics.AX.Application.TagGenerator_E2.TagGenerator_E2CoCHelper.bif(_this);
                if (copyTagRelationsPost != null)
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    copyTagRelationsPost(prePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_LedgerJournal_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_LedgerJournal_E2_Extension::copyTagRelations", 25u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_LedgerJournal_E2_Extension.copyTagRelations", 60, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public static void createJournalLineRelations(TagGenerator_E2 _this, LedgerJournalTrans _journalTrans)
        {
            if (TagGenerator_LedgerJournal_E2_Extension.TagGenerator_LedgerJournal_E2_ExtensionCoCHelper.createJournalLineRelationsList.Count <= 0)
            {
                if (TagGenerator_LedgerJournal_E2_Extension.TagGenerator_LedgerJournal_E2_ExtensionCoCHelper.createJournalLineRelationsReplacement != null)
                {
                    TagGenerator_LedgerJournal_E2_Extension.TagGenerator_LedgerJournal_E2_ExtensionCoCHelper.createJournalLineRelationsReplacement(_this, _journalTrans);
                    return;
                }
                createJournalLineRelationsCore(_this, _journalTrans);
                return;
            }
            System.Collections.Generic.Stack<int> stack = null;
            try
            {
                stack = __GetExtensionFromHost__(_this).currentExtensionMap("createJournalLineRelations");
                stack.Push(0);
                TagGenerator_LedgerJournal_E2_Extension.TagGenerator_LedgerJournal_E2_ExtensionCoCHelper.callNextCreateJournalLineRelations(_this, _journalTrans);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    __GetExtensionFromHost__(_this).clearMethod("createJournalLineRelations");
                }
            }
        }

        public static void createJournalLineRelationsCore(TagGenerator_E2 _this, LedgerJournalTrans _journalTrans)
        {
            XppPrePostArgs prePostArgs = default(XppPrePostArgs);
            bool inPublisherScope = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_LedgerJournal_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_LedgerJournal_E2_Extension::createJournalLineRelations", 38u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:TagGenerator_LedgerJournal_E2_Extension.createJournalLineRelations", 60, "Fenvaza");
                if (createJournalLineRelationsPre != null || createJournalLineRelationsPost != null)
                {
                    prePostArgs = new XppPrePostArgs(_this);
                    if (createJournalLineRelationsPre != null)
                    {
                        prePostArgs.addArg("_journalTrans", _journalTrans);
                        createJournalLineRelationsPre(prePostArgs);
                        object journalTransArg = CastHelper.ObjectToCommon(prePostArgs.getArg("_journalTrans"));
                        Common journalTransRecord = journalTransArg as Common;
                        if (journalTransArg != null && journalTransArg.GetType() != typeof(Common) && journalTransRecord != null)
                        {
                            _journalTrans = (LedgerJournalTrans)journalTransRecord.GetMapTable();
                        }
                        else
                        {
                            _journalTrans = new LedgerJournalTrans();
                            _journalTrans.SetNullCursor();
                        }
                    }
                }
                createJournalTableRelations(_this, _journalTrans.ledgerJournalTable());
                createJournalAccountRelation(_this, _journalTrans.AccountType, _journalTrans.parmAccount(), _journalTrans);
                createJournalAccountRelation(_this, _journalTrans.OffsetAccountType, _journalTrans.parmOffsetAccount(), _journalTrans);
                if (createJournalLineRelationsPost != null)
                {
                    prePostArgs.setArg("_journalTrans", _journalTrans);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    createJournalLineRelationsPost(prePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_LedgerJournal_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_LedgerJournal_E2_Extension::createJournalLineRelations", 38u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_LedgerJournal_E2_Extension.createJournalLineRelations", 60, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public static void createJournalAccountRelation(TagGenerator_E2 _this, LedgerJournalACType _accountType, string _accountNum, LedgerJournalTrans _ljt)
        {
            if (TagGenerator_LedgerJournal_E2_Extension.TagGenerator_LedgerJournal_E2_ExtensionCoCHelper.createJournalAccountRelationList.Count <= 0)
            {
                if (TagGenerator_LedgerJournal_E2_Extension.TagGenerator_LedgerJournal_E2_ExtensionCoCHelper.createJournalAccountRelationReplacement != null)
                {
                    TagGenerator_LedgerJournal_E2_Extension.TagGenerator_LedgerJournal_E2_ExtensionCoCHelper.createJournalAccountRelationReplacement(_this, _accountType, _accountNum, _ljt);
                    return;
                }
                createJournalAccountRelationCore(_this, _accountType, _accountNum, _ljt);
                return;
            }
            System.Collections.Generic.Stack<int> stack = null;
            try
            {
                stack = __GetExtensionFromHost__(_this).currentExtensionMap("createJournalAccountRelation");
                stack.Push(0);
                TagGenerator_LedgerJournal_E2_Extension.TagGenerator_LedgerJournal_E2_ExtensionCoCHelper.callNextCreateJournalAccountRelation(_this, _accountType, _accountNum, _ljt);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    __GetExtensionFromHost__(_this).clearMethod("createJournalAccountRelation");
                }
            }
        }

        public static void createJournalAccountRelationCore(TagGenerator_E2 _this, LedgerJournalACType _accountType, string _accountNum, LedgerJournalTrans _ljt)
        {
            XppPrePostArgs prePostArgs = default(XppPrePostArgs);
            bool inPublisherScope = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_LedgerJournal_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_LedgerJournal_E2_Extension::createJournalAccountRelation", 65u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:TagGenerator_LedgerJournal_E2_Extension.createJournalAccountRelation", 60, "Fenvaza");
                if (createJournalAccountRelationPre != null || createJournalAccountRelationPost != null)
                {
                    prePostArgs = new XppPrePostArgs(_this);
                    if (createJournalAccountRelationPre != null)
                    {
                        prePostArgs.addArg("_accountType", _accountType);
                        prePostArgs.addArg("_accountNum", EdtHelper.GetEdtStringTruncated(_accountNum, "LedgerJournalAC"));
                        prePostArgs.addArg("_ljt", _ljt);
                        createJournalAccountRelationPre(prePostArgs);
                        _accountType = (LedgerJournalACType)CastHelper.ObjectToInt(prePostArgs.getArg("_accountType"));
                        _accountNum = CastHelper.ObjectToString(prePostArgs.getArg("_accountNum"));
                        object ljtArg = CastHelper.ObjectToCommon(prePostArgs.getArg("_ljt"));
                        Common ljtRecord = ljtArg as Common;
                        if (ljtArg != null && ljtArg.GetType() != typeof(Common) && ljtRecord != null)
                        {
                            _ljt = (LedgerJournalTrans)ljtRecord.GetMapTable();
                        }
                        else
                        {
                            _ljt = new LedgerJournalTrans();
                            _ljt.SetNullCursor();
                        }
                    }
                }
                _accountNum = EdtHelper.GetEdtStringTruncated(_accountNum, "LedgerJournalAC");
                if (EqualHelper.Equal(_accountType, ExtensibleEnumValues.LedgerJournalACType_Values.Cust))
                {
                    CustTable custTable = CustTable.find(_accountNum);
                    _this.createCustTableRelations(custTable);
                }
                else if (EqualHelper.Equal(_accountType, ExtensibleEnumValues.LedgerJournalACType_Values.Vend))
                {
                    VendTable vendTable = VendTable.find(_accountNum);
                    _this.createVendTableRelations(vendTable);
                }
                else if (EqualHelper.Equal(_accountType, ExtensibleEnumValues.LedgerJournalACType_Values.Project))
                {
                    ProjTable projTable = ProjTable.find(_accountNum);
                    LedgerJournalTrans_Project ledgerJournalTransProject = LedgerJournalTrans_Project.find(_ljt.RecId);
                    if (TrueFalseHelper.TrueFalse(ledgerJournalTransProject))
                    {
                        projTable = ProjTable.find(ledgerJournalTransProject.ProjId);
                    }
                    _this.createProjTableRelations(projTable);
                }
                if (createJournalAccountRelationPost != null)
                {
                    prePostArgs.setArg("_accountType", _accountType);
                    prePostArgs.setArg("_accountNum", _accountNum);
                    prePostArgs.setArg("_ljt", _ljt);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    createJournalAccountRelationPost(prePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_LedgerJournal_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_LedgerJournal_E2_Extension::createJournalAccountRelation", 65u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_LedgerJournal_E2_Extension.createJournalAccountRelation", 60, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public static void createJournalTableRelations(TagGenerator_E2 _this, LedgerJournalTable _journalTable)
        {
            if (TagGenerator_LedgerJournal_E2_Extension.TagGenerator_LedgerJournal_E2_ExtensionCoCHelper.createJournalTableRelationsList.Count <= 0)
            {
                if (TagGenerator_LedgerJournal_E2_Extension.TagGenerator_LedgerJournal_E2_ExtensionCoCHelper.createJournalTableRelationsReplacement != null)
                {
                    TagGenerator_LedgerJournal_E2_Extension.TagGenerator_LedgerJournal_E2_ExtensionCoCHelper.createJournalTableRelationsReplacement(_this, _journalTable);
                    return;
                }
                createJournalTableRelationsCore(_this, _journalTable);
                return;
            }
            System.Collections.Generic.Stack<int> stack = null;
            try
            {
                stack = __GetExtensionFromHost__(_this).currentExtensionMap("createJournalTableRelations");
                stack.Push(0);
                TagGenerator_LedgerJournal_E2_Extension.TagGenerator_LedgerJournal_E2_ExtensionCoCHelper.callNextCreateJournalTableRelations(_this, _journalTable);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    __GetExtensionFromHost__(_this).clearMethod("createJournalTableRelations");
                }
            }
        }

        public static void createJournalTableRelationsCore(TagGenerator_E2 _this, LedgerJournalTable _journalTable)
        {
            XppPrePostArgs prePostArgs = default(XppPrePostArgs);
            bool inPublisherScope = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_LedgerJournal_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_LedgerJournal_E2_Extension::createJournalTableRelations", 74u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:TagGenerator_LedgerJournal_E2_Extension.createJournalTableRelations", 60, "Fenvaza");
                if (createJournalTableRelationsPre != null || createJournalTableRelationsPost != null)
                {
                    prePostArgs = new XppPrePostArgs(_this);
                    if (createJournalTableRelationsPre != null)
                    {
                        prePostArgs.addArg("_journalTable", _journalTable);
                        createJournalTableRelationsPre(prePostArgs);
                        object journalTableArg = CastHelper.ObjectToCommon(prePostArgs.getArg("_journalTable"));
                        Common journalTableRecord = journalTableArg as Common;
                        if (journalTableArg != null && journalTableArg.GetType() != typeof(Common) && journalTableRecord != null)
                        {
                            _journalTable = (LedgerJournalTable)journalTableRecord.GetMapTable();
                        }
                        else
                        {
                            _journalTable = new LedgerJournalTable();
                            _journalTable.SetNullCursor();
                        }
                    }
                }
                TagDefinition_E2 tagDefinition = TagDefinition_E2.createTagFromRecord(_journalTable);
                TagRef_E2.LinkTagRefToRecord(tagDefinition.RecId, _this.cursor);
                if (createJournalTableRelationsPost != null)
                {
                    prePostArgs.setArg("_journalTable", _journalTable);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    createJournalTableRelationsPost(prePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_LedgerJournal_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_LedgerJournal_E2_Extension::createJournalTableRelations", 74u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_LedgerJournal_E2_Extension.createJournalTableRelations", 60, "Fenvaza");
                }
            }
        }

        private System.Collections.Generic.Stack<int> currentExtensionMap(string method)
        {
            if (extensionMethodStacks == null)
            {
                extensionMethodStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> result;
            if (extensionMethodStacks.TryGetValue(method, out result))
            {
                return result;
            }
            result = new System.Collections.Generic.Stack<int>();
            extensionMethodStacks.Add(method, result);
            return result;
        }

        private void clearMethod(string method)
        {
            extensionMethodStacks.Remove(method);
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1506")]
        public class TagGenerator_LedgerJournal_E2_ExtensionCoCHelper
        {
            public static TagGenerator_LedgerJournal_E2_Extension.JournalLineRelationsHandler createJournalLineRelationsReplacement;

            public static TagGenerator_LedgerJournal_E2_Extension.JournalAccountRelationHandler createJournalAccountRelationReplacement;

            public static TagGenerator_LedgerJournal_E2_Extension.JournalTableRelationsHandler createJournalTableRelationsReplacement;

            public static System.Collections.Generic.List<TagGenerator_LedgerJournal_E2_Extension.JournalLineRelationsHandler> createJournalLineRelationsList = new System.Collections.Generic.List<TagGenerator_LedgerJournal_E2_Extension.JournalLineRelationsHandler>(4);

            public static System.Collections.Generic.List<Type> createJournalLineRelationsTypeList = new System.Collections.Generic.List<Type>(4);

            public static System.Collections.Generic.List<TagGenerator_LedgerJournal_E2_Extension.JournalAccountRelationHandler> createJournalAccountRelationList = new System.Collections.Generic.List<TagGenerator_LedgerJournal_E2_Extension.JournalAccountRelationHandler>(4);

            public static System.Collections.Generic.List<Type> createJournalAccountRelationTypeList = new System.Collections.Generic.List<Type>(4);

            public static System.Collections.Generic.List<TagGenerator_LedgerJournal_E2_Extension.JournalTableRelationsHandler> createJournalTableRelationsList = new System.Collections.Generic.List<TagGenerator_LedgerJournal_E2_Extension.JournalTableRelationsHandler>(4);

            public static System.Collections.Generic.List<Type> createJournalTableRelationsTypeList = new System.Collections.Generic.List<Type>(4);

            [DebuggerHidden, SuppressMessage("Microsoft.Maintainability", "CA1502"), SuppressMessage("Microsoft.Maintainability", "CA1506")]
            public static void callNextCreateJournalLineRelations(TagGenerator_E2 instance, LedgerJournalTrans _journalTrans)
            {
                System.Collections.Generic.Stack<int> stack = TagGenerator_LedgerJournal_E2_Extension.__GetExtensionFromHost__(instance).currentExtensionMap("createJournalLineRelations");
                if (stack != null && createJournalLineRelationsList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < createJournalLineRelationsList.Count)
                    {
                        while (index < createJournalLineRelationsTypeList.Count
                            && !instance.GetType().Equals(createJournalLineRelationsTypeList[index])
                            && !instance.GetType().IsSubclassOf(createJournalLineRelationsTypeList[index]))
                        {
                            index++;
                        }
                        if (index < createJournalLineRelationsList.Count)
                        {
                            TagGenerator_LedgerJournal_E2_Extension.JournalLineRelationsHandler next = createJournalLineRelationsList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            next(instance, _journalTrans);
                            return;
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                if (createJournalLineRelationsReplacement != null)
                {
                    createJournalLineRelationsReplacement(instance, _journalTrans);
                    return;
                }
                TagGenerator_LedgerJournal_E2_Extension.createJournalLineRelationsCore(instance, _journalTrans);
            }

            [DebuggerHidden, SuppressMessage("Microsoft.Maintainability", "CA1502"), SuppressMessage("Microsoft.Maintainability", "CA1506")]
            public static void callNextCreateJournalAccountRelation(TagGenerator_E2 instance, LedgerJournalACType _accountType, string _accountNum, LedgerJournalTrans _ljt)
            {
                System.Collections.Generic.Stack<int> stack = TagGenerator_LedgerJournal_E2_Extension.__GetExtensionFromHost__(instance).currentExtensionMap("createJournalAccountRelation");
                if (stack != null && createJournalAccountRelationList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < createJournalAccountRelationList.Count)
                    {
                        while (index < createJournalAccountRelationTypeList.Count
                            && !instance.GetType().Equals(createJournalAccountRelationTypeList[index])
                            && !instance.GetType().IsSubclassOf(createJournalAccountRelationTypeList[index]))
                        {
                            index++;
                        }
                        if (index < createJournalAccountRelationList.Count)
                        {
                            TagGenerator_LedgerJournal_E2_Extension.JournalAccountRelationHandler next = createJournalAccountRelationList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            next(instance, _accountType, _accountNum, _ljt);
                            return;
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                if (createJournalAccountRelationReplacement != null)
                {
                    createJournalAccountRelationReplacement(instance, _accountType, _accountNum, _ljt);
                    return;
                }
                TagGenerator_LedgerJournal_E2_Extension.createJournalAccountRelationCore(instance, _accountType, _accountNum, _ljt);
            }

            [DebuggerHidden, SuppressMessage("Microsoft.Maintainability", "CA1502"), SuppressMessage("Microsoft.Maintainability", "CA1506")]
            public static void callNextCreateJournalTableRelations(TagGenerator_E2 instance, LedgerJournalTable _journalTable)
            {
                System.Collections.Generic.Stack<int> stack = TagGenerator_LedgerJournal_E2_Extension.__GetExtensionFromHost__(instance).currentExtensionMap("createJournalTableRelations");
                if (stack != null && createJournalTableRelationsList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < createJournalTableRelationsList.Count)
                    {
                        while (index < createJournalTableRelationsTypeList.Count
                            && !instance.GetType().Equals(createJournalTableRelationsTypeList[index])
                            && !instance.GetType().IsSubclassOf(createJournalTableRelationsTypeList[index]))
                        {
                            index++;
                        }
                        if (index < createJournalTableRelationsList.Count)
                        {
                            TagGenerator_LedgerJournal_E2_Extension.JournalTableRelationsHandler next = createJournalTableRelationsList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            next(instance, _journalTable);
                            return;
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                if (createJournalTableRelationsReplacement != null)
                {
                    createJournalTableRelationsReplacement(instance, _journalTable);
                    return;
                }
                TagGenerator_LedgerJournal_E2_Extension.createJournalTableRelationsCore(instance, _journalTable);
            }
        }

        public delegate void JournalLineRelationsHandler(TagGenerator_E2 instance, LedgerJournalTrans _journalTrans);

        public delegate void JournalAccountRelationHandler(TagGenerator_E2 instance, LedgerJournalACType _accountType, string _accountNum, LedgerJournalTrans _ljt);

        public delegate void JournalTableRelationsHandler(TagGenerator_E2 instance, LedgerJournalTable _journalTable);
    }
}
