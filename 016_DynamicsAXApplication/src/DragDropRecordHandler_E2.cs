/*
 * Tags document references and vendor-invoice records by handing them to TagGenerator_E2,
 * TagDefinition_E2 and TagRef_E2 when a document is copied, when a VendInvoiceInfoLine or
 * VendInvoiceInfoTable row is inserted, or after invoice initialisation and transfer. Each public
 * static entry point checks DragDropRecordHandler_E2CoCHelper first. If extension handlers are
 * registered, it pushes 0 onto a session-stored stack, and the helper's Next method walks the list
 * one index at a time. Otherwise it calls a registered replacement or the _Original body. Each
 * _Original body runs between trace enter and exit events, after an optional pre delegate that may
 * swap its arguments and before an optional post delegate. Both insert handlers go through
 * tagRecord, so any extension chain registered for tagRecord also runs on every insert.
 */
namespace Dynamics.AX.Application
{
    using global::System;
    using global::System.Diagnostics;
    using global::System.ComponentModel;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;
    using global::Dynamics.AX.Application;
    using global::Dynamics.AX.Application.Attributes;
    using global::Microsoft.Dynamics.ApplicationPlatform.XppServices;
    using global::Microsoft.Dynamics.Ax.Xpp;

    
    /// <summary>
    /// All members that do work are static, so an instance exists only for the platform's object
    /// plumbing: handle returns the class id, and __Extensions serves the debugger. The recursion
    /// stacks that the dispatchers share live in session state, not in instance fields.
    /// </summary>
    [CompilerType(CompilerElementType.Class)]
    public  class DragDropRecordHandler_E2 : XppObjectBase
    {

        /// <summary>
        /// Set once by the static constructor and returned by handle. It is hidden from debugger
        /// views.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DragDropRecordHandler_E2Id;
        /// <summary>
        /// Pre and post delegate pairs, one pair per _Original method. When a pre delegate is
        /// non-null it runs before the body and may replace the arguments. When a post delegate is
        /// non-null it runs after the body with the final argument values. A pair left null costs
        /// only the null checks.
        /// </summary>
        public static XppPrePostDelegate __k_DragDropRecordHandler_E2_addEttachTagsToCopiedDocuRef_DocuRef_DocuRef;
        public static XppPrePostDelegate __k_DragDropRecordHandler_E2_addEttachTagsToCopiedDocuRef_DocuRef_DocuRef_Post;
        public static XppPrePostDelegate __k_DragDropRecordHandler_E2_addEttachTagToCopy_DocuRef_Common;
        public static XppPrePostDelegate __k_DragDropRecordHandler_E2_addEttachTagToCopy_DocuRef_Common_Post;
        /// <summary>
        /// Pre and post delegates for VendInvoiceInfoLine_onInserted_Original, which receive the
        /// sender buffer and the DataEventArgs.
        /// </summary>
        public static XppPrePostDelegate VendInvoiceInfoLine_onInserted_Common_DataEventArgs;
        public static XppPrePostDelegate VendInvoiceInfoLine_onInserted_Common_DataEventArgs_Post;
        /// <summary>
        /// Pre and post delegates for VendInvoiceInfoTable_onInserted_Original, with the same
        /// argument names as the line handler.
        /// </summary>
        public static XppPrePostDelegate VendInvoiceInfoTable_onInserted_Common_DataEventArgs;
        public static XppPrePostDelegate VendInvoiceInfoTable_onInserted_Common_DataEventArgs_Post;
        /// <summary>
        /// Pre and post delegates around tagRecord_Original. Both insert handlers reach that body,
        /// so these delegates also fire on every invoice line or header insert.
        /// </summary>
        public static XppPrePostDelegate tagRecord_Common;
        public static XppPrePostDelegate tagRecord_Common_Post;
        /// <summary>
        /// Pre and post delegates for the two post-handler methods. Their single argument is the
        /// XppPrePostArgs of the table method being observed.
        /// </summary>
        public static XppPrePostDelegate VendInvoiceInfoTable_Post_initFromPurchTable_XppPrePostArgs;
        public static XppPrePostDelegate VendInvoiceInfoTable_Post_initFromPurchTable_XppPrePostArgs_Post;
        public static XppPrePostDelegate VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice_XppPrePostArgs;
        public static XppPrePostDelegate VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice_XppPrePostArgs_Post;
        /// <summary>
        /// Per-instance map from a method name to its own recursion stack. It is created lazily by
        /// CoC_InitRecursionCounter and entries are dropped by CoC_RemoveRecursionCounter.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> __mutualRecursionProtector;

