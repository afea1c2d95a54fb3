/*
 * Routes calls that link purchasing, packing slip, vendor invoice and vendor transaction records
 * to their source records through a layered dispatch. Before any work is done, each public entry
 * method checks a static list of registered delegates. When that list has entries, the method
 * pushes a position of 0 onto a per-method index stack and hands off. The next-style helper then
 * advances that position to the next delegate whose registered type fits the instance. With no
 * registered list, a static replacement delegate runs if one is set; otherwise the Impl method
 * runs, passing the record and its related source record to TagRef_E2.copyTags between optional
 * pre and post handlers. The index stacks sit in a dictionary on the host's
 * TagGenerator_Purch_E2_Extension, keyed by method name, created on first use and dropped once
 * empty.
 */
namespace Dynamics.AX.Application
{
    using System;
    using System.Runtime.InteropServices;
    using Microsoft.Dynamics.Ax.Xpp;
    
    public sealed partial class TagGenerator_Purch_E2_Extension : XppObjectBase
    {
        #pragma warning disable 1591

        public partial class TagGenerator_Purch_E2_ExtensionCoCHelper
        {
            /// <summary>
            /// Static replacement delegates, one per method name. A copyTo entry method below calls
            /// its field only when the matching delegate list is empty, and runs its Impl method
            /// when the field is null. nextCreatePurchReqLineRelations uses its field the same way
            /// once its list is exhausted. Being static, a delegate set here applies to every host
            /// instance.
            /// </summary>
            public static TagGenerator_Purch_E2_Extension.fc createPurchReqLineRelations;
            public static TagGenerator_Purch_E2_Extension.fd createPurchReqTableRelations;
            public static TagGenerator_Purch_E2_Extension.fe createPurchLineRelations;
            public static TagGenerator_Purch_E2_Extension.ff createPurchTableRelations;
            public static TagGenerator_Purch_E2_Extension.fg createVendInvoiceLineRelations;
            public static TagGenerator_Purch_E2_Extension.fh createVendInvoiceTableRelations;
            public static TagGenerator_Purch_E2_Extension.fi createVendPackingSlipTransRelations;
            public static TagGenerator_Purch_E2_Extension.fj createVendPackSlipJourRelations;
            public static TagGenerator_Purch_E2_Extension.fk copyToPurchReqTable;
            public static TagGenerator_Purch_E2_Extension.fl copyToPurchLine;
            public static TagGenerator_Purch_E2_Extension.fm copyToPurchTable;
            public static TagGenerator_Purch_E2_Extension.fn copyToVendPackingSlipTrans;
            public static TagGenerator_Purch_E2_Extension.fo copyToVendPackingSlipJour;
            public static TagGenerator_Purch_E2_Extension.fp copyToVendInvoiceLine;
            public static TagGenerator_Purch_E2_Extension.fq copyToVendInvoiceTable;
            public static TagGenerator_Purch_E2_Extension.fr copyToVendTrans;

