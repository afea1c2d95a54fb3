namespace Dynamics.AX.Application
{
    using global::System.CodeDom.Compiler;
    using global::System.Collections.Generic;
    using global::System.Diagnostics;
    using global::System.Runtime.CompilerServices;
    using global::Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp;
    using global::Microsoft.Dynamics.AX.XppExecutionTraces;

    public class DragDropRecordHandler_E2 : XppObjectBase
    {
        private const string TraceSource = "xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp";
        private const string PublisherModel = "Fenvaza";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DragDropRecordHandler_E2Id;
        public static XppPrePostDelegate coc_pre__DragDropRecordHandler_E2__addEttachTagsToCopiedDocuRef__orig__new__S1;
        public static XppPrePostDelegate coc_post__DragDropRecordHandler_E2__addEttachTagsToCopiedDocuRef__orig__new__S1;
        public static XppPrePostDelegate coc_pre__DragDropRecordHandler_E2__addEttachTagToCopy__docuRef__record__S2;
        public static XppPrePostDelegate coc_post__DragDropRecordHandler_E2__addEttachTagToCopy__docuRef__record__S2;
        public static XppPrePostDelegate coc_pre__DragDropRecordHandler_E2__VendInvoiceInfoLine_onInserted__sender__e__S3;
        public static XppPrePostDelegate coc_post__DragDropRecordHandler_E2__VendInvoiceInfoLine_onInserted__sender__e__S3;
        public static XppPrePostDelegate coc_pre__DragDropRecordHandler_E2__VendInvoiceInfoTable_onInserted__sender__e__S4;
        public static XppPrePostDelegate coc_post__DragDropRecordHandler_E2__VendInvoiceInfoTable_onInserted__sender__e__S4;
        public static XppPrePostDelegate coc_pre__DragDropRecordHandler_E2__PurchaseReceipts_InsertedHandler__sender__e__S5;
        public static XppPrePostDelegate coc_post__DragDropRecordHandler_E2__PurchaseReceipts_InsertedHandler__sender__e__S5;
        public static XppPrePostDelegate coc_pre__DragDropRecordHandler_E2__PurchLine_onInserted__sender__e__S6;
        public static XppPrePostDelegate coc_post__DragDropRecordHandler_E2__PurchLine_onInserted__sender__e__S6;
        public static XppPrePostDelegate coc_pre__DragDropRecordHandler_E2__tagRecord__record__S7;
        public static XppPrePostDelegate coc_post__DragDropRecordHandler_E2__tagRecord__record__S7;
        public static XppPrePostDelegate coc_pre__DragDropRecordHandler_E2__VendInvoiceInfoTable_Post_initFromPurchTable__args__S8;
        public static XppPrePostDelegate coc_post__DragDropRecordHandler_E2__VendInvoiceInfoTable_Post_initFromPurchTable__args__S8;
        public static XppPrePostDelegate coc_pre__DragDropRecordHandler_E2__VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice__args__S9;
        public static XppPrePostDelegate coc_post__DragDropRecordHandler_E2__VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice__args__S9;
        public static XppPrePostDelegate coc_pre__DragDropRecordHandler_E2__CustInvoiceJour_Post_insert__args__S10;
        public static XppPrePostDelegate coc_post__DragDropRecordHandler_E2__CustInvoiceJour_Post_insert__args__S10;
        public static XppPrePostDelegate coc_pre__DragDropRecordHandler_E2__CustInvoiceTrans_Post_insert__args__S11;
        public static XppPrePostDelegate coc_post__DragDropRecordHandler_E2__CustInvoiceTrans_Post_insert__args__S11;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> coc_stacks;

        [DebuggerHidden]
        public DragDropRecordHandler_E2()
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DragDropRecordHandler_E2()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("DragDropRecordHandler_E2");
                __k_DragDropRecordHandler_E2Id = PredefinedFunctions.ClassName2Id("DragDropRecordHandler_E2");
            }
            catch (global::System.Exception exception1)
            {
                throw new global::System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception1);
            }
        }

        public override int handle()
        {
            return __k_DragDropRecordHandler_E2Id;
        }

        public delegate void DragDropRecordHandler_E2CoCDelegate_addEttachTagsToCopiedDocuRef(DocuRef p0, DocuRef p1);
        public delegate void DragDropRecordHandler_E2CoCDelegate_addEttachTagToCopy(DocuRef p0, Common p1);
        public delegate void DragDropRecordHandler_E2CoCDelegate_VendInvoiceInfoLine_onInserted(Common p0, DataEventArgs p1);
        public delegate void DragDropRecordHandler_E2CoCDelegate_VendInvoiceInfoTable_onInserted(Common p0, DataEventArgs p1);
        public delegate void DragDropRecordHandler_E2CoCDelegate_PurchaseReceipts_InsertedHandler(Common p0, DataEventArgs p1);
        public delegate void DragDropRecordHandler_E2CoCDelegate_PurchLine_onInserted(Common p0, DataEventArgs p1);
        public delegate void DragDropRecordHandler_E2CoCDelegate_tagRecord(Common p0);
        public delegate void DragDropRecordHandler_E2CoCDelegate_VendInvoiceInfoTable_Post_initFromPurchTable(XppPrePostArgs p0);
        public delegate void DragDropRecordHandler_E2CoCDelegate_VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice(XppPrePostArgs p0);
        public delegate void DragDropRecordHandler_E2CoCDelegate_CustInvoiceJour_Post_insert(XppPrePostArgs p0);
        public delegate void DragDropRecordHandler_E2CoCDelegate_CustInvoiceTrans_Post_insert(XppPrePostArgs p0);

        private static bool enterTracedMethod(string methodName, uint sourceLine)
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(TraceSource, "Dynamics.AX.Application.DragDropRecordHandler_E2::" + methodName, sourceLine);
            return ManagedSessionState.EnterPublisherScope("class:DragDropRecordHandler_E2." + methodName, 2, PublisherModel);
        }

        private static void leaveTracedMethod(string methodName, uint sourceLine, bool inPublisherScope)
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(TraceSource, "Dynamics.AX.Application.DragDropRecordHandler_E2::" + methodName, sourceLine);
            if (inPublisherScope)
            {
                ManagedSessionState.LeavePublisherScope("class:DragDropRecordHandler_E2." + methodName, 2, PublisherModel);
            }
        }

        private static Common commonOrEmpty(object record)
        {
            if (record != null)
            {
                return (Common)record;
            }

            Common empty = new Common();
            empty.SetNullCursor();
            return empty;
        }

        private static T mapTable<T>(object record) where T : Common, new()
        {
            Common common = record as Common;
            if (common != null && common.GetType() != typeof(Common))
            {
                return (T)(object)common.GetMapTable();
            }

            T empty = new T();
            empty.SetNullCursor();
            return empty;
        }

        private static T thisRecord<T>(XppPrePostArgs args) where T : Common, new()
        {
            Common common = CastHelper.ObjectToCommon(args.getThis()) as Common;
            T record = null;
            if (common != null && common.GetType() != typeof(Common))
            {
                record = common.GetMapTable() as T;
            }

            if (record == null)
            {
                record = new T();
                record.SetNullCursor();
            }
            return record;
        }

        [DebuggerHidden]
        [SubscribesTo("Docu", "OnCopy")]
        public static void addEttachTagsToCopiedDocuRef(DocuRef _orig, DocuRef _new)
        {
            if (DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.addEttachTagsToCopiedDocuRefList.Count > 0)
            {
                try
                {
                    if (coc_original_addEttachTagsToCopiedDocuRef__stack == null)
                    {
                        coc_original_addEttachTagsToCopiedDocuRef__stack = new Stack<int>();
                    }

                    coc_original_addEttachTagsToCopiedDocuRef__stack.Push(0);
                    DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.callNext_addEttachTagsToCopiedDocuRef(null, _orig, _new);
                }
                finally
                {
                    coc_original_addEttachTagsToCopiedDocuRef__stack.Pop();
                    if (coc_original_addEttachTagsToCopiedDocuRef__stack.Count <= 0)
                    {
                        coc_original_addEttachTagsToCopiedDocuRef__stack = null;
                    }
                }
            }
            else
            {
                coc_original_addEttachTagsToCopiedDocuRef(_orig, _new);
            }
        }

        public static void coc_original_addEttachTagsToCopiedDocuRef(DocuRef _orig, DocuRef _new)
        {
            XppPrePostArgs prePostArgs = null;
            bool inPublisherScope = false;
            try
            {
                inPublisherScope = enterTracedMethod("addEttachTagsToCopiedDocuRef", 17u);
                if (coc_pre__DragDropRecordHandler_E2__addEttachTagsToCopiedDocuRef__orig__new__S1 != null || coc_post__DragDropRecordHandler_E2__addEttachTagsToCopiedDocuRef__orig__new__S1 != null)
                {
                    prePostArgs = new XppPrePostArgs((object)null);
                    if (coc_pre__DragDropRecordHandler_E2__addEttachTagsToCopiedDocuRef__orig__new__S1 != null)
                    {
                        prePostArgs.addArg("_orig", _orig);
                        prePostArgs.addArg("_new", _new);
                        coc_pre__DragDropRecordHandler_E2__addEttachTagsToCopiedDocuRef__orig__new__S1(prePostArgs);
                        _orig = mapTable<DocuRef>(CastHelper.ObjectToCommon(prePostArgs.getArg("_orig")));
                        _new = mapTable<DocuRef>(CastHelper.ObjectToCommon(prePostArgs.getArg("_new")));
                    }
                }

                if (_new.isValueAttached() != Microsoft.Dynamics.Ax.Xpp.NoYes.No)
                {
                    Common attachedRecord = _new.refCommon();
                    if (DragDropHelper_E2.checkTableSetup(PredefinedFunctions.Tableid2name(attachedRecord.TableId)))
                    {
                        TagGenerator_E2.GenerateTags(_new, true);
                    }
                }

                if (coc_post__DragDropRecordHandler_E2__addEttachTagsToCopiedDocuRef__orig__new__S1 != null)
                {
                    prePostArgs.setArg("_orig", _orig);
                    prePostArgs.setArg("_new", _new);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    coc_post__DragDropRecordHandler_E2__addEttachTagsToCopiedDocuRef__orig__new__S1(prePostArgs);
                }
            }
            finally
            {
                leaveTracedMethod("addEttachTagsToCopiedDocuRef", 17u, inPublisherScope);
            }
        }

        [DebuggerHidden]
        public static void addEttachTagToCopy(DocuRef _docuRef, Common _record)
        {
            if (DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.addEttachTagToCopyList.Count > 0)
            {
                try
                {
                    if (coc_original_addEttachTagToCopy__stack == null)
                    {
                        coc_original_addEttachTagToCopy__stack = new Stack<int>();
                    }

                    coc_original_addEttachTagToCopy__stack.Push(0);
                    DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.callNext_addEttachTagToCopy(null, _docuRef, _record);
                }
                finally
                {
                    coc_original_addEttachTagToCopy__stack.Pop();
                    if (coc_original_addEttachTagToCopy__stack.Count <= 0)
                    {
                        coc_original_addEttachTagToCopy__stack = null;
                    }
                }
            }
            else
            {
                coc_original_addEttachTagToCopy(_docuRef, _record);
            }
        }

        public static void coc_original_addEttachTagToCopy(DocuRef _docuRef, Common _record)
        {
            XppPrePostArgs prePostArgs = null;
            bool inPublisherScope = false;
            try
            {
                inPublisherScope = enterTracedMethod("addEttachTagToCopy", 23u);
                if (coc_pre__DragDropRecordHandler_E2__addEttachTagToCopy__docuRef__record__S2 != null || coc_post__DragDropRecordHandler_E2__addEttachTagToCopy__docuRef__record__S2 != null)
                {
                    prePostArgs = new XppPrePostArgs((object)null);
                    if (coc_pre__DragDropRecordHandler_E2__addEttachTagToCopy__docuRef__record__S2 != null)
                    {
                        prePostArgs.addArg("_docuRef", _docuRef);
                        prePostArgs.addArg("_record", _record);
                        coc_pre__DragDropRecordHandler_E2__addEttachTagToCopy__docuRef__record__S2(prePostArgs);
                        _docuRef = mapTable<DocuRef>(CastHelper.ObjectToCommon(prePostArgs.getArg("_docuRef")));
                        _record = commonOrEmpty(CastHelper.ObjectToCommon(prePostArgs.getArg("_record")));
                    }
                }

                TagDefinition_E2 tagDefinition = TagDefinition_E2.createTagFromRecord(_record);
                TagRef_E2.LinkTagRefToRecord(tagDefinition.RecId, _docuRef);

                if (coc_post__DragDropRecordHandler_E2__addEttachTagToCopy__docuRef__record__S2 != null)
                {
                    prePostArgs.setArg("_docuRef", _docuRef);
                    prePostArgs.setArg("_record", _record);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    coc_post__DragDropRecordHandler_E2__addEttachTagToCopy__docuRef__record__S2(prePostArgs);
                }
            }
            finally
            {
                leaveTracedMethod("addEttachTagToCopy", 23u, inPublisherScope);
            }
        }

        [DebuggerHidden]
        [DataEventHandler("VendInvoiceInfoLine", DataEventType.Inserted)]
        public static void VendInvoiceInfoLine_onInserted(Common sender, DataEventArgs e)
        {
            if (DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.VendInvoiceInfoLine_onInsertedList.Count > 0)
            {
                try
                {
                    if (coc_original_VendInvoiceInfoLine_onInserted__stack == null)
                    {
                        coc_original_VendInvoiceInfoLine_onInserted__stack = new Stack<int>();
                    }

                    coc_original_VendInvoiceInfoLine_onInserted__stack.Push(0);
                    DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.callNext_VendInvoiceInfoLine_onInserted(null, sender, e);
                }
                finally
                {
                    coc_original_VendInvoiceInfoLine_onInserted__stack.Pop();
                    if (coc_original_VendInvoiceInfoLine_onInserted__stack.Count <= 0)
                    {
                        coc_original_VendInvoiceInfoLine_onInserted__stack = null;
                    }
                }
            }
            else
            {
                coc_original_VendInvoiceInfoLine_onInserted(sender, e);
            }
        }

        public static void coc_original_VendInvoiceInfoLine_onInserted(Common sender, DataEventArgs e)
        {
            bool inPublisherScope = false;
            XppPrePostArgs prePostArgs = null;
            try
            {
                inPublisherScope = enterTracedMethod("VendInvoiceInfoLine_onInserted", 30u);
                if (coc_pre__DragDropRecordHandler_E2__VendInvoiceInfoLine_onInserted__sender__e__S3 != null || coc_post__DragDropRecordHandler_E2__VendInvoiceInfoLine_onInserted__sender__e__S3 != null)
                {
                    prePostArgs = new XppPrePostArgs((object)null);
                    if (coc_pre__DragDropRecordHandler_E2__VendInvoiceInfoLine_onInserted__sender__e__S3 != null)
                    {
                        prePostArgs.addArg("sender", sender);
                        prePostArgs.addArg("e", e);
                        coc_pre__DragDropRecordHandler_E2__VendInvoiceInfoLine_onInserted__sender__e__S3(prePostArgs);
                        sender = commonOrEmpty(CastHelper.ObjectToCommon(prePostArgs.getArg("sender")));
                        e = (DataEventArgs)prePostArgs.getArg("e");
                    }
                }

                tagRecord(sender);

                if (coc_post__DragDropRecordHandler_E2__VendInvoiceInfoLine_onInserted__sender__e__S3 != null)
                {
                    prePostArgs.setArg("sender", sender);
                    prePostArgs.setArg("e", e);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    coc_post__DragDropRecordHandler_E2__VendInvoiceInfoLine_onInserted__sender__e__S3(prePostArgs);
                }
            }
            finally
            {
                leaveTracedMethod("VendInvoiceInfoLine_onInserted", 30u, inPublisherScope);
            }
        }

        [DebuggerHidden]
        [DataEventHandler("VendInvoiceInfoTable", DataEventType.Inserted)]
        public static void VendInvoiceInfoTable_onInserted(Common sender, DataEventArgs e)
        {
            if (DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.VendInvoiceInfoTable_onInsertedList.Count > 0)
            {
                try
                {
                    if (coc_original_VendInvoiceInfoTable_onInserted__stack == null)
                    {
                        coc_original_VendInvoiceInfoTable_onInserted__stack = new Stack<int>();
                    }

                    coc_original_VendInvoiceInfoTable_onInserted__stack.Push(0);
                    DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.callNext_VendInvoiceInfoTable_onInserted(null, sender, e);
                }
                finally
                {
                    coc_original_VendInvoiceInfoTable_onInserted__stack.Pop();
                    if (coc_original_VendInvoiceInfoTable_onInserted__stack.Count <= 0)
                    {
                        coc_original_VendInvoiceInfoTable_onInserted__stack = null;
                    }
                }
            }
            else
            {
                coc_original_VendInvoiceInfoTable_onInserted(sender, e);
            }
        }

        public static void coc_original_VendInvoiceInfoTable_onInserted(Common sender, DataEventArgs e)
        {
            bool inPublisherScope = false;
            XppPrePostArgs prePostArgs = null;
            try
            {
                inPublisherScope = enterTracedMethod("VendInvoiceInfoTable_onInserted", 37u);
                if (coc_pre__DragDropRecordHandler_E2__VendInvoiceInfoTable_onInserted__sender__e__S4 != null || coc_post__DragDropRecordHandler_E2__VendInvoiceInfoTable_onInserted__sender__e__S4 != null)
                {
                    prePostArgs = new XppPrePostArgs((object)null);
                    if (coc_pre__DragDropRecordHandler_E2__VendInvoiceInfoTable_onInserted__sender__e__S4 != null)
                    {
                        prePostArgs.addArg("sender", sender);
                        prePostArgs.addArg("e", e);
                        coc_pre__DragDropRecordHandler_E2__VendInvoiceInfoTable_onInserted__sender__e__S4(prePostArgs);
                        sender = commonOrEmpty(CastHelper.ObjectToCommon(prePostArgs.getArg("sender")));
                        e = (DataEventArgs)prePostArgs.getArg("e");
                    }
                }

                tagRecord(sender);

                if (coc_post__DragDropRecordHandler_E2__VendInvoiceInfoTable_onInserted__sender__e__S4 != null)
                {
                    prePostArgs.setArg("sender", sender);
                    prePostArgs.setArg("e", e);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    coc_post__DragDropRecordHandler_E2__VendInvoiceInfoTable_onInserted__sender__e__S4(prePostArgs);
                }
            }
            finally
            {
                leaveTracedMethod("VendInvoiceInfoTable_onInserted", 37u, inPublisherScope);
            }
        }

        [DebuggerHidden]
        [DataEventHandler("VendPackingSlipTrans", DataEventType.Inserted), DataEventHandler("VendPackingSlipJour", DataEventType.Inserted)]
        public static void PurchaseReceipts_InsertedHandler(Common sender, DataEventArgs e)
        {
            if (DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.PurchaseReceipts_InsertedHandlerList.Count > 0)
            {
                try
                {
                    if (coc_original_PurchaseReceipts_InsertedHandler__stack == null)
                    {
                        coc_original_PurchaseReceipts_InsertedHandler__stack = new Stack<int>();
                    }

                    coc_original_PurchaseReceipts_InsertedHandler__stack.Push(0);
                    DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.callNext_PurchaseReceipts_InsertedHandler(null, sender, e);
                }
                finally
                {
                    coc_original_PurchaseReceipts_InsertedHandler__stack.Pop();
                    if (coc_original_PurchaseReceipts_InsertedHandler__stack.Count <= 0)
                    {
                        coc_original_PurchaseReceipts_InsertedHandler__stack = null;
                    }
                }
            }
            else
            {
                coc_original_PurchaseReceipts_InsertedHandler(sender, e);
            }
        }

        public static void coc_original_PurchaseReceipts_InsertedHandler(Common sender, DataEventArgs e)
        {
            bool inPublisherScope = false;
            XppPrePostArgs prePostArgs = null;
            try
            {
                inPublisherScope = enterTracedMethod("PurchaseReceipts_InsertedHandler", 46u);
                if (coc_pre__DragDropRecordHandler_E2__PurchaseReceipts_InsertedHandler__sender__e__S5 != null || coc_post__DragDropRecordHandler_E2__PurchaseReceipts_InsertedHandler__sender__e__S5 != null)
                {
                    prePostArgs = new XppPrePostArgs((object)null);
                    if (coc_pre__DragDropRecordHandler_E2__PurchaseReceipts_InsertedHandler__sender__e__S5 != null)
                    {
                        prePostArgs.addArg("sender", sender);
                        prePostArgs.addArg("e", e);
                        coc_pre__DragDropRecordHandler_E2__PurchaseReceipts_InsertedHandler__sender__e__S5(prePostArgs);
                        sender = commonOrEmpty(CastHelper.ObjectToCommon(prePostArgs.getArg("sender")));
                        e = (DataEventArgs)prePostArgs.getArg("e");
                    }
                }

                if (coc_post__DragDropRecordHandler_E2__PurchaseReceipts_InsertedHandler__sender__e__S5 != null)
                {
                    prePostArgs.setArg("sender", sender);
                    prePostArgs.setArg("e", e);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    coc_post__DragDropRecordHandler_E2__PurchaseReceipts_InsertedHandler__sender__e__S5(prePostArgs);
                }
            }
            finally
            {
                leaveTracedMethod("PurchaseReceipts_InsertedHandler", 46u, inPublisherScope);
            }
        }

        [DebuggerHidden]
        [DataEventHandler("PurchLine", DataEventType.Inserted)]
        public static void PurchLine_onInserted(Common sender, DataEventArgs e)
        {
            if (DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.PurchLine_onInsertedList.Count > 0)
            {
                try
                {
                    if (coc_original_PurchLine_onInserted__stack == null)
                    {
                        coc_original_PurchLine_onInserted__stack = new Stack<int>();
                    }

                    coc_original_PurchLine_onInserted__stack.Push(0);
                    DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.callNext_PurchLine_onInserted(null, sender, e);
                }
                finally
                {
                    coc_original_PurchLine_onInserted__stack.Pop();
                    if (coc_original_PurchLine_onInserted__stack.Count <= 0)
                    {
                        coc_original_PurchLine_onInserted__stack = null;
                    }
                }
            }
            else
            {
                coc_original_PurchLine_onInserted(sender, e);
            }
        }

        public static void coc_original_PurchLine_onInserted(Common sender, DataEventArgs e)
        {
            XppPrePostArgs prePostArgs = null;
            bool inPublisherScope = false;
            try
            {
                inPublisherScope = enterTracedMethod("PurchLine_onInserted", 90u);
                if (coc_pre__DragDropRecordHandler_E2__PurchLine_onInserted__sender__e__S6 != null || coc_post__DragDropRecordHandler_E2__PurchLine_onInserted__sender__e__S6 != null)
                {
                    prePostArgs = new XppPrePostArgs((object)null);
                    if (coc_pre__DragDropRecordHandler_E2__PurchLine_onInserted__sender__e__S6 != null)
                    {
                        prePostArgs.addArg("sender", sender);
                        prePostArgs.addArg("e", e);
                        coc_pre__DragDropRecordHandler_E2__PurchLine_onInserted__sender__e__S6(prePostArgs);
                        sender = commonOrEmpty(CastHelper.ObjectToCommon(prePostArgs.getArg("sender")));
                        e = (DataEventArgs)prePostArgs.getArg("e");
                    }
                }

                if (!DragDropHelper_E2.isdisabled()
                    && (DragDropHelper_E2.checkpurchReq()
                        || (DragDropHelper_E2.checkFeatureStr("purchReq2Purch") && DragDropHelper_E2.checkFeatureStr("purchRequisition"))))
                {
                    PurchLine purchLine = mapTable<PurchLine>(sender);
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
                            else if (!TrueFalseHelper.TrueFalse(DocuRef.findTableIdRecId(purchTable.dataAreaId, PurchTable.__k_PurchTableId, purchTable.RecId)))
                            {
                                Docu.copy(purchReqTable, purchTable);
                            }
                        }
                    }
                }

                if (coc_post__DragDropRecordHandler_E2__PurchLine_onInserted__sender__e__S6 != null)
                {
                    prePostArgs.setArg("sender", sender);
                    prePostArgs.setArg("e", e);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    coc_post__DragDropRecordHandler_E2__PurchLine_onInserted__sender__e__S6(prePostArgs);
                }
            }
            finally
            {
                leaveTracedMethod("PurchLine_onInserted", 90u, inPublisherScope);
            }
        }

        [DebuggerHidden]
        public static void tagRecord(Common _record)
        {
            if (DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.tagRecordList.Count > 0)
            {
                try
                {
                    if (coc_original_tagRecord__stack == null)
                    {
                        coc_original_tagRecord__stack = new Stack<int>();
                    }

                    coc_original_tagRecord__stack.Push(0);
                    DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.callNext_tagRecord(null, _record);
                }
                finally
                {
                    coc_original_tagRecord__stack.Pop();
                    if (coc_original_tagRecord__stack.Count <= 0)
                    {
                        coc_original_tagRecord__stack = null;
                    }
                }
            }
            else
            {
                coc_original_tagRecord(_record);
            }
        }

        public static void coc_original_tagRecord(Common _record)
        {
            bool inPublisherScope = false;
            XppPrePostArgs prePostArgs = null;
            try
            {
                inPublisherScope = enterTracedMethod("tagRecord", 95u);
                if (coc_pre__DragDropRecordHandler_E2__tagRecord__record__S7 != null || coc_post__DragDropRecordHandler_E2__tagRecord__record__S7 != null)
                {
                    prePostArgs = new XppPrePostArgs((object)null);
                    if (coc_pre__DragDropRecordHandler_E2__tagRecord__record__S7 != null)
                    {
                        prePostArgs.addArg("_record", _record);
                        coc_pre__DragDropRecordHandler_E2__tagRecord__record__S7(prePostArgs);
                        _record = commonOrEmpty(CastHelper.ObjectToCommon(prePostArgs.getArg("_record")));
                    }
                }

                TagGenerator_E2.CopyTagsFromChild(_record);

                if (coc_post__DragDropRecordHandler_E2__tagRecord__record__S7 != null)
                {
                    prePostArgs.setArg("_record", _record);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    coc_post__DragDropRecordHandler_E2__tagRecord__record__S7(prePostArgs);
                }
            }
            finally
            {
                leaveTracedMethod("tagRecord", 95u, inPublisherScope);
            }
        }

        [DebuggerHidden]
        [PostHandlerFor("VendInvoiceInfoTable", "initFromPurchTable")]
        public static void VendInvoiceInfoTable_Post_initFromPurchTable(XppPrePostArgs args)
        {
            if (DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.VendInvoiceInfoTable_Post_initFromPurchTableList.Count > 0)
            {
                try
                {
                    if (coc_original_VendInvoiceInfoTable_Post_initFromPurchTable__stack == null)
                    {
                        coc_original_VendInvoiceInfoTable_Post_initFromPurchTable__stack = new Stack<int>();
                    }

                    coc_original_VendInvoiceInfoTable_Post_initFromPurchTable__stack.Push(0);
                    DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.callNext_VendInvoiceInfoTable_Post_initFromPurchTable(null, args);
                }
                finally
                {
                    coc_original_VendInvoiceInfoTable_Post_initFromPurchTable__stack.Pop();
                    if (coc_original_VendInvoiceInfoTable_Post_initFromPurchTable__stack.Count <= 0)
                    {
                        coc_original_VendInvoiceInfoTable_Post_initFromPurchTable__stack = null;
                    }
                }
            }
            else
            {
                coc_original_VendInvoiceInfoTable_Post_initFromPurchTable(args);
            }
        }

        public static void coc_original_VendInvoiceInfoTable_Post_initFromPurchTable(XppPrePostArgs args)
        {
            bool inPublisherScope = false;
            XppPrePostArgs prePostArgs = null;
            try
            {
                inPublisherScope = enterTracedMethod("VendInvoiceInfoTable_Post_initFromPurchTable", 108u);
                if (coc_pre__DragDropRecordHandler_E2__VendInvoiceInfoTable_Post_initFromPurchTable__args__S8 != null || coc_post__DragDropRecordHandler_E2__VendInvoiceInfoTable_Post_initFromPurchTable__args__S8 != null)
                {
                    prePostArgs = new XppPrePostArgs((object)null);
                    if (coc_pre__DragDropRecordHandler_E2__VendInvoiceInfoTable_Post_initFromPurchTable__args__S8 != null)
                    {
                        prePostArgs.addArg("args", args);
                        coc_pre__DragDropRecordHandler_E2__VendInvoiceInfoTable_Post_initFromPurchTable__args__S8(prePostArgs);
                        args = (XppPrePostArgs)prePostArgs.getArg("args");
                    }
                }

                if (coc_post__DragDropRecordHandler_E2__VendInvoiceInfoTable_Post_initFromPurchTable__args__S8 != null)
                {
                    prePostArgs.setArg("args", args);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    coc_post__DragDropRecordHandler_E2__VendInvoiceInfoTable_Post_initFromPurchTable__args__S8(prePostArgs);
                }
            }
            finally
            {
                leaveTracedMethod("VendInvoiceInfoTable_Post_initFromPurchTable", 108u, inPublisherScope);
            }
        }

        [DebuggerHidden]
        [PostHandlerFor("VendInvoiceInfoTable", "transferDataFromExistingInvoiceToNewInvoice")]
        public static void VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice(XppPrePostArgs args)
        {
            if (DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoiceList.Count > 0)
            {
                try
                {
                    if (coc_original_VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice__stack == null)
                    {
                        coc_original_VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice__stack = new Stack<int>();
                    }

                    coc_original_VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice__stack.Push(0);
                    DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.callNext_VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice(null, args);
                }
                finally
                {
                    coc_original_VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice__stack.Pop();
                    if (coc_original_VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice__stack.Count <= 0)
                    {
                        coc_original_VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice__stack = null;
                    }
                }
            }
            else
            {
                coc_original_VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice(args);
            }
        }

        public static void coc_original_VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice(XppPrePostArgs args)
        {
            XppPrePostArgs prePostArgs = null;
            bool inPublisherScope = false;
            try
            {
                inPublisherScope = enterTracedMethod("VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice", 121u);
                if (coc_pre__DragDropRecordHandler_E2__VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice__args__S9 != null || coc_post__DragDropRecordHandler_E2__VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice__args__S9 != null)
                {
                    prePostArgs = new XppPrePostArgs((object)null);
                    if (coc_pre__DragDropRecordHandler_E2__VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice__args__S9 != null)
                    {
                        prePostArgs.addArg("args", args);
                        coc_pre__DragDropRecordHandler_E2__VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice__args__S9(prePostArgs);
                        args = (XppPrePostArgs)prePostArgs.getArg("args");
                    }
                }

                VendInvoiceInfoTable vendInvoiceInfoTable = thisRecord<VendInvoiceInfoTable>(args);
                TagGenerator_E2.initializeCursorDocTags(vendInvoiceInfoTable);

                if (coc_post__DragDropRecordHandler_E2__VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice__args__S9 != null)
                {
                    prePostArgs.setArg("args", args);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    coc_post__DragDropRecordHandler_E2__VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice__args__S9(prePostArgs);
                }
            }
            finally
            {
                leaveTracedMethod("VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice", 121u, inPublisherScope);
            }
        }

        [DebuggerHidden]
        [PostHandlerFor("CustInvoiceJour", "insert")]
        public static void CustInvoiceJour_Post_insert(XppPrePostArgs args)
        {
            if (DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.CustInvoiceJour_Post_insertList.Count > 0)
            {
                try
                {
                    if (coc_original_CustInvoiceJour_Post_insert__stack == null)
                    {
                        coc_original_CustInvoiceJour_Post_insert__stack = new Stack<int>();
                    }

                    coc_original_CustInvoiceJour_Post_insert__stack.Push(0);
                    DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.callNext_CustInvoiceJour_Post_insert(null, args);
                }
                finally
                {
                    coc_original_CustInvoiceJour_Post_insert__stack.Pop();
                    if (coc_original_CustInvoiceJour_Post_insert__stack.Count <= 0)
                    {
                        coc_original_CustInvoiceJour_Post_insert__stack = null;
                    }
                }
            }
            else
            {
                coc_original_CustInvoiceJour_Post_insert(args);
            }
        }

        public static void coc_original_CustInvoiceJour_Post_insert(XppPrePostArgs args)
        {
            XppPrePostArgs prePostArgs = null;
            bool inPublisherScope = false;
            try
            {
                inPublisherScope = enterTracedMethod("CustInvoiceJour_Post_insert", 141u);
                if (coc_pre__DragDropRecordHandler_E2__CustInvoiceJour_Post_insert__args__S10 != null || coc_post__DragDropRecordHandler_E2__CustInvoiceJour_Post_insert__args__S10 != null)
                {
                    prePostArgs = new XppPrePostArgs((object)null);
                    if (coc_pre__DragDropRecordHandler_E2__CustInvoiceJour_Post_insert__args__S10 != null)
                    {
                        prePostArgs.addArg("args", args);
                        coc_pre__DragDropRecordHandler_E2__CustInvoiceJour_Post_insert__args__S10(prePostArgs);
                        args = (XppPrePostArgs)prePostArgs.getArg("args");
                    }
                }

                if (DragDropParameters_E2.find().TagDuringBatch != Microsoft.Dynamics.Ax.Xpp.NoYes.No
                    || (!Global.isRunningOnBatch() && !TrueFalseHelper.TrueFalse(BatchHeader.getCurrentBatchHeader())))
                {
                    CustInvoiceJour custInvoiceJour = thisRecord<CustInvoiceJour>(args);
                    TagGenerator_E2.initializeCursorDocTags(custInvoiceJour);
                }

                if (coc_post__DragDropRecordHandler_E2__CustInvoiceJour_Post_insert__args__S10 != null)
                {
                    prePostArgs.setArg("args", args);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    coc_post__DragDropRecordHandler_E2__CustInvoiceJour_Post_insert__args__S10(prePostArgs);
                }
            }
            finally
            {
                leaveTracedMethod("CustInvoiceJour_Post_insert", 141u, inPublisherScope);
            }
        }

        [DebuggerHidden]
        [PostHandlerFor("CustInvoiceTrans", "insert")]
        public static void CustInvoiceTrans_Post_insert(XppPrePostArgs args)
        {
            if (DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.CustInvoiceTrans_Post_insertList.Count > 0)
            {
                try
                {
                    if (coc_original_CustInvoiceTrans_Post_insert__stack == null)
                    {
                        coc_original_CustInvoiceTrans_Post_insert__stack = new Stack<int>();
                    }

                    coc_original_CustInvoiceTrans_Post_insert__stack.Push(0);
                    DragDropRecordHandler_E2.DragDropRecordHandler_E2CoCHelper.callNext_CustInvoiceTrans_Post_insert(null, args);
                }
                finally
                {
                    coc_original_CustInvoiceTrans_Post_insert__stack.Pop();
                    if (coc_original_CustInvoiceTrans_Post_insert__stack.Count <= 0)
                    {
                        coc_original_CustInvoiceTrans_Post_insert__stack = null;
                    }
                }
            }
            else
            {
                coc_original_CustInvoiceTrans_Post_insert(args);
            }
        }

        public static void coc_original_CustInvoiceTrans_Post_insert(XppPrePostArgs args)
        {
            XppPrePostArgs prePostArgs = null;
            bool inPublisherScope = false;
            try
            {
                inPublisherScope = enterTracedMethod("CustInvoiceTrans_Post_insert", 160u);
                if (coc_pre__DragDropRecordHandler_E2__CustInvoiceTrans_Post_insert__args__S11 != null || coc_post__DragDropRecordHandler_E2__CustInvoiceTrans_Post_insert__args__S11 != null)
                {
                    prePostArgs = new XppPrePostArgs((object)null);
                    if (coc_pre__DragDropRecordHandler_E2__CustInvoiceTrans_Post_insert__args__S11 != null)
                    {
                        prePostArgs.addArg("args", args);
                        coc_pre__DragDropRecordHandler_E2__CustInvoiceTrans_Post_insert__args__S11(prePostArgs);
                        args = (XppPrePostArgs)prePostArgs.getArg("args");
                    }
                }

                if (DragDropParameters_E2.find().TagDuringBatch != Microsoft.Dynamics.Ax.Xpp.NoYes.No
                    || (!Global.isRunningOnBatch() && !TrueFalseHelper.TrueFalse(BatchHeader.getCurrentBatchHeader())))
                {
                    CustInvoiceTrans custInvoiceTrans = thisRecord<CustInvoiceTrans>(args);
                    TagGenerator_E2.initializeCursorDocTags(custInvoiceTrans);
                }

                if (coc_post__DragDropRecordHandler_E2__CustInvoiceTrans_Post_insert__args__S11 != null)
                {
                    prePostArgs.setArg("args", args);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    coc_post__DragDropRecordHandler_E2__CustInvoiceTrans_Post_insert__args__S11(prePostArgs);
                }
            }
            finally
            {
                leaveTracedMethod("CustInvoiceTrans_Post_insert", 160u, inPublisherScope);
            }
        }

        private Stack<int> cocStack(string methodName)
        {
            if (this.coc_stacks == null)
            {
                this.coc_stacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> stacks;
            if (this.coc_stacks.TryGetValue(methodName, out stacks))
            {
                return stacks;
            }
            stacks = new Stack<int>();
            this.coc_stacks.Add(methodName, stacks);
            return stacks;
        }

        private void unregisterCocStack(string methodName)
        {
            this.coc_stacks.Remove(methodName);
        }

        [SpecialName]
        public static Stack<int> coc_original_addEttachTagsToCopiedDocuRef__stack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 1));
            }
            [SpecialName]
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 1), value);
            }
        }

        [SpecialName]
        public static Stack<int> coc_original_addEttachTagToCopy__stack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 2));
            }
            [SpecialName]
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 2), value);
            }
        }

        [SpecialName]
        public static Stack<int> coc_original_VendInvoiceInfoLine_onInserted__stack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 3));
            }
            [SpecialName]
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 3), value);
            }
        }

        [SpecialName]
        public static Stack<int> coc_original_VendInvoiceInfoTable_onInserted__stack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 4));
            }
            [SpecialName]
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 4), value);
            }
        }

        [SpecialName]
        public static Stack<int> coc_original_PurchaseReceipts_InsertedHandler__stack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 5));
            }
            [SpecialName]
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 5), value);
            }
        }

        [SpecialName]
        public static Stack<int> coc_original_PurchLine_onInserted__stack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 6));
            }
            [SpecialName]
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 6), value);
            }
        }

        [SpecialName]
        public static Stack<int> coc_original_tagRecord__stack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 7));
            }
            [SpecialName]
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 7), value);
            }
        }

        [SpecialName]
        public static Stack<int> coc_original_VendInvoiceInfoTable_Post_initFromPurchTable__stack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 8));
            }
            [SpecialName]
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 8), value);
            }
        }

        [SpecialName]
        public static Stack<int> coc_original_VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice__stack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 9));
            }
            [SpecialName]
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 9), value);
            }
        }

        [SpecialName]
        public static Stack<int> coc_original_CustInvoiceJour_Post_insert__stack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 10));
            }
            [SpecialName]
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 10), value);
            }
        }

        [SpecialName]
        public static Stack<int> coc_original_CustInvoiceTrans_Post_insert__stack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 11));
            }
            [SpecialName]
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 11), value);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DragDropRecordHandler_E2), this);
            }
        }

        public class DragDropRecordHandler_E2CoCHelper
        {
            public static List<DragDropRecordHandler_E2CoCDelegate_addEttachTagsToCopiedDocuRef> addEttachTagsToCopiedDocuRefList = new List<DragDropRecordHandler_E2CoCDelegate_addEttachTagsToCopiedDocuRef>(4);
            public static List<DragDropRecordHandler_E2CoCDelegate_addEttachTagToCopy> addEttachTagToCopyList = new List<DragDropRecordHandler_E2CoCDelegate_addEttachTagToCopy>(4);
            public static List<DragDropRecordHandler_E2CoCDelegate_VendInvoiceInfoLine_onInserted> VendInvoiceInfoLine_onInsertedList = new List<DragDropRecordHandler_E2CoCDelegate_VendInvoiceInfoLine_onInserted>(4);
            public static List<DragDropRecordHandler_E2CoCDelegate_VendInvoiceInfoTable_onInserted> VendInvoiceInfoTable_onInsertedList = new List<DragDropRecordHandler_E2CoCDelegate_VendInvoiceInfoTable_onInserted>(4);
            public static List<DragDropRecordHandler_E2CoCDelegate_PurchaseReceipts_InsertedHandler> PurchaseReceipts_InsertedHandlerList = new List<DragDropRecordHandler_E2CoCDelegate_PurchaseReceipts_InsertedHandler>(4);
            public static List<DragDropRecordHandler_E2CoCDelegate_PurchLine_onInserted> PurchLine_onInsertedList = new List<DragDropRecordHandler_E2CoCDelegate_PurchLine_onInserted>(4);
            public static List<DragDropRecordHandler_E2CoCDelegate_tagRecord> tagRecordList = new List<DragDropRecordHandler_E2CoCDelegate_tagRecord>(4);
            public static List<DragDropRecordHandler_E2CoCDelegate_VendInvoiceInfoTable_Post_initFromPurchTable> VendInvoiceInfoTable_Post_initFromPurchTableList = new List<DragDropRecordHandler_E2CoCDelegate_VendInvoiceInfoTable_Post_initFromPurchTable>(4);
            public static List<DragDropRecordHandler_E2CoCDelegate_VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice> VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoiceList = new List<DragDropRecordHandler_E2CoCDelegate_VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice>(4);
            public static List<DragDropRecordHandler_E2CoCDelegate_CustInvoiceJour_Post_insert> CustInvoiceJour_Post_insertList = new List<DragDropRecordHandler_E2CoCDelegate_CustInvoiceJour_Post_insert>(4);
            public static List<DragDropRecordHandler_E2CoCDelegate_CustInvoiceTrans_Post_insert> CustInvoiceTrans_Post_insertList = new List<DragDropRecordHandler_E2CoCDelegate_CustInvoiceTrans_Post_insert>(4);

            [DebuggerHidden]
            public static void callNext_addEttachTagsToCopiedDocuRef(DragDropRecordHandler_E2 instance, DocuRef arg0, DocuRef arg1)
            {
                var stack = DragDropRecordHandler_E2.coc_original_addEttachTagsToCopiedDocuRef__stack;
                if (stack != null && addEttachTagsToCopiedDocuRefList != null && stack.Count > 0)
                {
                    int local_next = stack.Peek();
                    if (local_next < addEttachTagsToCopiedDocuRefList.Count)
                    {
                        var local_nextDelegate = addEttachTagsToCopiedDocuRefList[local_next];
                        stack.Pop();
                        stack.Push(local_next + 1);
                        local_nextDelegate(arg0, arg1);
                        return;
                    }
                }
                DragDropRecordHandler_E2.coc_original_addEttachTagsToCopiedDocuRef(arg0, arg1);
            }

            [DebuggerHidden]
            public static void callNext_addEttachTagToCopy(DragDropRecordHandler_E2 instance, DocuRef arg0, Common arg1)
            {
                var stack = DragDropRecordHandler_E2.coc_original_addEttachTagToCopy__stack;
                if (stack != null && addEttachTagToCopyList != null && stack.Count > 0)
                {
                    int local_next = stack.Peek();
                    if (local_next < addEttachTagToCopyList.Count)
                    {
                        var local_nextDelegate = addEttachTagToCopyList[local_next];
                        stack.Pop();
                        stack.Push(local_next + 1);
                        local_nextDelegate(arg0, arg1);
                        return;
                    }
                }
                DragDropRecordHandler_E2.coc_original_addEttachTagToCopy(arg0, arg1);
            }

            [DebuggerHidden]
            public static void callNext_VendInvoiceInfoLine_onInserted(DragDropRecordHandler_E2 instance, Common arg0, DataEventArgs arg1)
            {
                var stack = DragDropRecordHandler_E2.coc_original_VendInvoiceInfoLine_onInserted__stack;
                if (stack != null && VendInvoiceInfoLine_onInsertedList != null && stack.Count > 0)
                {
                    int local_next = stack.Peek();
                    if (local_next < VendInvoiceInfoLine_onInsertedList.Count)
                    {
                        var local_nextDelegate = VendInvoiceInfoLine_onInsertedList[local_next];
                        stack.Pop();
                        stack.Push(local_next + 1);
                        local_nextDelegate(arg0, arg1);
                        return;
                    }
                }
                DragDropRecordHandler_E2.coc_original_VendInvoiceInfoLine_onInserted(arg0, arg1);
            }

            [DebuggerHidden]
            public static void callNext_VendInvoiceInfoTable_onInserted(DragDropRecordHandler_E2 instance, Common arg0, DataEventArgs arg1)
            {
                var stack = DragDropRecordHandler_E2.coc_original_VendInvoiceInfoTable_onInserted__stack;
                if (stack != null && VendInvoiceInfoTable_onInsertedList != null && stack.Count > 0)
                {
                    int local_next = stack.Peek();
                    if (local_next < VendInvoiceInfoTable_onInsertedList.Count)
                    {
                        var local_nextDelegate = VendInvoiceInfoTable_onInsertedList[local_next];
                        stack.Pop();
                        stack.Push(local_next + 1);
                        local_nextDelegate(arg0, arg1);
                        return;
                    }
                }
                DragDropRecordHandler_E2.coc_original_VendInvoiceInfoTable_onInserted(arg0, arg1);
            }

            [DebuggerHidden]
            public static void callNext_PurchaseReceipts_InsertedHandler(DragDropRecordHandler_E2 instance, Common arg0, DataEventArgs arg1)
            {
                var stack = DragDropRecordHandler_E2.coc_original_PurchaseReceipts_InsertedHandler__stack;
                if (stack != null && PurchaseReceipts_InsertedHandlerList != null && stack.Count > 0)
                {
                    int local_next = stack.Peek();
                    if (local_next < PurchaseReceipts_InsertedHandlerList.Count)
                    {
                        var local_nextDelegate = PurchaseReceipts_InsertedHandlerList[local_next];
                        stack.Pop();
                        stack.Push(local_next + 1);
                        local_nextDelegate(arg0, arg1);
                        return;
                    }
                }
                DragDropRecordHandler_E2.coc_original_PurchaseReceipts_InsertedHandler(arg0, arg1);
            }

            [DebuggerHidden]
            public static void callNext_PurchLine_onInserted(DragDropRecordHandler_E2 instance, Common arg0, DataEventArgs arg1)
            {
                var stack = DragDropRecordHandler_E2.coc_original_PurchLine_onInserted__stack;
                if (stack != null && PurchLine_onInsertedList != null && stack.Count > 0)
                {
                    int local_next = stack.Peek();
                    if (local_next < PurchLine_onInsertedList.Count)
                    {
                        var local_nextDelegate = PurchLine_onInsertedList[local_next];
                        stack.Pop();
                        stack.Push(local_next + 1);
                        local_nextDelegate(arg0, arg1);
                        return;
                    }
                }
                DragDropRecordHandler_E2.coc_original_PurchLine_onInserted(arg0, arg1);
            }

            [DebuggerHidden]
            public static void callNext_tagRecord(DragDropRecordHandler_E2 instance, Common arg0)
            {
                var stack = DragDropRecordHandler_E2.coc_original_tagRecord__stack;
                if (stack != null && tagRecordList != null && stack.Count > 0)
                {
                    int local_next = stack.Peek();
                    if (local_next < tagRecordList.Count)
                    {
                        var local_nextDelegate = tagRecordList[local_next];
                        stack.Pop();
                        stack.Push(local_next + 1);
                        local_nextDelegate(arg0);
                        return;
                    }
                }
                DragDropRecordHandler_E2.coc_original_tagRecord(arg0);
            }

            [DebuggerHidden]
            public static void callNext_VendInvoiceInfoTable_Post_initFromPurchTable(DragDropRecordHandler_E2 instance, XppPrePostArgs arg0)
            {
                var stack = DragDropRecordHandler_E2.coc_original_VendInvoiceInfoTable_Post_initFromPurchTable__stack;
                if (stack != null && VendInvoiceInfoTable_Post_initFromPurchTableList != null && stack.Count > 0)
                {
                    int local_next = stack.Peek();
                    if (local_next < VendInvoiceInfoTable_Post_initFromPurchTableList.Count)
                    {
                        var local_nextDelegate = VendInvoiceInfoTable_Post_initFromPurchTableList[local_next];
                        stack.Pop();
                        stack.Push(local_next + 1);
                        local_nextDelegate(arg0);
                        return;
                    }
                }
                DragDropRecordHandler_E2.coc_original_VendInvoiceInfoTable_Post_initFromPurchTable(arg0);
            }

            [DebuggerHidden]
            public static void callNext_VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice(DragDropRecordHandler_E2 instance, XppPrePostArgs arg0)
            {
                var stack = DragDropRecordHandler_E2.coc_original_VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice__stack;
                if (stack != null && VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoiceList != null && stack.Count > 0)
                {
                    int local_next = stack.Peek();
                    if (local_next < VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoiceList.Count)
                    {
                        var local_nextDelegate = VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoiceList[local_next];
                        stack.Pop();
                        stack.Push(local_next + 1);
                        local_nextDelegate(arg0);
                        return;
                    }
                }
                DragDropRecordHandler_E2.coc_original_VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice(arg0);
            }

            [DebuggerHidden]
            public static void callNext_CustInvoiceJour_Post_insert(DragDropRecordHandler_E2 instance, XppPrePostArgs arg0)
            {
                var stack = DragDropRecordHandler_E2.coc_original_CustInvoiceJour_Post_insert__stack;
                if (stack != null && CustInvoiceJour_Post_insertList != null && stack.Count > 0)
                {
                    int local_next = stack.Peek();
                    if (local_next < CustInvoiceJour_Post_insertList.Count)
                    {
                        var local_nextDelegate = CustInvoiceJour_Post_insertList[local_next];
                        stack.Pop();
                        stack.Push(local_next + 1);
                        local_nextDelegate(arg0);
                        return;
                    }
                }
                DragDropRecordHandler_E2.coc_original_CustInvoiceJour_Post_insert(arg0);
            }

            [DebuggerHidden]
            public static void callNext_CustInvoiceTrans_Post_insert(DragDropRecordHandler_E2 instance, XppPrePostArgs arg0)
            {
                var stack = DragDropRecordHandler_E2.coc_original_CustInvoiceTrans_Post_insert__stack;
                if (stack != null && CustInvoiceTrans_Post_insertList != null && stack.Count > 0)
                {
                    int local_next = stack.Peek();
                    if (local_next < CustInvoiceTrans_Post_insertList.Count)
                    {
                        var local_nextDelegate = CustInvoiceTrans_Post_insertList[local_next];
                        stack.Pop();
                        stack.Push(local_next + 1);
                        local_nextDelegate(arg0);
                        return;
                    }
                }
                DragDropRecordHandler_E2.coc_original_CustInvoiceTrans_Post_insert(arg0);
            }
        }
    }
}
