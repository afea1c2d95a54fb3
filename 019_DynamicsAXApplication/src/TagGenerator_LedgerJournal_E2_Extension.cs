namespace Dynamics.AX.Application
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Dynamics.AX.Application;
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using Microsoft.Dynamics.Ax.Xpp;

    [ExtensionOf("TagGenerator_E2")]
    public sealed class TagGenerator_LedgerJournal_E2_Extension : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TagGenerator_LedgerJournal_E2_ExtensionId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ConditionalWeakTable<TagGenerator_E2, TagGenerator_LedgerJournal_E2_Extension> __HostToExtensionMap__;
        public static XppPrePostDelegate createRelationsPreHandler;
        public static XppPrePostDelegate createRelationsPostHandler;
        public static XppPrePostDelegate copyTagRelationsPreHandler;
        public static XppPrePostDelegate copyTagRelationsPostHandler;
        public static XppPrePostDelegate createJournalLineRelationsPreHandler;
        public static XppPrePostDelegate createJournalLineRelationsPostHandler;
        public static XppPrePostDelegate createJournalAccountRelationPreHandler;
        public static XppPrePostDelegate createJournalAccountRelationPostHandler;
        public static XppPrePostDelegate createJournalTableRelationsPreHandler;
        public static XppPrePostDelegate createJournalTableRelationsPostHandler;
        public static XppPrePostDelegate baseTableListPreHandler;
        public static XppPrePostDelegate baseTableListPostHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> callStacks;

        [DebuggerHidden]
        public TagGenerator_LedgerJournal_E2_Extension()
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static TagGenerator_LedgerJournal_E2_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new ConditionalWeakTable<TagGenerator_E2, TagGenerator_LedgerJournal_E2_Extension>();
                ReflectionCallHelper.InitializeXppType("TagGenerator_LedgerJournal_E2_Extension");
                __k_TagGenerator_LedgerJournal_E2_ExtensionId = PredefinedFunctions.ClassName2Id("TagGenerator_LedgerJournal_E2_Extension");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        public override int handle()
        {
            return __k_TagGenerator_LedgerJournal_E2_ExtensionId;
        }

        [DebuggerHidden]
        public static TagGenerator_LedgerJournal_E2_Extension __GetExtensionFromHost__(TagGenerator_E2 host) => 
            __HostToExtensionMap__.GetOrCreateValue(host);

        public static void createRelations([In] TagGenerator_E2 @this)
        {
            XppPrePostArgs args = null;
            bool scopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_LedgerJournal_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_LedgerJournal_E2_Extension::createRelations", 0x14);
                scopeEntered = ManagedSessionState.EnterPublisherScope("class:TagGenerator_LedgerJournal_E2_Extension.createRelations", 2, "Fenvaza");
                if ((createRelationsPreHandler != null) || (createRelationsPostHandler != null))
                {
                    args = new XppPrePostArgs(@this);
                    if (createRelationsPreHandler != null)
                    {
                        createRelationsPreHandler(args);
                    }
                }
                TagGenerator_E2.TagGenerator_E2CoCHelper.callCreateRelations(@this);
                int refTableId = @this.tagDefinition.RefTableId;
                if (EqualHelper.Equal(refTableId, LedgerJournalTrans.__k_LedgerJournalTransId))
                {
                    Common cursor = @this.tagDefinition.getCursor();
                    LedgerJournalTrans journalTrans;
                    if (cursor.GetType() == typeof(Common))
                    {
                        journalTrans = new LedgerJournalTrans();
                        journalTrans.SetNullCursor();
                    }
                    else
                    {
                        journalTrans = (LedgerJournalTrans) cursor.GetMapTable();
                    }
                    createJournalLineRelations(@this, journalTrans);
                }
                if (createRelationsPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    createRelationsPostHandler(args);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_LedgerJournal_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_LedgerJournal_E2_Extension::createRelations", 0x14);
                if (scopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_LedgerJournal_E2_Extension.createRelations", 2, "Fenvaza");
                }
            }
        }

        public static void copyTagRelations([In] TagGenerator_E2 @this)
        {
            bool scopeEntered = false;
            XppPrePostArgs args = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_LedgerJournal_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_LedgerJournal_E2_Extension::copyTagRelations", 0x1a);
                scopeEntered = ManagedSessionState.EnterPublisherScope("class:TagGenerator_LedgerJournal_E2_Extension.copyTagRelations", 2, "Fenvaza");
                if ((copyTagRelationsPreHandler != null) || (copyTagRelationsPostHandler != null))
                {
                    args = new XppPrePostArgs(@this);
                    if (copyTagRelationsPreHandler != null)
                    {
                        copyTagRelationsPreHandler(args);
                    }
                }
                TagGenerator_E2.TagGenerator_E2CoCHelper.callCopyTagRelations(@this);
                if (copyTagRelationsPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    copyTagRelationsPostHandler(args);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_LedgerJournal_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_LedgerJournal_E2_Extension::copyTagRelations", 0x1a);
                if (scopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_LedgerJournal_E2_Extension.copyTagRelations", 2, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public static void createJournalLineRelations([In] TagGenerator_E2 @this, [In] LedgerJournalTrans _journalTrans)
        {
            if (TagGenerator_LedgerJournal_E2_ExtensionCoCHelper.createJournalLineRelationsList.Count != 0)
            {
                Stack<int> stack = null;
                try
                {
                    stack = __GetExtensionFromHost__(@this).getCallStack("createJournalLineRelations");
                    stack.Push(0);
                    TagGenerator_LedgerJournal_E2_ExtensionCoCHelper.nextCreateJournalLineRelations(@this, _journalTrans);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        __GetExtensionFromHost__(@this).removeCallStack("createJournalLineRelations");
                    }
                }
            }
            else
            {
                createJournalLineRelationsImpl(@this, _journalTrans);
            }
        }

        public static void createJournalLineRelationsImpl([In] TagGenerator_E2 @this, [In] LedgerJournalTrans _journalTrans)
        {
            XppPrePostArgs args = null;
            bool scopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_LedgerJournal_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_LedgerJournal_E2_Extension::createJournalLineRelations", 40);
                scopeEntered = ManagedSessionState.EnterPublisherScope("class:TagGenerator_LedgerJournal_E2_Extension.createJournalLineRelations", 2, "Fenvaza");
                if ((createJournalLineRelationsPreHandler != null) || (createJournalLineRelationsPostHandler != null))
                {
                    args = new XppPrePostArgs(@this);
                    if (createJournalLineRelationsPreHandler != null)
                    {
                        args.addArg("_journalTrans", _journalTrans);
                        createJournalLineRelationsPreHandler(args);
                        object journalTransArg = CastHelper.ObjectToCommon(args.getArg("_journalTrans"));
                        Common common = null;
                        if ((journalTransArg != null) && (journalTransArg.GetType() != typeof(Common)))
                        {
                            common = journalTransArg as Common;
                        }
                        LedgerJournalTrans trans;
                        if (common != null)
                        {
                            trans = (LedgerJournalTrans) common.GetMapTable();
                        }
                        else
                        {
                            trans = new LedgerJournalTrans();
                            trans.SetNullCursor();
                        }
                        _journalTrans = trans;
                    }
                }
                LedgerJournalTable table = _journalTrans.ledgerJournalTable();
                if (TagGenerator_E2.shouldPropagateTag(_journalTrans, table, @this.isDocuCopy))
                {
                    createJournalTableRelations(@this, table);
                }
                createJournalAccountRelation(@this, _journalTrans.AccountType, _journalTrans.parmAccount(), _journalTrans);
                createJournalAccountRelation(@this, _journalTrans.OffsetAccountType, _journalTrans.parmOffsetAccount(), _journalTrans);
                if (createJournalLineRelationsPostHandler != null)
                {
                    args.setArg("_journalTrans", _journalTrans);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    createJournalLineRelationsPostHandler(args);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_LedgerJournal_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_LedgerJournal_E2_Extension::createJournalLineRelations", 40);
                if (scopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_LedgerJournal_E2_Extension.createJournalLineRelations", 2, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public static void createJournalAccountRelation([In] TagGenerator_E2 @this, [In] LedgerJournalACType _accountType, [In] string _accountNum, [In] LedgerJournalTrans _ljt)
        {
            if (TagGenerator_LedgerJournal_E2_ExtensionCoCHelper.createJournalAccountRelationList.Count != 0)
            {
                Stack<int> stack = null;
                try
                {
                    stack = __GetExtensionFromHost__(@this).getCallStack("createJournalAccountRelation");
                    stack.Push(0);
                    TagGenerator_LedgerJournal_E2_ExtensionCoCHelper.nextCreateJournalAccountRelation(@this, _accountType, _accountNum, _ljt);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        __GetExtensionFromHost__(@this).removeCallStack("createJournalAccountRelation");
                    }
                }
            }
            else
            {
                createJournalAccountRelationImpl(@this, _accountType, _accountNum, _ljt);
            }
        }

        public static void createJournalAccountRelationImpl([In] TagGenerator_E2 @this, [In] LedgerJournalACType _accountType, [In] string _accountNum, [In] LedgerJournalTrans _ljt)
        {
            XppPrePostArgs args = null;
            bool scopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_LedgerJournal_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_LedgerJournal_E2_Extension::createJournalAccountRelation", 70);
                scopeEntered = ManagedSessionState.EnterPublisherScope("class:TagGenerator_LedgerJournal_E2_Extension.createJournalAccountRelation", 2, "Fenvaza");
                if ((createJournalAccountRelationPreHandler != null) || (createJournalAccountRelationPostHandler != null))
                {
                    args = new XppPrePostArgs(@this);
                    if (createJournalAccountRelationPreHandler != null)
                    {
                        args.addArg("_accountType", _accountType);
                        args.addArg("_accountNum", EdtHelper.GetEdtStringTruncated(_accountNum, "LedgerJournalAC"));
                        args.addArg("_ljt", _ljt);
                        createJournalAccountRelationPreHandler(args);
                        _accountType = (LedgerJournalACType) CastHelper.ObjectToInt(args.getArg("_accountType"));
                        _accountNum = CastHelper.ObjectToString(args.getArg("_accountNum"));
                        object ljtArg = CastHelper.ObjectToCommon(args.getArg("_ljt"));
                        Common common = null;
                        if ((ljtArg != null) && (ljtArg.GetType() != typeof(Common)))
                        {
                            common = ljtArg as Common;
                        }
                        LedgerJournalTrans trans;
                        if (common != null)
                        {
                            trans = (LedgerJournalTrans) common.GetMapTable();
                        }
                        else
                        {
                            trans = new LedgerJournalTrans();
                            trans.SetNullCursor();
                        }
                        _ljt = trans;
                    }
                }
                _accountNum = EdtHelper.GetEdtStringTruncated(_accountNum, "LedgerJournalAC");
                LedgerJournalACType accountType = _accountType;
                if (EqualHelper.Equal((Enum) accountType, (Enum) Dynamics.AX.Application.ExtensibleEnumValues.LedgerJournalACType_Values.Cust))
                {
                    CustTable table = CustTable.find(_accountNum);
                    if (TagGenerator_E2.shouldPropagateTag(_ljt, table, @this.isDocuCopy))
                    {
                        @this.createCustTableRelations(table);
                    }
                }
                else if (EqualHelper.Equal((Enum) accountType, (Enum) Dynamics.AX.Application.ExtensibleEnumValues.LedgerJournalACType_Values.Vend))
                {
                    VendTable table2 = VendTable.find(_accountNum);
                    if (TagGenerator_E2.shouldPropagateTag(_ljt, table2, @this.isDocuCopy))
                    {
                        @this.createVendTableRelations(table2);
                    }
                }
                else if (EqualHelper.Equal((Enum) accountType, (Enum) Dynamics.AX.Application.ExtensibleEnumValues.LedgerJournalACType_Values.Project))
                {
                    ProjTable table3 = ProjTable.find(_accountNum);
                    LedgerJournalTrans_Project project = LedgerJournalTrans_Project.find(((Common) _ljt).RecId);
                    if (TrueFalseHelper.TrueFalse(project))
                    {
                        table3 = ProjTable.find(project.ProjId);
                    }
                    if (TagGenerator_E2.shouldPropagateTag(_ljt, table3, @this.isDocuCopy))
                    {
                        @this.createProjTableRelations(table3);
                    }
                }
                if (createJournalAccountRelationPostHandler != null)
                {
                    args.setArg("_accountType", _accountType);
                    args.setArg("_accountNum", _accountNum);
                    args.setArg("_ljt", _ljt);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    createJournalAccountRelationPostHandler(args);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_LedgerJournal_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_LedgerJournal_E2_Extension::createJournalAccountRelation", 70);
                if (scopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_LedgerJournal_E2_Extension.createJournalAccountRelation", 2, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public static void createJournalTableRelations([In] TagGenerator_E2 @this, [In] LedgerJournalTable _journalTable)
        {
            if (TagGenerator_LedgerJournal_E2_ExtensionCoCHelper.createJournalTableRelationsList.Count != 0)
            {
                Stack<int> stack = null;
                try
                {
                    stack = __GetExtensionFromHost__(@this).getCallStack("createJournalTableRelations");
                    stack.Push(0);
                    TagGenerator_LedgerJournal_E2_ExtensionCoCHelper.nextCreateJournalTableRelations(@this, _journalTable);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        __GetExtensionFromHost__(@this).removeCallStack("createJournalTableRelations");
                    }
                }
            }
            else
            {
                createJournalTableRelationsImpl(@this, _journalTable);
            }
        }

        public static void createJournalTableRelationsImpl([In] TagGenerator_E2 @this, [In] LedgerJournalTable _journalTable)
        {
            XppPrePostArgs args = null;
            bool scopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_LedgerJournal_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_LedgerJournal_E2_Extension::createJournalTableRelations", 0x4f);
                scopeEntered = ManagedSessionState.EnterPublisherScope("class:TagGenerator_LedgerJournal_E2_Extension.createJournalTableRelations", 2, "Fenvaza");
                if ((createJournalTableRelationsPreHandler != null) || (createJournalTableRelationsPostHandler != null))
                {
                    args = new XppPrePostArgs(@this);
                    if (createJournalTableRelationsPreHandler != null)
                    {
                        args.addArg("_journalTable", _journalTable);
                        createJournalTableRelationsPreHandler(args);
                        object journalTableArg = CastHelper.ObjectToCommon(args.getArg("_journalTable"));
                        Common common = null;
                        if ((journalTableArg != null) && (journalTableArg.GetType() != typeof(Common)))
                        {
                            common = journalTableArg as Common;
                        }
                        LedgerJournalTable table;
                        if (common != null)
                        {
                            table = (LedgerJournalTable) common.GetMapTable();
                        }
                        else
                        {
                            table = new LedgerJournalTable();
                            table.SetNullCursor();
                        }
                        _journalTable = table;
                    }
                }
                TagDefinition_E2 tag = TagDefinition_E2.createTagFromRecord(_journalTable);
                TagRef_E2.LinkTagRefToRecord(tag.RecId, @this.cursor);
                if (createJournalTableRelationsPostHandler != null)
                {
                    args.setArg("_journalTable", _journalTable);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    createJournalTableRelationsPostHandler(args);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_LedgerJournal_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_LedgerJournal_E2_Extension::createJournalTableRelations", 0x4f);
                if (scopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_LedgerJournal_E2_Extension.createJournalTableRelations", 2, "Fenvaza");
                }
            }
        }

        public static List baseTableList()
        {
            XppPrePostArgs args = null;
            bool scopeEntered = false;
            List result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_LedgerJournal_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_LedgerJournal_E2_Extension::baseTableList", 0x5b);
                scopeEntered = ManagedSessionState.EnterPublisherScope("class:TagGenerator_LedgerJournal_E2_Extension.baseTableList", 2, "Fenvaza");
                if ((baseTableListPreHandler != null) || (baseTableListPostHandler != null))
                {
                    args = new XppPrePostArgs(null);
                    if (baseTableListPreHandler != null)
                    {
                        baseTableListPreHandler(args);
                    }
                }
                List list = TagGenerator_E2.TagGenerator_E2CoCHelper.callBaseTableList(null);
                list.addEnd(LedgerJournalTable.__k_LedgerJournalTableId);
                list.addEnd(LedgerJournalTrans.__k_LedgerJournalTransId);
                result = list;
                if (baseTableListPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    baseTableListPostHandler(args);
                    result = (List) args.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_LedgerJournal_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_LedgerJournal_E2_Extension::baseTableList", 0x5b);
                if (scopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_LedgerJournal_E2_Extension.baseTableList", 2, "Fenvaza");
                }
            }
            return result;
        }

        private Stack<int> getCallStack(string methodName)
        {
            if (this.callStacks == null)
            {
                this.callStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> stack;
            if (this.callStacks.TryGetValue(methodName, out stack))
            {
                return stack;
            }
            stack = new Stack<int>();
            this.callStacks.Add(methodName, stack);
            return stack;
        }

        private void removeCallStack(string methodName)
        {
            this.callStacks.Remove(methodName);
        }

        public class TagGenerator_LedgerJournal_E2_ExtensionCoCHelper
        {
            public static List<CreateJournalLineRelationsDelegate> createJournalLineRelationsList = new List<CreateJournalLineRelationsDelegate>(4);
            public static List<Type> createJournalLineRelationsTypeList = new List<Type>(4);
            public static List<CreateJournalAccountRelationDelegate> createJournalAccountRelationList = new List<CreateJournalAccountRelationDelegate>(4);
            public static List<Type> createJournalAccountRelationTypeList = new List<Type>(4);
            public static List<CreateJournalTableRelationsDelegate> createJournalTableRelationsList = new List<CreateJournalTableRelationsDelegate>(4);
            public static List<Type> createJournalTableRelationsTypeList = new List<Type>(4);

            [DebuggerHidden]
            public static void nextCreateJournalLineRelations(TagGenerator_E2 instance, LedgerJournalTrans arg0)
            {
                Stack<int> stack = TagGenerator_LedgerJournal_E2_Extension.__GetExtensionFromHost__(instance).getCallStack("createJournalLineRelations");
                if (((stack != null) && (createJournalLineRelationsList != null)) && (stack.Count != 0))
                {
                    int index = stack.Peek();
                    if (index < createJournalLineRelationsList.Count)
                    {
                        while (index < createJournalLineRelationsTypeList.Count)
                        {
                            if (instance.GetType().Equals(createJournalLineRelationsTypeList[index]) || instance.GetType().IsSubclassOf(createJournalLineRelationsTypeList[index]))
                            {
                                break;
                            }
                            index++;
                        }
                        if (index >= createJournalLineRelationsList.Count)
                        {
                            stack.Pop();
                            stack.Push(index);
                        }
                        else
                        {
                            CreateJournalLineRelationsDelegate next = createJournalLineRelationsList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            next(instance, arg0);
                            return;
                        }
                    }
                }
                TagGenerator_LedgerJournal_E2_Extension.createJournalLineRelationsImpl(instance, arg0);
            }

            [DebuggerHidden]
            public static void nextCreateJournalAccountRelation(TagGenerator_E2 instance, LedgerJournalACType arg0, string arg1, LedgerJournalTrans arg2)
            {
                Stack<int> stack = TagGenerator_LedgerJournal_E2_Extension.__GetExtensionFromHost__(instance).getCallStack("createJournalAccountRelation");
                if (((stack != null) && (createJournalAccountRelationList != null)) && (stack.Count != 0))
                {
                    int index = stack.Peek();
                    if (index < createJournalAccountRelationList.Count)
                    {
                        while (index < createJournalAccountRelationTypeList.Count)
                        {
                            if (instance.GetType().Equals(createJournalAccountRelationTypeList[index]) || instance.GetType().IsSubclassOf(createJournalAccountRelationTypeList[index]))
                            {
                                break;
                            }
                            index++;
                        }
                        if (index >= createJournalAccountRelationList.Count)
                        {
                            stack.Pop();
                            stack.Push(index);
                        }
                        else
                        {
                            CreateJournalAccountRelationDelegate next = createJournalAccountRelationList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            next(instance, arg0, arg1, arg2);
                            return;
                        }
                    }
                }
                TagGenerator_LedgerJournal_E2_Extension.createJournalAccountRelationImpl(instance, arg0, arg1, arg2);
            }

            [DebuggerHidden]
            public static void nextCreateJournalTableRelations(TagGenerator_E2 instance, LedgerJournalTable arg0)
            {
                Stack<int> stack = TagGenerator_LedgerJournal_E2_Extension.__GetExtensionFromHost__(instance).getCallStack("createJournalTableRelations");
                if (((stack != null) && (createJournalTableRelationsList != null)) && (stack.Count != 0))
                {
                    int index = stack.Peek();
                    if (index < createJournalTableRelationsList.Count)
                    {
                        while (index < createJournalTableRelationsTypeList.Count)
                        {
                            if (instance.GetType().Equals(createJournalTableRelationsTypeList[index]) || instance.GetType().IsSubclassOf(createJournalTableRelationsTypeList[index]))
                            {
                                break;
                            }
                            index++;
                        }
                        if (index >= createJournalTableRelationsList.Count)
                        {
                            stack.Pop();
                            stack.Push(index);
                        }
                        else
                        {
                            CreateJournalTableRelationsDelegate next = createJournalTableRelationsList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            next(instance, arg0);
                            return;
                        }
                    }
                }
                TagGenerator_LedgerJournal_E2_Extension.createJournalTableRelationsImpl(instance, arg0);
            }
        }

        public delegate void CreateJournalLineRelationsDelegate(TagGenerator_E2 p0, LedgerJournalTrans p1);

        public delegate void CreateJournalAccountRelationDelegate(TagGenerator_E2 p0, LedgerJournalACType p1, string p2, LedgerJournalTrans p3);

        public delegate void CreateJournalTableRelationsDelegate(TagGenerator_E2 p0, LedgerJournalTable p1);
    }
}