            /// <summary>
            /// Paired lists: each ...List holds delegates in call order, and the ...TypeList entry
            /// at the same index holds the type that delegate applies to. The two must be added to
            /// together so their indexes stay aligned. The capacity of 4 is only a starting size,
            /// and the lists grow as entries are added.
            /// </summary>
            public static System.Collections.Generic.List<TagGenerator_Purch_E2_Extension.fc> createPurchReqLineRelationsList = new System.Collections.Generic.List<TagGenerator_Purch_E2_Extension.fc>(4);
            public static System.Collections.Generic.List<System.Type> createPurchReqLineRelationsTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TagGenerator_Purch_E2_Extension.fd> createPurchReqTableRelationsList = new System.Collections.Generic.List<TagGenerator_Purch_E2_Extension.fd>(4);
            public static System.Collections.Generic.List<System.Type> createPurchReqTableRelationsTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TagGenerator_Purch_E2_Extension.fe> createPurchLineRelationsList = new System.Collections.Generic.List<TagGenerator_Purch_E2_Extension.fe>(4);
            public static System.Collections.Generic.List<System.Type> createPurchLineRelationsTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TagGenerator_Purch_E2_Extension.ff> createPurchTableRelationsList = new System.Collections.Generic.List<TagGenerator_Purch_E2_Extension.ff>(4);
            public static System.Collections.Generic.List<System.Type> createPurchTableRelationsTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TagGenerator_Purch_E2_Extension.fg> createVendInvoiceLineRelationsList = new System.Collections.Generic.List<TagGenerator_Purch_E2_Extension.fg>(4);
            public static System.Collections.Generic.List<System.Type> createVendInvoiceLineRelationsTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TagGenerator_Purch_E2_Extension.fh> createVendInvoiceTableRelationsList = new System.Collections.Generic.List<TagGenerator_Purch_E2_Extension.fh>(4);
            public static System.Collections.Generic.List<System.Type> createVendInvoiceTableRelationsTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TagGenerator_Purch_E2_Extension.fi> createVendPackingSlipTransRelationsList = new System.Collections.Generic.List<TagGenerator_Purch_E2_Extension.fi>(4);
            public static System.Collections.Generic.List<System.Type> createVendPackingSlipTransRelationsTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TagGenerator_Purch_E2_Extension.fj> createVendPackSlipJourRelationsList = new System.Collections.Generic.List<TagGenerator_Purch_E2_Extension.fj>(4);
            public static System.Collections.Generic.List<System.Type> createVendPackSlipJourRelationsTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TagGenerator_Purch_E2_Extension.fk> copyToPurchReqTableList = new System.Collections.Generic.List<TagGenerator_Purch_E2_Extension.fk>(4);
            public static System.Collections.Generic.List<System.Type> copyToPurchReqTableTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TagGenerator_Purch_E2_Extension.fl> copyToPurchLineList = new System.Collections.Generic.List<TagGenerator_Purch_E2_Extension.fl>(4);
            public static System.Collections.Generic.List<System.Type> copyToPurchLineTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TagGenerator_Purch_E2_Extension.fm> copyToPurchTableList = new System.Collections.Generic.List<TagGenerator_Purch_E2_Extension.fm>(4);
            public static System.Collections.Generic.List<System.Type> copyToPurchTableTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TagGenerator_Purch_E2_Extension.fn> copyToVendPackingSlipTransList = new System.Collections.Generic.List<TagGenerator_Purch_E2_Extension.fn>(4);
            public static System.Collections.Generic.List<System.Type> copyToVendPackingSlipTransTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TagGenerator_Purch_E2_Extension.fo> copyToVendPackingSlipJourList = new System.Collections.Generic.List<TagGenerator_Purch_E2_Extension.fo>(4);
            public static System.Collections.Generic.List<System.Type> copyToVendPackingSlipJourTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TagGenerator_Purch_E2_Extension.fp> copyToVendInvoiceLineList = new System.Collections.Generic.List<TagGenerator_Purch_E2_Extension.fp>(4);
            public static System.Collections.Generic.List<System.Type> copyToVendInvoiceLineTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TagGenerator_Purch_E2_Extension.fq> copyToVendInvoiceTableList = new System.Collections.Generic.List<TagGenerator_Purch_E2_Extension.fq>(4);
            public static System.Collections.Generic.List<System.Type> copyToVendInvoiceTableTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<TagGenerator_Purch_E2_Extension.fr> copyToVendTransList = new System.Collections.Generic.List<TagGenerator_Purch_E2_Extension.fr>(4);
            public static System.Collections.Generic.List<System.Type> copyToVendTransTypeList = new System.Collections.Generic.List<System.Type>(4);
            /// <summary>
            /// Runs the next applicable delegate for createPurchReqLineRelations, or the final
            /// fallback once none remain. Worked example: the type list is [A, B, A] and the
            /// instance derives from A but not B. With a top of 0, delegate 0 runs with the top set
            /// to 1. Its next call skips index 1, runs delegate 2 and sets the top to 3. The
            /// following next call finds 3 not below the count of 3 and falls through to
            /// createPurchReqLineRelations or bci.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static void nextCreatePurchReqLineRelations(global::Dynamics.AX.Application.TagGenerator_E2 instance, PurchReqLine arg0)
            {
                // The stack is looked up by method name on the extension object for this instance,
                // so separate hosts keep separate positions. getCallStack hands back an empty
                // stack, rather than failing, when none exists yet.
                System.Collections.Generic.Stack<int> s = TagGenerator_Purch_E2_Extension.__GetExtensionFromHost__(instance).getCallStack("createPurchReqLineRelations");
                System.Collections.Generic.Stack<int> stack = s;
                // An empty stack means no entry method has pushed a position for this host. In
                // that case the delegate list is skipped and the fallback below runs directly.
                if (s != null && createPurchReqLineRelationsList != null && stack.Count != 0)
                {
                    int i;
                    // Peek rather than Pop: the top is replaced only after a match is chosen, so
                    // the stack depth set by the entry method never changes here.
                    if ((i = stack.Peek()) < createPurchReqLineRelationsList.Count)
                    {
                        // Skips entries whose registered type is neither the instance's exact
                        // runtime type nor a base class of it. Equals and IsSubclassOf only match
                        // classes in the inheritance chain, so an entry holding an interface type
                        // never matches.
                        while (i < createPurchReqLineRelationsTypeList.Count && !(((object)instance).GetType().Equals(createPurchReqLineRelationsTypeList[i]) || ((object)instance).GetType().IsSubclassOf(createPurchReqLineRelationsTypeList[i])))
                        {
                            i++;
                        }

                        // A match was found within the delegate list. If the type list runs out
                        // first, i lands at or beyond the delegate count and this branch is
                        // skipped.
                        if (i < createPurchReqLineRelationsList.Count)
                        {
                            // Replacing the top with i + 1 before invoking means a next call made
                            // from inside delegate i resumes after it, rather than rerunning it.
                            stack.Pop();
                            stack.Push(i + 1);

                            TagGenerator_Purch_E2_Extension.fc @delegate = createPurchReqLineRelationsList[i];
                            // Returning here lets the fallback run only if a delegate itself calls
                            // next until the list is exhausted.
                            @delegate(instance, arg0);
                            return;
                        }

                        // No later entry matched, and i is now at least the delegate count.
                        // Storing it makes any further next call at this depth skip the scan and
                        // go straight to the fallback.
                        stack.Pop();
                        stack.Push(i);
                    }
                }

                // The replacement delegate takes precedence over bci, and exactly one of the two
                // runs.
                if (createPurchReqLineRelations != null)
                {
                    createPurchReqLineRelations(instance, arg0);
                    return;
                }
                else
                {
                    TagGenerator_Purch_E2_Extension.bci(instance, arg0);
                    return;
                }
            }
        }