        /// <summary>
        /// Runs once per type load, before any static member is used.
        /// </summary>
        static DragDropRecordHandler_E2()
        {
            try
            {
                // Asks the runtime for the id registered under this class name. handle returns
                // this id, so it must resolve before any instance is asked for it.
                __k_DragDropRecordHandler_E2Id = PredefinedFunctions.ClassName2Id("DragDropRecordHandler_E2");
            }
            catch (Exception e)
            {
                // The lookup failure is kept as the inner exception. Because this throw leaves a
                // static constructor, callers see it wrapped in a TypeInitializationException, and
                // the type stays unusable for the rest of the process.
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        #region Generated Code

        /// <summary>
        /// Returns the runtime class id resolved in the static constructor, not a per-instance
        /// value.
        /// </summary>
        public override int handle()
        {
            return __k_DragDropRecordHandler_E2Id;
        }

        /// <summary>
        /// Runs when the Docu class raises OnCopy, receiving the source reference and its copy. The
        /// dispatch order is: registered extension list, then replacement, then _Original.
        /// </summary>
        [DebuggerHidden]
        [SubscribesTo("Docu", "OnCopy")]
        public static void addEttachTagsToCopiedDocuRef(DocuRef _orig, DocuRef _new)
        {
            // A non-empty list means extension handlers must run first. The helper starts at index
            // 0 and reaches the replacement or _Original only after the list is exhausted.
            if (DragDropRecordHandler_E2CoCHelper.addEttachTagsToCopiedDocuRefList.Count > 0)
            {
                try
                {
                    // The stack is created lazily in session state. A nested call into this method
                    // finds the existing stack and pushes its own frame on top.
                    if (__CoCRecursionCount == null) __CoCRecursionCount = new Stack<int>();
                    // The new frame starts at index 0, so this call walks the list from the first
                    // handler. An outer call's position stays in the frame below. For example, if
                    // handler 0 copies another document and re-enters here, the inner call runs
                    // handlers 0, 1, … afresh, and the pop restores the outer frame's index.
                    __CoCRecursionCount.Push(0);

                    // The null instance matches a static method. Which handler runs, and whether
                    // the chain reaches the body, is decided entirely by the index on top of the
                    // stack.
                    DragDropRecordHandler_E2CoCHelper.addEttachTagsToCopiedDocuRefNext(null, _orig, _new);
                }
                finally
                {
                    // Runs even when a handler throws, so a failed call never leaves a frame whose
                    // index points midway into the list for a later call to inherit.
                    __CoCRecursionCount.Pop();
                    // Once the last frame is gone, the session slot is cleared. The next outermost
                    // call then builds a fresh stack, and a direct call to the helper's Next
                    // outside any dispatch sees null and skips the list.
                    if (__CoCRecursionCount.Count <= 0) __CoCRecursionCount = null;
                }
            }
            else
            {
                // With no extension list, a replacement delegate takes over the whole call, and
                // _Original is not invoked unless the replacement calls it itself.
                if (DragDropRecordHandler_E2CoCHelper.addEttachTagsToCopiedDocuRefReplacement != null)
                {
                    DragDropRecordHandler_E2CoCHelper.addEttachTagsToCopiedDocuRefReplacement(_orig, _new);
                }
                else
                {
                    // Plain path: no extensions and no replacement are registered.
                    addEttachTagsToCopiedDocuRef_Original(_orig, _new);
                }
            }
        }
        /// <summary>
        /// Body of the OnCopy subscriber, wrapped in trace events and optional pre and post
        /// delegates. Tags are generated only for a copy whose isValueAttached is not NoYes.No.
        /// </summary>
        public static void addEttachTagsToCopiedDocuRef_Original(DocuRef _orig, DocuRef _new)
        {
            // Stays default unless a pre or post delegate is registered, in which case it is built
            // below before either is invoked.
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            // Records whether entering the publisher scope succeeded, so the finally block leaves
            // the scope only when it was actually entered.
            bool tracingEnabled = false;
            try
            {
                // xpp::method-enter Dynamics.AX.Application.DragDropRecordHandler_E2.addEttachTagsToCopiedDocuRef
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::addEttachTagsToCopiedDocuRef", 11);
                // The return value gates the matching LeavePublisherScope call in the finally
                // block.
                tracingEnabled = ManagedSessionState.EnterPublisherScope("class:DragDropRecordHandler_E2.addEttachTagsToCopiedDocuRef", 62, "Fenvaza");
                // The argument bag is built when either delegate is set. That way a post-only
                // registration still has an object to fill with setArg below.
                if (__k_DragDropRecordHandler_E2_addEttachTagsToCopiedDocuRef_DocuRef_DocuRef != null || __k_DragDropRecordHandler_E2_addEttachTagsToCopiedDocuRef_DocuRef_DocuRef_Post != null)
                {
                    // The constructor receives null because there is no instance for these static
                    // methods.
                    xppPrePostArgs = new XppPrePostArgs(null);
                    // Arguments are added and read back only when a pre delegate exists. The post
                    // delegate receives them through setArg instead.
                    if (__k_DragDropRecordHandler_E2_addEttachTagsToCopiedDocuRef_DocuRef_DocuRef != null)
                    {
                        xppPrePostArgs.addArg("_orig", _orig);
                        xppPrePostArgs.addArg("_new", _new);
                        __k_DragDropRecordHandler_E2_addEttachTagsToCopiedDocuRef_DocuRef_DocuRef(xppPrePostArgs);
                        // Reads back whatever the pre delegate left under "_orig", which lets a
                        // pre handler substitute a different record.
                        object origArg = CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_orig"));
                        // Accepts the value only when it is a concrete table buffer: a subclass of
                        // Common, not Common itself. A null, a bare Common or anything else falls
                        // to the else branch.
                        if (origArg != null && origArg.GetType() != typeof(Common) && origArg is Common)
                        {
                            _orig = (DocuRef)((Common)origArg).GetMapTable();
                        }
                        else
                        {
                            // Instead of passing null on, the body gets an empty DocuRef with a
                            // null cursor, so member calls on it do not throw a
                            // NullReferenceException.
                            _orig = new DocuRef();
                            ((Common)_orig).SetNullCursor();
                        }
                        // Same read-back rule as for _orig. A missing or non-table "_new" becomes
                        // an empty DocuRef with a null cursor.
                        object newArg = CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_new"));
                        if (newArg != null && newArg.GetType() != typeof(Common) && newArg is Common)
                        {
                            _new = (DocuRef)((Common)newArg).GetMapTable();
                        }
                        else
                        {
                            _new = new DocuRef();
                            ((Common)_new).SetNullCursor();
                        }
                    }
                }
                // Original method body xpp::optimized
                if (_new.isValueAttached() != NoYes.No)
                {
                    Common collabortion = _new.refCommon();
                    // The second argument is passed as true. Generation is reached only through
                    // the isValueAttached check above, so copies reporting NoYes.No are left
                    // untagged.
                    TagGenerator_E2.GenerateTags(_new, true);
                }
                // Post Event Handler Delegate call.
                if (__k_DragDropRecordHandler_E2_addEttachTagsToCopiedDocuRef_DocuRef_DocuRef_Post != null)
                {
                    // Writes the possibly substituted arguments back, so the post delegate sees
                    // the values the body actually used.
                    xppPrePostArgs.setArg("_orig", _orig);
                    xppPrePostArgs.setArg("_new", _new);
                    // Marks the shared argument bag as a post call, so a handler registered for
                    // both phases can tell them apart.
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    // Runs only when the body above completes. An exception skips the post
                    // delegate but still reaches the finally block.
                    __k_DragDropRecordHandler_E2_addEttachTagsToCopiedDocuRef_DocuRef_DocuRef_Post(xppPrePostArgs);
                }
            }
            finally
            {
                // xpp::method-exit Dynamics.AX.Application.DragDropRecordHandler_E2.addEttachTagsToCopiedDocuRef
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::addEttachTagsToCopiedDocuRef", 11);
                // The exit trace event is always written, but the scope is left only if
                // EnterPublisherScope returned true. If that call itself threw, tracingEnabled is
                // still false and nothing is left.
                if (tracingEnabled) ManagedSessionState.LeavePublisherScope("class:DragDropRecordHandler_E2.addEttachTagsToCopiedDocuRef", 62, "Fenvaza");
            }
        }

        /// <summary>
        /// Dispatcher for tagging one document reference with a tag built from a record. It uses
        /// the same list, replacement and _Original order as the OnCopy subscriber, with its own
        /// stack in session slot 2.
        /// </summary>
        [DebuggerHidden]
        public static void addEttachTagToCopy(DocuRef _docuRef, Common _record)
        {
            // Each dispatcher has its own list and stack, so extensions on this method never shift
            // the index used by the others.
            if (DragDropRecordHandler_E2CoCHelper.addEttachTagToCopyList.Count > 0)
            {
                try
                {
                    if (__CoCRecursionCount1 == null) __CoCRecursionCount1 = new Stack<int>();
                    __CoCRecursionCount1.Push(0);

                    // From here the helper decides how far along the chain this call goes, based
                    // on the top of __CoCRecursionCount1.
                    DragDropRecordHandler_E2CoCHelper.addEttachTagToCopyNext(null, _docuRef, _record);
                }
                finally
                {
                    // Pops this call's frame and clears the slot when no frame remains, mirroring
                    // the OnCopy dispatcher.
                    __CoCRecursionCount1.Pop();
                    if (__CoCRecursionCount1.Count <= 0) __CoCRecursionCount1 = null;
                }
            }
            else
            {
                // A replacement runs only when the extension list is empty. When the list is
                // non-empty, the helper consults the replacement after the last handler.
                if (DragDropRecordHandler_E2CoCHelper.addEttachTagToCopyReplacement != null)
                {
                    DragDropRecordHandler_E2CoCHelper.addEttachTagToCopyReplacement(_docuRef, _record);
                }
                else
                {
                    addEttachTagToCopy_Original(_docuRef, _record);
                }
            }
        }
        /// <summary>
        /// Builds a tag definition from _record, then links that definition's RecId to _docuRef.
        /// </summary>
        public static void addEttachTagToCopy_Original(DocuRef _docuRef, Common _record)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool tracingEnabled = false;
            try
            {
                // xpp::method-enter Dynamics.AX.Application.DragDropRecordHandler_E2.addEttachTagToCopy
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::addEttachTagToCopy", 17);
                tracingEnabled = ManagedSessionState.EnterPublisherScope("class:DragDropRecordHandler_E2.addEttachTagToCopy", 62, "Fenvaza");
                if (__k_DragDropRecordHandler_E2_addEttachTagToCopy_DocuRef_Common != null || __k_DragDropRecordHandler_E2_addEttachTagToCopy_DocuRef_Common_Post != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (__k_DragDropRecordHandler_E2_addEttachTagToCopy_DocuRef_Common != null)
                    {
                        xppPrePostArgs.addArg("_docuRef", _docuRef);
                        xppPrePostArgs.addArg("_record", _record);
                        __k_DragDropRecordHandler_E2_addEttachTagToCopy_DocuRef_Common(xppPrePostArgs);
                        object docuRefArg = CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_docuRef"));
                        // _docuRef must come back as a concrete table buffer. Otherwise the body
                        // works on an empty DocuRef with a null cursor.
                        if (docuRefArg != null && docuRefArg.GetType() != typeof(Common) && docuRefArg is Common)
                        {
                            _docuRef = (DocuRef)((Common)docuRefArg).GetMapTable();
                        }
                        else
                        {
                            _docuRef = new DocuRef();
                            ((Common)_docuRef).SetNullCursor();
                        }
                        // The read-back is looser than for _docuRef: _record is declared as
                        // Common, so any non-null value is accepted, including a bare Common.
                        object recordArg = CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_record"));
                        if (recordArg != null)
                        {
                            _record = (Common)recordArg;
                        }
                        else
                        {
                            // A null "_record" becomes an empty Common with a null cursor rather
                            // than null, so createTagFromRecord always receives an object.
                            _record = new Common();
                            _record.SetNullCursor();
                        }
                    }
                }
                // Original method body xpp::optimized
                TagDefinition_E2 tagDef = TagDefinition_E2.createTagFromRecord(_record);
                // The link uses the new definition's RecId and the possibly substituted _docuRef,
                // so a pre delegate can redirect which reference gets tagged.
                TagRef_E2.LinkTagRefToRecord(tagDef.RecId, _docuRef);
                // Post Event Handler Delegate call.
                if (__k_DragDropRecordHandler_E2_addEttachTagToCopy_DocuRef_Common_Post != null)
                {
                    // Passes the final values to the post delegate. If no pre delegate ran, these
                    // are the caller's original arguments.
                    xppPrePostArgs.setArg("_docuRef", _docuRef);
                    xppPrePostArgs.setArg("_record", _record);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __k_DragDropRecordHandler_E2_addEttachTagToCopy_DocuRef_Common_Post(xppPrePostArgs);
                }
            }
            finally
            {
                // xpp::method-exit Dynamics.AX.Application.DragDropRecordHandler_E2.addEttachTagToCopy
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::addEttachTagToCopy", 17);
                // Leaves the scope that was entered, if any. The exit trace name and number match
                // the enter event above.
                if (tracingEnabled) ManagedSessionState.LeavePublisherScope("class:DragDropRecordHandler_E2.addEttachTagToCopy", 62, "Fenvaza");
            }
        }

        /// <summary>
        /// Called by the platform once a VendInvoiceInfoLine row has been inserted, with that row
        /// as sender. The dispatch uses session slot 3.
        /// </summary>
        [DebuggerHidden]
        [DataEventHandler("VendInvoiceInfoLine", DataEventType.Inserted)]
        public static void VendInvoiceInfoLine_onInserted(Common sender, DataEventArgs e)
        {
            // A non-empty extension list routes the insert through the chain before the tagging
            // body can run.
            if (DragDropRecordHandler_E2CoCHelper.VendInvoiceInfoLine_onInsertedList.Count > 0)
            {
                try
                {
                    if (__CoCRecursionCount2 == null) __CoCRecursionCount2 = new Stack<int>();
                    __CoCRecursionCount2.Push(0);

                    // Passes the inserted buffer and the event args unchanged as the chain's
                    // starting arguments.
                    DragDropRecordHandler_E2CoCHelper.VendInvoiceInfoLine_onInsertedNext(null, sender, e);
                }
                finally
                {
                    __CoCRecursionCount2.Pop();
                    if (__CoCRecursionCount2.Count <= 0) __CoCRecursionCount2 = null;
                }
            }
            else
            {
                // With no list, a replacement takes the whole insert event. The tagRecord body
                // then runs only if that replacement calls it.
                if (DragDropRecordHandler_E2CoCHelper.VendInvoiceInfoLine_onInsertedReplacement != null)
                {
                    DragDropRecordHandler_E2CoCHelper.VendInvoiceInfoLine_onInsertedReplacement(sender, e);
                }
                else
                {
                    VendInvoiceInfoLine_onInserted_Original(sender, e);
                }
            }
        }
        /// <summary>
        /// Applies the optional pre and post delegates and forwards the inserted buffer to
        /// tagRecord.
        /// </summary>
        public static void VendInvoiceInfoLine_onInserted_Original(Common sender, DataEventArgs e)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool tracingEnabled = false;
            try
            {
                // xpp::method-enter Dynamics.AX.Application.DragDropRecordHandler_E2.VendInvoiceInfoLine_onInserted
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::VendInvoiceInfoLine_onInserted", 24);
                // Whether the scope was entered decides whether the finally block leaves it.
                tracingEnabled = ManagedSessionState.EnterPublisherScope("class:DragDropRecordHandler_E2.VendInvoiceInfoLine_onInserted", 62, "Fenvaza");
                if (VendInvoiceInfoLine_onInserted_Common_DataEventArgs != null || VendInvoiceInfoLine_onInserted_Common_DataEventArgs_Post != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (VendInvoiceInfoLine_onInserted_Common_DataEventArgs != null)
                    {
                        xppPrePostArgs.addArg("sender", sender);
                        xppPrePostArgs.addArg("e", e);
                        VendInvoiceInfoLine_onInserted_Common_DataEventArgs(xppPrePostArgs);
                        // A pre delegate may swap the sender. Any non-null value is kept as
                        // Common.
                        object senderArg = CastHelper.ObjectToCommon(xppPrePostArgs.getArg("sender"));
                        // A null sender is replaced by an empty Common with a null cursor, so
                        // tagRecord never receives null from this path.
                        if (senderArg != null)
                        {
                            sender = (Common)senderArg;
                        }
                        else
                        {
                            sender = new Common();
                            sender.SetNullCursor();
                        }
                        // Read back without a null check. A pre delegate that stores something
                        // other than a DataEventArgs under "e" makes this cast throw an
                        // InvalidCastException, which skips the body and the post delegate.
                        e = (DataEventArgs)xppPrePostArgs.getArg("e");
                    }
                }
                // Original method body xpp::optimized
                tagRecord(sender);
                // Post Event Handler Delegate call.
                if (VendInvoiceInfoLine_onInserted_Common_DataEventArgs_Post != null)
                {
                    // The post delegate sees the sender that was actually tagged, including any
                    // substitution made by the pre delegate.
                    xppPrePostArgs.setArg("sender", sender);
                    xppPrePostArgs.setArg("e", e);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    VendInvoiceInfoLine_onInserted_Common_DataEventArgs_Post(xppPrePostArgs);
                }
            }
            finally
            {
                // xpp::method-exit Dynamics.AX.Application.DragDropRecordHandler_E2.VendInvoiceInfoLine_onInserted
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::VendInvoiceInfoLine_onInserted", 24);
                if (tracingEnabled) ManagedSessionState.LeavePublisherScope("class:DragDropRecordHandler_E2.VendInvoiceInfoLine_onInserted", 62, "Fenvaza");
            }
        }

