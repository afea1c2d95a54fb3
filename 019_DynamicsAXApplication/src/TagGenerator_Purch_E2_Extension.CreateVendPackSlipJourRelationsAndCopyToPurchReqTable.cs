/*
 * Attaches tags to purchasing records through the tag generator passed as _this: it links a tag
 * built from a vendor packing slip journal to the generator's cursor, and it copies requisition
 * line tags up to their requisition header. Each body runs the same way: an optional pre handler
 * may replace the record argument, the body works on whatever record results, and an optional post
 * handler then receives that final record. copyToPurchReqTable and copyToPurchLine either run
 * their Next_110 body directly or hand the call to the CoC helper class. When they hand off, they
 * track nesting on a per-host stack that is keyed by the method name.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    public sealed partial class TagGenerator_Purch_E2_Extension : XppObjectBase
    {
        public static void createVendPackSlipJourRelations_Wrapped(
                TagGenerator_E2 _this,
                VendPackingSlipJour _packslipJour)
        {
            // Stays null when neither handler is registered. The post block below only
            // dereferences it when createVendPackSlipJourRelationsPostHandler is set, and in that case this object has been created.
            XppPrePostArgs                     xppPrePostArgs = null;

            // The args object is only built when at least one handler is set, so calls with no
            // handlers allocate nothing.
            if (TagGenerator_Purch_E2_Extension.createVendPackSlipJourRelationsPreHandler != null || TagGenerator_Purch_E2_Extension.createVendPackSlipJourRelationsPostHandler != null)
            {
                xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(_this);
                if (TagGenerator_Purch_E2_Extension.createVendPackSlipJourRelationsPreHandler != null)
                {
                    xppPrePostArgs.addArg("_packslipJour", _packslipJour);
                    TagGenerator_Purch_E2_Extension.createVendPackSlipJourRelationsPreHandler.Invoke(xppPrePostArgs);
                    // The pre handler may have replaced the argument, so it is read back. If it
                    // comes back null or as a plain Common, the original journal is discarded and
                    // an empty record with a null cursor is used instead.
                    Common packslipJourArg = CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_packslipJour")) as Common;
                    if (packslipJourArg != null && packslipJourArg.GetType() != typeof(Common))
                    {
                        _packslipJour = (VendPackingSlipJour)packslipJourArg.GetMapTable();
                    }
                    else
                    {
                        _packslipJour = new VendPackingSlipJour();
                        _packslipJour.SetNullCursor();
                    }
                }
            }
            // Linking the tag to _this.cursor happens on every call, whatever the feature check
            // below decides.
            TagDefinition_E2 tagDef = TagDefinition_E2.createTagFromRecord(_packslipJour);
            TagRef_E2.LinkTagRefToRecord(tagDef.RecId, _this.cursor);
            // Propagation needs all three: the "VendPackingSlip" feature check, a purchase table
            // that TrueFalse reports as true, and shouldPropagateTag approving it given
            // _this.isDocuCopy; the && chain stops early, so purchTable() is not looked up again
            // once a test fails.
            if (DragDropHelper_E2.checkFeatureStr("VendPackingSlip") && TrueFalseHelper.TrueFalse(_packslipJour.purchTable())
                && TagGenerator_E2.shouldPropagateTag(_packslipJour, _packslipJour.purchTable(), _this.isDocuCopy))
            {
                createPurchTableRelations(_this, _packslipJour.purchTable());
                // Duplicate removal comes after createPurchTableRelations, so tags copied by that
                // call are included; both the journal and its purchase table are cleaned with the
                // same false flag.
                TagGenerator_E2.removeCopiedDuplicates(_packslipJour, false);
                TagGenerator_E2.removeCopiedDuplicates(_packslipJour.purchTable(), false);
            }
            if (TagGenerator_Purch_E2_Extension.createVendPackSlipJourRelationsPostHandler != null)
            {
                // The post handler gets the record the body actually used, which may be the pre
                // handler's replacement or the empty fallback.
                xppPrePostArgs.setArg("_packslipJour", _packslipJour);
                xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                TagGenerator_Purch_E2_Extension.createVendPackSlipJourRelationsPostHandler.Invoke(xppPrePostArgs);
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public static void copyToPurchReqTable(
                TagGenerator_E2 _this,
                PurchReqTable _purchReqTable)
        {
            // When chain-of-command wrappers are registered, the call goes through them; otherwise
            // it goes straight to the body. The stack counts nested entries so
            // removeStack runs only when the outermost call returns, and the finally
            // ensures the pop even if a wrapper throws.
            if (TagGenerator_Purch_E2_ExtensionCoCHelper.copyToPurchReqTableList.Count > 0)
            {
                System.Collections.Generic.Stack<int> stack = null;
                try
                {
                    // Every nested entry into this method on the same host shares one stack, and
                    // each push adds one level of depth.
                    stack = __GetExtensionFromHost__(_this).getOrCreateStack("copyToPurchReqTable");
                    stack.Push(0);
                    TagGenerator_Purch_E2_ExtensionCoCHelper.copyToPurchReqTable(_this, _purchReqTable);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0) __GetExtensionFromHost__(_this).removeStack("copyToPurchReqTable");
                }
            }
            else
            {
                // When the helper's list is empty, the body runs directly and no stack is created.
                TagGenerator_Purch_E2_Extension.copyToPurchReqTableNext_110(_this, _purchReqTable);
            }
        }

        /// <summary>
        /// Holds the body behind copyToPurchReqTable, with the same pre/post handler pattern as
        /// createVendPackSlipJourRelations_Wrapped.
        /// </summary>
        public static void copyToPurchReqTableNext_110(TagGenerator_E2 _this, PurchReqTable _purchReqTable)
        {
            XppPrePostArgs xppPrePostArgs = null;

            if (TagGenerator_Purch_E2_Extension.copyToPurchReqTablePreHandler != null || TagGenerator_Purch_E2_Extension.copyToPurchReqTablePostHandler != null)
            {
                xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(_this);
                
                if (TagGenerator_Purch_E2_Extension.copyToPurchReqTablePreHandler != null)
                {
                    xppPrePostArgs.addArg("_purchReqTable", _purchReqTable);
                    TagGenerator_Purch_E2_Extension.copyToPurchReqTablePreHandler.Invoke(xppPrePostArgs);
                    // As above, a null or plain Common argument from the pre handler makes the
                    // body run on an empty requisition record rather than the one passed in.
                    Common purchReqTableArg = CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_purchReqTable")) as Common;
                    if (purchReqTableArg != null && purchReqTableArg.GetType() != typeof(Common))
                    {
                        _purchReqTable = (PurchReqTable)purchReqTableArg.GetMapTable();
                    }
                    else
                    {
                        _purchReqTable = new PurchReqTable();
                        _purchReqTable.SetNullCursor();
                    }
                }
            }
         
            // The copy runs if either check passes.
            if (DragDropHelper_E2.checkpurchReq() || DragDropHelper_E2.checkFeatureStr("purchRequisition"))
            {
                PurchReqLine purchReqLine = new PurchReqLine();
                purchReqLine.Search(purchReqLine.__tablehandle());
                // Restricts the scan to lines whose PurchReqTable field equals the header's RecId.
                // For example, a header with RecId 5 selects only the lines that hold 5 in that
                // field.
                PredefinedFunctions.Where(
                    PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newFieldExpr(purchReqLine, PurchReqLine.__k_PurchReqTable_ID),
                        new valueNode(_purchReqTable.RecId),
                        OpEqual),
                    purchReqLine);
                
                // Each matching line's tags are copied onto the header in turn. With no matching
                // lines, the loop body never runs and nothing is copied.
                while (purchReqLine.NextRec())
                {
                    TagRef_E2.copyTags(purchReqLine, _purchReqTable);
                }
            } 
            
            // The post handler runs after the copy, whether or not the feature checks let it
            // happen.
            if (TagGenerator_Purch_E2_Extension.copyToPurchReqTablePostHandler != null)
            {
                xppPrePostArgs.setArg("_purchReqTable", _purchReqTable);
                xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                TagGenerator_Purch_E2_Extension.copyToPurchReqTablePostHandler.Invoke(xppPrePostArgs);
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public static void copyToPurchLine(
                TagGenerator_E2 _this,
                PurchLine _purchLine)
        {
            // Follows the same routing as copyToPurchReqTable, with its own list and stack key, so
            // nesting depth for this method is counted separately.
            if (TagGenerator_Purch_E2_ExtensionCoCHelper.copyToPurchLineList.Count > 0)
            {
                System.Collections.Generic.Stack<int> stack = null;
                try
                {
                    stack = __GetExtensionFromHost__(_this).getOrCreateStack("copyToPurchLine");
                    stack.Push(0);
                    TagGenerator_Purch_E2_ExtensionCoCHelper.copyToPurchLine(_this, _purchLine);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0) __GetExtensionFromHost__(_this).removeStack("copyToPurchLine");
                }
            }
            else
            {
                // With no entries in copyToPurchLineList, the call goes straight to
                // copyToPurchLineNext_110.
                TagGenerator_Purch_E2_Extension.copyToPurchLineNext_110(_this, _purchLine);
            }
        }
    }
}