        #pragma warning restore 1591

        /// <summary>
        /// Entry point for the packing slip line call. With registered delegates it pushes a fresh
        /// position of 0 and hands off to bmh. Because of that push, a re-entrant call for the same
        /// method on the same host starts from the first delegate, and the pop in finally restores
        /// the outer call's position. Without registered delegates, the replacement delegate or
        /// copyToVendPackingSlipTransImpl runs instead.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public static void copyToVendPackingSlipTrans([In] TagGenerator_E2 _this, [In] VendPackingSlipTrans _packSlipTrans)
        {
            // The count is read on every call, so delegates added to the list take effect on the
            // next call. While the list is non-empty, this method returns from inside the try and
            // never reaches the code after it.
            if (TagGenerator_Purch_E2_ExtensionCoCHelper.copyToVendPackingSlipTransList.Count > 0)
            {
                System.Collections.Generic.Stack<int> stack = null;

                try
                {
                    // The same Stack object is returned for every call on this host, so the
                    // position pushed next is what the next-style helper peeks and replaces.
                    stack = __GetExtensionFromHost__(_this).getCallStack("copyToVendPackingSlipTrans");
                    stack.Push(0);
                    TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.bmh(_this, _packSlipTrans);
                    return;
                }
                finally
                {
                    // Pop runs even when the chain throws, which keeps the stack depth equal to
                    // the number of calls in progress for this method on this host.
                    stack.Pop();

                    // Dropping the empty stack keeps the dictionary free of entries for methods
                    // that are not running. The next call recreates it through getCallStack.
                    if (stack.Count <= 0)
                    {
                        __GetExtensionFromHost__(_this).removeCallStack("copyToVendPackingSlipTrans");
                    }
                }
            }

            // Reached only when no delegate list is registered; the replacement delegate is used
            // in place of the Impl method, not in addition to it.
            if (TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.copyToVendPackingSlipTrans != null)
            {
                TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.copyToVendPackingSlipTrans(_this, _packSlipTrans);
                return;
            }
            else
            {
                TagGenerator_Purch_E2_Extension.copyToVendPackingSlipTransImpl(_this, _packSlipTrans);
                return;
            }
        }