        /// <summary>
        /// Header counterpart of the line insert handler, fired after a VendInvoiceInfoTable row is
        /// inserted. It uses session slot 4.
        /// </summary>
        [DebuggerHidden]
        [DataEventHandler("VendInvoiceInfoTable", DataEventType.Inserted)]
        public static void VendInvoiceInfoTable_onInserted(Common sender, DataEventArgs e)
        {
            // Same three-way dispatch as the line handler, with its own list, replacement and
            // stack.
            if (DragDropRecordHandler_E2CoCHelper.VendInvoiceInfoTable_onInsertedList.Count > 0)
            {
                try
                {
                    if (__CoCRecursionCount3 == null) __CoCRecursionCount3 = new Stack<int>();
                    __CoCRecursionCount3.Push(0);

                    DragDropRecordHandler_E2CoCHelper.VendInvoiceInfoTable_onInsertedNext(null, sender, e);
                }
                finally
                {
                    __CoCRecursionCount3.Pop();
                    if (__CoCRecursionCount3.Count <= 0) __CoCRecursionCount3 = null;
                }
            }
            else
            {
                if (DragDropRecordHandler_E2CoCHelper.VendInvoiceInfoTable_onInsertedReplacement != null)
                {
                    DragDropRecordHandler_E2CoCHelper.VendInvoiceInfoTable_onInsertedReplacement(sender, e);
                }
                else
                {
                    VendInvoiceInfoTable_onInserted_Original(sender, e);
                }
            }
        }
        /// <summary>
        /// Identical flow to the line handler's body: optional pre delegate, tagRecord on the
        /// inserted header, optional post delegate.
        /// </summary>
        public static void VendInvoiceInfoTable_onInserted_Original(Common sender, DataEventArgs e)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool tracingEnabled = false;
            try
            {
                // xpp::method-enter Dynamics.AX.Application.DragDropRecordHandler_E2.VendInvoiceInfoTable_onInserted
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::VendInvoiceInfoTable_onInserted", 31);
                tracingEnabled = ManagedSessionState.EnterPublisherScope("class:DragDropRecordHandler_E2.VendInvoiceInfoTable_onInserted", 62, "Fenvaza");
                if (VendInvoiceInfoTable_onInserted_Common_DataEventArgs != null || VendInvoiceInfoTable_onInserted_Common_DataEventArgs_Post != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (VendInvoiceInfoTable_onInserted_Common_DataEventArgs != null)
                    {
                        xppPrePostArgs.addArg("sender", sender);
                        xppPrePostArgs.addArg("e", e);
                        VendInvoiceInfoTable_onInserted_Common_DataEventArgs(xppPrePostArgs);
                        object senderArg = CastHelper.ObjectToCommon(xppPrePostArgs.getArg("sender"));
                        if (senderArg != null)
                        {
                            sender = (Common)senderArg;
                        }
                        else
                        {
                            sender = new Common();
                            sender.SetNullCursor();
                        }
                        // The same unchecked cast as in the line handler. A pre delegate must
                        // leave a DataEventArgs or null under "e".
                        e = (DataEventArgs)xppPrePostArgs.getArg("e");
                    }
                }
                // Original method body xpp::optimized
                tagRecord(sender);
                // Post Event Handler Delegate call.
                if (VendInvoiceInfoTable_onInserted_Common_DataEventArgs_Post != null)
                {
                    xppPrePostArgs.setArg("sender", sender);
                    xppPrePostArgs.setArg("e", e);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    VendInvoiceInfoTable_onInserted_Common_DataEventArgs_Post(xppPrePostArgs);
                }
            }
            finally
            {
                // xpp::method-exit Dynamics.AX.Application.DragDropRecordHandler_E2.VendInvoiceInfoTable_onInserted
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::VendInvoiceInfoTable_onInserted", 31);
                if (tracingEnabled) ManagedSessionState.LeavePublisherScope("class:DragDropRecordHandler_E2.VendInvoiceInfoTable_onInserted", 62, "Fenvaza");
            }
        }

