namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using Dynamics.AX.Application;
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    [ExtensionOf("TagGenerator_E2")]
    public sealed partial class TagGenerator_Purch_E2_Extension : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly System.Int32 __k_TagGenerator_Purch_E2_ExtensionId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        static System.Runtime.CompilerServices.ConditionalWeakTable<TagGenerator_E2, TagGenerator_Purch_E2_Extension> __HostToExtensionMap__;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate createRelationsPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate createRelationsPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate copyTagRelationsPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate copyTagRelationsPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate createPurchReqLineRelationsPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate createPurchReqLineRelationsPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate createPurchReqTableRelationsPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate createPurchReqTableRelationsPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate createPurchLineRelationsPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate createPurchLineRelationsPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate createPurchTableRelationsPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate createPurchTableRelationsPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate createVendInvoiceLineRelationsPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate createVendInvoiceLineRelationsPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate createVendInvoiceTableRelationsPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate createVendInvoiceTableRelationsPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate createVendPackingSlipTransRelationsPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate createVendPackingSlipTransRelationsPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate createVendPackSlipJourRelationsPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate createVendPackSlipJourRelationsPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate copyToPurchReqTablePreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate copyToPurchReqTablePostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate copyToPurchLinePreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate copyToPurchLinePostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate copyToPurchTablePreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate copyToPurchTablePostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate copyToVendPackingSlipTransPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate copyToVendPackingSlipTransPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate copyToVendPackingSlipJourPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate copyToVendPackingSlipJourPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate copyToVendInvoiceLinePreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate copyToVendInvoiceLinePostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate copyToVendInvoiceTablePreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate copyToVendInvoiceTablePostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate copyToVendTransPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate copyToVendTransPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate baseTableListPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate baseTableListPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate defaultFeaturesPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate defaultFeaturesPostHandler;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Dictionary<string, Stack<int>> callStacks;

        [System.Diagnostics.DebuggerHidden]
        public TagGenerator_Purch_E2_Extension()
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static TagGenerator_Purch_E2_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new System.Runtime.CompilerServices.ConditionalWeakTable<TagGenerator_E2, TagGenerator_Purch_E2_Extension>();
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("TagGenerator_Purch_E2_Extension");
                __k_TagGenerator_Purch_E2_ExtensionId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("TagGenerator_Purch_E2_Extension");
            }
            catch (Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        public override int handle()
        {
            return __k_TagGenerator_Purch_E2_ExtensionId;
        }

        [System.Diagnostics.DebuggerHidden]
        public static TagGenerator_Purch_E2_Extension __GetExtensionFromHost__(TagGenerator_E2 e)
        {
            return __HostToExtensionMap__.GetOrCreateValue(e);
        }

        public static void createRelations([System.Runtime.InteropServices.InAttribute()] TagGenerator_E2 @this)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs i = default;
            bool e = default;

            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Purch_E2_Extension.xpp", @"Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::createRelations", (uint)41u);

                e = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TagGenerator_Purch_E2_Extension.createRelations", 0x2, "Fenvaza");
                if (createRelationsPreHandler != null || createRelationsPostHandler != null)
                {
                    i = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(@this);
                    if (createRelationsPreHandler != null)
                    {
                        createRelationsPreHandler(i);
                    }
                }
                TagGenerator_E2.TagGenerator_E2CoCHelper.callCreateRelations(@this);
                int tableId = @this.tagDefinition.RefTableId;
                if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(tableId, PurchReqLine.__k_PurchReqLineId))
                {
                    if (@this == null) { throw new System.NullReferenceException(); }
                    Microsoft.Dynamics.Ax.Xpp.Common tagCursor = @this.tagDefinition.getCursor();
                    PurchReqLine purchReqLine;
                    if (tagCursor.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        purchReqLine = (PurchReqLine)tagCursor.GetMapTable();
                    }
                    else
                    {
                        purchReqLine = new PurchReqLine();
                        purchReqLine.SetNullCursor();
                    }

                    TagGenerator_Purch_E2_Extension.createPurchReqLineRelations(@this, purchReqLine);
                }
                else if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(tableId, PurchReqTable.__k_PurchReqTableId))
                {
                    if (@this == null) { throw new System.NullReferenceException(); }
                    Microsoft.Dynamics.Ax.Xpp.Common tagCursor = @this.tagDefinition.getCursor();
                    PurchReqTable purchReqTable;
                    if (tagCursor.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        purchReqTable = (PurchReqTable)tagCursor.GetMapTable();
                    }
                    else
                    {
                        purchReqTable = new PurchReqTable();
                        purchReqTable.SetNullCursor();
                    }

                    TagGenerator_Purch_E2_Extension.createPurchReqTableRelations(@this, purchReqTable);
                }
                else if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(tableId, PurchLine.__k_PurchLineId))
                {
                    if (@this == null) { throw new System.NullReferenceException(); }
                    Microsoft.Dynamics.Ax.Xpp.Common tagCursor = @this.tagDefinition.getCursor();
                    PurchLine purchLine;
                    if (tagCursor.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        purchLine = (PurchLine)tagCursor.GetMapTable();
                    }
                    else
                    {
                        purchLine = new PurchLine();
                        purchLine.SetNullCursor();
                    }

                    TagGenerator_Purch_E2_Extension.createPurchLineRelations(@this, purchLine);
                }
                else if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(tableId, PurchTable.__k_PurchTableId))
                {
                    if (@this == null) { throw new System.NullReferenceException(); }
                    Microsoft.Dynamics.Ax.Xpp.Common tagCursor = @this.tagDefinition.getCursor();
                    PurchTable purchTable;
                    if (tagCursor.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        purchTable = (PurchTable)tagCursor.GetMapTable();
                    }
                    else
                    {
                        purchTable = new PurchTable();
                        purchTable.SetNullCursor();
                    }

                    TagGenerator_Purch_E2_Extension.createPurchTableRelations(@this, purchTable);
                }
                else if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(tableId, VendInvoiceInfoLine.__k_VendInvoiceInfoLineId))
                {
                    if (@this == null) { throw new System.NullReferenceException(); }
                    Microsoft.Dynamics.Ax.Xpp.Common tagCursor = @this.tagDefinition.getCursor();
                    VendInvoiceInfoLine vendInvoiceInfoLine;
                    if (tagCursor.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        vendInvoiceInfoLine = (VendInvoiceInfoLine)tagCursor.GetMapTable();
                    }
                    else
                    {
                        vendInvoiceInfoLine = new VendInvoiceInfoLine();
                        vendInvoiceInfoLine.SetNullCursor();
                    }

                    TagGenerator_Purch_E2_Extension.createVendInvoiceLineRelations(@this, vendInvoiceInfoLine);
                }
                else if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(tableId, VendInvoiceInfoTable.__k_VendInvoiceInfoTableId))
                {
                    if (@this == null) { throw new System.NullReferenceException(); }
                    Microsoft.Dynamics.Ax.Xpp.Common tagCursor = @this.tagDefinition.getCursor();
                    VendInvoiceInfoTable vendInvoiceInfoTable;
                    if (tagCursor.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        vendInvoiceInfoTable = (VendInvoiceInfoTable)tagCursor.GetMapTable();
                    }
                    else
                    {
                        vendInvoiceInfoTable = new VendInvoiceInfoTable();
                        vendInvoiceInfoTable.SetNullCursor();
                    }

                    TagGenerator_Purch_E2_Extension.createVendInvoiceTableRelations(@this, vendInvoiceInfoTable);
                }
                else if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(tableId, VendPackingSlipTrans.__k_VendPackingSlipTransId))
                {
                    if (@this == null) { throw new System.NullReferenceException(); }
                    Microsoft.Dynamics.Ax.Xpp.Common tagCursor = @this.tagDefinition.getCursor();
                    VendPackingSlipTrans vendPackingSlipTrans;
                    if (tagCursor.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        vendPackingSlipTrans = (VendPackingSlipTrans)tagCursor.GetMapTable();
                    }
                    else
                    {
                        vendPackingSlipTrans = new VendPackingSlipTrans();
                        vendPackingSlipTrans.SetNullCursor();
                    }

                    TagGenerator_Purch_E2_Extension.createVendPackingSlipTransRelations(@this, vendPackingSlipTrans);
                }
                else if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(tableId, VendPackingSlipJour.__k_VendPackingSlipJourId))
                {
                    if (@this == null) { throw new System.NullReferenceException(); }
                    Microsoft.Dynamics.Ax.Xpp.Common tagCursor = @this.tagDefinition.getCursor();
                    VendPackingSlipJour vendPackSlipJour;
                    if (tagCursor.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        vendPackSlipJour = (VendPackingSlipJour)tagCursor.GetMapTable();
                    }
                    else
                    {
                        vendPackSlipJour = new VendPackingSlipJour();
                        vendPackSlipJour.SetNullCursor();
                    }

                    TagGenerator_Purch_E2_Extension.createVendPackSlipJourRelations(@this, vendPackSlipJour);
                }
                if (createRelationsPostHandler != null)
                {
                    i.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    createRelationsPostHandler(i);
                }
                
                return;
            }
            finally
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Purch_E2_Extension.xpp", @"Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::createRelations", (uint)41u);
                if (e) { Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TagGenerator_Purch_E2_Extension.createRelations", 0x2, "Fenvaza"); }
            }
        }

        public static void copyTagRelations([System.Runtime.InteropServices.InAttribute()] TagGenerator_E2 @this)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs i = default;
            bool e = default;

            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Purch_E2_Extension.xpp", @"Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::copyTagRelations", (uint)85u);

                e = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TagGenerator_Purch_E2_Extension.copyTagRelations", 0x2, "Fenvaza");
                if (copyTagRelationsPreHandler != null || copyTagRelationsPostHandler != null)
                {
                    i = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(@this);
                    if (copyTagRelationsPreHandler != null)
                    {
                        copyTagRelationsPreHandler(i);
                    }
                }
                TagGenerator_E2.TagGenerator_E2CoCHelper.callCopyTagRelations(@this);
                if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(@this.cursor.TableId) || DragDropHelper_E2.checkFeatureStr(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tableid2name(@this.cursor.TableId)))
                {
                    int tableId = @this.cursor.TableId;
                    if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(tableId, PurchReqTable.__k_PurchReqTableId))
                    {
                        if (@this == null) { throw new System.NullReferenceException(); }
                        Microsoft.Dynamics.Ax.Xpp.Common sourceCursor = @this.cursor;
                        PurchReqTable purchReqTable;
                        if (sourceCursor.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                        {
                            purchReqTable = (PurchReqTable)sourceCursor.GetMapTable();
                        }
                        else
                        {
                            purchReqTable = new PurchReqTable();
                            purchReqTable.SetNullCursor();
                        }

                        TagGenerator_Purch_E2_Extension.copyToPurchReqTable(@this, purchReqTable);
                    }
                    else if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(tableId, PurchLine.__k_PurchLineId))
                    {
                        if (@this == null) { throw new System.NullReferenceException(); }
                        Microsoft.Dynamics.Ax.Xpp.Common sourceCursor = @this.cursor;
                        PurchLine purchLine;
                        if (sourceCursor.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                        {
                            purchLine = (PurchLine)sourceCursor.GetMapTable();
                        }
                        else
                        {
                            purchLine = new PurchLine();
                            purchLine.SetNullCursor();
                        }

                        TagGenerator_Purch_E2_Extension.copyToPurchLine(@this, purchLine);
                    }
                    else if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(tableId, PurchTable.__k_PurchTableId))
                    {
                        if (@this == null) { throw new System.NullReferenceException(); }
                        Microsoft.Dynamics.Ax.Xpp.Common sourceCursor = @this.cursor;
                        PurchTable purchTable;
                        if (sourceCursor.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                        {
                            purchTable = (PurchTable)sourceCursor.GetMapTable();
                        }
                        else
                        {
                            purchTable = new PurchTable();
                            purchTable.SetNullCursor();
                        }

                        TagGenerator_Purch_E2_Extension.copyToPurchTable(@this, purchTable);
                    }
                    else if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(tableId, VendInvoiceInfoLine.__k_VendInvoiceInfoLineId))
                    {
                        if (@this == null) { throw new System.NullReferenceException(); }
                        Microsoft.Dynamics.Ax.Xpp.Common sourceCursor = @this.cursor;
                        VendInvoiceInfoLine vendInvoiceInfoLine;
                        if (sourceCursor.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                        {
                            vendInvoiceInfoLine = (VendInvoiceInfoLine)sourceCursor.GetMapTable();
                        }
                        else
                        {
                            vendInvoiceInfoLine = new VendInvoiceInfoLine();
                            vendInvoiceInfoLine.SetNullCursor();
                        }

                        TagGenerator_Purch_E2_Extension.copyToVendInvoiceLine(@this, vendInvoiceInfoLine);
                    }
                    else if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(tableId, VendInvoiceInfoTable.__k_VendInvoiceInfoTableId))
                    {
                        if (@this == null) { throw new System.NullReferenceException(); }
                        Microsoft.Dynamics.Ax.Xpp.Common sourceCursor = @this.cursor;
                        VendInvoiceInfoTable vendInvoiceInfoTable;
                        if (sourceCursor.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                        {
                            vendInvoiceInfoTable = (VendInvoiceInfoTable)sourceCursor.GetMapTable();
                        }
                        else
                        {
                            vendInvoiceInfoTable = new VendInvoiceInfoTable();
                            vendInvoiceInfoTable.SetNullCursor();
                        }

                        TagGenerator_Purch_E2_Extension.copyToVendInvoiceTable(@this, vendInvoiceInfoTable);
                    }
                    else if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(tableId, VendPackingSlipTrans.__k_VendPackingSlipTransId))
                    {
                        if (@this == null) { throw new System.NullReferenceException(); }
                        Microsoft.Dynamics.Ax.Xpp.Common sourceCursor = @this.cursor;
                        VendPackingSlipTrans vendPackingSlipTrans;
                        if (sourceCursor.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                        {
                            vendPackingSlipTrans = (VendPackingSlipTrans)sourceCursor.GetMapTable();
                        }
                        else
                        {
                            vendPackingSlipTrans = new VendPackingSlipTrans();
                            vendPackingSlipTrans.SetNullCursor();
                        }

                        TagGenerator_Purch_E2_Extension.copyToVendPackingSlipTrans(@this, vendPackingSlipTrans);
                    }
                    else if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(tableId, VendPackingSlipJour.__k_VendPackingSlipJourId))
                    {
                        if (@this == null) { throw new System.NullReferenceException(); }
                        Microsoft.Dynamics.Ax.Xpp.Common sourceCursor = @this.cursor;
                        VendPackingSlipJour vendPackingSlipJour;
                        if (sourceCursor.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                        {
                            vendPackingSlipJour = (VendPackingSlipJour)sourceCursor.GetMapTable();
                        }
                        else
                        {
                            vendPackingSlipJour = new VendPackingSlipJour();
                            vendPackingSlipJour.SetNullCursor();
                        }

                        TagGenerator_Purch_E2_Extension.copyToVendPackingSlipJour(@this, vendPackingSlipJour);
                    }
                    else if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(tableId, VendTrans.__k_VendTransId))
                    {
                        if (@this == null) { throw new System.NullReferenceException(); }
                        Microsoft.Dynamics.Ax.Xpp.Common sourceCursor = @this.cursor;
                        VendTrans vendTrans;
                        if (sourceCursor.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                        {
                            vendTrans = (VendTrans)sourceCursor.GetMapTable();
                        }
                        else
                        {
                            vendTrans = new VendTrans();
                            vendTrans.SetNullCursor();
                        }

                        TagGenerator_Purch_E2_Extension.copyToVendTrans(@this, vendTrans);
                    }
                }
                if (copyTagRelationsPostHandler != null)
                {
                    i.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    copyTagRelationsPostHandler(i);
                }                
                return;
            }
            finally
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Purch_E2_Extension.xpp", @"Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::copyTagRelations", (uint)85u);
                if (e) { Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TagGenerator_Purch_E2_Extension.copyTagRelations", 0x2, "Fenvaza"); }
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public static void createPurchReqLineRelations([System.Runtime.InteropServices.InAttribute()] TagGenerator_E2 @this, [System.Runtime.InteropServices.InAttribute()] PurchReqLine _purchReqLine)
        {
            if(TagGenerator_Purch_E2_ExtensionCoCHelper.createPurchReqLineRelationsList.Count <= 0)
            {
                TagGenerator_Purch_E2_Extension.createPurchReqLineRelations_Wrapped( @this,_purchReqLine);
            }
            else 
            {
        
                Stack<int> purchasisation365ExtensionPostPrePatternStack = default;
                try
                {
                    purchasisation365ExtensionPostPrePatternStack = __GetExtensionFromHost__(@this).getOrCreateStack("createPurchReqLineRelations");
                    purchasisation365ExtensionPostPrePatternStack.Push(0);
                    TagGenerator_Purch_E2_ExtensionCoCHelper.createPurchReqLineRelations( @this,_purchReqLine);
                }
                finally
                {
                    purchasisation365ExtensionPostPrePatternStack.Pop();
                    if(purchasisation365ExtensionPostPrePatternStack.Count <= 0)
                    {
                        __GetExtensionFromHost__(@this).removeStack("createPurchReqLineRelations");
                    }
                }
            }
        }


        public static void createPurchReqLineRelations_Wrapped([System.Runtime.InteropServices.InAttribute()] TagGenerator_E2 @this, [System.Runtime.InteropServices.InAttribute()] PurchReqLine _purchReqLine)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs i = default;
            bool e = default;

            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Purch_E2_Extension.xpp", @"Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::createPurchReqLineRelations", (uint)95u);

                e = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:TagGenerator_Purch_E2_Extension.createPurchReqLineRelations", 0x2, "Fenvaza");
                if (createPurchReqLineRelationsPreHandler != null || createPurchReqLineRelationsPostHandler != null)
                {
                    i = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(@this);
                    if (createPurchReqLineRelationsPreHandler != null)
                    {
                        i.addArg("_purchReqLine", _purchReqLine);
                        createPurchReqLineRelationsPreHandler(i);
                        Microsoft.Dynamics.Ax.Xpp.Common purchReqLineArg = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(i.getArg("_purchReqLine")) as Microsoft.Dynamics.Ax.Xpp.Common;
                        if (purchReqLineArg != null && purchReqLineArg.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                        {
                            _purchReqLine = (PurchReqLine)purchReqLineArg.GetMapTable();
                        }
                        else
                        {
                            _purchReqLine = new PurchReqLine();
                            _purchReqLine.SetNullCursor();
                        }
                    }
                }                
                PurchReqTable purchReqTable = _purchReqLine.purchReqTable();
                if (TagGenerator_E2.shouldPropagateTag(_purchReqLine, purchReqTable, @this.isDocuCopy))
                {
                    if (@this == null) { throw new System.NullReferenceException(); }
                    TagGenerator_Purch_E2_Extension.createPurchReqTableRelations(@this, purchReqTable);
                }
                if (createPurchReqLineRelationsPostHandler != null)
                {
                    i.setArg("_purchReqLine", _purchReqLine);
                    i.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    createPurchReqLineRelationsPostHandler(i);
                }                
                return;
            }
            finally
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Purch_E2_Extension.xpp", @"Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::createPurchReqLineRelations", (uint)95u);
                if (e) { Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:TagGenerator_Purch_E2_Extension.createPurchReqLineRelations", 0x2, "Fenvaza"); }
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public static void createPurchReqTableRelations([System.Runtime.InteropServices.InAttribute()] TagGenerator_E2 @this, [System.Runtime.InteropServices.InAttribute()] PurchReqTable _purchReqTable)
        {
            if(TagGenerator_Purch_E2_ExtensionCoCHelper.createPurchReqTableRelationsList.Count <= 0)
            {
                TagGenerator_Purch_E2_Extension.createPurchReqTableRelations_Wrapped( @this,_purchReqTable);
            }
            else 
            {
        
                Stack<int> purchasisation365ExtensionPostPrePatternStack = default;
                try
                {
                    purchasisation365ExtensionPostPrePatternStack = __GetExtensionFromHost__(@this).getOrCreateStack("createPurchReqTableRelations");
                    purchasisation365ExtensionPostPrePatternStack.Push(0);
                    TagGenerator_Purch_E2_ExtensionCoCHelper.createPurchReqTableRelations( @this,_purchReqTable);
                }
                finally
                {
                    purchasisation365ExtensionPostPrePatternStack.Pop();
                    if(purchasisation365ExtensionPostPrePatternStack.Count <= 0)
                    {
                        __GetExtensionFromHost__(@this).removeStack("createPurchReqTableRelations");
                    }
                }
            }
        }
    }
}
