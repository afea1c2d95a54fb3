using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Dynamics.AX.Application.Attributes;

namespace Dynamics.AX.Application
{
    public class DragDropRecordHandler_E2 : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DragDropRecordHandler_E2), (object) this);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DragDropRecordHandler_E2Id;

        [DebuggerHidden]
        public DragDropRecordHandler_E2()
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static DragDropRecordHandler_E2()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("DragDropRecordHandler_E2");
                __k_DragDropRecordHandler_E2Id = PredefinedFunctions.ClassName2Id("DragDropRecordHandler_E2");
            }
            catch (Exception e)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        public override int handle()
        {
            return __k_DragDropRecordHandler_E2Id;
        }

        [DebuggerHidden]
        [SubscribesTo("Docu", "OnCopy")]
        public static void addEttachTagsToCopiedDocuRef([In] DocuRef _orig, [In] DocuRef _new)
        {
            if (DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.addEttachTagsToCopiedDocuRefList.Count > 0)
            {
                try
                {
                    if (DragDropRecordHandler_E2.addEttachTagsToCopiedDocuRef_listStack == null)
                    {
                        DragDropRecordHandler_E2.addEttachTagsToCopiedDocuRef_listStack = new System.Collections.Generic.Stack<int>();
                    }
                    DragDropRecordHandler_E2.addEttachTagsToCopiedDocuRef_listStack.Push(0);
                    DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.addEttachTagsToCopiedDocuRef(null, _orig, _new);
                }
                finally
                {
                    DragDropRecordHandler_E2.addEttachTagsToCopiedDocuRef_listStack.Pop();
                    if (DragDropRecordHandler_E2.addEttachTagsToCopiedDocuRef_listStack.Count <= 0)
                    {
                        DragDropRecordHandler_E2.addEttachTagsToCopiedDocuRef_listStack = null;
                    }
                }
            }
            else
            {
                DragDropRecordHandler_E2.addEttachTagsToCopiedDocuRef_Original(_orig, _new);
            }
        }

        public static void addEttachTagsToCopiedDocuRef_Original([In] DocuRef _orig, [In] DocuRef _new)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool arg = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::addEttachTagsToCopiedDocuRef", 15u);
                arg = ManagedSessionState.EnterPublisherScope("class:DragDropRecordHandler_E2.addEttachTagsToCopiedDocuRef", 1, "Fenvaza");
                if (DragDropRecordHandler_E2.addEttachTagsToCopiedDocuRef_Pre != null || DragDropRecordHandler_E2.addEttachTagsToCopiedDocuRef_Post != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (DragDropRecordHandler_E2.addEttachTagsToCopiedDocuRef_Pre != null)
                    {
                        xppPrePostArgs.addArg("_orig", _orig);
                        xppPrePostArgs.addArg("_new", _new);
                        DragDropRecordHandler_E2.addEttachTagsToCopiedDocuRef_Pre(xppPrePostArgs);
                        Common origCommon = CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_orig")) as Common;
                        DocuRef arg2;
                        if (origCommon != null && origCommon.GetType() != typeof(Common))
                        {
                            arg2 = (DocuRef)origCommon.GetMapTable();
                        }
                        else
                        {
                            arg2 = new DocuRef();
                            arg2.SetNullCursor();
                        }
                        _orig = arg2;
                        Common newCommon = CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_new")) as Common;
                        DocuRef arg3;
                        if (newCommon != null && newCommon.GetType() != typeof(Common))
                        {
                            arg3 = (DocuRef)newCommon.GetMapTable();
                        }
                        else
                        {
                            arg3 = new DocuRef();
                            arg3.SetNullCursor();
                        }
                        _new = arg3;
                    }
                }
                if (_new.isValueAttached() != NoYes.No)
                {
                    Common common = _new.refCommon();
                    if (DragDropHelper_E2.checkTableSetup(PredefinedFunctions.Tableid2name(common.TableId)))
                    {
                        TagGenerator_E2.GenerateTags(_new, true);
                    }
                }
                if (DragDropRecordHandler_E2.addEttachTagsToCopiedDocuRef_Post != null)
                {
                    xppPrePostArgs.setArg("_orig", _orig);
                    xppPrePostArgs.setArg("_new", _new);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DragDropRecordHandler_E2.addEttachTagsToCopiedDocuRef_Post(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::addEttachTagsToCopiedDocuRef", 15u);
                if (arg)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropRecordHandler_E2.addEttachTagsToCopiedDocuRef", 1, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public static void addEttachTagToCopy([In] DocuRef _docuRef, [In] Common _record)
        {
            if (DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.addEttachTagToCopyList.Count > 0)
            {
                try
                {
                    if (DragDropRecordHandler_E2.addEttachTagToCopy_listStack == null)
                    {
                        DragDropRecordHandler_E2.addEttachTagToCopy_listStack = new System.Collections.Generic.Stack<int>();
                    }
                    DragDropRecordHandler_E2.addEttachTagToCopy_listStack.Push(0);
                    DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.addEttachTagToCopy(null, _docuRef, _record);
                }
                finally
                {
                    DragDropRecordHandler_E2.addEttachTagToCopy_listStack.Pop();
                    if (DragDropRecordHandler_E2.addEttachTagToCopy_listStack.Count <= 0)
                    {
                        DragDropRecordHandler_E2.addEttachTagToCopy_listStack = null;
                    }
                }
            }
            else
            {
                DragDropRecordHandler_E2.addEttachTagToCopy_Original(_docuRef, _record);
            }
        }

        public static void addEttachTagToCopy_Original([In] DocuRef _docuRef, [In] Common _record)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool arg = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::addEttachTagToCopy", 21u);
                arg = ManagedSessionState.EnterPublisherScope("class:DragDropRecordHandler_E2.addEttachTagToCopy", 1, "Fenvaza");
                if (DragDropRecordHandler_E2.addEttachTagToCopy_Pre != null || DragDropRecordHandler_E2.addEttachTagToCopy_Post != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (DragDropRecordHandler_E2.addEttachTagToCopy_Pre != null)
                    {
                        xppPrePostArgs.addArg("_docuRef", _docuRef);
                        xppPrePostArgs.addArg("_record", _record);
                        DragDropRecordHandler_E2.addEttachTagToCopy_Pre(xppPrePostArgs);
                        Common docuRefCommon = CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_docuRef")) as Common;
                        DocuRef arg2;
                        if (docuRefCommon != null && docuRefCommon.GetType() != typeof(Common))
                        {
                            arg2 = (DocuRef)docuRefCommon.GetMapTable();
                        }
                        else
                        {
                            arg2 = new DocuRef();
                            arg2.SetNullCursor();
                        }
                        _docuRef = arg2;
                        Common common;
                        if (CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_record")) != null)
                        {
                            common = (Common)CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_record"));
                        }
                        else
                        {
                            common = new Common();
                            common.SetNullCursor();
                        }
                        _record = common;
                    }
                }
                TagDefinition_E2 tagDefinition_E = TagDefinition_E2.createTagFromRecord(_record);
                TagRef_E2.LinkTagRefToRecord(tagDefinition_E.RecId, (Common)_docuRef);
                if (DragDropRecordHandler_E2.addEttachTagToCopy_Post != null)
                {
                    xppPrePostArgs.setArg("_docuRef", _docuRef);
                    xppPrePostArgs.setArg("_record", _record);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DragDropRecordHandler_E2.addEttachTagToCopy_Post(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::addEttachTagToCopy", 21u);
                if (arg)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropRecordHandler_E2.addEttachTagToCopy", 1, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        [DataEventHandler("VendInvoiceInfoLine", DataEventType.Inserted)]
        public static void VendInvoiceInfoLine_onInserted([In] Common sender, [In] DataEventArgs e)
        {
            if (DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.VendInvoiceInfoLine_onInsertedList.Count > 0)
            {
                try
                {
                    if (DragDropRecordHandler_E2.VendInvoiceInfoLine_onInserted_listStack == null)
                    {
                        DragDropRecordHandler_E2.VendInvoiceInfoLine_onInserted_listStack = new System.Collections.Generic.Stack<int>();
                    }
                    DragDropRecordHandler_E2.VendInvoiceInfoLine_onInserted_listStack.Push(0);
                    DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.VendInvoiceInfoLine_onInserted(null, sender, e);
                }
                finally
                {
                    DragDropRecordHandler_E2.VendInvoiceInfoLine_onInserted_listStack.Pop();
                    if (DragDropRecordHandler_E2.VendInvoiceInfoLine_onInserted_listStack.Count <= 0)
                    {
                        DragDropRecordHandler_E2.VendInvoiceInfoLine_onInserted_listStack = null;
                    }
                }
            }
            else
            {
                DragDropRecordHandler_E2.VendInvoiceInfoLine_onInserted_Original(sender, e);
            }
        }

        public static void VendInvoiceInfoLine_onInserted_Original([In] Common sender, [In] DataEventArgs e)
        {
            bool arg = false;
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::VendInvoiceInfoLine_onInserted", 28u);
                arg = ManagedSessionState.EnterPublisherScope("class:DragDropRecordHandler_E2.VendInvoiceInfoLine_onInserted", 1, "Fenvaza");
                if (DragDropRecordHandler_E2.VendInvoiceInfoLine_onInserted_Pre != null || DragDropRecordHandler_E2.VendInvoiceInfoLine_onInserted_Post != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (DragDropRecordHandler_E2.VendInvoiceInfoLine_onInserted_Pre != null)
                    {
                        xppPrePostArgs.addArg("sender", sender);
                        xppPrePostArgs.addArg("e", e);
                        DragDropRecordHandler_E2.VendInvoiceInfoLine_onInserted_Pre(xppPrePostArgs);
                        Common common;
                        if (CastHelper.ObjectToCommon(xppPrePostArgs.getArg("sender")) != null)
                        {
                            common = (Common)CastHelper.ObjectToCommon(xppPrePostArgs.getArg("sender"));
                        }
                        else
                        {
                            common = new Common();
                            common.SetNullCursor();
                        }
                        sender = common;
                        DataEventArgs arg2 = (DataEventArgs)xppPrePostArgs.getArg("e");
                        e = arg2;
                    }
                }
                DragDropRecordHandler_E2.tagRecord(sender);
                if (DragDropRecordHandler_E2.VendInvoiceInfoLine_onInserted_Post != null)
                {
                    xppPrePostArgs.setArg("sender", sender);
                    xppPrePostArgs.setArg("e", e);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DragDropRecordHandler_E2.VendInvoiceInfoLine_onInserted_Post(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::VendInvoiceInfoLine_onInserted", 28u);
                if (arg)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropRecordHandler_E2.VendInvoiceInfoLine_onInserted", 1, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        [DataEventHandler("VendInvoiceInfoTable", DataEventType.Inserted)]
        public static void VendInvoiceInfoTable_onInserted([In] Common sender, [In] DataEventArgs e)
        {
            if (DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.VendInvoiceInfoTable_onInsertedList.Count > 0)
            {
                try
                {
                    if (DragDropRecordHandler_E2.VendInvoiceInfoTable_onInserted_listStack == null)
                    {
                        DragDropRecordHandler_E2.VendInvoiceInfoTable_onInserted_listStack = new System.Collections.Generic.Stack<int>();
                    }
                    DragDropRecordHandler_E2.VendInvoiceInfoTable_onInserted_listStack.Push(0);
                    DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.VendInvoiceInfoTable_onInserted(null, sender, e);
                }
                finally
                {
                    DragDropRecordHandler_E2.VendInvoiceInfoTable_onInserted_listStack.Pop();
                    if (DragDropRecordHandler_E2.VendInvoiceInfoTable_onInserted_listStack.Count <= 0)
                    {
                        DragDropRecordHandler_E2.VendInvoiceInfoTable_onInserted_listStack = null;
                    }
                }
            }
            else
            {
                DragDropRecordHandler_E2.VendInvoiceInfoTable_onInserted_Original(sender, e);
            }
        }

        public static void VendInvoiceInfoTable_onInserted_Original([In] Common sender, [In] DataEventArgs e)
        {
            bool arg = false;
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::VendInvoiceInfoTable_onInserted", 35u);
                arg = ManagedSessionState.EnterPublisherScope("class:DragDropRecordHandler_E2.VendInvoiceInfoTable_onInserted", 1, "Fenvaza");
                if (DragDropRecordHandler_E2.VendInvoiceInfoTable_onInserted_Pre != null || DragDropRecordHandler_E2.VendInvoiceInfoTable_onInserted_Post != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (DragDropRecordHandler_E2.VendInvoiceInfoTable_onInserted_Pre != null)
                    {
                        xppPrePostArgs.addArg("sender", sender);
                        xppPrePostArgs.addArg("e", e);
                        DragDropRecordHandler_E2.VendInvoiceInfoTable_onInserted_Pre(xppPrePostArgs);
                        Common common;
                        if (CastHelper.ObjectToCommon(xppPrePostArgs.getArg("sender")) != null)
                        {
                            common = (Common)CastHelper.ObjectToCommon(xppPrePostArgs.getArg("sender"));
                        }
                        else
                        {
                            common = new Common();
                            common.SetNullCursor();
                        }
                        sender = common;
                        DataEventArgs arg2 = (DataEventArgs)xppPrePostArgs.getArg("e");
                        e = arg2;
                    }
                }
                DragDropRecordHandler_E2.tagRecord(sender);
                if (DragDropRecordHandler_E2.VendInvoiceInfoTable_onInserted_Post != null)
                {
                    xppPrePostArgs.setArg("sender", sender);
                    xppPrePostArgs.setArg("e", e);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DragDropRecordHandler_E2.VendInvoiceInfoTable_onInserted_Post(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::VendInvoiceInfoTable_onInserted", 35u);
                if (arg)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropRecordHandler_E2.VendInvoiceInfoTable_onInserted", 1, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        [DataEventHandler("VendPackingSlipTrans", DataEventType.Inserted)]
        [DataEventHandler("VendPackingSlipJour", DataEventType.Inserted)]
        public static void PurchaseReceipts_InsertedHandler([In] Common sender, [In] DataEventArgs e)
        {
            if (DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.PurchaseReceipts_InsertedHandlerList.Count > 0)
            {
                try
                {
                    if (DragDropRecordHandler_E2.PurchaseReceipts_InsertedHandler_listStack == null)
                    {
                        DragDropRecordHandler_E2.PurchaseReceipts_InsertedHandler_listStack = new System.Collections.Generic.Stack<int>();
                    }
                    DragDropRecordHandler_E2.PurchaseReceipts_InsertedHandler_listStack.Push(0);
                    DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.PurchaseReceipts_InsertedHandler(null, sender, e);
                }
                finally
                {
                    DragDropRecordHandler_E2.PurchaseReceipts_InsertedHandler_listStack.Pop();
                    if (DragDropRecordHandler_E2.PurchaseReceipts_InsertedHandler_listStack.Count <= 0)
                    {
                        DragDropRecordHandler_E2.PurchaseReceipts_InsertedHandler_listStack = null;
                    }
                }
            }
            else
            {
                DragDropRecordHandler_E2.PurchaseReceipts_InsertedHandler_Original(sender, e);
            }
        }

        public static void PurchaseReceipts_InsertedHandler_Original([In] Common sender, [In] DataEventArgs e)
        {
            bool arg = false;
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::PurchaseReceipts_InsertedHandler", 44u);
                arg = ManagedSessionState.EnterPublisherScope("class:DragDropRecordHandler_E2.PurchaseReceipts_InsertedHandler", 1, "Fenvaza");
                if (DragDropRecordHandler_E2.PurchaseReceipts_InsertedHandler_Pre != null || DragDropRecordHandler_E2.PurchaseReceipts_InsertedHandler_Post != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (DragDropRecordHandler_E2.PurchaseReceipts_InsertedHandler_Pre != null)
                    {
                        xppPrePostArgs.addArg("sender", sender);
                        xppPrePostArgs.addArg("e", e);
                        DragDropRecordHandler_E2.PurchaseReceipts_InsertedHandler_Pre(xppPrePostArgs);
                        Common common;
                        if (CastHelper.ObjectToCommon(xppPrePostArgs.getArg("sender")) != null)
                        {
                            common = (Common)CastHelper.ObjectToCommon(xppPrePostArgs.getArg("sender"));
                        }
                        else
                        {
                            common = new Common();
                            common.SetNullCursor();
                        }
                        sender = common;
                        DataEventArgs arg2 = (DataEventArgs)xppPrePostArgs.getArg("e");
                        e = arg2;
                    }
                }
                if (DragDropRecordHandler_E2.PurchaseReceipts_InsertedHandler_Post != null)
                {
                    xppPrePostArgs.setArg("sender", sender);
                    xppPrePostArgs.setArg("e", e);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DragDropRecordHandler_E2.PurchaseReceipts_InsertedHandler_Post(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::PurchaseReceipts_InsertedHandler", 44u);
                if (arg)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropRecordHandler_E2.PurchaseReceipts_InsertedHandler", 1, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        [DataEventHandler("PurchLine", DataEventType.Inserted)]
        public static void PurchLine_onInserted([In] Common sender, [In] DataEventArgs e)
        {
            if (DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.PurchLine_onInsertedList.Count > 0)
            {
                try
                {
                    if (DragDropRecordHandler_E2.PurchLine_onInserted_listStack == null)
                    {
                        DragDropRecordHandler_E2.PurchLine_onInserted_listStack = new System.Collections.Generic.Stack<int>();
                    }
                    DragDropRecordHandler_E2.PurchLine_onInserted_listStack.Push(0);
                    DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.PurchLine_onInserted(null, sender, e);
                }
                finally
                {
                    DragDropRecordHandler_E2.PurchLine_onInserted_listStack.Pop();
                    if (DragDropRecordHandler_E2.PurchLine_onInserted_listStack.Count <= 0)
                    {
                        DragDropRecordHandler_E2.PurchLine_onInserted_listStack = null;
                    }
                }
            }
            else
            {
                DragDropRecordHandler_E2.PurchLine_onInserted_Original(sender, e);
            }
        }

        public static void PurchLine_onInserted_Original([In] Common sender, [In] DataEventArgs e)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool arg = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::PurchLine_onInserted", 88u);
                arg = ManagedSessionState.EnterPublisherScope("class:DragDropRecordHandler_E2.PurchLine_onInserted", 1, "Fenvaza");
                if (DragDropRecordHandler_E2.PurchLine_onInserted_Pre != null || DragDropRecordHandler_E2.PurchLine_onInserted_Post != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (DragDropRecordHandler_E2.PurchLine_onInserted_Pre != null)
                    {
                        xppPrePostArgs.addArg("sender", sender);
                        xppPrePostArgs.addArg("e", e);
                        DragDropRecordHandler_E2.PurchLine_onInserted_Pre(xppPrePostArgs);
                        Common common;
                        if (CastHelper.ObjectToCommon(xppPrePostArgs.getArg("sender")) != null)
                        {
                            common = (Common)CastHelper.ObjectToCommon(xppPrePostArgs.getArg("sender"));
                        }
                        else
                        {
                            common = new Common();
                            common.SetNullCursor();
                        }
                        sender = common;
                        DataEventArgs arg2 = (DataEventArgs)xppPrePostArgs.getArg("e");
                        e = arg2;
                    }
                }
                if (!DragDropHelper_E2.isdisabled())
                {
                    if (DragDropHelper_E2.checkpurchReq() || (DragDropHelper_E2.checkFeatureStr("purchReq2Purch") && DragDropHelper_E2.checkFeatureStr("purchRequisition")))
                    {
                        PurchLine purchLine;
                        if (sender.GetType() != typeof(Common))
                        {
                            purchLine = (PurchLine)sender.GetMapTable();
                        }
                        else
                        {
                            purchLine = new PurchLine();
                            purchLine.SetNullCursor();
                        }
                        if (!string.IsNullOrEmpty(purchLine.PurchReqId))
                        {
                            PurchReqTable purchReqTable = PurchReqTable.findPurchReqId(purchLine.PurchReqId);
                            if (TrueFalseHelper.TrueFalse(purchReqTable))
                            {
                                PurchTable purchTable = purchLine.purchTable();
                                if (DragDropHelper_E2.checkpurchReq())
                                {
                                    TagRef_E2.copyTags(purchReqTable, purchTable);
                                }
                                else
                                {
                                    if (!TrueFalseHelper.TrueFalse(DocuRef.findTableIdRecId(purchTable.dataAreaId, PurchTable.__k_PurchTableId, purchTable.RecId)))
                                    {
                                        Docu.copy(purchReqTable, purchTable);
                                    }
                                }
                            }
                        }
                    }
                }
                if (DragDropRecordHandler_E2.PurchLine_onInserted_Post != null)
                {
                    xppPrePostArgs.setArg("sender", sender);
                    xppPrePostArgs.setArg("e", e);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DragDropRecordHandler_E2.PurchLine_onInserted_Post(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::PurchLine_onInserted", 88u);
                if (arg)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropRecordHandler_E2.PurchLine_onInserted", 1, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public static void tagRecord([In] Common _record)
        {
            if (DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.tagRecordList.Count > 0)
            {
                try
                {
                    if (DragDropRecordHandler_E2.tagRecord_listStack == null)
                    {
                        DragDropRecordHandler_E2.tagRecord_listStack = new System.Collections.Generic.Stack<int>();
                    }
                    DragDropRecordHandler_E2.tagRecord_listStack.Push(0);
                    DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.tagRecord(null, _record);
                }
                finally
                {
                    DragDropRecordHandler_E2.tagRecord_listStack.Pop();
                    if (DragDropRecordHandler_E2.tagRecord_listStack.Count <= 0)
                    {
                        DragDropRecordHandler_E2.tagRecord_listStack = null;
                    }
                }
            }
            else
            {
                DragDropRecordHandler_E2.tagRecord_Original(_record);
            }
        }

        public static void tagRecord_Original([In] Common _record)
        {
            bool arg = false;
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::tagRecord", 93u);
                arg = ManagedSessionState.EnterPublisherScope("class:DragDropRecordHandler_E2.tagRecord", 1, "Fenvaza");
                if (DragDropRecordHandler_E2.tagRecord_Pre != null || DragDropRecordHandler_E2.tagRecord_Post != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (DragDropRecordHandler_E2.tagRecord_Pre != null)
                    {
                        xppPrePostArgs.addArg("_record", _record);
                        DragDropRecordHandler_E2.tagRecord_Pre(xppPrePostArgs);
                        Common common;
                        if (CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_record")) != null)
                        {
                            common = (Common)CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_record"));
                        }
                        else
                        {
                            common = new Common();
                            common.SetNullCursor();
                        }
                        _record = common;
                    }
                }
                TagGenerator_E2.CopyTagsFromChild(_record);
                if (DragDropRecordHandler_E2.tagRecord_Post != null)
                {
                    xppPrePostArgs.setArg("_record", _record);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DragDropRecordHandler_E2.tagRecord_Post(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::tagRecord", 93u);
                if (arg)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropRecordHandler_E2.tagRecord", 1, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        [PostHandlerFor("VendInvoiceInfoTable", "initFromPurchTable")]
        public static void VendInvoiceInfoTable_Post_initFromPurchTable([In] XppPrePostArgs args)
        {
            if (DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.VendInvoiceInfoTable_Post_initFromPurchTableList.Count > 0)
            {
                try
                {
                    if (DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_initFromPurchTable_listStack == null)
                    {
                        DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_initFromPurchTable_listStack = new System.Collections.Generic.Stack<int>();
                    }
                    DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_initFromPurchTable_listStack.Push(0);
                    DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.VendInvoiceInfoTable_Post_initFromPurchTable(null, args);
                }
                finally
                {
                    DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_initFromPurchTable_listStack.Pop();
                    if (DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_initFromPurchTable_listStack.Count <= 0)
                    {
                        DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_initFromPurchTable_listStack = null;
                    }
                }
            }
            else
            {
                DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_initFromPurchTable_Original(args);
            }
        }

        public static void VendInvoiceInfoTable_Post_initFromPurchTable_Original([In] XppPrePostArgs args)
        {
            bool arg = false;
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::VendInvoiceInfoTable_Post_initFromPurchTable", 106u);
                arg = ManagedSessionState.EnterPublisherScope("class:DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_initFromPurchTable", 1, "Fenvaza");
                if (DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_initFromPurchTable_Pre != null || DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_initFromPurchTable_Post != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_initFromPurchTable_Pre != null)
                    {
                        xppPrePostArgs.addArg("args", args);
                        DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_initFromPurchTable_Pre(xppPrePostArgs);
                        XppPrePostArgs xppPrePostArgs2 = (XppPrePostArgs)xppPrePostArgs.getArg("args");
                        args = xppPrePostArgs2;
                    }
                }
                if (DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_initFromPurchTable_Post != null)
                {
                    xppPrePostArgs.setArg("args", args);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_initFromPurchTable_Post(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::VendInvoiceInfoTable_Post_initFromPurchTable", 106u);
                if (arg)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_initFromPurchTable", 1, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        [PostHandlerFor("VendInvoiceInfoTable", "transferDataFromExistingInvoiceToNewInvoice")]
        public static void VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice([In] XppPrePostArgs args)
        {
            if (DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoiceList.Count > 0)
            {
                try
                {
                    if (DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice_listStack == null)
                    {
                        DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice_listStack = new System.Collections.Generic.Stack<int>();
                    }
                    DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice_listStack.Push(0);
                    DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice(null, args);
                }
                finally
                {
                    DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice_listStack.Pop();
                    if (DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice_listStack.Count <= 0)
                    {
                        DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice_listStack = null;
                    }
                }
            }
            else
            {
                DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice_Original(args);
            }
        }

        public static void VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice_Original([In] XppPrePostArgs args)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool arg = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice", 119u);
                arg = ManagedSessionState.EnterPublisherScope("class:DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice", 1, "Fenvaza");
                if (DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice_Pre != null || DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice_Post != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice_Pre != null)
                    {
                        xppPrePostArgs.addArg("args", args);
                        DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice_Pre(xppPrePostArgs);
                        XppPrePostArgs xppPrePostArgs2 = (XppPrePostArgs)xppPrePostArgs.getArg("args");
                        args = xppPrePostArgs2;
                    }
                }
                Common thisCommon = CastHelper.ObjectToCommon(args.getThis()) as Common;
                VendInvoiceInfoTable vendInvoiceInfoTable = null;
                if (thisCommon != null && thisCommon.GetType() != typeof(Common))
                {
                    vendInvoiceInfoTable = thisCommon.GetMapTable() as VendInvoiceInfoTable;
                }
                if (vendInvoiceInfoTable == null)
                {
                    vendInvoiceInfoTable = new VendInvoiceInfoTable();
                    vendInvoiceInfoTable.SetNullCursor();
                }
                TagGenerator_E2.initializeCursorDocTags(vendInvoiceInfoTable);
                if (DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice_Post != null)
                {
                    xppPrePostArgs.setArg("args", args);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice_Post(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice", 119u);
                if (arg)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice", 1, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        [PostHandlerFor("CustInvoiceJour", "insert")]
        public static void CustInvoiceJour_Post_insert([In] XppPrePostArgs args)
        {
            if (DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.CustInvoiceJour_Post_insertList.Count > 0)
            {
                try
                {
                    if (DragDropRecordHandler_E2.CustInvoiceJour_Post_insert_listStack == null)
                    {
                        DragDropRecordHandler_E2.CustInvoiceJour_Post_insert_listStack = new System.Collections.Generic.Stack<int>();
                    }
                    DragDropRecordHandler_E2.CustInvoiceJour_Post_insert_listStack.Push(0);
                    DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.CustInvoiceJour_Post_insert(null, args);
                }
                finally
                {
                    DragDropRecordHandler_E2.CustInvoiceJour_Post_insert_listStack.Pop();
                    if (DragDropRecordHandler_E2.CustInvoiceJour_Post_insert_listStack.Count <= 0)
                    {
                        DragDropRecordHandler_E2.CustInvoiceJour_Post_insert_listStack = null;
                    }
                }
            }
            else
            {
                DragDropRecordHandler_E2.CustInvoiceJour_Post_insert_Original(args);
            }
        }

        public static void CustInvoiceJour_Post_insert_Original([In] XppPrePostArgs args)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool arg = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::CustInvoiceJour_Post_insert", 128u);
                arg = ManagedSessionState.EnterPublisherScope("class:DragDropRecordHandler_E2.CustInvoiceJour_Post_insert", 1, "Fenvaza");
                if (DragDropRecordHandler_E2.CustInvoiceJour_Post_insert_Pre != null || DragDropRecordHandler_E2.CustInvoiceJour_Post_insert_Post != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (DragDropRecordHandler_E2.CustInvoiceJour_Post_insert_Pre != null)
                    {
                        xppPrePostArgs.addArg("args", args);
                        DragDropRecordHandler_E2.CustInvoiceJour_Post_insert_Pre(xppPrePostArgs);
                        XppPrePostArgs xppPrePostArgs2 = (XppPrePostArgs)xppPrePostArgs.getArg("args");
                        args = xppPrePostArgs2;
                    }
                }
                Common thisCommon = CastHelper.ObjectToCommon(args.getThis()) as Common;
                CustInvoiceJour custInvoiceJour = null;
                if (thisCommon != null && thisCommon.GetType() != typeof(Common))
                {
                    custInvoiceJour = thisCommon.GetMapTable() as CustInvoiceJour;
                }
                if (custInvoiceJour == null)
                {
                    custInvoiceJour = new CustInvoiceJour();
                    custInvoiceJour.SetNullCursor();
                }
                TagGenerator_E2.initializeCursorDocTags(custInvoiceJour);
                if (DragDropRecordHandler_E2.CustInvoiceJour_Post_insert_Post != null)
                {
                    xppPrePostArgs.setArg("args", args);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DragDropRecordHandler_E2.CustInvoiceJour_Post_insert_Post(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::CustInvoiceJour_Post_insert", 128u);
                if (arg)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropRecordHandler_E2.CustInvoiceJour_Post_insert", 1, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        [PostHandlerFor("CustInvoiceTrans", "insert")]
        public static void CustInvoiceTrans_Post_insert([In] XppPrePostArgs args)
        {
            if (DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.CustInvoiceTrans_Post_insertList.Count > 0)
            {
                try
                {
                    if (DragDropRecordHandler_E2.CustInvoiceTrans_Post_insert_listStack == null)
                    {
                        DragDropRecordHandler_E2.CustInvoiceTrans_Post_insert_listStack = new System.Collections.Generic.Stack<int>();
                    }
                    DragDropRecordHandler_E2.CustInvoiceTrans_Post_insert_listStack.Push(0);
                    DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.CustInvoiceTrans_Post_insert(null, args);
                }
                finally
                {
                    DragDropRecordHandler_E2.CustInvoiceTrans_Post_insert_listStack.Pop();
                    if (DragDropRecordHandler_E2.CustInvoiceTrans_Post_insert_listStack.Count <= 0)
                    {
                        DragDropRecordHandler_E2.CustInvoiceTrans_Post_insert_listStack = null;
                    }
                }
            }
            else
            {
                DragDropRecordHandler_E2.CustInvoiceTrans_Post_insert_Original(args);
            }
        }

        public static void CustInvoiceTrans_Post_insert_Original([In] XppPrePostArgs args)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool arg = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::CustInvoiceTrans_Post_insert", 136u);
                arg = ManagedSessionState.EnterPublisherScope("class:DragDropRecordHandler_E2.CustInvoiceTrans_Post_insert", 1, "Fenvaza");
                if (DragDropRecordHandler_E2.CustInvoiceTrans_Post_insert_Pre != null || DragDropRecordHandler_E2.CustInvoiceTrans_Post_insert_Post != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (DragDropRecordHandler_E2.CustInvoiceTrans_Post_insert_Pre != null)
                    {
                        xppPrePostArgs.addArg("args", args);
                        DragDropRecordHandler_E2.CustInvoiceTrans_Post_insert_Pre(xppPrePostArgs);
                        XppPrePostArgs xppPrePostArgs2 = (XppPrePostArgs)xppPrePostArgs.getArg("args");
                        args = xppPrePostArgs2;
                    }
                }
                Common thisCommon = CastHelper.ObjectToCommon(args.getThis()) as Common;
                CustInvoiceTrans custInvoiceTrans = null;
                if (thisCommon != null && thisCommon.GetType() != typeof(Common))
                {
                    custInvoiceTrans = thisCommon.GetMapTable() as CustInvoiceTrans;
                }
                if (custInvoiceTrans == null)
                {
                    custInvoiceTrans = new CustInvoiceTrans();
                    custInvoiceTrans.SetNullCursor();
                }
                TagGenerator_E2.initializeCursorDocTags(custInvoiceTrans);
                if (DragDropRecordHandler_E2.CustInvoiceTrans_Post_insert_Post != null)
                {
                    xppPrePostArgs.setArg("args", args);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DragDropRecordHandler_E2.CustInvoiceTrans_Post_insert_Post(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::CustInvoiceTrans_Post_insert", 136u);
                if (arg)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropRecordHandler_E2.CustInvoiceTrans_Post_insert", 1, "Fenvaza");
                }
            }
        }

        public delegate void PostHandlerInvoker_VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice(XppPrePostArgs p0);

        public delegate void PostHandlerInvoker_CustInvoiceTrans_Post_insert(XppPrePostArgs p0);

        public delegate void PostHandlerInvoker_VendInvoiceInfoTable_Post_initFromPurchTable(XppPrePostArgs p0);

        public delegate void PostHandlerInvoker_CustInvoiceJour_Post_insert(XppPrePostArgs p0);

        public delegate void DataEventHandlerInvoker_PurchLine_onInserted(Common p0, DataEventArgs p1);

        public delegate void DataEventHandlerInvoker_PurchaseReceipts_InsertedHandler(Common p0, DataEventArgs p1);

        public delegate void DataEventHandlerInvoker_VendInvoiceInfoLine_onInserted(Common p0, DataEventArgs p1);

        public delegate void DataEventHandlerInvoker_VendInvoiceInfoTable_onInserted(Common p0, DataEventArgs p1);

        public delegate void SubscriberInvoker_DocuRef_addEttachTagsToCopiedDocuRef(DocuRef p0, DocuRef p1);

        public delegate void SubscriberInvoker_DocuRef_addEttachTagToCopy(DocuRef p0, Common p1);

        public delegate void AppVoidventInvoker_Common_tagRecord(Common p0);

        public class DragDropRecordHandler_E2CoCHelper
        {
            public static List<DragDropRecordHandler_E2.SubscriberInvoker_DocuRef_addEttachTagsToCopiedDocuRef> addEttachTagsToCopiedDocuRefList = new List<DragDropRecordHandler_E2.SubscriberInvoker_DocuRef_addEttachTagsToCopiedDocuRef>(4);

            [DebuggerHidden]
            public static void addEttachTagsToCopiedDocuRef(DragDropRecordHandler_E2 instance, DocuRef arg0, DocuRef arg1)
            {
                Stack<int> arg = DragDropRecordHandler_E2.addEttachTagsToCopiedDocuRef_listStack;
                if (arg != null && DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.addEttachTagsToCopiedDocuRefList != null && arg.Count != 0)
                {
                    int num = arg.Peek();
                    if (num < DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.addEttachTagsToCopiedDocuRefList.Count)
                    {
                        SubscriberInvoker_DocuRef_addEttachTagsToCopiedDocuRef subscriberInvoker_DocuRef_addEttachTagsToCopiedDocuRef = DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.addEttachTagsToCopiedDocuRefList[num];
                        DocuRef arg2 = arg0;
                        DocuRef arg3 = arg1;
                        arg.Pop();
                        arg.Push(num + 1);
                        subscriberInvoker_DocuRef_addEttachTagsToCopiedDocuRef(arg2, arg3);
                        return;
                    }
                }
                DragDropRecordHandler_E2.addEttachTagsToCopiedDocuRef_Original(arg0, arg1);
            }

            public static List<DragDropRecordHandler_E2.SubscriberInvoker_DocuRef_addEttachTagToCopy> addEttachTagToCopyList = new List<DragDropRecordHandler_E2.SubscriberInvoker_DocuRef_addEttachTagToCopy>(4);

            [DebuggerHidden]
            public static void addEttachTagToCopy(DragDropRecordHandler_E2 instance, DocuRef arg0, Common arg1)
            {
                Stack<int> arg = DragDropRecordHandler_E2.addEttachTagToCopy_listStack;
                if (arg != null && DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.addEttachTagToCopyList != null && arg.Count != 0)
                {
                    int num = arg.Peek();
                    if (num < DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.addEttachTagToCopyList.Count)
                    {
                        SubscriberInvoker_DocuRef_addEttachTagToCopy subscriberInvoker_DocuRef_addEttachTagToCopy = DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.addEttachTagToCopyList[num];
                        DocuRef arg2 = arg0;
                        Common arg3 = arg1;
                        arg.Pop();
                        arg.Push(num + 1);
                        subscriberInvoker_DocuRef_addEttachTagToCopy(arg2, arg3);
                        return;
                    }
                }
                DragDropRecordHandler_E2.addEttachTagToCopy_Original(arg0, arg1);
            }

            public static List<DragDropRecordHandler_E2.DataEventHandlerInvoker_VendInvoiceInfoLine_onInserted> VendInvoiceInfoLine_onInsertedList = new List<DragDropRecordHandler_E2.DataEventHandlerInvoker_VendInvoiceInfoLine_onInserted>(4);

            [DebuggerHidden]
            public static void VendInvoiceInfoLine_onInserted(DragDropRecordHandler_E2 instance, Common arg0, DataEventArgs arg1)
            {
                Stack<int> arg = DragDropRecordHandler_E2.VendInvoiceInfoLine_onInserted_listStack;
                if (arg != null && DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.VendInvoiceInfoLine_onInsertedList != null && arg.Count != 0)
                {
                    int num = arg.Peek();
                    if (num < DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.VendInvoiceInfoLine_onInsertedList.Count)
                    {
                        DataEventHandlerInvoker_VendInvoiceInfoLine_onInserted invoker = DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.VendInvoiceInfoLine_onInsertedList[num];
                        Common arg2 = arg0;
                        DataEventArgs arg3 = arg1;
                        arg.Pop();
                        arg.Push(num + 1);
                        invoker(arg2, arg3);
                        return;
                    }
                }
                DragDropRecordHandler_E2.VendInvoiceInfoLine_onInserted_Original(arg0, arg1);
            }

            public static List<DragDropRecordHandler_E2.DataEventHandlerInvoker_VendInvoiceInfoTable_onInserted> VendInvoiceInfoTable_onInsertedList = new List<DragDropRecordHandler_E2.DataEventHandlerInvoker_VendInvoiceInfoTable_onInserted>(4);

            [DebuggerHidden]
            public static void VendInvoiceInfoTable_onInserted(DragDropRecordHandler_E2 instance, Common arg0, DataEventArgs arg1)
            {
                Stack<int> arg = DragDropRecordHandler_E2.VendInvoiceInfoTable_onInserted_listStack;
                if (arg != null && DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.VendInvoiceInfoTable_onInsertedList != null && arg.Count != 0)
                {
                    int num = arg.Peek();
                    if (num < DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.VendInvoiceInfoTable_onInsertedList.Count)
                    {
                        DataEventHandlerInvoker_VendInvoiceInfoTable_onInserted invoker = DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.VendInvoiceInfoTable_onInsertedList[num];
                        Common arg2 = arg0;
                        DataEventArgs arg3 = arg1;
                        arg.Pop();
                        arg.Push(num + 1);
                        invoker(arg2, arg3);
                        return;
                    }
                }
                DragDropRecordHandler_E2.VendInvoiceInfoTable_onInserted_Original(arg0, arg1);
            }

            public static List<DragDropRecordHandler_E2.DataEventHandlerInvoker_PurchaseReceipts_InsertedHandler> PurchaseReceipts_InsertedHandlerList = new List<DragDropRecordHandler_E2.DataEventHandlerInvoker_PurchaseReceipts_InsertedHandler>(4);

            [DebuggerHidden]
            public static void PurchaseReceipts_InsertedHandler(DragDropRecordHandler_E2 instance, Common arg0, DataEventArgs arg1)
            {
                Stack<int> arg = DragDropRecordHandler_E2.PurchaseReceipts_InsertedHandler_listStack;
                if (arg != null && DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.PurchaseReceipts_InsertedHandlerList != null && arg.Count != 0)
                {
                    int num = arg.Peek();
                    if (num < DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.PurchaseReceipts_InsertedHandlerList.Count)
                    {
                        DataEventHandlerInvoker_PurchaseReceipts_InsertedHandler invoker = DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.PurchaseReceipts_InsertedHandlerList[num];
                        Common arg2 = arg0;
                        DataEventArgs arg3 = arg1;
                        arg.Pop();
                        arg.Push(num + 1);
                        invoker(arg2, arg3);
                        return;
                    }
                }
                DragDropRecordHandler_E2.PurchaseReceipts_InsertedHandler_Original(arg0, arg1);
            }

            public static List<DragDropRecordHandler_E2.DataEventHandlerInvoker_PurchLine_onInserted> PurchLine_onInsertedList = new List<DragDropRecordHandler_E2.DataEventHandlerInvoker_PurchLine_onInserted>(4);

            [DebuggerHidden]
            public static void PurchLine_onInserted(DragDropRecordHandler_E2 instance, Common arg0, DataEventArgs arg1)
            {
                Stack<int> arg = DragDropRecordHandler_E2.PurchLine_onInserted_listStack;
                if (arg != null && DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.PurchLine_onInsertedList != null && arg.Count != 0)
                {
                    int num = arg.Peek();
                    if (num < DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.PurchLine_onInsertedList.Count)
                    {
                        DataEventHandlerInvoker_PurchLine_onInserted invoker = DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.PurchLine_onInsertedList[num];
                        Common arg2 = arg0;
                        DataEventArgs arg3 = arg1;
                        arg.Pop();
                        arg.Push(num + 1);
                        invoker(arg2, arg3);
                        return;
                    }
                }
                DragDropRecordHandler_E2.PurchLine_onInserted_Original(arg0, arg1);
            }

            public static List<DragDropRecordHandler_E2.AppVoidventInvoker_Common_tagRecord> tagRecordList = new List<DragDropRecordHandler_E2.AppVoidventInvoker_Common_tagRecord>(4);

            [DebuggerHidden]
            public static void tagRecord(DragDropRecordHandler_E2 instance, Common arg0)
            {
                Stack<int> arg = DragDropRecordHandler_E2.tagRecord_listStack;
                if (arg != null && DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.tagRecordList != null && arg.Count != 0)
                {
                    int num = arg.Peek();
                    if (num < DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.tagRecordList.Count)
                    {
                        AppVoidventInvoker_Common_tagRecord appVoidventInvoker_Common_tagRecord = DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.tagRecordList[num];
                        Common arg2 = arg0;
                        arg.Pop();
                        arg.Push(num + 1);
                        appVoidventInvoker_Common_tagRecord(arg2);
                        return;
                    }
                }
                DragDropRecordHandler_E2.tagRecord_Original(arg0);
            }

            public static List<DragDropRecordHandler_E2.PostHandlerInvoker_VendInvoiceInfoTable_Post_initFromPurchTable> VendInvoiceInfoTable_Post_initFromPurchTableList = new List<DragDropRecordHandler_E2.PostHandlerInvoker_VendInvoiceInfoTable_Post_initFromPurchTable>(4);

            [DebuggerHidden]
            public static void VendInvoiceInfoTable_Post_initFromPurchTable(DragDropRecordHandler_E2 instance, XppPrePostArgs arg0)
            {
                Stack<int> arg = DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_initFromPurchTable_listStack;
                if (arg != null && DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.VendInvoiceInfoTable_Post_initFromPurchTableList != null && arg.Count != 0)
                {
                    int num = arg.Peek();
                    if (num < DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.VendInvoiceInfoTable_Post_initFromPurchTableList.Count)
                    {
                        PostHandlerInvoker_VendInvoiceInfoTable_Post_initFromPurchTable invoker = DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.VendInvoiceInfoTable_Post_initFromPurchTableList[num];
                        XppPrePostArgs arg2 = arg0;
                        arg.Pop();
                        arg.Push(num + 1);
                        invoker(arg2);
                        return;
                    }
                }
                DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_initFromPurchTable_Original(arg0);
            }

            public static List<DragDropRecordHandler_E2.PostHandlerInvoker_VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice> VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoiceList = new List<DragDropRecordHandler_E2.PostHandlerInvoker_VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice>(4);

            [DebuggerHidden]
            public static void VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice(DragDropRecordHandler_E2 instance, XppPrePostArgs arg0)
            {
                Stack<int> arg = DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice_listStack;
                if (arg != null && DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoiceList != null && arg.Count != 0)
                {
                    int num = arg.Peek();
                    if (num < DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoiceList.Count)
                    {
                        PostHandlerInvoker_VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice invoker = DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoiceList[num];
                        XppPrePostArgs arg2 = arg0;
                        arg.Pop();
                        arg.Push(num + 1);
                        invoker(arg2);
                        return;
                    }
                }
                DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice_Original(arg0);
            }

            public static List<DragDropRecordHandler_E2.PostHandlerInvoker_CustInvoiceJour_Post_insert> CustInvoiceJour_Post_insertList = new List<DragDropRecordHandler_E2.PostHandlerInvoker_CustInvoiceJour_Post_insert>(4);

            [DebuggerHidden]
            public static void CustInvoiceJour_Post_insert(DragDropRecordHandler_E2 instance, XppPrePostArgs arg0)
            {
                Stack<int> arg = DragDropRecordHandler_E2.CustInvoiceJour_Post_insert_listStack;
                if (arg != null && DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.CustInvoiceJour_Post_insertList != null && arg.Count != 0)
                {
                    int num = arg.Peek();
                    if (num < DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.CustInvoiceJour_Post_insertList.Count)
                    {
                        PostHandlerInvoker_CustInvoiceJour_Post_insert invoker = DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.CustInvoiceJour_Post_insertList[num];
                        XppPrePostArgs arg2 = arg0;
                        arg.Pop();
                        arg.Push(num + 1);
                        invoker(arg2);
                        return;
                    }
                }
                DragDropRecordHandler_E2.CustInvoiceJour_Post_insert_Original(arg0);
            }

            public static List<DragDropRecordHandler_E2.PostHandlerInvoker_CustInvoiceTrans_Post_insert> CustInvoiceTrans_Post_insertList = new List<DragDropRecordHandler_E2.PostHandlerInvoker_CustInvoiceTrans_Post_insert>(4);

            [DebuggerHidden]
            public static void CustInvoiceTrans_Post_insert(DragDropRecordHandler_E2 instance, XppPrePostArgs arg0)
            {
                Stack<int> arg = DragDropRecordHandler_E2.CustInvoiceTrans_Post_insert_listStack;
                if (arg != null && DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.CustInvoiceTrans_Post_insertList != null && arg.Count != 0)
                {
                    int num = arg.Peek();
                    if (num < DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.CustInvoiceTrans_Post_insertList.Count)
                    {
                        PostHandlerInvoker_CustInvoiceTrans_Post_insert invoker = DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.CustInvoiceTrans_Post_insertList[num];
                        XppPrePostArgs arg2 = arg0;
                        arg.Pop();
                        arg.Push(num + 1);
                        invoker(arg2);
                        return;
                    }
                }
                DragDropRecordHandler_E2.CustInvoiceTrans_Post_insert_Original(arg0);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> listStack;

        private Stack<int> getListStack(string name)
        {
            if (this.listStack == null)
            {
                this.listStack = new Dictionary<string, Stack<int>>();
            }
            Stack<int> stack;
            if (this.listStack.TryGetValue(name, out stack))
            {
                return stack;
            }
            stack = new Stack<int>();
            this.listStack.Add(name, stack);
            return stack;
        }

        private void removeListStack(string name)
        {
            this.listStack.Remove(name);
        }

        public static Stack<int> addEttachTagsToCopiedDocuRef_listStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 1));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 1), value);
            }
        }

        public static Stack<int> addEttachTagToCopy_listStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 2));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 2), value);
            }
        }

        public static Stack<int> VendInvoiceInfoLine_onInserted_listStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 3));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 3), value);
            }
        }

        public static Stack<int> VendInvoiceInfoTable_onInserted_listStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 4));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 4), value);
            }
        }

        public static Stack<int> PurchaseReceipts_InsertedHandler_listStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 5));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 5), value);
            }
        }

        public static Stack<int> PurchLine_onInserted_listStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 6));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 6), value);
            }
        }

        public static Stack<int> tagRecord_listStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 7));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 7), value);
            }
        }

        public static Stack<int> VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice_listStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 9));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 9), value);
            }
        }

        public static Stack<int> CustInvoiceJour_Post_insert_listStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 10));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 10), value);
            }
        }

        public static Stack<int> CustInvoiceTrans_Post_insert_listStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 11));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 11), value);
            }
        }

        public static XppPrePostDelegate VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice_Pre;

        public static XppPrePostDelegate VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice_Post;

        public static XppPrePostDelegate CustInvoiceTrans_Post_insert_Pre;

        public static XppPrePostDelegate CustInvoiceTrans_Post_insert_Post;

        public static XppPrePostDelegate VendInvoiceInfoTable_Post_initFromPurchTable_Pre;

        public static XppPrePostDelegate VendInvoiceInfoTable_Post_initFromPurchTable_Post;

        public static XppPrePostDelegate CustInvoiceJour_Post_insert_Pre;

        public static XppPrePostDelegate CustInvoiceJour_Post_insert_Post;

        public static XppPrePostDelegate PurchLine_onInserted_Pre;

        public static XppPrePostDelegate PurchLine_onInserted_Post;

        public static XppPrePostDelegate PurchaseReceipts_InsertedHandler_Pre;

        public static XppPrePostDelegate PurchaseReceipts_InsertedHandler_Post;

        public static XppPrePostDelegate VendInvoiceInfoLine_onInserted_Pre;

        public static XppPrePostDelegate VendInvoiceInfoLine_onInserted_Post;

        public static XppPrePostDelegate VendInvoiceInfoTable_onInserted_Pre;

        public static XppPrePostDelegate VendInvoiceInfoTable_onInserted_Post;

        public static XppPrePostDelegate addEttachTagsToCopiedDocuRef_Pre;

        public static XppPrePostDelegate addEttachTagsToCopiedDocuRef_Post;

        public static XppPrePostDelegate addEttachTagToCopy_Pre;

        public static XppPrePostDelegate addEttachTagToCopy_Post;

        public static XppPrePostDelegate tagRecord_Pre;

        public static XppPrePostDelegate tagRecord_Post;

        public static Stack<int> VendInvoiceInfoTable_Post_initFromPurchTable_listStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 8));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 8), value);
            }
        }
    }
}