        /// <summary>
        /// Shared entry point for both insert handlers. It goes through its own dispatcher, so
        /// extensions on tagRecord wrap invoice-line and invoice-header tagging alike. It uses
        /// session slot 5.
        /// </summary>
        [DebuggerHidden]
        public static void tagRecord(Common _record)
        {
            // Inside an insert handler's chain this pushes a frame on a different stack. The
            // insert chain's position is unaffected by tagRecord's extensions.
            if (DragDropRecordHandler_E2CoCHelper.tagRecordList.Count > 0)
            {
                try
                {
                    if (__CoCRecursionCount4 == null) __CoCRecursionCount4 = new Stack<int>();
                    __CoCRecursionCount4.Push(0);

                    // The record passes through unchanged. Which handler receives it depends on
                    // the top of __CoCRecursionCount4.
                    DragDropRecordHandler_E2CoCHelper.tagRecordNext(null, _record);
                }
                finally
                {
                    __CoCRecursionCount4.Pop();
                    if (__CoCRecursionCount4.Count <= 0) __CoCRecursionCount4 = null;
                }
            }
            else
            {
                if (DragDropRecordHandler_E2CoCHelper.tagRecordReplacement != null)
                {
                    DragDropRecordHandler_E2CoCHelper.tagRecordReplacement(_record);
                }
                else
                {
                    tagRecord_Original(_record);
                }
            }
        }
        /// <summary>
        /// Delegates the work to TagGenerator_E2.CopyTagsFromChild, wrapped in trace events and
        /// optional pre and post delegates.
        /// </summary>
        public static void tagRecord_Original(Common _record)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool tracingEnabled = false;
            try
            {
                // xpp::method-enter Dynamics.AX.Application.DragDropRecordHandler_E2.tagRecord
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::tagRecord", 36);
                tracingEnabled = ManagedSessionState.EnterPublisherScope("class:DragDropRecordHandler_E2.tagRecord", 62, "Fenvaza");
                if (tagRecord_Common != null || tagRecord_Common_Post != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (tagRecord_Common != null)
                    {
                        xppPrePostArgs.addArg("_record", _record);
                        tagRecord_Common(xppPrePostArgs);
                        // Accepts any non-null replacement left by a pre delegate. A null becomes
                        // an empty Common with a null cursor.
                        object recordArg = CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_record"));
                        if (recordArg != null)
                        {
                            _record = (Common)recordArg;
                        }
                        else
                        {
                            _record = new Common();
                            _record.SetNullCursor();
                        }
                    }
                }
                // Original method body xpp::optimized
                TagGenerator_E2.CopyTagsFromChild(_record);
                // Post Event Handler Delegate call.
                if (tagRecord_Common_Post != null)
                {
                    // Only _record is written back. The post delegate receives the buffer that
                    // CopyTagsFromChild processed.
                    xppPrePostArgs.setArg("_record", _record);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    tagRecord_Common_Post(xppPrePostArgs);
                }
            }
            finally
            {
                // xpp::method-exit Dynamics.AX.Application.DragDropRecordHandler_E2.tagRecord
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::tagRecord", 36);
                if (tracingEnabled) ManagedSessionState.LeavePublisherScope("class:DragDropRecordHandler_E2.tagRecord", 62, "Fenvaza");
            }
        }

        /// <summary>
        /// Post handler for VendInvoiceInfoTable.initFromPurchTable, receiving that call's argument
        /// bag. It uses session slot 6.
        /// </summary>
        [DebuggerHidden]
        [PostHandlerFor(@"VendInvoiceInfoTable", @"initFromPurchTable")]
        public static void VendInvoiceInfoTable_Post_initFromPurchTable(XppPrePostArgs args)
        {
            // An extension list on this handler changes only how this handler runs. It cannot
            // change the table method it follows, which has already run.
            if (DragDropRecordHandler_E2CoCHelper.VendInvoiceInfoTable_Post_initFromPurchTableList.Count > 0)
            {
                try
                {
                    if (__CoCRecursionCount5 == null) __CoCRecursionCount5 = new Stack<int>();
                    __CoCRecursionCount5.Push(0);

                    DragDropRecordHandler_E2CoCHelper.VendInvoiceInfoTable_Post_initFromPurchTableNext(null, args);
                }
                finally
                {
                    __CoCRecursionCount5.Pop();
                    if (__CoCRecursionCount5.Count <= 0) __CoCRecursionCount5 = null;
                }
            }
            else
            {
                if (DragDropRecordHandler_E2CoCHelper.VendInvoiceInfoTable_Post_initFromPurchTableReplacement != null)
                {
                    DragDropRecordHandler_E2CoCHelper.VendInvoiceInfoTable_Post_initFromPurchTableReplacement(args);
                }
                else
                {
                    VendInvoiceInfoTable_Post_initFromPurchTable_Original(args);
                }
            }
        }
        /// <summary>
        /// Wraps the trace events around the pre and post delegates registered for this handler.
        /// </summary>
        public static void VendInvoiceInfoTable_Post_initFromPurchTable_Original(XppPrePostArgs args)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool tracingEnabled = false;
            try
            {
                // xpp::method-enter Dynamics.AX.Application.DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_initFromPurchTable
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::VendInvoiceInfoTable_Post_initFromPurchTable", 49);
                tracingEnabled = ManagedSessionState.EnterPublisherScope("class:DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_initFromPurchTable", 62, "Fenvaza");
                // A separate argument bag wraps the incoming one, so the pre and post delegates
                // see the table method's args under the name "args".
                if (VendInvoiceInfoTable_Post_initFromPurchTable_XppPrePostArgs != null || VendInvoiceInfoTable_Post_initFromPurchTable_XppPrePostArgs_Post != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (VendInvoiceInfoTable_Post_initFromPurchTable_XppPrePostArgs != null)
                    {
                        // The original XppPrePostArgs is nested as a single argument, not
                        // unpacked.
                        xppPrePostArgs.addArg("args", args);
                        VendInvoiceInfoTable_Post_initFromPurchTable_XppPrePostArgs(xppPrePostArgs);
                        // A pre delegate may replace the nested argument bag. A non-XppPrePostArgs
                        // value makes this cast throw an InvalidCastException.
                        args = (XppPrePostArgs)xppPrePostArgs.getArg("args");
                    }
                }
                // Post Event Handler Delegate call.
                if (VendInvoiceInfoTable_Post_initFromPurchTable_XppPrePostArgs_Post != null)
                {
                    // Re-stores the possibly replaced bag before the post delegate runs.
                    xppPrePostArgs.setArg("args", args);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    VendInvoiceInfoTable_Post_initFromPurchTable_XppPrePostArgs_Post(xppPrePostArgs);
                }
            }
            finally
            {
                // xpp::method-exit Dynamics.AX.Application.DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_initFromPurchTable
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::VendInvoiceInfoTable_Post_initFromPurchTable", 49);
                if (tracingEnabled) ManagedSessionState.LeavePublisherScope("class:DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_initFromPurchTable", 62, "Fenvaza");
            }
        }

        /// <summary>
        /// Post handler for VendInvoiceInfoTable.transferDataFromExistingInvoiceToNewInvoice. It
        /// initialises document tags on the table buffer that the method ran on, and uses session
        /// slot 7.
        /// </summary>
        [DebuggerHidden]
        [PostHandlerFor(@"VendInvoiceInfoTable", @"transferDataFromExistingInvoiceToNewInvoice")]
        public static void VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice(XppPrePostArgs args)
        {
            if (DragDropRecordHandler_E2CoCHelper.VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoiceList.Count > 0)
            {
                try
                {
                    if (__CoCRecursionCount6 == null) __CoCRecursionCount6 = new Stack<int>();
                    __CoCRecursionCount6.Push(0);

                    DragDropRecordHandler_E2CoCHelper.VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoiceNext(null, args);
                }
                finally
                {
                    __CoCRecursionCount6.Pop();
                    if (__CoCRecursionCount6.Count <= 0) __CoCRecursionCount6 = null;
                }
            }
            else
            {
                if (DragDropRecordHandler_E2CoCHelper.VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoiceReplacement != null)
                {
                    DragDropRecordHandler_E2CoCHelper.VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoiceReplacement(args);
                }
                else
                {
                    VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice_Original(args);
                }
            }
        }
        /// <summary>
        /// Takes the buffer the observed method ran on from args.getThis() and passes it to
        /// TagGenerator_E2.initializeCursorDocTags.
        /// </summary>
        public static void VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice_Original(XppPrePostArgs args)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool tracingEnabled = false;
            try
            {
                // xpp::method-enter Dynamics.AX.Application.DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice", 62);
                tracingEnabled = ManagedSessionState.EnterPublisherScope("class:DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice", 62, "Fenvaza");
                if (VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice_XppPrePostArgs != null || VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice_XppPrePostArgs_Post != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice_XppPrePostArgs != null)
                    {
                        xppPrePostArgs.addArg("args", args);
                        VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice_XppPrePostArgs(xppPrePostArgs);
                        args = (XppPrePostArgs)xppPrePostArgs.getArg("args");
                    }
                }
                // Original method body xpp::optimized
                object thisRecord = CastHelper.ObjectToCommon(args.getThis());
                // Starts as null so that every unmatched case below falls into the same
                // empty-buffer fallback.
                VendInvoiceInfoTable viEttach = null;
                // Only a concrete table buffer qualifies. A null "this", a bare Common or a
                // non-table object skips the map-table lookup.
                if (thisRecord != null && thisRecord.GetType() != typeof(Common) && thisRecord is Common)
                {
                    // The as cast yields null when the buffer is a different table, which also
                    // sends control to the fallback.
                    viEttach = ((Common)thisRecord).GetMapTable() as VendInvoiceInfoTable;
                }
                // With no matching header, an empty VendInvoiceInfoTable with a null cursor is
                // used instead. initializeCursorDocTags therefore always gets a non-null buffer.
                if (viEttach == null)
                {
                    viEttach = new VendInvoiceInfoTable();
                    ((Common)viEttach).SetNullCursor();
                }
                // Runs on the post-method buffer, so it sees the data already transferred to the
                // new invoice.
                TagGenerator_E2.initializeCursorDocTags(viEttach);
                // Post Event Handler Delegate call.
                if (VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice_XppPrePostArgs_Post != null)
                {
                    // Passes the possibly replaced argument bag on. The buffer derived above is
                    // not written back.
                    xppPrePostArgs.setArg("args", args);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice_XppPrePostArgs_Post(xppPrePostArgs);
                }
            }
            finally
            {
                // xpp::method-exit Dynamics.AX.Application.DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropRecordHandler_E2.xpp", "Dynamics.AX.Application.DragDropRecordHandler_E2::VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice", 62);
                if (tracingEnabled) ManagedSessionState.LeavePublisherScope("class:DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice", 62, "Fenvaza");
            }
        }

        /// <summary>
        /// Returns the stack registered under methodName, creating the dictionary and the stack on
        /// first request. Repeated calls with the same name share one stack.
        /// </summary>
        private Stack<int> CoC_InitRecursionCounter(string methodName)
        {
            // The dictionary is created lazily per instance, so instances that never ask for a
            // counter allocate nothing.
            if (__mutualRecursionProtector == null)
                __mutualRecursionProtector = new Dictionary<string, Stack<int>>();

            Stack<int> CoCRecursionCount;
            // An existing entry is returned as is, keeping any frames already pushed for that
            // name.
            if (__mutualRecursionProtector.TryGetValue(methodName, out CoCRecursionCount))
                return CoCRecursionCount;

            // The first request for a name registers an empty stack, and later calls with that
            // name receive the same object.
            CoCRecursionCount = new Stack<int>();
            __mutualRecursionProtector.Add(methodName, CoCRecursionCount);

            return CoCRecursionCount;
        }

        /// <summary>
        /// Drops the named stack, so the next CoC_InitRecursionCounter for that name starts empty.
        /// Removing a name that is not present leaves the dictionary unchanged.
        /// </summary>
        private void CoC_RemoveRecursionCounter(string methodName)
        {
            __mutualRecursionProtector.Remove(methodName);
        }

        /// <summary>
        /// Recursion stack for addEttachTagsToCopiedDocuRef, held in session state rather than a
        /// static field. Each session therefore walks the extension list independently.
        /// </summary>
        public static Stack<int> __CoCRecursionCount
        {
            get
            {
                // The key combines this type's runtime handle with slot 1. Slots 1 to 7 belong to
                // __CoCRecursionCount through __CoCRecursionCount6 in order, so two properties
                // must never share a slot number.
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 1));
            }
            set
            { 
                // Storing null clears the slot. The getter then returns null, and the next
                // dispatch builds a new stack.
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 1),  value);
            }
        }

        /// <summary>
        /// Slot 2, used by the addEttachTagToCopy dispatch and its helper.
        /// </summary>
        public static Stack<int> __CoCRecursionCount1
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 2));
            }
            set
            { 
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 2),  value);
            }
        }

        /// <summary>
        /// Slot 3, used by the VendInvoiceInfoLine insert dispatch.
        /// </summary>
        public static Stack<int> __CoCRecursionCount2
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 3));
            }
            set
            { 
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 3),  value);
            }
        }

        /// <summary>
        /// Slot 4, used by the VendInvoiceInfoTable insert dispatch.
        /// </summary>
        public static Stack<int> __CoCRecursionCount3
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 4));
            }
            set
            { 
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 4),  value);
            }
        }

        /// <summary>
        /// Slot 5, used by tagRecord, which both insert handlers reach.
        /// </summary>
        public static Stack<int> __CoCRecursionCount4
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 5));
            }
            set
            { 
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 5),  value);
            }
        }

        /// <summary>
        /// Slot 6, used by the initFromPurchTable post handler.
        /// </summary>
        public static Stack<int> __CoCRecursionCount5
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 6));
            }
            set
            { 
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 6),  value);
            }
        }

        /// <summary>
        /// Slot 7, used by the transferDataFromExistingInvoiceToNewInvoice post handler.
        /// </summary>
        public static Stack<int> __CoCRecursionCount6
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 7));
            }
            set
            { 
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DragDropRecordHandler_E2).TypeHandle.Value, 7),  value);
            }
        }

        #endregion

        /// <summary>
        /// Lists the extensions attached to this object in the debugger. RootHidden shows them
        /// inline instead of under a node of their own.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions => ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DragDropRecordHandler_E2), this);

        /// <summary> 
        /// COC (Chain-of-Command) Helper class for dispatching extension chains and recursion prevention
        /// </summary>
        public class DragDropRecordHandler_E2CoCHelper
        {
            /// <summary>
            /// When set, runs in place of _Original once the extension list is empty or exhausted.
            /// </summary>
            public static DragDropRecordHandler_E2.AddEttachTagsToCopiedDocuRefHandler addEttachTagsToCopiedDocuRefReplacement;
            /// <summary>
            /// Handlers run in list order. The capacity of 4 only presizes the list and does not
            /// cap how many can be added.
            /// </summary>
            public static List<DragDropRecordHandler_E2.AddEttachTagsToCopiedDocuRefHandler> addEttachTagsToCopiedDocuRefList = new List<DragDropRecordHandler_E2.AddEttachTagsToCopiedDocuRefHandler>(4);

            /// <summary>
            /// Advances the chain by one step. Callers in this class pass null for the instance
            /// because every dispatched method is static.
            /// </summary>
            [DebuggerHidden()]
            public static void addEttachTagsToCopiedDocuRefNext(DragDropRecordHandler_E2 instance, DocuRef arg0, DocuRef arg1)
            {
                // Reads the session stack that the public method set up. Outside a dispatch this
                // is null.
                Stack<int> recursionCount = DragDropRecordHandler_E2.__CoCRecursionCount;
                var recursionCounter = recursionCount;
                // With no stack or an empty one, the list is skipped entirely and the call goes
                // straight to the replacement or _Original.
                if (recursionCounter != null && addEttachTagsToCopiedDocuRefList != null && recursionCounter.Count != 0)
                {
                    // The top frame holds the index of the next handler for the current call.
                    int call = recursionCounter.Peek();
                    // Example with two handlers: the first call sees 0 and runs handler 0, the
                    // second sees 1 and runs handler 1, and a third sees 2, fails this test, and
                    // falls through to the replacement or _Original.
                    if (call < addEttachTagsToCopiedDocuRefList.Count)
                    {
                        var tmp = addEttachTagsToCopiedDocuRefList[call];
                        var tmparg0 = arg0;
                        var tmparg1 = arg1;
                        var tmpStack = recursionCounter;
                        // The index is advanced before the handler runs, so when the handler calls
                        // this method again it gets the following entry rather than itself.
                        tmpStack.Pop();
                        tmpStack.Push(call + 1);
                        // Further entries, and finally the replacement or _Original, run only if
                        // this handler calls Next again, because the index advances nowhere else.
                        tmp(tmparg0, tmparg1);
                        // Returns at once, so the handler's own call decides whether the fallback
                        // below is reached.
                        return;
                    }
                }
                // Reached when the chain is exhausted or no dispatch is active.
                if (addEttachTagsToCopiedDocuRefReplacement != null)
                {
                    addEttachTagsToCopiedDocuRefReplacement(arg0, arg1);
                }
                else
                {
                    // Calls the body directly, not the public method, so the dispatcher is not
                    // re-entered and no new frame is pushed.
                    DragDropRecordHandler_E2.addEttachTagsToCopiedDocuRef_Original(arg0, arg1);
                }
            }

            /// <summary>
            /// Replacement and extension list for addEttachTagToCopy. These follow the same rules
            /// as the OnCopy pair above.
            /// </summary>
            public static DragDropRecordHandler_E2.AddEttachTagToCopyHandler addEttachTagToCopyReplacement;
            public static List<DragDropRecordHandler_E2.AddEttachTagToCopyHandler> addEttachTagToCopyList = new List<DragDropRecordHandler_E2.AddEttachTagToCopyHandler>(4);

            /// <summary>
            /// Same walk as addEttachTagsToCopiedDocuRefNext, driven by __CoCRecursionCount1.
            /// </summary>
            [DebuggerHidden()]
            public static void addEttachTagToCopyNext(DragDropRecordHandler_E2 instance, DocuRef arg0, Common arg1)
            {
                Stack<int> recursionCount1 = DragDropRecordHandler_E2.__CoCRecursionCount1;
                var recursionCounter = recursionCount1;
                // A null or empty stack sends the call directly to the fallback, bypassing every
                // registered handler.
                if (recursionCounter != null && addEttachTagToCopyList != null && recursionCounter.Count != 0)
                {
                    int call = recursionCounter.Peek();
                    if (call < addEttachTagToCopyList.Count)
                    {
                        var tmp = addEttachTagToCopyList[call];
                        var tmparg0 = arg0;
                        var tmparg1 = arg1;
                        var tmpStack = recursionCounter;
                        tmpStack.Pop();
                        tmpStack.Push(call + 1);
                        tmp(tmparg0, tmparg1);
                        return;
                    }
                }
                // After the last handler, the replacement wins over addEttachTagToCopy_Original
                // whenever it is set.
                if (addEttachTagToCopyReplacement != null)
                {
                    addEttachTagToCopyReplacement(arg0, arg1);
                }
                else
                {
                    DragDropRecordHandler_E2.addEttachTagToCopy_Original(arg0, arg1);
                }
            }

            /// <summary>
            /// Replacement and extension list for the VendInvoiceInfoLine insert handler.
            /// </summary>
            public static DragDropRecordHandler_E2.VendInvoiceInfoLineOnInsertedHandler VendInvoiceInfoLine_onInsertedReplacement;
            public static List<DragDropRecordHandler_E2.VendInvoiceInfoLineOnInsertedHandler> VendInvoiceInfoLine_onInsertedList = new List<DragDropRecordHandler_E2.VendInvoiceInfoLineOnInsertedHandler>(4);

            /// <summary>
            /// Walks the insert-line chain using __CoCRecursionCount2, advancing the index before
            /// each handler runs.
            /// </summary>
            [DebuggerHidden()]
            public static void VendInvoiceInfoLine_onInsertedNext(DragDropRecordHandler_E2 instance, Common arg0, DataEventArgs arg1)
            {
                Stack<int> recursionCount2 = DragDropRecordHandler_E2.__CoCRecursionCount2;
                var recursionCounter = recursionCount2;
                if (recursionCounter != null && VendInvoiceInfoLine_onInsertedList != null && recursionCounter.Count != 0)
                {
                    int call = recursionCounter.Peek();
                    if (call < VendInvoiceInfoLine_onInsertedList.Count)
                    {
                        var tmp = VendInvoiceInfoLine_onInsertedList[call];
                        var tmparg0 = arg0;
                        var tmparg1 = arg1;
                        var tmpStack = recursionCounter;
                        tmpStack.Pop();
                        tmpStack.Push(call + 1);
                        tmp(tmparg0, tmparg1);
                        return;
                    }
                }
                if (VendInvoiceInfoLine_onInsertedReplacement != null)
                {
                    VendInvoiceInfoLine_onInsertedReplacement(arg0, arg1);
                }
                else
                {
                    DragDropRecordHandler_E2.VendInvoiceInfoLine_onInserted_Original(arg0, arg1);
                }
            }

            /// <summary>
            /// Replacement and extension list for the VendInvoiceInfoTable insert handler.
            /// </summary>
            public static DragDropRecordHandler_E2.VendInvoiceInfoTableOnInsertedHandler VendInvoiceInfoTable_onInsertedReplacement;
            public static List<DragDropRecordHandler_E2.VendInvoiceInfoTableOnInsertedHandler> VendInvoiceInfoTable_onInsertedList = new List<DragDropRecordHandler_E2.VendInvoiceInfoTableOnInsertedHandler>(4);

            /// <summary>
            /// Walks the insert-header chain using __CoCRecursionCount3.
            /// </summary>
            [DebuggerHidden()]
            public static void VendInvoiceInfoTable_onInsertedNext(DragDropRecordHandler_E2 instance, Common arg0, DataEventArgs arg1)
            {
                Stack<int> recursionCount3 = DragDropRecordHandler_E2.__CoCRecursionCount3;
                var recursionCounter = recursionCount3;
                if (recursionCounter != null && VendInvoiceInfoTable_onInsertedList != null && recursionCounter.Count != 0)
                {
                    int call = recursionCounter.Peek();
                    if (call < VendInvoiceInfoTable_onInsertedList.Count)
                    {
                        var tmp = VendInvoiceInfoTable_onInsertedList[call];
                        var tmparg0 = arg0;
                        var tmparg1 = arg1;
                        var tmpStack = recursionCounter;
                        tmpStack.Pop();
                        tmpStack.Push(call + 1);
                        tmp(tmparg0, tmparg1);
                        return;
                    }
                }
                if (VendInvoiceInfoTable_onInsertedReplacement != null)
                {
                    VendInvoiceInfoTable_onInsertedReplacement(arg0, arg1);
                }
                else
                {
                    DragDropRecordHandler_E2.VendInvoiceInfoTable_onInserted_Original(arg0, arg1);
                }
            }

            /// <summary>
            /// Replacement and extension list for tagRecord. These apply to both insert handlers,
            /// because both reach tagRecord through its dispatcher.
            /// </summary>
            public static DragDropRecordHandler_E2.TagRecordHandler tagRecordReplacement;
            public static List<DragDropRecordHandler_E2.TagRecordHandler> tagRecordList = new List<DragDropRecordHandler_E2.TagRecordHandler>(4);

            /// <summary>
            /// Walks the tagRecord chain using __CoCRecursionCount4, independently of any insert
            /// chain that is active at the same moment.
            /// </summary>
            [DebuggerHidden()]
            public static void tagRecordNext(DragDropRecordHandler_E2 instance, Common arg0)
            {
                Stack<int> recursionCount4 = DragDropRecordHandler_E2.__CoCRecursionCount4;
                var recursionCounter = recursionCount4;
                if (recursionCounter != null && tagRecordList != null && recursionCounter.Count != 0)
                {
                    int call = recursionCounter.Peek();
                    if (call < tagRecordList.Count)
                    {
                        var tmp = tagRecordList[call];
                        var tmparg0 = arg0;
                        var tmpStack = recursionCounter;
                        tmpStack.Pop();
                        tmpStack.Push(call + 1);
                        tmp(tmparg0);
                        return;
                    }
                }
                if (tagRecordReplacement != null)
                {
                    tagRecordReplacement(arg0);
                }
                else
                {
                    DragDropRecordHandler_E2.tagRecord_Original(arg0);
                }
            }

            /// <summary>
            /// Replacement and extension list for the initFromPurchTable post handler.
            /// </summary>
            public static DragDropRecordHandler_E2.InitFromPurchTableHandler VendInvoiceInfoTable_Post_initFromPurchTableReplacement;
            public static List<DragDropRecordHandler_E2.InitFromPurchTableHandler> VendInvoiceInfoTable_Post_initFromPurchTableList = new List<DragDropRecordHandler_E2.InitFromPurchTableHandler>(4);

            /// <summary>
            /// Walks that chain using __CoCRecursionCount5. Handlers receive the observed method's
            /// XppPrePostArgs.
            /// </summary>
            [DebuggerHidden()]
            public static void VendInvoiceInfoTable_Post_initFromPurchTableNext(DragDropRecordHandler_E2 instance, XppPrePostArgs arg0)
            {
                Stack<int> recursionCount5 = DragDropRecordHandler_E2.__CoCRecursionCount5;
                var recursionCounter = recursionCount5;
                if (recursionCounter != null && VendInvoiceInfoTable_Post_initFromPurchTableList != null && recursionCounter.Count != 0)
                {
                    int call = recursionCounter.Peek();
                    if (call < VendInvoiceInfoTable_Post_initFromPurchTableList.Count)
                    {
                        var tmp = VendInvoiceInfoTable_Post_initFromPurchTableList[call];
                        var tmparg0 = arg0;
                        var tmpStack = recursionCounter;
                        tmpStack.Pop();
                        tmpStack.Push(call + 1);
                        tmp(tmparg0);
                        return;
                    }
                }
                if (VendInvoiceInfoTable_Post_initFromPurchTableReplacement != null)
                {
                    VendInvoiceInfoTable_Post_initFromPurchTableReplacement(arg0);
                }
                else
                {
                    DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_initFromPurchTable_Original(arg0);
                }
            }

            /// <summary>
            /// Replacement and extension list for the transferDataFromExistingInvoiceToNewInvoice
            /// post handler.
            /// </summary>
            public static DragDropRecordHandler_E2.TransferDataFromExistingInvoiceHandler VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoiceReplacement;
            public static List<DragDropRecordHandler_E2.TransferDataFromExistingInvoiceHandler> VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoiceList = new List<DragDropRecordHandler_E2.TransferDataFromExistingInvoiceHandler>(4);

            /// <summary>
            /// Walks that chain using __CoCRecursionCount6. The final fallback initialises document
            /// tags on the new invoice.
            /// </summary>
            [DebuggerHidden()]
            public static void VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoiceNext(DragDropRecordHandler_E2 instance, XppPrePostArgs arg0)
            {
                Stack<int> recursionCount6 = DragDropRecordHandler_E2.__CoCRecursionCount6;
                var recursionCounter = recursionCount6;
                if (recursionCounter != null && VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoiceList != null && recursionCounter.Count != 0)
                {
                    int call = recursionCounter.Peek();
                    if (call < VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoiceList.Count)
                    {
                        var tmp = VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoiceList[call];
                        var tmparg0 = arg0;
                        var tmpStack = recursionCounter;
                        tmpStack.Pop();
                        tmpStack.Push(call + 1);
                        tmp(tmparg0);
                        return;
                    }
                }
                if (VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoiceReplacement != null)
                {
                    VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoiceReplacement(arg0);
                }
                else
                {
                    DragDropRecordHandler_E2.VendInvoiceInfoTable_Post_transferDataFromExistingInvoiceToNewInvoice_Original(arg0);
                }
            }
        }

        /// <summary>
        /// Each delegate type matches the parameters of one dispatched method, so the list entries
        /// and replacements can be invoked with the same arguments the public method received.
        /// </summary>
        public delegate void VendInvoiceInfoLineOnInsertedHandler(Common sender, DataEventArgs e);
        public delegate void InitFromPurchTableHandler(XppPrePostArgs args);
        public delegate void TransferDataFromExistingInvoiceHandler(XppPrePostArgs args);
        public delegate void VendInvoiceInfoTableOnInsertedHandler(Common sender, DataEventArgs e);
        /// <summary>
        /// Shape of the list entries and replacement for addEttachTagToCopy.
        /// </summary>
        public delegate void AddEttachTagToCopyHandler(DocuRef docuRef, Common record);
        /// <summary>
        /// Shape of the list entries and replacement for the OnCopy subscriber. The second
        /// parameter is the copy.
        /// </summary>
        public delegate void AddEttachTagsToCopiedDocuRefHandler(DocuRef orig, DocuRef copy);
        /// <summary>
        /// Shape of the list entries and replacement for tagRecord.
        /// </summary>
        public delegate void TagRecordHandler(Common record);
    }
}
