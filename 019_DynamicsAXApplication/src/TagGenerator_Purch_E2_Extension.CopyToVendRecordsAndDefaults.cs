/*
 * Copies tags from parent purchase and invoice records onto vendor packing slip, invoice and
 * transaction records, and adds purchasing tables and feature keys to the base lists. Each public
 * copyTo entry point runs its PrePost body directly when its helper list is empty. Otherwise it
 * goes through the helper and counts nesting on a per-method Stack kept by the host extension.
 * Each PrePost body traces enter and exit, enters and leaves a publisher scope, lets an optional
 * pre handler replace the record argument, copies the tags and then passes the final record to an
 * optional post handler. The callStacks dictionary, filled by getOrCreateStack and trimmed by
 * removeStack, is the state these calls share on one host.
 */
using System.Collections.Generic;
namespace Dynamics.AX.Application
{
    using System;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using Microsoft.Dynamics.Ax.Xpp;
    
    public sealed partial class TagGenerator_Purch_E2_Extension
    {
        /// <summary>
        /// When copyToVendPackingSlipTransList is empty, the PrePost body runs at once with no
        /// stack work. Otherwise a 0 is pushed on the host's stack for this method name around the
        /// helper call and popped in finally. The stack's Count is therefore the current nesting
        /// depth of this method on that host; the pushed values themselves carry no meaning. For
        /// example, a helper that calls back into this method once raises Count to 2, and the stack
        /// is dropped only when the outer call pops it back to 0.
        /// </summary>
        [DebuggerHidden]
        public static void copyToVendPackingSlipTrans([In] TagGenerator_E2 _this, [In] VendPackingSlipTrans _packSlipTrans)
        {
            if ((TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.copyToVendPackingSlipTransList.Count <= 0))
            {
                copyToVendPackingSlipTransCoCHandlerPrePost(_this, _packSlipTrans);
            }
            else
            {
                Stack<int> stack = default(Stack<int>);
                try
                {
                    // The stack is looked up by the literal method name, so the name here must
                    // match the one passed to removeStack below, or the entry is never cleared.
                    stack = __GetExtensionFromHost__(_this).getOrCreateStack("copyToVendPackingSlipTrans");
                    stack.Push(0);
                    TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.copyToVendPackingSlipTrans(_this, _packSlipTrans);
                }
                finally
                {
                    // Popping in finally keeps the depth right even when the helper throws, so a
                    // failed call does not leave the count one too high for the next call.
                    stack.Pop();
                    // Once the outermost call has unwound, the entry is removed so the dictionary
                    // holds no empty stacks. A later call recreates it through getOrCreateStack.
                    if ((stack.Count <= 0))
                    {
                        __GetExtensionFromHost__(_this).removeStack("copyToVendPackingSlipTrans");
                    }
                }
            }
        }
        
