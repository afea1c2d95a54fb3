/*
 * Builds tag links along the purchasing document chain. Each entry point takes one record: a
 * purchase requisition, an order header or line, a vendor invoice header or line, or a packing
 * slip line. Where the body does so, it creates a tag from that record, links the tag's RecId to
 * the generator's cursor, and hands related records to the matching sibling method when
 * TagGenerator_E2.shouldPropagateTag approves the pair. The dispatchers either run the _Wrapped
 * body directly or, when chain-of-command extensions are registered, route through
 * TagGenerator_Purch_E2_ExtensionCoCHelper while counting nested calls on a per-method stack.
 * Propagation fans outward, so one invoice line call can reach the invoice header, the order line,
 * the order header and its vendors, and can reach that order header by both routes.
 */
using Microsoft.Dynamics.Ax.Xpp;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Dynamics.AX.Application
{
    public sealed partial class TagGenerator_Purch_E2_Extension : XppObjectBase
    {
        /// <summary>
        /// Tags a purchase requisition between the createPurchReqTableRelationsPreHandler and createPurchReqTableRelationsPostHandler calls. Nothing is passed on to other
        /// records from here.
        /// </summary>
        public static void createPurchReqTableRelations_Wrapped([In] TagGenerator_E2 @this, [In] PurchReqTable _purchReqTable)
        {
            // args stays null unless createPurchReqTableRelationsPreHandler or createPurchReqTableRelationsPostHandler is set, so no argument object is built when no
            // handler is attached.
            XppPrePostArgs args = default;
            // Holds the value EnterPublisherScope returns. It starts false, so if the trace call
            // throws before the scope is entered, the finally block leaves no scope this call
            // never opened.
            bool flag = false;
            try
            {
                // The matching exit event is written in the finally block, so every enter event
                // gets an exit event even when tagging or a handler throws.
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::createPurchReqTableRelations", 103U);
                // The same three arguments are passed to LeavePublisherScope in the finally block.
                // The two calls must be kept identical when either one is edited.
                flag = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Purch_E2_Extension.createPurchReqTableRelations", 2, "Fenvaza");
                if (createPurchReqTableRelationsPreHandler != null || createPurchReqTableRelationsPostHandler != null)
                {
                    // One argument object is built around @this and reused for the post call. That
                    // call only overwrites the stored record and the called-when marker.
                    args = new XppPrePostArgs(@this);
                    if (createPurchReqTableRelationsPreHandler != null)
                    {
                        // The record is stored under the parameter's own name, and the same key is
                        // read back after the handler. A handler therefore swaps the record by
                        // setting that key.
                        args.addArg("_purchReqTable", _purchReqTable);
                        createPurchReqTableRelationsPreHandler(args);
                        // ObjectToCommon turns whatever the handler left under the key into an
                        // object or null. The test below then decides whether it can replace the
                        // parameter.
                        object common = CastHelper.ObjectToCommon(args.getArg("_purchReqTable"));
                        // When createPurchReqTableRelationsPreHandler hands back null or a bare Common instead of a concrete table
                        // buffer, the parameter is replaced by an empty PurchReqTable with a null
                        // cursor, and the steps below then run on that empty record rather than on
                        // the one passed in.
                        if (common != null && common.GetType() != typeof(Common) && common is Common record)
                        {
                            _purchReqTable = (PurchReqTable)record.GetMapTable();
                        }
                        else
                        {
                            _purchReqTable = new PurchReqTable();
                            _purchReqTable.SetNullCursor();
                        }
                    }
                }
                // The tag is created from the requisition and then linked by RecId to
                // @this.cursor. createPurchReqTableRelationsPostHandler runs only after both steps return without throwing.
                TagDefinition_E2 tagDefinition_E = TagDefinition_E2.createTagFromRecord(_purchReqTable);
                // If createTagFromRecord throws, no link is made and the post handler below is
                // skipped. The finally block still closes the trace and the scope.
                TagRef_E2.LinkTagRefToRecord(tagDefinition_E.RecId, @this.cursor);
                if (createPurchReqTableRelationsPostHandler != null)
                {
                    // args is non-null here because createPurchReqTableRelationsPostHandler being set already made the block above
                    // create it. The post call sees the record as it stands after any replacement
                    // by createPurchReqTableRelationsPreHandler.
                    args.setArg("_purchReqTable", _purchReqTable);
                    // Setting the marker to Post before the second call lets a handler attached to
                    // both events tell the calls apart from the shared argument object.
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    createPurchReqTableRelationsPostHandler(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::createPurchReqTableRelations", 103U);
                // Leave runs only when the earlier enter call returned true, so publisher scopes
                // stay balanced on both normal and exceptional exit.
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Purch_E2_Extension.createPurchReqTableRelations", 2, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Dispatches createPurchLineRelations. With an empty extension list in the helper, the
        /// _Wrapped body runs directly. Otherwise the call goes through the helper, with a
        /// per-method stack on the host's extension object pushed before and popped after.
        /// </summary>
        [DebuggerHidden()]
        public static void createPurchLineRelations([In] TagGenerator_E2 @this, [In] PurchLine _purchLine)
        {
            if (!(TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.createPurchLineRelationsList.Count > 0))
            {
                createPurchLineRelations_Wrapped(@this, _purchLine);
            }
            else
            {
                // Declared outside the try so the finally block can pop the same stack instance
                // that was pushed.
                Stack<int> xppCoCSkippedInvocationTracker = default(Stack<int>);
                try
                {
                    // The stack is keyed by this method's name on the extension object found for
                    // @this, so each entry point in this class keeps its own counter.
                    xppCoCSkippedInvocationTracker = __GetExtensionFromHost__(@this).getOrCreateStack("createPurchLineRelations");
                    // The pushed value is 0. The code here uses only the number of entries, not
                    // their values.
                    xppCoCSkippedInvocationTracker.Push(0);
                    // From here control passes to the helper rather than straight to
                    // createPurchLineRelations_Wrapped.
                    TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.createPurchLineRelations(@this, _purchLine);
                }
                finally
                {
                    // Pop runs even when the chain throws, so a failed call does not leave an
                    // extra entry behind.
                    xppCoCSkippedInvocationTracker.Pop();
                    // Example: an outer call pushes to count 1 and a nested call on the same
                    // generator pushes to 2. The nested pop leaves 1 and keeps the stack. Only the
                    // outer pop reaches 0 and removes it.
                    if (xppCoCSkippedInvocationTracker.Count <= 0)
                    {
                        __GetExtensionFromHost__(@this).removeStack("createPurchLineRelations");
                    }
                }
            }
        }

        /// <summary>
        /// Passes a purchase order line's tag to its order header, between the createPurchLineRelationsPreHandler and createPurchLineRelationsPostHandler calls.
        /// </summary>
        public static void createPurchLineRelations_Wrapped([In] TagGenerator_E2 @this, [In] PurchLine _purchLine)
        {
            XppPrePostArgs args = default;
            bool flag = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::createPurchLineRelations", 114U);
                flag = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Purch_E2_Extension.createPurchLineRelations", 2, "Fenvaza");
                // As in the requisition body, no argument object is built unless at least one of
                // the two handlers is attached.
                if (createPurchLineRelationsPreHandler != null || createPurchLineRelationsPostHandler != null)
                {
                    args = new XppPrePostArgs(@this);
                    if (createPurchLineRelationsPreHandler != null)
                    {
                        args.addArg("_purchLine", _purchLine);
                        createPurchLineRelationsPreHandler(args);
                        object common = CastHelper.ObjectToCommon(args.getArg("_purchLine"));
                        if (common != null && common.GetType() != typeof(Common) && common is Common record)
                        {
                            _purchLine = (PurchLine)record.GetMapTable();
                        }
                        else
                        {
                            _purchLine = new PurchLine();
                            _purchLine.SetNullCursor();
                        }
                    }
                }
                // The line itself gets no tag in this method. Its only work is to look up the
                // order header by the line's PurchId and offer that header for tagging.
                PurchTable purchTable = PurchTable.find(_purchLine.PurchId);
                // shouldPropagateTag receives the source, the target and the generator's
                // isDocuCopy setting. Its result alone decides whether the header is visited.
                if (TagGenerator_E2.shouldPropagateTag(_purchLine, purchTable, @this.isDocuCopy))
                {
                    TagGenerator_E2 tagGenerator_E2_Extension = @this;
                    // The inline null test throws NullReferenceException for a null generator
                    // before the dispatcher is entered. The header then goes through
                    // createPurchTableRelations, which tags it and may continue to its vendors.
                    createPurchTableRelations((tagGenerator_E2_Extension != null) ? tagGenerator_E2_Extension : throw new NullReferenceException(), purchTable);
                }
                // This point is reached only when the header chain above returned normally. An
                // exception from that chain skips the post handler but still runs the finally
                // block.
                if (createPurchLineRelationsPostHandler != null)
                {
                    args.setArg("_purchLine", _purchLine);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    createPurchLineRelationsPostHandler(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::createPurchLineRelations", 114U);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Purch_E2_Extension.createPurchLineRelations", 2, "Fenvaza");
                }
            }
        }

        [DebuggerHidden()]
        public static void createPurchTableRelations([In] TagGenerator_E2 @this, [In] PurchTable _purchTable)
        {
            // Same dispatch pattern as createPurchLineRelations, under its own stack key. A call
            // into this method while a purchase line call is still active on the same generator
            // uses a separate counter.
            if (!(TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.createPurchTableRelationsList.Count > 0))
            {
                createPurchTableRelations_Wrapped(@this, _purchTable);
            }
            else
            {
                Stack<int> xppCoCSkippedInvocationTracker = default(Stack<int>);
                try
                {
                    xppCoCSkippedInvocationTracker = __GetExtensionFromHost__(@this).getOrCreateStack("createPurchTableRelations");
                    xppCoCSkippedInvocationTracker.Push(0);
                    TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.createPurchTableRelations(@this, _purchTable);
                }
                finally
                {
                    xppCoCSkippedInvocationTracker.Pop();
                    if (xppCoCSkippedInvocationTracker.Count <= 0)
                    {
                        __GetExtensionFromHost__(@this).removeStack("createPurchTableRelations");
                    }
                }
            }
        }

        /// <summary>
        /// Tags a purchase order header, then passes the tag to the vendors on its order and
        /// invoice accounts, between the createPurchTableRelationsPreHandler and createPurchTableRelationsPostHandler calls.
        /// </summary>
        public static void createPurchTableRelations_Wrapped([In] TagGenerator_E2 @this, [In] PurchTable _purchTable)
        {
            XppPrePostArgs args = default;
            bool flag = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::createPurchTableRelations", 126U);
                flag = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Purch_E2_Extension.createPurchTableRelations", 2, "Fenvaza");
                if (createPurchTableRelationsPreHandler != null || createPurchTableRelationsPostHandler != null)
                {
                    // The pre-handler block follows the same replacement rules as the requisition
                    // body. A rejected value leaves an empty order header with a null cursor.
                    args = new XppPrePostArgs(@this);
                    if (createPurchTableRelationsPreHandler != null)
                    {
                        args.addArg("_purchTable", _purchTable);
                        createPurchTableRelationsPreHandler(args);
                        object common = CastHelper.ObjectToCommon(args.getArg("_purchTable"));
                        if (common != null && common.GetType() != typeof(Common) && common is Common record)
                        {
                            _purchTable = (PurchTable)record.GetMapTable();
                        }
                        else
                        {
                            _purchTable = new PurchTable();
                            _purchTable.SetNullCursor();
                        }
                    }
                }
                // Unlike the order line and invoice line bodies, the header is tagged and linked
                // first, before any vendor is considered.
                TagDefinition_E2 tagDefinition_E = TagDefinition_E2.createTagFromRecord(_purchTable);
                // Each _Wrapped method here links to @this.cursor and passes the same @this on.
                // The tags made along one propagation chain are therefore all linked against the
                // generator's cursor.
                TagRef_E2.LinkTagRefToRecord(tagDefinition_E.RecId, @this.cursor);
                // The vendor found through the order account is checked and, if approved, passed
                // to the generator's own createVendTableRelations rather than to a dispatcher in
                // this class.
                if (TagGenerator_E2.shouldPropagateTag(_purchTable, _purchTable.vendTable_OrderAccount(), @this.isDocuCopy))
                {
                    @this.createVendTableRelations(_purchTable.vendTable_OrderAccount());
                }
                // The invoice-account vendor is checked separately from the order-account vendor.
                // Example: an order with two different accounts can lead to two vendor calls, each
                // behind its own shouldPropagateTag check.
                if (TagGenerator_E2.shouldPropagateTag(_purchTable, _purchTable.vendTable_InvoiceAccount(), @this.isDocuCopy))
                {
                    @this.createVendTableRelations(_purchTable.vendTable_InvoiceAccount());
                }
                if (createPurchTableRelationsPostHandler != null)
                {
                    // The post handler receives the header as it stood after any pre-handler
                    // replacement, not any record touched while handling vendors.
                    args.setArg("_purchTable", _purchTable);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    createPurchTableRelationsPostHandler(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::createPurchTableRelations", 126U);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Purch_E2_Extension.createPurchTableRelations", 2, "Fenvaza");
                }
            }
        }

        [DebuggerHidden()]
        public static void createVendInvoiceLineRelations([In] TagGenerator_E2 @this, [In] VendInvoiceInfoLine _invoiceLine)
        {
            // Dispatches vendor invoice line tagging with the same list check and per-name stack.
            // Because it calls further dispatchers, one call here can push entries on several
            // differently named stacks at once.
            if (!(TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.createVendInvoiceLineRelationsList.Count > 0))
            {
                createVendInvoiceLineRelations_Wrapped(@this, _invoiceLine);
            }
            else
            {
                Stack<int> xppCoCSkippedInvocationTracker = default(Stack<int>);
                try
                {
                    xppCoCSkippedInvocationTracker = __GetExtensionFromHost__(@this).getOrCreateStack("createVendInvoiceLineRelations");
                    xppCoCSkippedInvocationTracker.Push(0);
                    // The helper takes over from here. The stack entry pushed above stays in place
                    // until the finally block pops it.
                    TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.createVendInvoiceLineRelations(@this, _invoiceLine);
                }
                finally
                {
                    xppCoCSkippedInvocationTracker.Pop();
                    if (xppCoCSkippedInvocationTracker.Count <= 0)
                    {
                        __GetExtensionFromHost__(@this).removeStack("createVendInvoiceLineRelations");
                    }
                }
            }
        }

        /// <summary>
        /// Tags a vendor invoice line and passes the tag up to its invoice header and across to its
        /// purchase order line, between the createVendInvoiceLineRelationsPreHandler and createVendInvoiceLineRelationsPostHandler calls.
        /// </summary>
        public static void createVendInvoiceLineRelations_Wrapped([In] TagGenerator_E2 @this, [In] VendInvoiceInfoLine _invoiceLine)
        {
            XppPrePostArgs args = default;
            bool flag = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::createVendInvoiceLineRelations", 141U);
                flag = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Purch_E2_Extension.createVendInvoiceLineRelations", 2, "Fenvaza");
                if (createVendInvoiceLineRelationsPreHandler != null || createVendInvoiceLineRelationsPostHandler != null)
                {
                    args = new XppPrePostArgs(@this);
                    if (createVendInvoiceLineRelationsPreHandler != null)
                    {
                        args.addArg("_invoiceLine", _invoiceLine);
                        createVendInvoiceLineRelationsPreHandler(args);
                        object common = CastHelper.ObjectToCommon(args.getArg("_invoiceLine"));
                        if (common != null && common.GetType() != typeof(Common) && common is Common record)
                        {
                            _invoiceLine = (VendInvoiceInfoLine)record.GetMapTable();
                        }
                        else
                        {
                            _invoiceLine = new VendInvoiceInfoLine();
                            _invoiceLine.SetNullCursor();
                        }
                    }
                }
                // The order is reversed from the header methods. The invoice header is offered for
                // propagation before this line gets its own tag, so the header's tag and any tags
                // it passes on are created first.
                VendInvoiceInfoTable vendInvoiceInfoTable = _invoiceLine.vendInvoiceInfoTable();
                if (TagGenerator_E2.shouldPropagateTag(_invoiceLine, vendInvoiceInfoTable, @this.isDocuCopy))
                {
                    TagGenerator_E2 tagGenerator_E2_Extension = @this;
                    // Through createVendInvoiceTableRelations the header tags itself and may pass
                    // on to its purchase order header.
                    createVendInvoiceTableRelations((tagGenerator_E2_Extension != null) ? tagGenerator_E2_Extension : throw new NullReferenceException(), vendInvoiceInfoTable);
                }
                // The line's own tag is created only after the header chain returns. An exception
                // there leaves the line untagged.
                TagDefinition_E2 tagDefinition_E = TagDefinition_E2.createTagFromRecord(_invoiceLine);
                TagRef_E2.LinkTagRefToRecord(tagDefinition_E.RecId, @this.cursor);
                // TrueFalse tests whether purchLine() found a record. When it did not, the
                // conditional yields false without calling shouldPropagateTag, so an invoice line
                // with no matching purchase line stops here.
                if ((TrueFalseHelper.TrueFalse(_invoiceLine.purchLine()) ? TagGenerator_E2.shouldPropagateTag(_invoiceLine, _invoiceLine.purchLine(), @this.isDocuCopy) : false))
                {
                    TagGenerator_E2 tagGenerator_E2_2 = @this;
                    // purchLine() is called again for the argument. The purchase line body tags no
                    // line but may pass on to its order header, so that header can be reached from
                    // both the invoice header route and this one.
                    createPurchLineRelations((tagGenerator_E2_2 != null) ? tagGenerator_E2_2 : throw new NullReferenceException(), _invoiceLine.purchLine());
                }
                if (createVendInvoiceLineRelationsPostHandler != null)
                {
                    // The post handler sees the invoice line as it stood after any pre-handler
                    // replacement.
                    args.setArg("_invoiceLine", _invoiceLine);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    createVendInvoiceLineRelationsPostHandler(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::createVendInvoiceLineRelations", 141U);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Purch_E2_Extension.createVendInvoiceLineRelations", 2, "Fenvaza");
                }
            }
        }

        [DebuggerHidden()]
        public static void createVendInvoiceTableRelations([In] TagGenerator_E2 @this, [In] VendInvoiceInfoTable _invoiceTable)
        {
            // Dispatches vendor invoice header tagging. It is reached from invoice line tagging
            // when the header passes the propagation check, and it can also be called on its own.
            if (!(TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.createVendInvoiceTableRelationsList.Count > 0))
            {
                createVendInvoiceTableRelations_Wrapped(@this, _invoiceTable);
            }
            else
            {
                Stack<int> xppCoCSkippedInvocationTracker = default(Stack<int>);
                try
                {
                    xppCoCSkippedInvocationTracker = __GetExtensionFromHost__(@this).getOrCreateStack("createVendInvoiceTableRelations");
                    xppCoCSkippedInvocationTracker.Push(0);
                    // Control passes to the helper. The finally block below pops this method's
                    // entry whatever the outcome.
                    TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.createVendInvoiceTableRelations(@this, _invoiceTable);
                }
                finally
                {
                    xppCoCSkippedInvocationTracker.Pop();
                    if (xppCoCSkippedInvocationTracker.Count <= 0)
                    {
                        __GetExtensionFromHost__(@this).removeStack("createVendInvoiceTableRelations");
                    }
                }
            }
        }

        /// <summary>
        /// Tags a vendor invoice header and passes the tag to its purchase order header, between
        /// the createVendInvoiceTableRelationsPreHandler and createVendInvoiceTableRelationsPostHandler calls.
        /// </summary>
        public static void createVendInvoiceTableRelations_Wrapped([In] TagGenerator_E2 @this, [In] VendInvoiceInfoTable _invoiceTable)
        {
            XppPrePostArgs args = default;
            bool flag = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::createVendInvoiceTableRelations", 151U);
                flag = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Purch_E2_Extension.createVendInvoiceTableRelations", 2, "Fenvaza");
                if (createVendInvoiceTableRelationsPreHandler != null || createVendInvoiceTableRelationsPostHandler != null)
                {
                    args = new XppPrePostArgs(@this);
                    if (createVendInvoiceTableRelationsPreHandler != null)
                    {
                        args.addArg("_invoiceTable", _invoiceTable);
                        createVendInvoiceTableRelationsPreHandler(args);
                        object common = CastHelper.ObjectToCommon(args.getArg("_invoiceTable"));
                        if (common != null && common.GetType() != typeof(Common) && common is Common record)
                        {
                            _invoiceTable = (VendInvoiceInfoTable)record.GetMapTable();
                        }
                        else
                        {
                            _invoiceTable = new VendInvoiceInfoTable();
                            _invoiceTable.SetNullCursor();
                        }
                    }
                }
                // The invoice header is tagged and linked before its purchase order header is
                // considered.
                TagDefinition_E2 tagDefinition_E = TagDefinition_E2.createTagFromRecord(_invoiceTable);
                TagRef_E2.LinkTagRefToRecord(tagDefinition_E.RecId, @this.cursor);
                // As with invoice lines, a header whose purchTable() finds no record skips
                // propagation without calling shouldPropagateTag.
                if ((TrueFalseHelper.TrueFalse(_invoiceTable.purchTable()) ? TagGenerator_E2.shouldPropagateTag(_invoiceTable, _invoiceTable.purchTable(), @this.isDocuCopy) : false))
                {
                    TagGenerator_E2 tagGenerator_E2_Extension = @this;
                    // The order header then goes through createPurchTableRelations and from there,
                    // subject to its own checks, to the order-account and invoice-account vendors.
                    createPurchTableRelations((tagGenerator_E2_Extension != null) ? tagGenerator_E2_Extension : throw new NullReferenceException(), _invoiceTable.purchTable());
                }
                if (createVendInvoiceTableRelationsPostHandler != null)
                {
                    // The post handler gets the invoice header after any pre-handler replacement.
                    // It runs only if the order header chain returned normally.
                    args.setArg("_invoiceTable", _invoiceTable);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    createVendInvoiceTableRelationsPostHandler(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::createVendInvoiceTableRelations", 151U);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Purch_E2_Extension.createVendInvoiceTableRelations", 2, "Fenvaza");
                }
            }
        }

        [DebuggerHidden()]
        public static void createVendPackingSlipTransRelations([In] TagGenerator_E2 @this, [In] VendPackingSlipTrans _packSlipTrans)
        {
            // Dispatches packing slip line tagging with the same list check and per-name stack as
            // the other entry points.
            if (!(TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.createVendPackingSlipTransRelationsList.Count > 0))
            {
                createVendPackingSlipTransRelations_Wrapped(@this, _packSlipTrans);
            }
            else
            {
                Stack<int> xppCoCSkippedInvocationTracker = default(Stack<int>);
                try
                {
                    xppCoCSkippedInvocationTracker = __GetExtensionFromHost__(@this).getOrCreateStack("createVendPackingSlipTransRelations");
                    xppCoCSkippedInvocationTracker.Push(0);
                    // The helper takes over here. The stack entry is removed in the finally block
                    // once the outermost call on this name ends.
                    TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.createVendPackingSlipTransRelations(@this, _packSlipTrans);
                }
                finally
                {
                    xppCoCSkippedInvocationTracker.Pop();
                    if (xppCoCSkippedInvocationTracker.Count <= 0)
                    {
                        __GetExtensionFromHost__(@this).removeStack("createVendPackingSlipTransRelations");
                    }
                }
            }
        }

        /// <summary>
        /// Tags a packing slip line, passes the tag to its journal header and, when the feature
        /// check allows it, to its purchase order line, between the createVendPackingSlipTransRelationsPreHandler and createVendPackingSlipTransRelationsPostHandler calls.
        /// </summary>
        public static void createVendPackingSlipTransRelations_Wrapped([In] TagGenerator_E2 @this, [In] VendPackingSlipTrans _packSlipTrans)
        {
            XppPrePostArgs args = default;
            bool flag = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::createVendPackingSlipTransRelations", 174U);
                flag = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Purch_E2_Extension.createVendPackingSlipTransRelations", 2, "Fenvaza");
                if (createVendPackingSlipTransRelationsPreHandler != null || createVendPackingSlipTransRelationsPostHandler != null)
                {
                    args = new XppPrePostArgs(@this);
                    if (createVendPackingSlipTransRelationsPreHandler != null)
                    {
                        args.addArg("_packSlipTrans", _packSlipTrans);
                        createVendPackingSlipTransRelationsPreHandler(args);
                        object common = CastHelper.ObjectToCommon(args.getArg("_packSlipTrans"));
                        if (common != null && common.GetType() != typeof(Common) && common is Common record)
                        {
                            _packSlipTrans = (VendPackingSlipTrans)record.GetMapTable();
                        }
                        else
                        {
                            _packSlipTrans = new VendPackingSlipTrans();
                            _packSlipTrans.SetNullCursor();
                        }
                    }
                }
                // As with invoice lines, the related header, here the packing slip journal, is
                // offered for propagation before this line is tagged.
                VendPackingSlipJour vendPackingSlipJour = _packSlipTrans.vendPackingslipJour();
                if (TagGenerator_E2.shouldPropagateTag(_packSlipTrans, vendPackingSlipJour, @this.isDocuCopy))
                {
                    TagGenerator_E2 tagGenerator_E2_Extension = @this;
                    // The journal goes through the createVendPackSlipJourRelations dispatcher, so
                    // registered extensions for that method apply here too.
                    createVendPackSlipJourRelations((tagGenerator_E2_Extension != null) ? tagGenerator_E2_Extension : throw new NullReferenceException(), vendPackingSlipJour);
                }
                // The line's own tag is created and linked only after the journal chain returns.
                TagDefinition_E2 tagDefinition_E = TagDefinition_E2.createTagFromRecord(_packSlipTrans);
                TagRef_E2.LinkTagRefToRecord(tagDefinition_E.RecId, @this.cursor);
                // The purchase line branch runs only when DragDropHelper_E2.checkFeatureStr
                // approves the key passed here. When it does not, the packing slip line keeps only
                // its own tag and the journal route.
                if (DragDropHelper_E2.checkFeatureStr("VendPackingSlip"))
                {
                    // Same guard as for invoice lines. When no purchase line is found,
                    // shouldPropagateTag is not called and the duplicate removal below is skipped.
                    if ((TrueFalseHelper.TrueFalse(_packSlipTrans.purchLine()) ? TagGenerator_E2.shouldPropagateTag(_packSlipTrans, _packSlipTrans.purchLine(), @this.isDocuCopy) : false))
                    {
                        TagGenerator_E2 tagGenerator_E2_2 = @this;
                        // The purchase line body passes on only to its order header, so this route
                        // tags the order header but not the purchase line itself.
                        createPurchLineRelations((tagGenerator_E2_2 != null) ? tagGenerator_E2_2 : throw new NullReferenceException(), _packSlipTrans.purchLine());
                        // removeCopiedDuplicates runs only after the purchase line chain returns.
                        // It is called first on the packing slip line and then on its purchase
                        // line, both times with a false second argument. An exception from the
                        // chain skips both calls.
                        TagGenerator_E2.removeCopiedDuplicates(_packSlipTrans, CastHelper.ToBoolean(0));
                        TagGenerator_E2.removeCopiedDuplicates(_packSlipTrans.purchLine(), CastHelper.ToBoolean(0));
                    }
                }
                if (createVendPackingSlipTransRelationsPostHandler != null)
                {
                    // The post handler receives the packing slip line after any pre-handler
                    // replacement. It is reached only when every step above returned normally.
                    args.setArg("_packSlipTrans", _packSlipTrans);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    createVendPackingSlipTransRelationsPostHandler(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::createVendPackingSlipTransRelations", 174U);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Purch_E2_Extension.createVendPackingSlipTransRelations", 2, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Dispatches journal tagging. It is called from the packing slip line body when the
        /// journal passes the propagation check.
        /// </summary>
        [DebuggerHidden()]
        public static void createVendPackSlipJourRelations([In] TagGenerator_E2 @this, [In] VendPackingSlipJour _packslipJour)
        {
            if (!(TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.createVendPackSlipJourRelationsList.Count > 0))
            {
                createVendPackSlipJourRelations_Wrapped(@this, _packslipJour);
            }
            else
            {
                Stack<int> xppCoCSkippedInvocationTracker = default(Stack<int>);
                try
                {
                    // The stack for this name is separate from the packing slip line's stack. A
                    // journal call made from that body therefore counts here while the line's own
                    // entry stays pushed.
                    xppCoCSkippedInvocationTracker = __GetExtensionFromHost__(@this).getOrCreateStack("createVendPackSlipJourRelations");
                    xppCoCSkippedInvocationTracker.Push(0);
                    TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.createVendPackSlipJourRelations(@this, _packslipJour);
                }
                finally
                {
                    xppCoCSkippedInvocationTracker.Pop();
                    if (xppCoCSkippedInvocationTracker.Count <= 0)
                    {
                        // Removing the stack at count 0 leaves no entry for this method name once
                        // the outermost call on the generator has finished.
                        __GetExtensionFromHost__(@this).removeStack("createVendPackSlipJourRelations");
                    }
                }
            }
        }
    }
}
