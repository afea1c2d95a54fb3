namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Dynamics.AX.Application.Attributes;
    using XppExecutionTraces = Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces;

    [ExtensionOf("TagGenerator_E2")]
    public sealed class TagGenerator_Purch_E2_Extension : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TagGenerator_Purch_E2_ExtensionId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ConditionalWeakTable<TagGenerator_E2, TagGenerator_Purch_E2_Extension> __HostToExtensionMap__;
        public static XppPrePostDelegate createRelationsPreHandler;
        public static XppPrePostDelegate createRelationsPostHandler;
        public static XppPrePostDelegate copyTagRelationsPreHandler;
        public static XppPrePostDelegate copyTagRelationsPostHandler;
        public static XppPrePostDelegate createPurchLineRelationsPreHandler;
        public static XppPrePostDelegate createPurchLineRelationsPostHandler;
        public static XppPrePostDelegate createPurchTableRelationsPreHandler;
        public static XppPrePostDelegate createPurchTableRelationsPostHandler;
        public static XppPrePostDelegate createVendInvoiceLineRelationsPreHandler;
        public static XppPrePostDelegate createVendInvoiceLineRelationsPostHandler;
        public static XppPrePostDelegate createVendInvoiceTableRelationsPreHandler;
        public static XppPrePostDelegate createVendInvoiceTableRelationsPostHandler;
        public static XppPrePostDelegate copyToVendInvoiceLinePreHandler;
        public static XppPrePostDelegate copyToVendInvoiceLinePostHandler;
        public static XppPrePostDelegate copyToVendInvoiceTablePreHandler;
        public static XppPrePostDelegate copyToVendInvoiceTablePostHandler;
        public static XppPrePostDelegate copyToVendTransPreHandler;
        public static XppPrePostDelegate copyToVendTransPostHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> baseCallStacks;

        [DebuggerHidden]
        public TagGenerator_Purch_E2_Extension()
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static TagGenerator_Purch_E2_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new ConditionalWeakTable<TagGenerator_E2, TagGenerator_Purch_E2_Extension>();
                __k_TagGenerator_Purch_E2_ExtensionId = PredefinedFunctions.ClassName2Id("TagGenerator_Purch_E2_Extension");
            }
            catch (Exception exception1)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception1);
            }
        }

        public override int handle()
        {
            return __k_TagGenerator_Purch_E2_ExtensionId;
        }

        [DebuggerHidden]
        public static TagGenerator_Purch_E2_Extension __GetExtensionFromHost__(TagGenerator_E2 e)
        {
            return __HostToExtensionMap__.GetOrCreateValue(e);
        }

        public static void createRelations([In] TagGenerator_E2 @this)
        {
            XppPrePostArgs i = default(XppPrePostArgs);
            bool @bool = false;
            try
            {
                XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::createRelations", 26);
                @bool = ManagedSessionState.EnterPublisherScope(@"class:TagGenerator_Purch_E2_Extension.createRelations", 62, "Fenvaza");
                if (createRelationsPreHandler != null || createRelationsPostHandler != null)
                {
                    i = new XppPrePostArgs(@this);
                    if (createRelationsPreHandler != null)
                    {
                        createRelationsPreHandler(i);
                    }
                }
                TagGenerator_E2.TagGenerator_E2CoCHelper.bow(@this);
                int @int = @this.tagDefinition.RefTableId;
                if (EqualHelper.Equal(@int, PurchLine.__k_PurchLineId))
                {
                    Common common = @this.tagDefinition.getCursor();
                    PurchLine purchLine;
                    if (common.GetType() != typeof(Common))
                    {
                        purchLine = (PurchLine) common.GetMapTable();
                    }
                    else
                    {
                        purchLine = new PurchLine();
                        purchLine.SetNullCursor();
                    }
                    createPurchLineRelations(@this, purchLine);
                }
                else if (EqualHelper.Equal(@int, PurchTable.__k_PurchTableId))
                {
                    Common common1 = @this.tagDefinition.getCursor();
                    PurchTable purchTable;
                    if (common1.GetType() != typeof(Common))
                    {
                        purchTable = (PurchTable) common1.GetMapTable();
                    }
                    else
                    {
                        purchTable = new PurchTable();
                        purchTable.SetNullCursor();
                    }
                    createPurchTableRelations(@this, purchTable);
                }
                else if (EqualHelper.Equal(@int, VendInvoiceInfoLine.__k_VendInvoiceInfoLineId))
                {
                    Common common2 = @this.tagDefinition.getCursor();
                    VendInvoiceInfoLine vendInvoiceInfoLine;
                    if (common2.GetType() != typeof(Common))
                    {
                        vendInvoiceInfoLine = (VendInvoiceInfoLine) common2.GetMapTable();
                    }
                    else
                    {
                        vendInvoiceInfoLine = new VendInvoiceInfoLine();
                        vendInvoiceInfoLine.SetNullCursor();
                    }
                    createVendInvoiceLineRelations(@this, vendInvoiceInfoLine);
                }
                else if (EqualHelper.Equal(@int, VendInvoiceInfoTable.__k_VendInvoiceInfoTableId))
                {
                    Common common3 = @this.tagDefinition.getCursor();
                    VendInvoiceInfoTable vendInvoiceInfoTable;
                    if (common3.GetType() != typeof(Common))
                    {
                        vendInvoiceInfoTable = (VendInvoiceInfoTable) common3.GetMapTable();
                    }
                    else
                    {
                        vendInvoiceInfoTable = new VendInvoiceInfoTable();
                        vendInvoiceInfoTable.SetNullCursor();
                    }
                    createVendInvoiceTableRelations(@this, vendInvoiceInfoTable);
                }
                if (createRelationsPostHandler != null)
                {
                    i.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    createRelationsPostHandler(i);
                }
            }
            finally
            {
                XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::createRelations", 26);
                if (@bool)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:TagGenerator_Purch_E2_Extension.createRelations", 62, "Fenvaza");
                }
            }
        }

        public static void copyTagRelations([In] TagGenerator_E2 @this)
        {
            XppPrePostArgs i = default(XppPrePostArgs);
            bool @bool = false;
            try
            {
                XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::copyTagRelations", 52);
                @bool = ManagedSessionState.EnterPublisherScope(@"class:TagGenerator_Purch_E2_Extension.copyTagRelations", 62, "Fenvaza");
                if (copyTagRelationsPreHandler != null || copyTagRelationsPostHandler != null)
                {
                    i = new XppPrePostArgs(@this);
                    if (copyTagRelationsPreHandler != null)
                    {
                        copyTagRelationsPreHandler(i);
                    }
                }
                TagGenerator_E2.TagGenerator_E2CoCHelper.box(@this);
                int @int = @this.cursor.TableId;
                if (EqualHelper.Equal(@int, PurchLine.__k_PurchLineId) || EqualHelper.Equal(@int, PurchTable.__k_PurchTableId))
                {
                }
                else if (EqualHelper.Equal(@int, VendInvoiceInfoLine.__k_VendInvoiceInfoLineId))
                {
                    Common common = @this.cursor;
                    VendInvoiceInfoLine vendInvoiceInfoLine;
                    if (common.GetType() != typeof(Common))
                    {
                        vendInvoiceInfoLine = (VendInvoiceInfoLine) common.GetMapTable();
                    }
                    else
                    {
                        vendInvoiceInfoLine = new VendInvoiceInfoLine();
                        vendInvoiceInfoLine.SetNullCursor();
                    }
                    copyToVendInvoiceLine(@this, vendInvoiceInfoLine);
                }
                else if (EqualHelper.Equal(@int, VendInvoiceInfoTable.__k_VendInvoiceInfoTableId))
                {
                    Common common1 = @this.cursor;
                    VendInvoiceInfoTable vendInvoiceInfoTable;
                    if (common1.GetType() != typeof(Common))
                    {
                        vendInvoiceInfoTable = (VendInvoiceInfoTable) common1.GetMapTable();
                    }
                    else
                    {
                        vendInvoiceInfoTable = new VendInvoiceInfoTable();
                        vendInvoiceInfoTable.SetNullCursor();
                    }
                    copyToVendInvoiceTable(@this, vendInvoiceInfoTable);
                }
                else if (EqualHelper.Equal(@int, VendTrans.__k_VendTransId))
                {
                    Common common2 = @this.cursor;
                    VendTrans vendTrans;
                    if (common2.GetType() != typeof(Common))
                    {
                        vendTrans = (VendTrans) common2.GetMapTable();
                    }
                    else
                    {
                        vendTrans = new VendTrans();
                        vendTrans.SetNullCursor();
                    }
                    copyToVendTrans(@this, vendTrans);
                }
                if (copyTagRelationsPostHandler != null)
                {
                    i.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    copyTagRelationsPostHandler(i);
                }
            }
            finally
            {
                XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::copyTagRelations", 52);
                if (@bool)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:TagGenerator_Purch_E2_Extension.copyTagRelations", 62, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public static void createPurchLineRelations([In] TagGenerator_E2 @this, [In] PurchLine _purchLine)
        {
            if (TagGenerator_Purch_E2_ExtensionCoCHelper.createPurchLineRelationsList.Count <= 0)
            {
                if (TagGenerator_Purch_E2_ExtensionCoCHelper.createPurchLineRelationsReplacement != null)
                {
                    TagGenerator_Purch_E2_ExtensionCoCHelper.createPurchLineRelationsReplacement(@this, _purchLine);
                    return;
                }
                createPurchLineRelationsCore(@this, _purchLine);
                return;
            }
            Stack<int> baseCallSequenceNumberStack = default(Stack<int>);
            try
            {
                baseCallSequenceNumberStack = __GetExtensionFromHost__(@this).getBaseCallStack("createPurchLineRelations");
                baseCallSequenceNumberStack.Push(0);
                TagGenerator_Purch_E2_ExtensionCoCHelper.nextCreatePurchLineRelations(@this, _purchLine);
            }
            finally
            {
                baseCallSequenceNumberStack.Pop();
                if (baseCallSequenceNumberStack.Count <= 0)
                {
                    __GetExtensionFromHost__(@this).removeBaseCallStack("createPurchLineRelations");
                }
            }
        }

        public static void createPurchLineRelationsCore([In] TagGenerator_E2 @this, [In] PurchLine _purchLine)
        {
            XppPrePostArgs i = default(XppPrePostArgs);
            bool @bool = false;
            try
            {
                XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::createPurchLineRelations", 61);
                @bool = ManagedSessionState.EnterPublisherScope(@"class:TagGenerator_Purch_E2_Extension.createPurchLineRelations", 62, "Fenvaza");
                if (createPurchLineRelationsPreHandler != null || createPurchLineRelationsPostHandler != null)
                {
                    i = new XppPrePostArgs(@this);
                    if (createPurchLineRelationsPreHandler != null)
                    {
                        i.addArg(@"_purchLine", _purchLine);
                        createPurchLineRelationsPreHandler(i);
                        PurchLine purchLine;
                        Common common = CastHelper.ObjectToCommon(i.getArg(@"_purchLine"));
                        if (common != null && common.GetType() != typeof(Common))
                        {
                            purchLine = (PurchLine) common.GetMapTable();
                        }
                        else
                        {
                            purchLine = new PurchLine();
                            purchLine.SetNullCursor();
                        }
                        _purchLine = purchLine;
                    }
                }
                PurchTable purchTable = PurchTable.find(_purchLine.PurchId);
                if (TagGenerator_E2.shouldPropagateTag(_purchLine, purchTable, @this.isDocuCopy))
                {
                    TagGenerator_E2 e_ = @this;
                    if (@this == null)
                    {
                        throw new NullReferenceException();
                    }
                    createPurchTableRelations(e_, purchTable);
                }
                if (createPurchLineRelationsPostHandler != null)
                {
                    i.setArg(@"_purchLine", _purchLine);
                    i.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    createPurchLineRelationsPostHandler(i);
                }
            }
            finally
            {
                XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::createPurchLineRelations", 61);
                if (@bool)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:TagGenerator_Purch_E2_Extension.createPurchLineRelations", 62, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public static void createPurchTableRelations([In] TagGenerator_E2 @this, [In] PurchTable _purchTable)
        {
            if (TagGenerator_Purch_E2_ExtensionCoCHelper.createPurchTableRelationsList.Count <= 0)
            {
                if (TagGenerator_Purch_E2_ExtensionCoCHelper.createPurchTableRelationsReplacement != null)
                {
                    TagGenerator_Purch_E2_ExtensionCoCHelper.createPurchTableRelationsReplacement(@this, _purchTable);
                    return;
                }
                createPurchTableRelationsCore(@this, _purchTable);
                return;
            }
            Stack<int> baseCallSequenceNumberStack = default(Stack<int>);
            try
            {
                baseCallSequenceNumberStack = __GetExtensionFromHost__(@this).getBaseCallStack("createPurchTableRelations");
                baseCallSequenceNumberStack.Push(0);
                TagGenerator_Purch_E2_ExtensionCoCHelper.nextCreatePurchTableRelations(@this, _purchTable);
            }
            finally
            {
                baseCallSequenceNumberStack.Pop();
                if (baseCallSequenceNumberStack.Count <= 0)
                {
                    __GetExtensionFromHost__(@this).removeBaseCallStack("createPurchTableRelations");
                }
            }
        }

        public static void createPurchTableRelationsCore([In] TagGenerator_E2 @this, [In] PurchTable _purchTable)
        {
            XppPrePostArgs i = default(XppPrePostArgs);
            bool @bool = false;
            try
            {
                XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::createPurchTableRelations", 73);
                @bool = ManagedSessionState.EnterPublisherScope(@"class:TagGenerator_Purch_E2_Extension.createPurchTableRelations", 62, "Fenvaza");
                if (createPurchTableRelationsPreHandler != null || createPurchTableRelationsPostHandler != null)
                {
                    i = new XppPrePostArgs(@this);
                    if (createPurchTableRelationsPreHandler != null)
                    {
                        i.addArg(@"_purchTable", _purchTable);
                        createPurchTableRelationsPreHandler(i);
                        PurchTable purchTable;
                        Common common = CastHelper.ObjectToCommon(i.getArg(@"_purchTable"));
                        if (common != null && common.GetType() != typeof(Common))
                        {
                            purchTable = (PurchTable) common.GetMapTable();
                        }
                        else
                        {
                            purchTable = new PurchTable();
                            purchTable.SetNullCursor();
                        }
                        _purchTable = purchTable;
                    }
                }
                TagDefinition_E2 tagDefinition_E2 = TagDefinition_E2.createTagFromRecord(_purchTable);
                TagRef_E2.LinkTagRefToRecord(tagDefinition_E2.RecId, @this.cursor);
                if (TagGenerator_E2.shouldPropagateTag(_purchTable, _purchTable.vendTable_OrderAccount(), @this.isDocuCopy))
                {
                    @this.createVendTableRelations(_purchTable.vendTable_OrderAccount());
                }
                if (TagGenerator_E2.shouldPropagateTag(_purchTable, _purchTable.vendTable_InvoiceAccount(), @this.isDocuCopy))
                {
                    @this.createVendTableRelations(_purchTable.vendTable_InvoiceAccount());
                }
                if (createPurchTableRelationsPostHandler != null)
                {
                    i.setArg(@"_purchTable", _purchTable);
                    i.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    createPurchTableRelationsPostHandler(i);
                }
            }
            finally
            {
                XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::createPurchTableRelations", 73);
                if (@bool)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:TagGenerator_Purch_E2_Extension.createPurchTableRelations", 62, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public static void createVendInvoiceLineRelations([In] TagGenerator_E2 @this, [In] VendInvoiceInfoLine _invoiceLine)
        {
            if (TagGenerator_Purch_E2_ExtensionCoCHelper.createVendInvoiceLineRelationsList.Count <= 0)
            {
                if (TagGenerator_Purch_E2_ExtensionCoCHelper.createVendInvoiceLineRelationsReplacement != null)
                {
                    TagGenerator_Purch_E2_ExtensionCoCHelper.createVendInvoiceLineRelationsReplacement(@this, _invoiceLine);
                    return;
                }
                createVendInvoiceLineRelationsCore(@this, _invoiceLine);
                return;
            }
            Stack<int> baseCallSequenceNumberStack = default(Stack<int>);
            try
            {
                baseCallSequenceNumberStack = __GetExtensionFromHost__(@this).getBaseCallStack("createVendInvoiceLineRelations");
                baseCallSequenceNumberStack.Push(0);
                TagGenerator_Purch_E2_ExtensionCoCHelper.nextCreateVendInvoiceLineRelations(@this, _invoiceLine);
            }
            finally
            {
                baseCallSequenceNumberStack.Pop();
                if (baseCallSequenceNumberStack.Count <= 0)
                {
                    __GetExtensionFromHost__(@this).removeBaseCallStack("createVendInvoiceLineRelations");
                }
            }
        }

        public static void createVendInvoiceLineRelationsCore([In] TagGenerator_E2 @this, [In] VendInvoiceInfoLine _invoiceLine)
        {
            XppPrePostArgs i = default(XppPrePostArgs);
            bool @bool = false;
            try
            {
                XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::createVendInvoiceLineRelations", 88);
                @bool = ManagedSessionState.EnterPublisherScope(@"class:TagGenerator_Purch_E2_Extension.createVendInvoiceLineRelations", 62, "Fenvaza");
                if (createVendInvoiceLineRelationsPreHandler != null || createVendInvoiceLineRelationsPostHandler != null)
                {
                    i = new XppPrePostArgs(@this);
                    if (createVendInvoiceLineRelationsPreHandler != null)
                    {
                        i.addArg(@"_invoiceLine", _invoiceLine);
                        createVendInvoiceLineRelationsPreHandler(i);
                        VendInvoiceInfoLine vendInvoiceInfoLine;
                        Common common = CastHelper.ObjectToCommon(i.getArg(@"_invoiceLine"));
                        if (common != null && common.GetType() != typeof(Common))
                        {
                            vendInvoiceInfoLine = (VendInvoiceInfoLine) common.GetMapTable();
                        }
                        else
                        {
                            vendInvoiceInfoLine = new VendInvoiceInfoLine();
                            vendInvoiceInfoLine.SetNullCursor();
                        }
                        _invoiceLine = vendInvoiceInfoLine;
                    }
                }
                VendInvoiceInfoTable vendInvoiceInfoTable = _invoiceLine.vendInvoiceInfoTable();
                if (TagGenerator_E2.shouldPropagateTag(_invoiceLine, vendInvoiceInfoTable, @this.isDocuCopy))
                {
                    TagGenerator_E2 e_ = @this;
                    if (@this == null)
                    {
                        throw new NullReferenceException();
                    }
                    createVendInvoiceTableRelations(e_, vendInvoiceInfoTable);
                }
                TagDefinition_E2 tagDefinition_E2 = TagDefinition_E2.createTagFromRecord(_invoiceLine);
                TagRef_E2.LinkTagRefToRecord(tagDefinition_E2.RecId, @this.cursor);
                if (TrueFalseHelper.TrueFalse(_invoiceLine.purchLine()) && TagGenerator_E2.shouldPropagateTag(_invoiceLine, _invoiceLine.purchLine(), @this.isDocuCopy))
                {
                    TagGenerator_E2 e_ = @this;
                    if (@this == null)
                    {
                        throw new NullReferenceException();
                    }
                    createPurchLineRelations(e_, _invoiceLine.purchLine());
                }
                if (createVendInvoiceLineRelationsPostHandler != null)
                {
                    i.setArg(@"_invoiceLine", _invoiceLine);
                    i.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    createVendInvoiceLineRelationsPostHandler(i);
                }
            }
            finally
            {
                XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::createVendInvoiceLineRelations", 88);
                if (@bool)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:TagGenerator_Purch_E2_Extension.createVendInvoiceLineRelations", 62, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public static void createVendInvoiceTableRelations([In] TagGenerator_E2 @this, [In] VendInvoiceInfoTable _invoiceTable)
        {
            if (TagGenerator_Purch_E2_ExtensionCoCHelper.createVendInvoiceTableRelationsList.Count <= 0)
            {
                if (TagGenerator_Purch_E2_ExtensionCoCHelper.createVendInvoiceTableRelationsReplacement != null)
                {
                    TagGenerator_Purch_E2_ExtensionCoCHelper.createVendInvoiceTableRelationsReplacement(@this, _invoiceTable);
                    return;
                }
                createVendInvoiceTableRelationsCore(@this, _invoiceTable);
                return;
            }
            Stack<int> baseCallSequenceNumberStack = default(Stack<int>);
            try
            {
                baseCallSequenceNumberStack = __GetExtensionFromHost__(@this).getBaseCallStack("createVendInvoiceTableRelations");
                baseCallSequenceNumberStack.Push(0);
                TagGenerator_Purch_E2_ExtensionCoCHelper.nextCreateVendInvoiceTableRelations(@this, _invoiceTable);
            }
            finally
            {
                baseCallSequenceNumberStack.Pop();
                if (baseCallSequenceNumberStack.Count <= 0)
                {
                    __GetExtensionFromHost__(@this).removeBaseCallStack("createVendInvoiceTableRelations");
                }
            }
        }

        public static void createVendInvoiceTableRelationsCore([In] TagGenerator_E2 @this, [In] VendInvoiceInfoTable _invoiceTable)
        {
            XppPrePostArgs i = default(XppPrePostArgs);
            bool @bool = false;
            try
            {
                XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::createVendInvoiceTableRelations", 98);
                @bool = ManagedSessionState.EnterPublisherScope(@"class:TagGenerator_Purch_E2_Extension.createVendInvoiceTableRelations", 62, "Fenvaza");
                if (createVendInvoiceTableRelationsPreHandler != null || createVendInvoiceTableRelationsPostHandler != null)
                {
                    i = new XppPrePostArgs(@this);
                    if (createVendInvoiceTableRelationsPreHandler != null)
                    {
                        i.addArg(@"_invoiceTable", _invoiceTable);
                        createVendInvoiceTableRelationsPreHandler(i);
                        VendInvoiceInfoTable vendInvoiceInfoTable;
                        Common common = CastHelper.ObjectToCommon(i.getArg(@"_invoiceTable"));
                        if (common != null && common.GetType() != typeof(Common))
                        {
                            vendInvoiceInfoTable = (VendInvoiceInfoTable) common.GetMapTable();
                        }
                        else
                        {
                            vendInvoiceInfoTable = new VendInvoiceInfoTable();
                            vendInvoiceInfoTable.SetNullCursor();
                        }
                        _invoiceTable = vendInvoiceInfoTable;
                    }
                }
                TagDefinition_E2 tagDefinition_E2 = TagDefinition_E2.createTagFromRecord(_invoiceTable);
                TagRef_E2.LinkTagRefToRecord(tagDefinition_E2.RecId, @this.cursor);
                if (TrueFalseHelper.TrueFalse(_invoiceTable.purchTable()) && TagGenerator_E2.shouldPropagateTag(_invoiceTable, _invoiceTable.purchTable(), @this.isDocuCopy))
                {
                    TagGenerator_E2 e_ = @this;
                    if (@this == null)
                    {
                        throw new NullReferenceException();
                    }
                    createPurchTableRelations(e_, _invoiceTable.purchTable());
                }
                if (createVendInvoiceTableRelationsPostHandler != null)
                {
                    i.setArg(@"_invoiceTable", _invoiceTable);
                    i.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    createVendInvoiceTableRelationsPostHandler(i);
                }
            }
            finally
            {
                XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::createVendInvoiceTableRelations", 98);
                if (@bool)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:TagGenerator_Purch_E2_Extension.createVendInvoiceTableRelations", 62, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public static void copyToVendInvoiceLine([In] TagGenerator_E2 @this, [In] VendInvoiceInfoLine _invoiceLine)
        {
            if (TagGenerator_Purch_E2_ExtensionCoCHelper.copyToVendInvoiceLineList.Count <= 0)
            {
                if (TagGenerator_Purch_E2_ExtensionCoCHelper.copyToVendInvoiceLineReplacement != null)
                {
                    TagGenerator_Purch_E2_ExtensionCoCHelper.copyToVendInvoiceLineReplacement(@this, _invoiceLine);
                    return;
                }
                copyToVendInvoiceLineCore(@this, _invoiceLine);
                return;
            }
            Stack<int> baseCallSequenceNumberStack = default(Stack<int>);
            try
            {
                baseCallSequenceNumberStack = __GetExtensionFromHost__(@this).getBaseCallStack("copyToVendInvoiceLine");
                baseCallSequenceNumberStack.Push(0);
                TagGenerator_Purch_E2_ExtensionCoCHelper.nextCopyToVendInvoiceLine(@this, _invoiceLine);
            }
            finally
            {
                baseCallSequenceNumberStack.Pop();
                if (baseCallSequenceNumberStack.Count <= 0)
                {
                    __GetExtensionFromHost__(@this).removeBaseCallStack("copyToVendInvoiceLine");
                }
            }
        }

        public static void copyToVendInvoiceLineCore([In] TagGenerator_E2 @this, [In] VendInvoiceInfoLine _invoiceLine)
        {
            XppPrePostArgs i = default(XppPrePostArgs);
            bool @bool = false;
            try
            {
                XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::copyToVendInvoiceLine", 105);
                @bool = ManagedSessionState.EnterPublisherScope(@"class:TagGenerator_Purch_E2_Extension.copyToVendInvoiceLine", 62, "Fenvaza");
                if (copyToVendInvoiceLinePreHandler != null || copyToVendInvoiceLinePostHandler != null)
                {
                    i = new XppPrePostArgs(@this);
                    if (copyToVendInvoiceLinePreHandler != null)
                    {
                        i.addArg(@"_invoiceLine", _invoiceLine);
                        copyToVendInvoiceLinePreHandler(i);
                        VendInvoiceInfoLine vendInvoiceInfoLine;
                        Common common = CastHelper.ObjectToCommon(i.getArg(@"_invoiceLine"));
                        if (common != null && common.GetType() != typeof(Common))
                        {
                            vendInvoiceInfoLine = (VendInvoiceInfoLine) common.GetMapTable();
                        }
                        else
                        {
                            vendInvoiceInfoLine = new VendInvoiceInfoLine();
                            vendInvoiceInfoLine.SetNullCursor();
                        }
                        _invoiceLine = vendInvoiceInfoLine;
                    }
                }
                PurchLine purchLine = _invoiceLine.purchLine();
                TagRef_E2.copyTags(purchLine, _invoiceLine);
                if (copyToVendInvoiceLinePostHandler != null)
                {
                    i.setArg(@"_invoiceLine", _invoiceLine);
                    i.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    copyToVendInvoiceLinePostHandler(i);
                }
            }
            finally
            {
                XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::copyToVendInvoiceLine", 105);
                if (@bool)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:TagGenerator_Purch_E2_Extension.copyToVendInvoiceLine", 62, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public static void copyToVendInvoiceTable([In] TagGenerator_E2 @this, [In] VendInvoiceInfoTable _invoiceTable)
        {
            if (TagGenerator_Purch_E2_ExtensionCoCHelper.copyToVendInvoiceTableList.Count <= 0)
            {
                if (TagGenerator_Purch_E2_ExtensionCoCHelper.copyToVendInvoiceTableReplacement != null)
                {
                    TagGenerator_Purch_E2_ExtensionCoCHelper.copyToVendInvoiceTableReplacement(@this, _invoiceTable);
                    return;
                }
                copyToVendInvoiceTableCore(@this, _invoiceTable);
                return;
            }
            Stack<int> baseCallSequenceNumberStack = default(Stack<int>);
            try
            {
                baseCallSequenceNumberStack = __GetExtensionFromHost__(@this).getBaseCallStack("copyToVendInvoiceTable");
                baseCallSequenceNumberStack.Push(0);
                TagGenerator_Purch_E2_ExtensionCoCHelper.nextCopyToVendInvoiceTable(@this, _invoiceTable);
            }
            finally
            {
                baseCallSequenceNumberStack.Pop();
                if (baseCallSequenceNumberStack.Count <= 0)
                {
                    __GetExtensionFromHost__(@this).removeBaseCallStack("copyToVendInvoiceTable");
                }
            }
        }

        public static void copyToVendInvoiceTableCore([In] TagGenerator_E2 @this, [In] VendInvoiceInfoTable _invoiceTable)
        {
            XppPrePostArgs i = default(XppPrePostArgs);
            bool @bool = false;
            try
            {
                XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::copyToVendInvoiceTable", 112);
                @bool = ManagedSessionState.EnterPublisherScope(@"class:TagGenerator_Purch_E2_Extension.copyToVendInvoiceTable", 62, "Fenvaza");
                if (copyToVendInvoiceTablePreHandler != null || copyToVendInvoiceTablePostHandler != null)
                {
                    i = new XppPrePostArgs(@this);
                    if (copyToVendInvoiceTablePreHandler != null)
                    {
                        i.addArg(@"_invoiceTable", _invoiceTable);
                        copyToVendInvoiceTablePreHandler(i);
                        VendInvoiceInfoTable vendInvoiceInfoTable;
                        Common common = CastHelper.ObjectToCommon(i.getArg(@"_invoiceTable"));
                        if (common != null && common.GetType() != typeof(Common))
                        {
                            vendInvoiceInfoTable = (VendInvoiceInfoTable) common.GetMapTable();
                        }
                        else
                        {
                            vendInvoiceInfoTable = new VendInvoiceInfoTable();
                            vendInvoiceInfoTable.SetNullCursor();
                        }
                        _invoiceTable = vendInvoiceInfoTable;
                    }
                }
                PurchTable purchTable = _invoiceTable.purchTable();
                TagRef_E2.copyTags(purchTable, _invoiceTable);
                if (copyToVendInvoiceTablePostHandler != null)
                {
                    i.setArg(@"_invoiceTable", _invoiceTable);
                    i.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    copyToVendInvoiceTablePostHandler(i);
                }
            }
            finally
            {
                XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::copyToVendInvoiceTable", 112);
                if (@bool)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:TagGenerator_Purch_E2_Extension.copyToVendInvoiceTable", 62, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public static void copyToVendTrans([In] TagGenerator_E2 @this, [In] VendTrans _vendTrans)
        {
            if (TagGenerator_Purch_E2_ExtensionCoCHelper.copyToVendTransList.Count <= 0)
            {
                if (TagGenerator_Purch_E2_ExtensionCoCHelper.copyToVendTransReplacement != null)
                {
                    TagGenerator_Purch_E2_ExtensionCoCHelper.copyToVendTransReplacement(@this, _vendTrans);
                    return;
                }
                copyToVendTransCore(@this, _vendTrans);
                return;
            }
            Stack<int> baseCallSequenceNumberStack = default(Stack<int>);
            try
            {
                baseCallSequenceNumberStack = __GetExtensionFromHost__(@this).getBaseCallStack("copyToVendTrans");
                baseCallSequenceNumberStack.Push(0);
                TagGenerator_Purch_E2_ExtensionCoCHelper.nextCopyToVendTrans(@this, _vendTrans);
            }
            finally
            {
                baseCallSequenceNumberStack.Pop();
                if (baseCallSequenceNumberStack.Count <= 0)
                {
                    __GetExtensionFromHost__(@this).removeBaseCallStack("copyToVendTrans");
                }
            }
        }

        public static void copyToVendTransCore([In] TagGenerator_E2 @this, [In] VendTrans _vendTrans)
        {
            XppPrePostArgs i = default(XppPrePostArgs);
            bool @bool = false;
            try
            {
                XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::copyToVendTrans", 120);
                @bool = ManagedSessionState.EnterPublisherScope(@"class:TagGenerator_Purch_E2_Extension.copyToVendTrans", 62, "Fenvaza");
                if (copyToVendTransPreHandler != null || copyToVendTransPostHandler != null)
                {
                    i = new XppPrePostArgs(@this);
                    if (copyToVendTransPreHandler != null)
                    {
                        i.addArg(@"_vendTrans", _vendTrans);
                        copyToVendTransPreHandler(i);
                        VendTrans vendTrans;
                        Common common = CastHelper.ObjectToCommon(i.getArg(@"_vendTrans"));
                        if (common != null && common.GetType() != typeof(Common))
                        {
                            vendTrans = (VendTrans) common.GetMapTable();
                        }
                        else
                        {
                            vendTrans = new VendTrans();
                            vendTrans.SetNullCursor();
                        }
                        _vendTrans = vendTrans;
                    }
                }
                VendInvoiceJour vendInvoiceJour = _vendTrans.vendInvoiceJour();
                TagRef_E2.copyTags(vendInvoiceJour, _vendTrans);
                if (copyToVendTransPostHandler != null)
                {
                    i.setArg(@"_vendTrans", _vendTrans);
                    i.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    copyToVendTransPostHandler(i);
                }
            }
            finally
            {
                XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::copyToVendTrans", 120);
                if (@bool)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:TagGenerator_Purch_E2_Extension.copyToVendTrans", 62, "Fenvaza");
                }
            }
        }

        private Stack<int> getBaseCallStack(string methodName)
        {
            if (baseCallStacks == null)
            {
                baseCallStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> value;
            if (baseCallStacks.TryGetValue(methodName, out value))
            {
                return value;
            }
            value = new Stack<int>();
            baseCallStacks.Add(methodName, value);
            return value;
        }

        private void removeBaseCallStack(string methodName)
        {
            baseCallStacks.Remove(methodName);
        }

        public class TagGenerator_Purch_E2_ExtensionCoCHelper
        {
            public static CreatePurchLineRelationsDelegate createPurchLineRelationsReplacement;
            public static CreatePurchTableRelationsDelegate createPurchTableRelationsReplacement;
            public static CreateVendInvoiceLineRelationsDelegate createVendInvoiceLineRelationsReplacement;
            public static CreateVendInvoiceTableRelationsDelegate createVendInvoiceTableRelationsReplacement;
            public static CopyToVendInvoiceLineDelegate copyToVendInvoiceLineReplacement;
            public static CopyToVendInvoiceTableDelegate copyToVendInvoiceTableReplacement;
            public static CopyToVendTransDelegate copyToVendTransReplacement;
            public static List<CreatePurchLineRelationsDelegate> createPurchLineRelationsList = new List<CreatePurchLineRelationsDelegate>(4);
            public static List<System.Type> createPurchLineRelationsTypeList = new List<System.Type>(4);
            public static List<CreatePurchTableRelationsDelegate> createPurchTableRelationsList = new List<CreatePurchTableRelationsDelegate>(4);
            public static List<System.Type> createPurchTableRelationsTypeList = new List<System.Type>(4);
            public static List<CreateVendInvoiceLineRelationsDelegate> createVendInvoiceLineRelationsList = new List<CreateVendInvoiceLineRelationsDelegate>(4);
            public static List<System.Type> createVendInvoiceLineRelationsTypeList = new List<System.Type>(4);
            public static List<CreateVendInvoiceTableRelationsDelegate> createVendInvoiceTableRelationsList = new List<CreateVendInvoiceTableRelationsDelegate>(4);
            public static List<System.Type> createVendInvoiceTableRelationsTypeList = new List<System.Type>(4);
            public static List<CopyToVendInvoiceLineDelegate> copyToVendInvoiceLineList = new List<CopyToVendInvoiceLineDelegate>(4);
            public static List<System.Type> copyToVendInvoiceLineTypeList = new List<System.Type>(4);
            public static List<CopyToVendInvoiceTableDelegate> copyToVendInvoiceTableList = new List<CopyToVendInvoiceTableDelegate>(4);
            public static List<System.Type> copyToVendInvoiceTableTypeList = new List<System.Type>(4);
            public static List<CopyToVendTransDelegate> copyToVendTransList = new List<CopyToVendTransDelegate>(4);
            public static List<System.Type> copyToVendTransTypeList = new List<System.Type>(4);

            [DebuggerHidden]
            public static void nextCreatePurchLineRelations(TagGenerator_E2 instance, PurchLine arg0)
            {
                Stack<int> stack = TagGenerator_Purch_E2_Extension.__GetExtensionFromHost__(instance).getBaseCallStack("createPurchLineRelations");
                if (stack != null && createPurchLineRelationsList != null && stack.Count != 0)
                {
                    int i = stack.Peek();
                    if (i < createPurchLineRelationsList.Count)
                    {
                        while (i < createPurchLineRelationsTypeList.Count
                            && !(instance.GetType().Equals(createPurchLineRelationsTypeList[i]) || instance.GetType().IsSubclassOf(createPurchLineRelationsTypeList[i])))
                        {
                            i++;
                        }
                        if (i < createPurchLineRelationsList.Count)
                        {
                            CreatePurchLineRelationsDelegate next = createPurchLineRelationsList[i];
                            stack.Pop();
                            stack.Push(i + 1);
                            next(instance, arg0);
                            return;
                        }
                        stack.Pop();
                        stack.Push(i);
                    }
                }
                if (createPurchLineRelationsReplacement != null)
                {
                    createPurchLineRelationsReplacement(instance, arg0);
                    return;
                }
                TagGenerator_Purch_E2_Extension.createPurchLineRelationsCore(instance, arg0);
            }

            [DebuggerHidden]
            public static void nextCreatePurchTableRelations(TagGenerator_E2 instance, PurchTable arg0)
            {
                Stack<int> stack = TagGenerator_Purch_E2_Extension.__GetExtensionFromHost__(instance).getBaseCallStack("createPurchTableRelations");
                if (stack != null && createPurchTableRelationsList != null && stack.Count != 0)
                {
                    int i = stack.Peek();
                    if (i < createPurchTableRelationsList.Count)
                    {
                        while (i < createPurchTableRelationsTypeList.Count
                            && !(instance.GetType().Equals(createPurchTableRelationsTypeList[i]) || instance.GetType().IsSubclassOf(createPurchTableRelationsTypeList[i])))
                        {
                            i++;
                        }
                        if (i < createPurchTableRelationsList.Count)
                        {
                            CreatePurchTableRelationsDelegate next = createPurchTableRelationsList[i];
                            stack.Pop();
                            stack.Push(i + 1);
                            next(instance, arg0);
                            return;
                        }
                        stack.Pop();
                        stack.Push(i);
                    }
                }
                if (createPurchTableRelationsReplacement != null)
                {
                    createPurchTableRelationsReplacement(instance, arg0);
                    return;
                }
                TagGenerator_Purch_E2_Extension.createPurchTableRelationsCore(instance, arg0);
            }

            [DebuggerHidden]
            public static void nextCreateVendInvoiceLineRelations(TagGenerator_E2 instance, VendInvoiceInfoLine arg0)
            {
                Stack<int> stack = TagGenerator_Purch_E2_Extension.__GetExtensionFromHost__(instance).getBaseCallStack("createVendInvoiceLineRelations");
                if (stack != null && createVendInvoiceLineRelationsList != null && stack.Count != 0)
                {
                    int i = stack.Peek();
                    if (i < createVendInvoiceLineRelationsList.Count)
                    {
                        while (i < createVendInvoiceLineRelationsTypeList.Count
                            && !(instance.GetType().Equals(createVendInvoiceLineRelationsTypeList[i]) || instance.GetType().IsSubclassOf(createVendInvoiceLineRelationsTypeList[i])))
                        {
                            i++;
                        }
                        if (i < createVendInvoiceLineRelationsList.Count)
                        {
                            CreateVendInvoiceLineRelationsDelegate next = createVendInvoiceLineRelationsList[i];
                            stack.Pop();
                            stack.Push(i + 1);
                            next(instance, arg0);
                            return;
                        }
                        stack.Pop();
                        stack.Push(i);
                    }
                }
                if (createVendInvoiceLineRelationsReplacement != null)
                {
                    createVendInvoiceLineRelationsReplacement(instance, arg0);
                    return;
                }
                TagGenerator_Purch_E2_Extension.createVendInvoiceLineRelationsCore(instance, arg0);
            }

            [DebuggerHidden]
            public static void nextCreateVendInvoiceTableRelations(TagGenerator_E2 instance, VendInvoiceInfoTable arg0)
            {
                Stack<int> stack = TagGenerator_Purch_E2_Extension.__GetExtensionFromHost__(instance).getBaseCallStack("createVendInvoiceTableRelations");
                if (stack != null && createVendInvoiceTableRelationsList != null && stack.Count != 0)
                {
                    int i = stack.Peek();
                    if (i < createVendInvoiceTableRelationsList.Count)
                    {
                        while (i < createVendInvoiceTableRelationsTypeList.Count
                            && !(instance.GetType().Equals(createVendInvoiceTableRelationsTypeList[i]) || instance.GetType().IsSubclassOf(createVendInvoiceTableRelationsTypeList[i])))
                        {
                            i++;
                        }
                        if (i < createVendInvoiceTableRelationsList.Count)
                        {
                            CreateVendInvoiceTableRelationsDelegate next = createVendInvoiceTableRelationsList[i];
                            stack.Pop();
                            stack.Push(i + 1);
                            next(instance, arg0);
                            return;
                        }
                        stack.Pop();
                        stack.Push(i);
                    }
                }
                if (createVendInvoiceTableRelationsReplacement != null)
                {
                    createVendInvoiceTableRelationsReplacement(instance, arg0);
                    return;
                }
                TagGenerator_Purch_E2_Extension.createVendInvoiceTableRelationsCore(instance, arg0);
            }

            [DebuggerHidden]
            public static void nextCopyToVendInvoiceLine(TagGenerator_E2 instance, VendInvoiceInfoLine arg0)
            {
                Stack<int> stack = TagGenerator_Purch_E2_Extension.__GetExtensionFromHost__(instance).getBaseCallStack("copyToVendInvoiceLine");
                if (stack != null && copyToVendInvoiceLineList != null && stack.Count != 0)
                {
                    int i = stack.Peek();
                    if (i < copyToVendInvoiceLineList.Count)
                    {
                        while (i < copyToVendInvoiceLineTypeList.Count
                            && !(instance.GetType().Equals(copyToVendInvoiceLineTypeList[i]) || instance.GetType().IsSubclassOf(copyToVendInvoiceLineTypeList[i])))
                        {
                            i++;
                        }
                        if (i < copyToVendInvoiceLineList.Count)
                        {
                            CopyToVendInvoiceLineDelegate next = copyToVendInvoiceLineList[i];
                            stack.Pop();
                            stack.Push(i + 1);
                            next(instance, arg0);
                            return;
                        }
                        stack.Pop();
                        stack.Push(i);
                    }
                }
                if (copyToVendInvoiceLineReplacement != null)
                {
                    copyToVendInvoiceLineReplacement(instance, arg0);
                    return;
                }
                TagGenerator_Purch_E2_Extension.copyToVendInvoiceLineCore(instance, arg0);
            }

            [DebuggerHidden]
            public static void nextCopyToVendInvoiceTable(TagGenerator_E2 instance, VendInvoiceInfoTable arg0)
            {
                Stack<int> stack = TagGenerator_Purch_E2_Extension.__GetExtensionFromHost__(instance).getBaseCallStack("copyToVendInvoiceTable");
                if (stack != null && copyToVendInvoiceTableList != null && stack.Count != 0)
                {
                    int i = stack.Peek();
                    if (i < copyToVendInvoiceTableList.Count)
                    {
                        while (i < copyToVendInvoiceTableTypeList.Count
                            && !(instance.GetType().Equals(copyToVendInvoiceTableTypeList[i]) || instance.GetType().IsSubclassOf(copyToVendInvoiceTableTypeList[i])))
                        {
                            i++;
                        }
                        if (i < copyToVendInvoiceTableList.Count)
                        {
                            CopyToVendInvoiceTableDelegate next = copyToVendInvoiceTableList[i];
                            stack.Pop();
                            stack.Push(i + 1);
                            next(instance, arg0);
                            return;
                        }
                        stack.Pop();
                        stack.Push(i);
                    }
                }
                if (copyToVendInvoiceTableReplacement != null)
                {
                    copyToVendInvoiceTableReplacement(instance, arg0);
                    return;
                }
                TagGenerator_Purch_E2_Extension.copyToVendInvoiceTableCore(instance, arg0);
            }

            [DebuggerHidden]
            public static void nextCopyToVendTrans(TagGenerator_E2 instance, VendTrans arg0)
            {
                Stack<int> stack = TagGenerator_Purch_E2_Extension.__GetExtensionFromHost__(instance).getBaseCallStack("copyToVendTrans");
                if (stack != null && copyToVendTransList != null && stack.Count != 0)
                {
                    int i = stack.Peek();
                    if (i < copyToVendTransList.Count)
                    {
                        while (i < copyToVendTransTypeList.Count
                            && !(instance.GetType().Equals(copyToVendTransTypeList[i]) || instance.GetType().IsSubclassOf(copyToVendTransTypeList[i])))
                        {
                            i++;
                        }
                        if (i < copyToVendTransList.Count)
                        {
                            CopyToVendTransDelegate next = copyToVendTransList[i];
                            stack.Pop();
                            stack.Push(i + 1);
                            next(instance, arg0);
                            return;
                        }
                        stack.Pop();
                        stack.Push(i);
                    }
                }
                if (copyToVendTransReplacement != null)
                {
                    copyToVendTransReplacement(instance, arg0);
                    return;
                }
                TagGenerator_Purch_E2_Extension.copyToVendTransCore(instance, arg0);
            }
        }

        public delegate void CopyToVendInvoiceLineDelegate(TagGenerator_E2 p0, VendInvoiceInfoLine p1);

        public delegate void CopyToVendInvoiceTableDelegate(TagGenerator_E2 p0, VendInvoiceInfoTable p1);

        public delegate void CopyToVendTransDelegate(TagGenerator_E2 p0, VendTrans p1);

        public delegate void CreatePurchLineRelationsDelegate(TagGenerator_E2 p0, PurchLine p1);

        public delegate void CreatePurchTableRelationsDelegate(TagGenerator_E2 p0, PurchTable p1);

        public delegate void CreateVendInvoiceLineRelationsDelegate(TagGenerator_E2 p0, VendInvoiceInfoLine p1);

        public delegate void CreateVendInvoiceTableRelationsDelegate(TagGenerator_E2 p0, VendInvoiceInfoTable p1);
    }
}