        /// <summary>
        /// The record argument may be replaced by the pre handler, and the replacement is what the
        /// tag copy and the post handler see. The pre and post handler fields are checked on each
        /// call, so registering or clearing one takes effect on the next call.
        /// </summary>
        public static void copyToVendPackingSlipTransCoCHandlerPrePost([In] TagGenerator_E2 _this, [In] VendPackingSlipTrans _packSlipTrans)
        {
            XppPrePostArgs callingArgs = default(XppPrePostArgs);
            bool scopeInitialized = false;
            try
            {
                // Enter and exit events are written with the same source, method name and number,
                // and the exit sits in finally, so each enter event has a matching exit even when
                // the body throws.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::copyToVendPackingSlipTrans", 468);
                // scopeInitialized stays false if EnterPublisherScope throws or returns false, and
                // the finally block then skips LeavePublisherScope. The scope is left only when it
                // was actually entered.
                scopeInitialized = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Purch_E2_Extension.copyToVendPackingSlipTrans", 2, "Fenvaza");
                if (((copyToVendPackingSlipTransPreHandler != null)
                            || (copyToVendPackingSlipTransPostHandler != null)))
                {
                    // The args object exists only when copyToVendPackingSlipTransPreHandler or copyToVendPackingSlipTransPostHandler is set. The post step below is
                    // reached only in that case, so it never touches a null args object.
                    callingArgs = new XppPrePostArgs(_this);
                    if ((copyToVendPackingSlipTransPreHandler != null))
                    {
                        callingArgs.addArg("_packSlipTrans", _packSlipTrans);
                        copyToVendPackingSlipTransPreHandler(callingArgs);
                        // Whatever the pre handler left under "_packSlipTrans" is read back. Only
                        // a non-null value whose runtime type is a subclass of Common is accepted;
                        // a value whose type is exactly Common is treated like null.
                        object p_1 = CastHelper.ObjectToCommon(callingArgs.getArg("_packSlipTrans"));
                        Microsoft.Dynamics.Ax.Xpp.Common common = ((p_1 != null)
                                    && ((p_1.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common)))) ? p_1 as Microsoft.Dynamics.Ax.Xpp.Common : null;
                        if (common != null)
                        {
                            // For this cast to succeed, GetMapTable must return a
                            // VendPackingSlipTrans, so a pre handler should leave a record of that
                            // table in the args.
                            _packSlipTrans = (VendPackingSlipTrans)common.GetMapTable();
                        }
                        else
                        {
                            // When the handler cleared the argument or left a plain Common, the
                            // method goes on with a fresh, empty VendPackingSlipTrans set to a
                            // null cursor. The tag copy below then runs against that empty buffer.
                            _packSlipTrans = new VendPackingSlipTrans();
                            _packSlipTrans.SetNullCursor();
                        }
                    }
                }
                // The "VendPackingSlip" key is the same one defaultFeatures adds. When the check
                // fails, no tags are copied or deduplicated, but the post handler still runs with
                // the record.
                if (DragDropHelper_E2.checkFeatureStr("VendPackingSlip"))
                {
                    // Tags come from the purchase line linked to the packing slip line. Duplicates
                    // are removed only after the copy, so removeCopiedDuplicates sees the tags
                    // just added.
                    PurchLine pLine = _packSlipTrans.purchLine();
                    TagRef_E2.copyTags(pLine, _packSlipTrans);
                    TagGenerator_E2.removeCopiedDuplicates(_packSlipTrans, false);
                }
                if ((copyToVendPackingSlipTransPostHandler != null))
                {
                    // When no pre handler is set, addArg never ran for this name, so this setArg
                    // is the first time the record goes into the args. The post handler receives
                    // the record after any replacement by the pre handler.
                    callingArgs.setArg("_packSlipTrans", _packSlipTrans);
                    callingArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    copyToVendPackingSlipTransPostHandler(callingArgs);
                }
            }
            finally
            {
                // Runs on both normal return and exception, mirroring the enter event written at
                // the top of the try block.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::copyToVendPackingSlipTrans", 468);
                if (scopeInitialized)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Purch_E2_Extension.copyToVendPackingSlipTrans", 2, "Fenvaza");
                }
            }
        }
        
        /// <summary>
        /// Follows the same dispatch as copyToVendPackingSlipTrans, keyed on
        /// copyToVendPackingSlipJourList and on the stack name "copyToVendPackingSlipJour". Count
        /// on that stack is the nesting depth of this method alone; it is separate from the other
        /// copyTo methods.
        /// </summary>
        [DebuggerHidden]
        public static void copyToVendPackingSlipJour([In] TagGenerator_E2 _this, [In] VendPackingSlipJour _packslipJour)
        {
            if ((TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.copyToVendPackingSlipJourList.Count <= 0))
            {
                copyToVendPackingSlipJourCoCHandlerPrePost(_this, _packslipJour);
            }
            else
            {
                Stack<int> stack = default(Stack<int>);
                try
                {
                    stack = __GetExtensionFromHost__(_this).getOrCreateStack("copyToVendPackingSlipJour");
                    stack.Push(0);
                    TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.copyToVendPackingSlipJour(_this, _packslipJour);
                }
                finally
                {
                    // Pops even on failure so the per-name depth stays correct. The empty stack is
                    // then dropped under the same name it was created with.
                    stack.Pop();
                    if ((stack.Count <= 0))
                    {
                        __GetExtensionFromHost__(_this).removeStack("copyToVendPackingSlipJour");
                    }
                }
            }
        }
        
        /// <summary>
        /// This is the header-level counterpart of the packing slip line method. It copies from the
        /// purchase order header instead of a purchase line, with the same pre handler replacement
        /// and post handler hand-off.
        /// </summary>
        public static void copyToVendPackingSlipJourCoCHandlerPrePost([In] TagGenerator_E2 _this, [In] VendPackingSlipJour _packslipJour)
        {
            XppPrePostArgs callingArgs = default(XppPrePostArgs);
            bool scopeInitialized = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::copyToVendPackingSlipJour", 480);
                scopeInitialized = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Purch_E2_Extension.copyToVendPackingSlipJour", 2, "Fenvaza");
                if (((copyToVendPackingSlipJourPreHandler != null)
                            || (copyToVendPackingSlipJourPostHandler != null)))
                {
                    callingArgs = new XppPrePostArgs(_this);
                    if ((copyToVendPackingSlipJourPreHandler != null))
                    {
                        callingArgs.addArg("_packslipJour", _packslipJour);
                        copyToVendPackingSlipJourPreHandler(callingArgs);
                        // The pre handler's value under "_packslipJour" replaces the journal only
                        // if it is a non-null subclass of Common whose map table is a
                        // VendPackingSlipJour. A null or plain Common value yields an empty buffer
                        // with a null cursor instead.
                        object p_1 = CastHelper.ObjectToCommon(callingArgs.getArg("_packslipJour"));
                        Microsoft.Dynamics.Ax.Xpp.Common common = ((p_1 != null)
                                    && ((p_1.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common)))) ? p_1 as Microsoft.Dynamics.Ax.Xpp.Common : null;
                        if (common != null)
                        {
                            _packslipJour = (VendPackingSlipJour)common.GetMapTable();
                        }
                        else
                        {
                            _packslipJour = new VendPackingSlipJour();
                            _packslipJour.SetNullCursor();
                        }
                    }
                }
                // This is gated by the same "VendPackingSlip" feature key as the line method, so
                // both packing slip levels are turned on and off together.
                if (DragDropHelper_E2.checkFeatureStr("VendPackingSlip"))
                {
                    // The purchase order header linked to the journal is the tag source.
                    // Deduplication runs after the copy, with the same false flag as the line
                    // method.
                    PurchTable pTable = _packslipJour.purchTable();
                    TagRef_E2.copyTags(pTable, _packslipJour);
                    TagGenerator_E2.removeCopiedDuplicates(_packslipJour, false);
                }

                if ((copyToVendPackingSlipJourPostHandler != null))
                {
                    // The post handler always sees the journal as it stands after the tag copy,
                    // including any replacement made by the pre handler.
                    callingArgs.setArg("_packslipJour", _packslipJour);
                    callingArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    copyToVendPackingSlipJourPostHandler(callingArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::copyToVendPackingSlipJour", 480);
                if (scopeInitialized)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Purch_E2_Extension.copyToVendPackingSlipJour", 2, "Fenvaza");
                }
            }
        }
        
        /// <summary>
        /// Dispatches like the other copyTo entry points, using copyToVendInvoiceLineList and a
        /// stack named "copyToVendInvoiceLine". The stack counts nesting of this method on the
        /// host.
        /// </summary>
        [DebuggerHidden]
        public static void copyToVendInvoiceLine([In] TagGenerator_E2 _this, [In] VendInvoiceInfoLine _invoiceLine)
        {
            if ((TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.copyToVendInvoiceLineList.Count <= 0))
            {
                copyToVendInvoiceLineCoCHandlerPrePost(_this, _invoiceLine);
            }
            else
            {
                Stack<int> stack = default(Stack<int>);
                try
                {
                    stack = __GetExtensionFromHost__(_this).getOrCreateStack("copyToVendInvoiceLine");
                    stack.Push(0);
                    TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.copyToVendInvoiceLine(_this, _invoiceLine);
                }
                finally
                {
                    // Unwinds the depth counter whether or not the helper threw, and clears the
                    // entry when the outermost call finishes.
                    stack.Pop();
                    if ((stack.Count <= 0))
                    {
                        __GetExtensionFromHost__(_this).removeStack("copyToVendInvoiceLine");
                    }
                }
            }
        }
        
        /// <summary>
        /// Copies tags from the purchase line onto a pending vendor invoice line. Unlike the
        /// packing slip methods, it has no feature check and no duplicate removal.
        /// </summary>
        public static void copyToVendInvoiceLineCoCHandlerPrePost([In] TagGenerator_E2 _this, [In] VendInvoiceInfoLine _invoiceLine)
        {
            XppPrePostArgs callingArgs = default(XppPrePostArgs);
            bool scopeInitialized = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::copyToVendInvoiceLine", 487);
                scopeInitialized = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Purch_E2_Extension.copyToVendInvoiceLine", 2, "Fenvaza");
                if (((copyToVendInvoiceLinePreHandler != null)
                            || (copyToVendInvoiceLinePostHandler != null)))
                {
                    callingArgs = new XppPrePostArgs(_this);
                    if ((copyToVendInvoiceLinePreHandler != null))
                    {
                        callingArgs.addArg("_invoiceLine", _invoiceLine);
                        copyToVendInvoiceLinePreHandler(callingArgs);
                        // The pre handler may swap the invoice line. A non-null value that is a
                        // subclass of Common is mapped back to VendInvoiceInfoLine; anything else
                        // becomes an empty null-cursor buffer.
                        object p_1 = CastHelper.ObjectToCommon(callingArgs.getArg("_invoiceLine"));
                        Microsoft.Dynamics.Ax.Xpp.Common common = ((p_1 != null)
                                    && ((p_1.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common)))) ? p_1 as Microsoft.Dynamics.Ax.Xpp.Common : null;
                        if (common != null)
                        {
                            _invoiceLine = (VendInvoiceInfoLine)common.GetMapTable();
                        }
                        else
                        {
                            _invoiceLine = new VendInvoiceInfoLine();
                            _invoiceLine.SetNullCursor();
                        }
                    }
                }
                // This copy runs on every call, whatever the feature settings, and any tags it
                // copies are left as they are with no duplicate pass afterwards.
                PurchLine pLine = _invoiceLine.purchLine();
                TagRef_E2.copyTags(pLine, _invoiceLine);
                if ((copyToVendInvoiceLinePostHandler != null))
                {
                    // The post handler gets the invoice line after the tag copy; with no pre
                    // handler, this setArg is the only place the argument is stored.
                    callingArgs.setArg("_invoiceLine", _invoiceLine);
                    callingArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    copyToVendInvoiceLinePostHandler(callingArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::copyToVendInvoiceLine", 487);
                if (scopeInitialized)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Purch_E2_Extension.copyToVendInvoiceLine", 2, "Fenvaza");
                }
            }
        }
        
        /// <summary>
        /// Dispatches through copyToVendInvoiceTableList with a stack named
        /// "copyToVendInvoiceTable", pushing before the helper call and popping in finally.
        /// </summary>
        [DebuggerHidden]
        public static void copyToVendInvoiceTable([In] TagGenerator_E2 _this, [In] VendInvoiceInfoTable _invoiceTable)
        {
            if ((TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.copyToVendInvoiceTableList.Count <= 0))
            {
                copyToVendInvoiceTableCoCHandlerPrePost(_this, _invoiceTable);
            }
            else
            {
                Stack<int> stack = default(Stack<int>);
                try
                {
                    stack = __GetExtensionFromHost__(_this).getOrCreateStack("copyToVendInvoiceTable");
                    stack.Push(0);
                    TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.copyToVendInvoiceTable(_this, _invoiceTable);
                }
                finally
                {
                    stack.Pop();
                    if ((stack.Count <= 0))
                    {
                        __GetExtensionFromHost__(_this).removeStack("copyToVendInvoiceTable");
                    }
                }
            }
        }
        
        /// <summary>
        /// Copies tags from the purchase order header onto a pending vendor invoice header. As with
        /// the invoice line, this runs without a feature check or duplicate removal.
        /// </summary>
        public static void copyToVendInvoiceTableCoCHandlerPrePost([In] TagGenerator_E2 _this, [In] VendInvoiceInfoTable _invoiceTable)
        {
            XppPrePostArgs callingArgs = default(XppPrePostArgs);
            bool scopeInitialized = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::copyToVendInvoiceTable", 494);
                scopeInitialized = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Purch_E2_Extension.copyToVendInvoiceTable", 2, "Fenvaza");
                if (((copyToVendInvoiceTablePreHandler != null)
                            || (copyToVendInvoiceTablePostHandler != null)))
                {
                    callingArgs = new XppPrePostArgs(_this);
                    if ((copyToVendInvoiceTablePreHandler != null))
                    {
                        callingArgs.addArg("_invoiceTable", _invoiceTable);
                        copyToVendInvoiceTablePreHandler(callingArgs);
                        // The pre handler's replacement is kept only when it maps to a
                        // VendInvoiceInfoTable subclass of Common; otherwise the header becomes an
                        // empty buffer with a null cursor.
                        object p_1 = CastHelper.ObjectToCommon(callingArgs.getArg("_invoiceTable"));
                        Microsoft.Dynamics.Ax.Xpp.Common common = ((p_1 != null)
                                    && ((p_1.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common)))) ? p_1 as Microsoft.Dynamics.Ax.Xpp.Common : null;
                        if (common != null)
                        {
                            _invoiceTable = (VendInvoiceInfoTable)common.GetMapTable();
                        }
                        else
                        {
                            _invoiceTable = new VendInvoiceInfoTable();
                            _invoiceTable.SetNullCursor();
                        }
                    }
                }
                // The source is the purchase header reached from the invoice header, so tags on
                // the order carry over to the pending invoice.
                PurchTable pTable = _invoiceTable.purchTable();
                TagRef_E2.copyTags(pTable, _invoiceTable);
                if ((copyToVendInvoiceTablePostHandler != null))
                {
                    callingArgs.setArg("_invoiceTable", _invoiceTable);
                    callingArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    copyToVendInvoiceTablePostHandler(callingArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::copyToVendInvoiceTable", 494);
                if (scopeInitialized)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Purch_E2_Extension.copyToVendInvoiceTable", 2, "Fenvaza");
                }
            }
        }
        
        /// <summary>
        /// Dispatches through copyToVendTransList with a stack named "copyToVendTrans"; the depth
        /// kept there is separate from the invoice and packing slip methods.
        /// </summary>
        [DebuggerHidden]
        public static void copyToVendTrans([In] TagGenerator_E2 _this, [In] VendTrans _vendTrans)
        {
            if ((TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.copyToVendTransList.Count <= 0))
            {
                copyToVendTransCoCHandlerPrePost(_this, _vendTrans);
            }
            else
            {
                Stack<int> stack = default(Stack<int>);
                try
                {
                    stack = __GetExtensionFromHost__(_this).getOrCreateStack("copyToVendTrans");
                    stack.Push(0);
                    TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.copyToVendTrans(_this, _vendTrans);
                }
                finally
                {
                    stack.Pop();
                    if ((stack.Count <= 0))
                    {
                        __GetExtensionFromHost__(_this).removeStack("copyToVendTrans");
                    }
                }
            }
        }
        
        /// <summary>
        /// Copies tags from the posted vendor invoice journal onto a vendor transaction. It has no
        /// feature check and no duplicate pass, and the pre and post handlers work as in the other
        /// copyTo bodies.
        /// </summary>
        public static void copyToVendTransCoCHandlerPrePost([In] TagGenerator_E2 _this, [In] VendTrans _vendTrans)
        {
            XppPrePostArgs callingArgs = default(XppPrePostArgs);
            bool scopeInitialized = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::copyToVendTrans", 502);
                scopeInitialized = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Purch_E2_Extension.copyToVendTrans", 2, "Fenvaza");
                if (((copyToVendTransPreHandler != null)
                            || (copyToVendTransPostHandler != null)))
                {
                    callingArgs = new XppPrePostArgs(_this);
                    if ((copyToVendTransPreHandler != null))
                    {
                        callingArgs.addArg("_vendTrans", _vendTrans);
                        copyToVendTransPreHandler(callingArgs);
                        // A non-null subclass of Common left by the pre handler is mapped back to
                        // VendTrans; null or a plain Common gives an empty null-cursor VendTrans
                        // instead.
                        object p_1 = CastHelper.ObjectToCommon(callingArgs.getArg("_vendTrans"));
                        Microsoft.Dynamics.Ax.Xpp.Common common = ((p_1 != null)
                                    && ((p_1.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common)))) ? p_1 as Microsoft.Dynamics.Ax.Xpp.Common : null;
                        if (common != null)
                        {
                            _vendTrans = (VendTrans)common.GetMapTable();
                        }
                        else
                        {
                            _vendTrans = new VendTrans();
                            _vendTrans.SetNullCursor();
                        }
                    }
                }
                // The tag source is the invoice journal returned by vendInvoiceJour() on the
                // transaction, not a purchase record.
                VendInvoiceJour pInvoiceJour = _vendTrans.vendInvoiceJour();
                TagRef_E2.copyTags(pInvoiceJour, _vendTrans);
                if ((copyToVendTransPostHandler != null))
                {
                    callingArgs.setArg("_vendTrans", _vendTrans);
                    callingArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    copyToVendTransPostHandler(callingArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::copyToVendTrans", 502);
                if (scopeInitialized)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Purch_E2_Extension.copyToVendTrans", 2, "Fenvaza");
                }
            }
        }
        
        /// <summary>
        /// Static with no host instance, so it runs without the stack bookkeeping. It starts from
        /// the base class's table list and appends the purchasing and vendor table ids; a post
        /// handler may substitute the returned list.
        /// </summary>
        public static List baseTableList()
        {
            XppPrePostArgs callingArgs = default(XppPrePostArgs);
            bool scopeInitialized = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::baseTableList", 520);
                scopeInitialized = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Purch_E2_Extension.baseTableList", 2, "Fenvaza");
                if (((baseTableListPreHandler != null)
                            || (baseTableListPostHandler != null)))
                {
                    // The args carry a null instance and no named arguments. A pre handler can
                    // therefore observe the call but cannot change the list built below.
                    callingArgs = new XppPrePostArgs(null);
                    if ((baseTableListPreHandler != null))
                    {
                        baseTableListPreHandler(callingArgs);
                    }
                }
                // The base list comes first, and the eight ids are appended at its end in the
                // order shown, after any ids the base already returned.
                List retVal = TagGenerator_E2.TagGenerator_E2CoCHelper.callBaseTableList(null);
                retVal.addEnd(VendTrans.__k_VendTransId);
                retVal.addEnd(VendPackingSlipJour.__k_VendPackingSlipJourId);
                retVal.addEnd(VendInvoiceJour.__k_VendInvoiceJourId);
                retVal.addEnd(VendPackingSlipTrans.__k_VendPackingSlipTransId);
                retVal.addEnd(PurchTable.__k_PurchTableId);
                retVal.addEnd(PurchLine.__k_PurchLineId);
                retVal.addEnd(PurchReqTable.__k_PurchReqTableId);
                retVal.addEnd(PurchReqLine.__k_PurchReqLineId);
                if ((baseTableListPostHandler != null))
                {
                    callingArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    callingArgs.setReturnValue(retVal);
                    baseTableListPostHandler(callingArgs);
                    // Whatever the post handler stored as the return value replaces the list, and
                    // it must be a List for this cast to succeed.
                    retVal = (List)callingArgs.getReturnValue();
                }
                return retVal;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::baseTableList", 520);
                if (scopeInitialized)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Purch_E2_Extension.baseTableList", 2, "Fenvaza");
                }
            }
        }
        
        /// <summary>
        /// Extends the base feature map with the two purchasing feature keys, each added with the
        /// value 0. A post handler may substitute the whole map.
        /// </summary>
        public static Map defaultFeatures()
        {
            XppPrePostArgs callingArgs = default(XppPrePostArgs);
            bool scopeInitialized = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::defaultFeatures", 534);
                scopeInitialized = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Purch_E2_Extension.defaultFeatures", 2, "Fenvaza");
                if (((defaultFeaturesPreHandler != null)
                            || (defaultFeaturesPostHandler != null)))
                {
                    callingArgs = new XppPrePostArgs(null);
                    if ((defaultFeaturesPreHandler != null))
                    {
                        defaultFeaturesPreHandler(callingArgs);
                    }
                }
                // "VendPackingSlip" is the key tested by checkFeatureStr in both packing slip copy
                // methods. The second key is added here but is not read anywhere in this class.
                Map retVal = TagGenerator_E2.TagGenerator_E2CoCHelper.callDefaultFeatures(null);
                Map_Extension.add(retVal, "VendPackingSlip", 0);
                Map_Extension.add(retVal, "purchReq2Purch", 0);
                if ((defaultFeaturesPostHandler != null))
                {
                    callingArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    callingArgs.setReturnValue(retVal);
                    defaultFeaturesPostHandler(callingArgs);
                    // The post handler's return value replaces the map and must be a Map for the
                    // cast to succeed.
                    retVal = (Map)callingArgs.getReturnValue();
                }
                return retVal;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::defaultFeatures", 534);
                if (scopeInitialized)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Purch_E2_Extension.defaultFeatures", 2, "Fenvaza");
                }
            }
        }
        
        /// <summary>
        /// Creates the dictionary the first time any stack is needed on this host. It returns the
        /// existing stack for the name, or adds and returns a new empty one, so repeated calls for
        /// the same name share one Stack.
        /// </summary>
        private Stack<int> getOrCreateStack(string methodName)
        {
            if (callStacks == null)
            {
                callStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> stack;
            if (callStacks.TryGetValue(methodName, out stack))
            {
                return stack;
            }
            stack = new Stack<int>();
            // Add cannot hit a duplicate key here, because TryGetValue has just shown the name is
            // absent.
            callStacks.Add(methodName, stack);
            return stack;
        }
        
        /// <summary>
        /// This expects callStacks to be non-null. It is called only after getOrCreateStack has run for
        /// the same name.
        /// </summary>
        private void removeStack(string methodName)
        {
            // Removing a name that is absent only returns false, so a second removal for the same
            // name does nothing.
            callStacks.Remove(methodName);
        }
    }
}