        /// <summary>
        /// Does the work behind copyToVendPackingSlipTrans. Everything runs inside try/finally, so
        /// the exit trace and the scope leave run even when a handler or the copy throws.
        /// </summary>
        public static void copyToVendPackingSlipTransImpl([In] TagGenerator_E2 _this, [In] VendPackingSlipTrans _packSlipTrans)
        {
            XppPrePostArgs args = null;
            // Holds what EnterPublisherScope reported, so the finally leaves only a scope that was
            // actually entered. The value stays false if the enter trace throws first.
            bool callingContextDirty = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::copyToVendPackingSlipTrans", 382);
                callingContextDirty = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Purch_E2_Extension.copyToVendPackingSlipTrans", 62, "Fenvaza");

                // XppPrePostArgs is built only when a pre handler (bbx) or a post handler (bby) is
                // set, so calls without handlers allocate nothing.
                if (bbx != null || bby != null)
                {
                    args = new XppPrePostArgs(_this);

                    if (null != bbx)
                    {
                        // The pre handler receives the record under the X++ parameter name and may
                        // replace it in args before the copy runs.
                        args.addArg(@"_packSlipTrans", _packSlipTrans);
                        bbx(args);
                        // Reads back whatever the pre handler left under that name, so any
                        // replacement record is the one the copy below uses.
                        object common = CastHelper.ObjectToCommon(args.getArg("_packSlipTrans"));

                        // The value is accepted only if it is non-null and a table type derived
                        // from Common, not a bare Common. Anything else is replaced by a new
                        // VendPackingSlipTrans with a null cursor, so the code below always has a
                        // non-null record to call purchLine on.
                        if (common != null && common.GetType() != typeof(Common) && common is Common)
                        {
                            _packSlipTrans = (VendPackingSlipTrans)((Common)common).GetMapTable();
                        }
                        else
                        {
                            _packSlipTrans = new VendPackingSlipTrans();
                            ((Common)_packSlipTrans).SetNullCursor();
                        }
                    }
                }

                // The purchase line is looked up from the (possibly replaced) packing slip line
                // through its purchLine method.
                PurchLine purchLine = _packSlipTrans.purchLine();

                // Passes the purchase line and the packing slip line to TagRef_E2.copyTags.
                // removeCopiedDuplicates then runs on the packing slip line with false. The
                // invoice and vendor transaction variants below call copyTags only.
                TagRef_E2.copyTags(purchLine, _packSlipTrans);
                TagGenerator_E2.removeCopiedDuplicates(_packSlipTrans, false);

                // The post handler runs only if the copy finishes without throwing. It sees the
                // record that was actually used, marked as a Post call on the same args object.
                if (bby != null)
                {
                    args.setArg(@"_packSlipTrans", _packSlipTrans);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    bby(args);
                }
            }
            finally
            {
                // The exit trace pairs with the enter trace above, using the same source path,
                // method name and number, and runs on every exit path.
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::copyToVendPackingSlipTrans", 382);

                // Leaving the scope only when entry reported true keeps the enter and leave calls
                // balanced.
                if (callingContextDirty)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Purch_E2_Extension.copyToVendPackingSlipTrans", 62, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Entry point for packing slip journal calls. It uses the same dispatch as
        /// copyToVendPackingSlipTrans, keyed by "copyToVendPackingSlipJour" and handing off to bmi.
        /// The key string must be the same in getCallStack and removeCallStack, otherwise the
        /// emptied stack would stay in the dictionary.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public static void copyToVendPackingSlipJour([In] TagGenerator_E2 _this, [In] VendPackingSlipJour _packslipJour)
        {
            if (TagGenerator_Purch_E2_ExtensionCoCHelper.copyToVendPackingSlipJourList.Count > 0)
            {
                System.Collections.Generic.Stack<int> stack = null;

                try
                {
                    stack = __GetExtensionFromHost__(_this).getCallStack("copyToVendPackingSlipJour");
                    stack.Push(0);
                    TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.bmi(_this, _packslipJour);
                    return;
                }
                finally
                {
                    stack.Pop();

                    if (stack.Count <= 0)
                    {
                        __GetExtensionFromHost__(_this).removeCallStack("copyToVendPackingSlipJour");
                    }
                }
            }

            if (TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.copyToVendPackingSlipJour != null)
            {
                TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.copyToVendPackingSlipJour(_this, _packslipJour);
                return;
            }
            else
            {
                TagGenerator_Purch_E2_Extension.copyToVendPackingSlipJourImpl(_this, _packslipJour);
                return;
            }
        }

        /// <summary>
        /// Follows the same trace, scope and handler steps as copyToVendPackingSlipTransImpl, with
        /// bbz as the pre handler and bca as the post handler. The related record here is the
        /// purchase order header from purchTable(). Duplicates on the journal are removed after the
        /// copy.
        /// </summary>
        public static void copyToVendPackingSlipJourImpl([In] TagGenerator_E2 _this, [In] VendPackingSlipJour _packslipJour)
        {
            XppPrePostArgs args = null;
            bool callingContextDirty = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::copyToVendPackingSlipJour", 391);
                callingContextDirty = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Purch_E2_Extension.copyToVendPackingSlipJour", 62, "Fenvaza");

                if (bbz != null || bca != null)
                {
                    args = new XppPrePostArgs(_this);

                    if (null != bbz)
                    {
                        args.addArg(@"_packslipJour", _packslipJour);
                        bbz(args);
                        object common = CastHelper.ObjectToCommon(args.getArg("_packslipJour"));

                        // A null or bare Common result is replaced by an empty VendPackingSlipJour
                        // with a null cursor before purchTable() is called on it.
                        if (common != null && common.GetType() != typeof(Common) && common is Common)
                        {
                            _packslipJour = (VendPackingSlipJour)((Common)common).GetMapTable();
                        }
                        else
                        {
                            _packslipJour = new VendPackingSlipJour();
                            ((Common)_packslipJour).SetNullCursor();
                        }
                    }
                }

                PurchTable purchTable = _packslipJour.purchTable();

                TagRef_E2.copyTags(purchTable, _packslipJour);
                TagGenerator_E2.removeCopiedDuplicates(_packslipJour, false);

                if (bca != null)
                {
                    args.setArg(@"_packslipJour", _packslipJour);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    bca(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::copyToVendPackingSlipJour", 391);

                if (callingContextDirty)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Purch_E2_Extension.copyToVendPackingSlipJour", 62, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Entry point for vendor invoice line calls. It uses the same dispatch as the packing slip
        /// methods, keyed by "copyToVendInvoiceLine" and handing off to bmj when delegates are
        /// registered.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public static void copyToVendInvoiceLine([In] TagGenerator_E2 _this, [In] VendInvoiceInfoLine _invoiceLine)
        {
            if (TagGenerator_Purch_E2_ExtensionCoCHelper.copyToVendInvoiceLineList.Count > 0)
            {
                System.Collections.Generic.Stack<int> stack = null;

                try
                {
                    stack = __GetExtensionFromHost__(_this).getCallStack("copyToVendInvoiceLine");
                    stack.Push(0);
                    TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.bmj(_this, _invoiceLine);
                    return;
                }
                finally
                {
                    stack.Pop();

                    if (stack.Count <= 0)
                    {
                        __GetExtensionFromHost__(_this).removeCallStack("copyToVendInvoiceLine");
                    }
                }
            }

            if (TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.copyToVendInvoiceLine != null)
            {
                TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.copyToVendInvoiceLine(_this, _invoiceLine);
                return;
            }
            else
            {
                TagGenerator_Purch_E2_Extension.copyToVendInvoiceLineImpl(_this, _invoiceLine);
                return;
            }
        }

        /// <summary>
        /// Follows the same handler and trace steps, with bcb as the pre handler and bcc as the
        /// post handler. The related record is the purchase line from purchLine().
        /// </summary>
        public static void copyToVendInvoiceLineImpl([In] TagGenerator_E2 _this, [In] VendInvoiceInfoLine _invoiceLine)
        {
            XppPrePostArgs args = null;
            bool callingContextDirty = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::copyToVendInvoiceLine", 398);
                callingContextDirty = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Purch_E2_Extension.copyToVendInvoiceLine", 62, "Fenvaza");

                if (bcb != null || bcc != null)
                {
                    args = new XppPrePostArgs(_this);

                    if (null != bcb)
                    {
                        args.addArg(@"_invoiceLine", _invoiceLine);
                        bcb(args);
                        object common = CastHelper.ObjectToCommon(args.getArg("_invoiceLine"));

                        if (common != null && common.GetType() != typeof(Common) && common is Common)
                        {
                            _invoiceLine = (VendInvoiceInfoLine)((Common)common).GetMapTable();
                        }
                        else
                        {
                            _invoiceLine = new VendInvoiceInfoLine();
                            ((Common)_invoiceLine).SetNullCursor();
                        }
                    }
                }

                PurchLine purchLine = _invoiceLine.purchLine();

                // No removeCopiedDuplicates call follows the copy here, unlike in the two packing
                // slip Impl methods.
                TagRef_E2.copyTags(purchLine, _invoiceLine);

                if (bcc != null)
                {
                    args.setArg(@"_invoiceLine", _invoiceLine);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    bcc(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::copyToVendInvoiceLine", 398);

                if (callingContextDirty)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Purch_E2_Extension.copyToVendInvoiceLine", 62, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Entry point for vendor invoice header calls. It uses the same dispatch, keyed by
        /// "copyToVendInvoiceTable" and handing off to bmk when delegates are registered.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public static void copyToVendInvoiceTable([In] TagGenerator_E2 _this, [In] VendInvoiceInfoTable _invoiceTable)
        {
            if (TagGenerator_Purch_E2_ExtensionCoCHelper.copyToVendInvoiceTableList.Count > 0)
            {
                System.Collections.Generic.Stack<int> stack = null;

                try
                {
                    stack = __GetExtensionFromHost__(_this).getCallStack("copyToVendInvoiceTable");
                    stack.Push(0);
                    TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.bmk(_this, _invoiceTable);
                    return;
                }
                finally
                {
                    stack.Pop();

                    if (stack.Count <= 0)
                    {
                        __GetExtensionFromHost__(_this).removeCallStack("copyToVendInvoiceTable");
                    }
                }
            }

            if (TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.copyToVendInvoiceTable != null)
            {
                TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.copyToVendInvoiceTable(_this, _invoiceTable);
                return;
            }
            else
            {
                TagGenerator_Purch_E2_Extension.copyToVendInvoiceTableImpl(_this, _invoiceTable);
                return;
            }
        }

        /// <summary>
        /// Follows the same handler and trace steps, with bcd as the pre handler and bce as the
        /// post handler. The related record is the purchase order header from purchTable(), and no
        /// duplicate removal follows the copy.
        /// </summary>
        public static void copyToVendInvoiceTableImpl([In] TagGenerator_E2 _this, [In] VendInvoiceInfoTable _invoiceTable)
        {
            XppPrePostArgs args = null;
            bool callingContextDirty = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::copyToVendInvoiceTable", 405);
                callingContextDirty = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Purch_E2_Extension.copyToVendInvoiceTable", 62, "Fenvaza");

                if (bcd != null || bce != null)
                {
                    args = new XppPrePostArgs(_this);

                    if (null != bcd)
                    {
                        args.addArg(@"_invoiceTable", _invoiceTable);
                        bcd(args);
                        object common = CastHelper.ObjectToCommon(args.getArg("_invoiceTable"));

                        if (common != null && common.GetType() != typeof(Common) && common is Common)
                        {
                            _invoiceTable = (VendInvoiceInfoTable)((Common)common).GetMapTable();
                        }
                        else
                        {
                            _invoiceTable = new VendInvoiceInfoTable();
                            ((Common)_invoiceTable).SetNullCursor();
                        }
                    }
                }

                PurchTable purchTable = _invoiceTable.purchTable();

                TagRef_E2.copyTags(purchTable, _invoiceTable);

                if (bce != null)
                {
                    args.setArg(@"_invoiceTable", _invoiceTable);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    bce(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::copyToVendInvoiceTable", 405);

                if (callingContextDirty)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Purch_E2_Extension.copyToVendInvoiceTable", 62, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Entry point for vendor transaction calls. It uses the same dispatch, keyed by
        /// "copyToVendTrans" and handing off to bml when delegates are registered.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public static void copyToVendTrans([In] TagGenerator_E2 _this, [In] VendTrans _vendTrans)
        {
            if (TagGenerator_Purch_E2_ExtensionCoCHelper.copyToVendTransList.Count > 0)
            {
                System.Collections.Generic.Stack<int> stack = null;

                try
                {
                    stack = __GetExtensionFromHost__(_this).getCallStack("copyToVendTrans");
                    stack.Push(0);
                    TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.bml(_this, _vendTrans);
                    return;
                }
                finally
                {
                    stack.Pop();

                    if (stack.Count <= 0)
                    {
                        __GetExtensionFromHost__(_this).removeCallStack("copyToVendTrans");
                    }
                }
            }

            if (TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.copyToVendTrans != null)
            {
                TagGenerator_Purch_E2_Extension.TagGenerator_Purch_E2_ExtensionCoCHelper.copyToVendTrans(_this, _vendTrans);
                return;
            }
            else
            {
                TagGenerator_Purch_E2_Extension.copyToVendTransImpl(_this, _vendTrans);
                return;
            }
        }

        /// <summary>
        /// Follows the same handler and trace steps, with bcf as the pre handler and bcg as the
        /// post handler. Unlike the other Impl methods, the related record is an invoice journal
        /// rather than a purchase record.
        /// </summary>
        public static void copyToVendTransImpl([In] TagGenerator_E2 _this, [In] VendTrans _vendTrans)
        {
            XppPrePostArgs args = null;
            bool callingContextDirty = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::copyToVendTrans", 413);
                callingContextDirty = ManagedSessionState.EnterPublisherScope("class:TagGenerator_Purch_E2_Extension.copyToVendTrans", 62, "Fenvaza");

                if (bcf != null || bcg != null)
                {
                    args = new XppPrePostArgs(_this);

                    if (null != bcf)
                    {
                        args.addArg(@"_vendTrans", _vendTrans);
                        bcf(args);
                        object common = CastHelper.ObjectToCommon(args.getArg("_vendTrans"));

                        if (common != null && common.GetType() != typeof(Common) && common is Common)
                        {
                            _vendTrans = (VendTrans)((Common)common).GetMapTable();
                        }
                        else
                        {
                            _vendTrans = new VendTrans();
                            ((Common)_vendTrans).SetNullCursor();
                        }
                    }
                }

                // The invoice journal comes from the transaction's vendInvoiceJour method, after
                // any replacement by the pre handler.
                VendInvoiceJour invoiceJour = _vendTrans.vendInvoiceJour();

                TagRef_E2.copyTags(invoiceJour, _vendTrans);

                if (bcg != null)
                {
                    args.setArg(@"_vendTrans", _vendTrans);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    bcg(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_TagGenerator_Purch_E2_Extension.xpp", "Dynamics.AX.Application.TagGenerator_Purch_E2_Extension::copyToVendTrans", 413);

                if (callingContextDirty)
                {
                    ManagedSessionState.LeavePublisherScope("class:TagGenerator_Purch_E2_Extension.copyToVendTrans", 62, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Returns the index stack for a method name. The first call on an instance creates bch,
        /// and the first request for a name creates and stores an empty stack. Later requests for
        /// that name return the same object, which is how a push by an entry method becomes visible
        /// to the next-style helper. Example: a first "copyToVendTrans" call creates bch and an
        /// empty stack, the entry method pushes 0 to get [0], and a next call during the chain
        /// peeks that same 0.
        /// </summary>
        private System.Collections.Generic.Stack<int> getCallStack(string _methodName)
        {
            if (this.bch == null)
            {
                this.bch = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }

            System.Collections.Generic.Stack<int> stack;

            // TryGetValue does a single lookup; a hit returns the stored stack, which may already
            // hold positions from an outer call in progress.
            if (this.bch.TryGetValue(_methodName, out stack))
            {
                return stack;
            }

            stack = new System.Collections.Generic.Stack<int>();
            this.bch.Add(_methodName, stack);

            return stack;
        }

        /// <summary>
        /// Removes the stack for a method name from bch. The entry methods call this only after
        /// getCallStack has run for the same host, so bch already exists. Removing a name that is
        /// absent leaves the dictionary unchanged.
        /// </summary>
        private void removeCallStack(string _methodName)
        {
            this.bch.Remove(_methodName);
        }
    }
}
