/*
 * Propagates tags between purchasing records. bcp creates a tag from a vendor packing slip journal
 * and links it to the generator's current cursor record. When the journal has a purchase order and
 * propagation is allowed, bcp also builds purchase order relations and removes copied duplicates.
 * bcq copies the tags of every requisition line onto its requisition header. Both bodies write
 * enter and exit trace events, hold a publisher scope, and run an optional pre-handler that may
 * replace the argument before the body and a post-handler after it. copyToPurchReqTable and
 * copyToPurchLine are dispatchers: they route through the chain helper when its list has entries,
 * otherwise through a helper delegate, or else through the local body.
 */
namespace Dynamics.AX.Application
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;

    public sealed partial class TagGenerator_Purch_E2_Extension : XppObjectBase
    {
        /// <summary>
        /// Runs in this order: the pre-handler, then tag creation and linking, then the optional
        /// purchase order propagation, then the post-handler; the finally block writes the exit
        /// trace even if a step throws.
        /// </summary>
        public static void bcp([System.Runtime.InteropServices.InAttribute()] TagGenerator_E2 @this, [System.Runtime.InteropServices.InAttribute()] VendPackingSlipJour _packslipJour)
        {
            XppPrePostArgs __pph = null;
            bool __ppx = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::createVendPackSlipJourRelations", 180u);
                // __ppx records whether the scope was entered, so the finally block leaves the
                // scope only in that case.
                __ppx = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Purch_E2_Extension.createVendPackSlipJourRelations", 62, "Fenvaza");
                // The args object is built only when at least one handler is set, so __pph is
                // non-null whenever bbq is invoked below.
                if ((object)bbp != null || (object)bbq != null)
                {
                    __pph = new XppPrePostArgs(@this);
                    if ((object)bbp != null)
                    {
                        __pph.addArg("_packslipJour", _packslipJour);
                        bbp(__pph);
                        // The pre-handler may replace the argument, so the value read back
                        // replaces _packslipJour.
                        object mapToTableArg1____ = CastHelper.ObjectToCommon(__pph.getArg("_packslipJour"));
                        // An exact Common instance or null yields no usable record and falls to
                        // the else branch.
                        Common mapToTableCommon____ = mapToTableArg1____ != null && mapToTableArg1____.GetType() != typeof(Common) ? mapToTableArg1____ as Common : null;
                        if (mapToTableCommon____ != null)
                        {
                            _packslipJour = (VendPackingSlipJour)mapToTableCommon____.GetMapTable();
                        }
                        else
                        {
                            // The replacement is a new journal buffer with a null cursor, so later
                            // calls receive an empty record rather than null.
                            _packslipJour = new VendPackingSlipJour();
                            _packslipJour.SetNullCursor();
                        }
                    }
                }
                // The new tag's RecId is linked to the generator's cursor, so the tag must be
                // created before linking.
                TagDefinition_E2 tagDefinition = TagDefinition_E2.createTagFromRecord(_packslipJour);
                TagRef_E2.LinkTagRefToRecord(tagDefinition.RecId, @this.cursor);
                // Propagation needs both a non-empty purchase order for the journal and approval
                // from shouldPropagateTag, which also receives the isDocuCopy flag.
                if (TrueFalseHelper.TrueFalse(_packslipJour.purchTable()) && TagGenerator_E2.shouldPropagateTag(_packslipJour, _packslipJour.purchTable(), @this.isDocuCopy))
                {
                    TagGenerator_E2 generator = @this;

                    if (@this == null)
                    {
                        throw new System.NullReferenceException();
                    }

                    createPurchTableRelations(generator, _packslipJour.purchTable());
                    // Duplicate cleanup runs after the relations are built, first on the journal
                    // and then on its purchase order; CastHelper.ToBoolean(0) passes false.
                    TagGenerator_E2.removeCopiedDuplicates(_packslipJour, CastHelper.ToBoolean(0));
                    TagGenerator_E2.removeCopiedDuplicates(_packslipJour.purchTable(), CastHelper.ToBoolean(0));
                }
                if ((object)bbq != null)
                {
                    // The post-handler receives the possibly replaced journal and is marked as
                    // called after the body.
                    __pph.setArg("_packslipJour", _packslipJour);
                    __pph.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    bbq(__pph);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::createVendPackSlipJourRelations", 180u);
                if (__ppx)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Purch_E2_Extension.createVendPackSlipJourRelations", 62, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public static void copyToPurchReqTable([System.Runtime.InteropServices.InAttribute()] TagGenerator_E2 @this, [System.Runtime.InteropServices.InAttribute()] PurchReqTable _purchReqTable)
        {
            // A non-empty list sends the call through the chain helper; otherwise the delegate or
            // local body handles it.
            if (TagGenerator_Purch_E2_ExtensionCoCHelper.copyToPurchReqTableList.Count > 0)
            {
                Stack<int> callStack____ = null;
                try
                {
                    // The stack returned for this method name gets a marker pushed for the
                    // duration of the call. The finally block pops it and calls bcz with the same
                    // name once the stack is empty.
                    callStack____ = __GetExtensionFromHost__(@this).bcy("copyToPurchReqTable");
                    callStack____.Push(0);
                    TagGenerator_Purch_E2_ExtensionCoCHelper.bme(@this, _purchReqTable);
                }
                finally
                {
                    callStack____.Pop();
                    if (callStack____.Count <= 0)
                    {
                        __GetExtensionFromHost__(@this).bcz("copyToPurchReqTable");
                    }
                }
            }
            else
            {
                // When blo is set, it replaces the default body entirely and bcq is not called.
                if (TagGenerator_Purch_E2_ExtensionCoCHelper.blo != null)
                {
                    TagGenerator_Purch_E2_ExtensionCoCHelper.blo(@this, _purchReqTable);
                    return;
                }
                bcq(@this, _purchReqTable);
            }
        }

        /// <summary>
        /// Same handler and trace wrapping as bcp, around a loop that copies line tags onto the
        /// requisition header.
        /// </summary>
        public static void bcq([System.Runtime.InteropServices.InAttribute()] TagGenerator_E2 @this, [System.Runtime.InteropServices.InAttribute()] PurchReqTable _purchReqTable)
        {
            XppPrePostArgs __pph = null;
            bool __ppx = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::copyToPurchReqTable", 192u);
                __ppx = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Purch_E2_Extension.copyToPurchReqTable", 62, "Fenvaza");
                if ((object)bbr != null || (object)bbs != null)
                {
                    __pph = new XppPrePostArgs(@this);
                    if ((object)bbr != null)
                    {
                        __pph.addArg("_purchReqTable", _purchReqTable);
                        bbr(__pph);
                        object mapToTableArg1____ = CastHelper.ObjectToCommon(__pph.getArg("_purchReqTable"));
                        Common mapToTableCommon____ = mapToTableArg1____ != null && mapToTableArg1____.GetType() != typeof(Common) ? mapToTableArg1____ as Common : null;
                        if (mapToTableCommon____ != null)
                        {
                            _purchReqTable = (PurchReqTable)mapToTableCommon____.GetMapTable();
                        }
                        else
                        {
                            _purchReqTable = new PurchReqTable();
                            _purchReqTable.SetNullCursor();
                        }
                    }
                }
                // Selects requisition lines whose PurchReqTable field is compared by the binary
                // node with the header's RecId.
                PurchReqLine purchReqLine = new PurchReqLine();
                purchReqLine.Search(purchReqLine.__tablehandle());
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(purchReqLine, PurchReqLine.__k_PurchReqTable_ID), new valueNode(_purchReqTable.RecId), 18), purchReqLine);
                // Tags from each matching line are copied onto the header; with no matching lines
                // nothing is copied, but the post-handler still runs.
                while (purchReqLine.NextRec())
                {
                    TagRef_E2.copyTags(purchReqLine, _purchReqTable);
                }
                // bbs receives the header that may have been replaced by the pre-handler.
                if ((object)bbs != null)
                {
                    __pph.setArg("_purchReqTable", _purchReqTable);
                    __pph.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    bbs(__pph);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::copyToPurchReqTable", 192u);
                if (__ppx)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Purch_E2_Extension.copyToPurchReqTable", 62, "Fenvaza");
                }
            }
        }

        [DebuggerHidden]
        public static void copyToPurchLine([System.Runtime.InteropServices.InAttribute()] TagGenerator_E2 @this, [System.Runtime.InteropServices.InAttribute()] PurchLine _purchLine)
        {
            // Uses the same dispatch as copyToPurchReqTable, with bmf as the chain entry, blp as
            // the delegate and bcr as the fallback body.
            if (TagGenerator_Purch_E2_ExtensionCoCHelper.copyToPurchLineList.Count > 0)
            {
                Stack<int> callStack____ = null;
                try
                {
                    callStack____ = __GetExtensionFromHost__(@this).bcy("copyToPurchLine");
                    callStack____.Push(0);
                    TagGenerator_Purch_E2_ExtensionCoCHelper.bmf(@this, _purchLine);
                }
                finally
                {
                    // The pop balances the push above; the host's bcz runs only when no nested
                    // call for this name is still active.
                    callStack____.Pop();
                    if (callStack____.Count <= 0)
                    {
                        __GetExtensionFromHost__(@this).bcz("copyToPurchLine");
                    }
                }
            }
            else
            {
                if (TagGenerator_Purch_E2_ExtensionCoCHelper.blp != null)
                {
                    TagGenerator_Purch_E2_ExtensionCoCHelper.blp(@this, _purchLine);
                    return;
                }
                bcr(@this, _purchLine);
            }
        }
    }
}
