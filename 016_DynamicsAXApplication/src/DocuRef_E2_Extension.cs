/*
 * Extends the DocuRef table with static methods that take the record as @this. They cover a
 * thumbnail lookup, insert and update wrappers, and string builders for a table label, a file
 * identifier, file details and record identifiers. Each public method follows one pattern: write
 * an enter trace, enter a publisher scope, run an optional pre handler that may rewrite arguments,
 * do the work, run an optional post handler that may rewrite the return value, then in finally
 * write the exit trace and leave the scope. update stores the results of tableLabelE2 and
 * recordIdentifiers_E2 on the record before its helper call, and fileDetails_E2 reuses
 * tableLabelE2.
 */
using Dynamics.AX.Application.Attributes;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Microsoft.Dynamics.Ax.Xpp;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dynamics.AX.Application
{
    [CompilerType(CompilerElementType.Class)]
    [ExtensionOf("DocuRef")]
    public sealed partial class DocuRef_E2_Extension : XppObjectBase
    {
        /// <summary>
        /// Runtime class id, resolved once in the static constructor from the class name and
        /// returned by handle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DocuRef_E2_ExtensionId;

        /// <summary>
        /// Maps each DocuRef buffer, by reference, to its extension instance; as a
        /// ConditionalWeakTable it does not keep the buffer alive, so an entry disappears once the
        /// buffer is collected.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ConditionalWeakTable<DocuRef, DocuRef_E2_Extension> __HostToExtensionMap__;

        /// <summary>
        /// Pre and post delegates paired with the methods below; a method builds its XppPrePostArgs
        /// only when one delegate of its pair is set, so unset handlers cost only two null checks.
        /// </summary>
        public static XppPrePostDelegate getThumbnailPreHandler;
        public static XppPrePostDelegate getThumbnailPostHandler;
        public static XppPrePostDelegate insertPreHandler;
        public static XppPrePostDelegate insertPostHandler;
        public static XppPrePostDelegate updatePreHandler;
        public static XppPrePostDelegate updatePostHandler;
        public static XppPrePostDelegate tableLabelPreHandler;
        public static XppPrePostDelegate tableLabelPostHandler;
        public static XppPrePostDelegate fileIdentifierPreHandler;
        public static XppPrePostDelegate fileIdentifierPostHandler;
        public static XppPrePostDelegate fileDetailsPreHandler;
        public static XppPrePostDelegate fileDetailsPostHandler;
        public static XppPrePostDelegate recordIdentifiersPreHandler;
        public static XppPrePostDelegate recordIdentifiersPostHandler;
        public static XppPrePostDelegate updateTableLabelPreHandler;
        public static XppPrePostDelegate updateTableLabelPostHandler;

        /// <summary>
        /// Parameterless so that GetOrCreateValue in __GetExtensionFromHost__ can construct an
        /// instance for a buffer seen for the first time.
        /// </summary>
        [DebuggerHidden]
        public DocuRef_E2_Extension()
        {
        }

        /// <summary>
        /// Runs once, before the first use of the type.
        /// </summary>
        static DocuRef_E2_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new ConditionalWeakTable<DocuRef, DocuRef_E2_Extension>();
                __k_DocuRef_E2_ExtensionId = PredefinedFunctions.ClassName2Id("DocuRef_E2_Extension");
            }
            catch (Exception exception)
            {
                // A failure in either assignment is rewrapped so the message names the missing id;
                // because it escapes a static constructor, the type stays unusable and later
                // accesses raise TypeInitializationException.
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        public override global::System.Int32 handle()
        {
            // Same value for every instance, since it identifies the class and not the record.
            return __k_DocuRef_E2_ExtensionId;
        }

        [DebuggerHidden]
        public static DocuRef_E2_Extension __GetExtensionFromHost__(DocuRef host)
        {
            // Returns the stored instance for this exact buffer, or creates one with the
            // parameterless constructor and stores it; two different buffers holding the same
            // record get different instances.
            return __HostToExtensionMap__.GetOrCreateValue(host);
        }

        public static object[] getThumbnail_E2([In] DocuRef @this, [In] DocuRef _docuRef)
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            // Records whether the scope was actually entered, so finally leaves it only in that
            // case.
            bool inPublisherScope = false;
            object[] result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DocuRef_E2_Extension.xpp", "Dynamics.AX.Application.DocuRef_E2_Extension::getThumbnail_E2", 8U);
                // Set before any handler runs, so an exception thrown by a handler still leaves
                // the scope in finally.
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:DocuRef_E2_Extension.getThumbnail_E2", 62, "Fenvaza");
                // With neither handler set, args stays default and no handler code runs.
                if (getThumbnailPreHandler != null || getThumbnailPostHandler != null)
                {
                    args = new XppPrePostArgs(@this);
                    if (getThumbnailPreHandler != null)
                    {
                        // The pre handler sees the argument under this name and may replace it.
                        args.addArg("_docuRef", _docuRef);
                        getThumbnailPreHandler(args);
                        object argValue = CastHelper.ObjectToCommon(args.getArg("_docuRef"));
                        Common argCursor = argValue as Common;
                        DocuRef docuRef;
                        // Only a concrete table buffer is accepted; a null value or a plain Common
                        // falls to the else branch.
                        if (argCursor != null && argCursor.GetType() != typeof(Common))
                        {
                            docuRef = (DocuRef)argCursor.GetMapTable();
                        }
                        else
                        {
                            // Substitutes an empty DocuRef marked as a null cursor, so
                            // getThumbnailAsContainer still receives a buffer rather than null.
                            docuRef = new DocuRef();
                            docuRef.SetNullCursor();
                        }

                        _docuRef = docuRef;
                    }
                }

                result = DocumentManagement.getThumbnailAsContainer(_docuRef);

                // args exists here because the earlier check already saw this handler set.
                if (getThumbnailPostHandler != null)
                {
                    // The possibly replaced _docuRef is written back so the post handler sees the
                    // value actually used.
                    args.setArg("_docuRef", _docuRef);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    // The post handler can override the thumbnail; its return value is converted
                    // back to a container and becomes the result.
                    args.setReturnValue(result);
                    getThumbnailPostHandler(args);
                    result = CastHelper.ObjectToContainer(args.getReturnValue());
                }
            }
            finally
            {
                // Runs even when the body throws, keeping enter and exit traces paired.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DocuRef_E2_Extension.xpp", "Dynamics.AX.Application.DocuRef_E2_Extension::getThumbnail_E2", 8U);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DocuRef_E2_Extension.getThumbnail_E2", 62, "Fenvaza");
                }
            }

            return result;
        }

        /// <summary>
        /// Wraps insert of the record: after optional pre handling of the id, it calls
        /// DocuRef.DocuRefCoCHelper.__n46720a636037894659642cf8 with that id and false, then
        /// TagGenerator_E2.GenerateTags on the same record, then the post handler.
        /// </summary>
        public static void insert([In] DocuRef @this, [In] long _interCompanyFromRecId)
        {
            bool inPublisherScope = false;
            XppPrePostArgs args = default(XppPrePostArgs);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DocuRef_E2_Extension.xpp", "Dynamics.AX.Application.DocuRef_E2_Extension::insert", 15U);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:DocuRef_E2_Extension.insert", 62, "Fenvaza");
                if (insertPreHandler != null || insertPostHandler != null)
                {
                    args = new XppPrePostArgs(@this);
                    if (insertPreHandler != null)
                    {
                        args.addArg("_interCompanyFromRecId", _interCompanyFromRecId);
                        insertPreHandler(args);
                        // The pre handler can change the id; the changed value is what the helper
                        // receives and what the post handler is given.
                        _interCompanyFromRecId = CastHelper.ObjectToInt64(args.getArg("_interCompanyFromRecId"));
                    }
                }

                DocuRef.DocuRefCoCHelper.__n46720a636037894659642cf8(@this, _interCompanyFromRecId, false);
                // Runs only after the helper returns; if the helper throws, no tags are generated
                // and the post handler is skipped, though finally still runs.
                TagGenerator_E2.GenerateTags(@this);
                if (insertPostHandler != null)
                {
                    args.setArg("_interCompanyFromRecId", _interCompanyFromRecId);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    // No return value is set, as insert returns nothing.
                    insertPostHandler(args);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DocuRef_E2_Extension.xpp", "Dynamics.AX.Application.DocuRef_E2_Extension::insert", 15U);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DocuRef_E2_Extension.insert", 62, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Wraps update of the record; unlike insert it writes two derived fields first and
        /// generates no tags.
        /// </summary>
        public static void update([In] DocuRef @this, [In] long _interCompanyFromRecId)
        {
            bool inPublisherScope = false;
            XppPrePostArgs args = default(XppPrePostArgs);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DocuRef_E2_Extension.xpp", "Dynamics.AX.Application.DocuRef_E2_Extension::update", 27U);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:DocuRef_E2_Extension.update", 62, "Fenvaza");
                if (updatePreHandler != null || updatePostHandler != null)
                {
                    args = new XppPrePostArgs(@this);
                    if (updatePreHandler != null)
                    {
                        args.addArg("_interCompanyFromRecId", _interCompanyFromRecId);
                        updatePreHandler(args);
                        _interCompanyFromRecId = CastHelper.ObjectToInt64(args.getArg("_interCompanyFromRecId"));
                    }
                }

                // TableLabel_E2 gets the label of the referenced table cut to the TableLabel type
                // length; tableLabelE2 and recordIdentifiers_E2 each run their own handlers and
                // traces here.
                @this.setFieldValue("TableLabel_E2", EdtHelper.GetEdtStringTruncated(tableLabelE2(@this), "TableLabel"));
                // RecordIdentifiers_E2 is cut to the length of the FileDetails_E2 type.
                @this.setFieldValue("RecordIdentifiers_E2", EdtHelper.GetEdtStringTruncated(recordIdentifiers_E2(@this), "FileDetails_E2"));
                // Both fields are set before this call, so the buffer passed in already carries
                // the fresh values.
                DocuRef.DocuRefCoCHelper.__n32602140ce0e22558b25fdd0(@this, _interCompanyFromRecId, false);
                if (updatePostHandler != null)
                {
                    args.setArg("_interCompanyFromRecId", _interCompanyFromRecId);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    updatePostHandler(args);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DocuRef_E2_Extension.xpp", "Dynamics.AX.Application.DocuRef_E2_Extension::update", 27U);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DocuRef_E2_Extension.update", 62, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Returns the label of the table this DocuRef refers to, or an empty string when
        /// refDictTable yields nothing.
        /// </summary>
        public static string tableLabelE2([In] DocuRef @this)
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool inPublisherScope = false;
            string result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DocuRef_E2_Extension.xpp", "Dynamics.AX.Application.DocuRef_E2_Extension::tableLabelE2", 38U);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:DocuRef_E2_Extension.tableLabelE2", 62, "Fenvaza");
                if (tableLabelPreHandler != null || tableLabelPostHandler != null)
                {
                    args = new XppPrePostArgs(@this);
                    if (tableLabelPreHandler != null)
                    {
                        // The pre handler receives no arguments here; it can observe the call but
                        // cannot change any input.
                        tableLabelPreHandler(args);
                    }
                }

                // Default result, kept when there is no table dictionary entry.
                string tableLabel = EdtHelper.GetEdtStringTruncated("", "TableLabel");
                DictTable dictTable = @this.refDictTable();
                // Example: a reference to a table whose DictTable label is "Customers" returns
                // "Customers", cut short if longer than TableLabel allows.
                if (TrueFalseHelper.TrueFalse(dictTable))
                {
                    tableLabel = EdtHelper.GetEdtStringTruncated(dictTable.Label(), "TableLabel");
                }

                result = tableLabel;

                if (tableLabelPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    tableLabelPostHandler(args);
                    // The post handler's return value replaces the label after conversion to
                    // string.
                    result = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DocuRef_E2_Extension.xpp", "Dynamics.AX.Application.DocuRef_E2_Extension::tableLabelE2", 38U);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DocuRef_E2_Extension.tableLabelE2", 62, "Fenvaza");
                }
            }

            return result;
        }

        /// <summary>
        /// Joins the record's Name and the concatenated identifiers that DragDropRecordID_E2 builds
        /// from the record, separated by two spaces, a bar and two spaces.
        /// </summary>
        public static string fileIdentifier_E2([In] DocuRef @this)
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool inPublisherScope = false;
            string result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DocuRef_E2_Extension.xpp", "Dynamics.AX.Application.DocuRef_E2_Extension::fileIdentifier_E2", 46U);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:DocuRef_E2_Extension.fileIdentifier_E2", 62, "Fenvaza");
                if (fileIdentifierPreHandler != null || fileIdentifierPostHandler != null)
                {
                    args = new XppPrePostArgs(@this);
                    if (fileIdentifierPreHandler != null)
                    {
                        fileIdentifierPreHandler(args);
                    }
                }

                object[] values = new object[2];
                // strfmt replaces %1 and %2 with values[0] and values[1]; with Name "Invoice.pdf"
                // and identifiers "ABC" the result is "Invoice.pdf  |  ABC".
                string format = "%1  |  %2";
                values[0] = @this.Name;
                values[1] = DragDropRecordID_E2.construct(@this.refCommon()).getConcatenatedIdentifiers();
                // The joined text is cut to the FileDetails_E2 type length, so a long name can
                // push the identifiers off the end.
                result = EdtHelper.GetEdtStringTruncated(PredefinedFunctions.strfmt(format, values), "FileDetails_E2");

                if (fileIdentifierPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    fileIdentifierPostHandler(args);
                    result = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DocuRef_E2_Extension.xpp", "Dynamics.AX.Application.DocuRef_E2_Extension::fileIdentifier_E2", 46U);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DocuRef_E2_Extension.fileIdentifier_E2", 62, "Fenvaza");
                }
            }

            return result;
        }

        /// <summary>
        /// Builds a multi-line description: the name, the creation time in the user's time zone, an
        /// empty line, then the table label wrapped in double asterisks.
        /// </summary>
        public static string fileDetails_E2([In] DocuRef @this)
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool inPublisherScope = false;
            string result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DocuRef_E2_Extension.xpp", "Dynamics.AX.Application.DocuRef_E2_Extension::fileDetails_E2", 53U);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:DocuRef_E2_Extension.fileDetails_E2", 62, "Fenvaza");
                if (fileDetailsPreHandler != null || fileDetailsPostHandler != null)
                {
                    args = new XppPrePostArgs(@this);
                    if (fileDetailsPreHandler != null)
                    {
                        fileDetailsPreHandler(args);
                    }
                }

                object[] values = new object[3];
                // Placeholders are out of order: %3, the date-time, is on the second line and %2,
                // the label, is last, so Name "A" with label "Customers" gives "A", the time, an
                // empty line, then " **Customers**".
                string format = "%1\n%3\n\n **%2**";
                values[0] = @this.Name;
                // Calls tableLabelE2, so its handlers and traces fire inside this method.
                values[1] = tableLabelE2(@this);
                // createdDateTime is shifted by the offset of the user's preferred time zone
                // before formatting.
                values[2] = DateTimeUtil.applyTimeZoneOffset(@this.createdDateTime, DateTimeUtil.getUserPreferredTimeZone());
                result = EdtHelper.GetEdtStringTruncated(PredefinedFunctions.strfmt(format, values), "FileDetails_E2");

                if (fileDetailsPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    fileDetailsPostHandler(args);
                    result = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DocuRef_E2_Extension.xpp", "Dynamics.AX.Application.DocuRef_E2_Extension::fileDetails_E2", 53U);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DocuRef_E2_Extension.fileDetails_E2", 62, "Fenvaza");
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the identifiers DragDropRecordID_E2 derives from the record, as a string cut to
        /// the FileDetails_E2 type length; update stores this value in RecordIdentifiers_E2.
        /// </summary>
        public static string recordIdentifiers_E2([In] DocuRef @this)
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool inPublisherScope = false;
            string result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DocuRef_E2_Extension.xpp", "Dynamics.AX.Application.DocuRef_E2_Extension::recordIdentifiers_E2", 61U);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:DocuRef_E2_Extension.recordIdentifiers_E2", 62, "Fenvaza");
                if (recordIdentifiersPreHandler != null || recordIdentifiersPostHandler != null)
                {
                    args = new XppPrePostArgs(@this);
                    if (recordIdentifiersPreHandler != null)
                    {
                        recordIdentifiersPreHandler(args);
                    }
                }

                object[] values = new object[1];
                // A lone %1 only turns the value into a string through strfmt.
                string format = "%1";
                values[0] = DragDropRecordID_E2.construct(@this.refCommon()).getIdentifiers();
                result = EdtHelper.GetEdtStringTruncated(PredefinedFunctions.strfmt(format, values), "FileDetails_E2");

                if (recordIdentifiersPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    recordIdentifiersPostHandler(args);
                    result = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DocuRef_E2_Extension.xpp", "Dynamics.AX.Application.DocuRef_E2_Extension::recordIdentifiers_E2", 61U);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DocuRef_E2_Extension.recordIdentifiers_E2", 62, "Fenvaza");
                }
            }

            return result;
        }

        /// <summary>
        /// Convenience overload that forwards to the three-argument form.
        /// </summary>
        [DebuggerHidden]
        public static void updateTableLabel_E2([In] Common _cursor)
        {
            bool isCopy = false;
            // The single-argument form treats the cursor as not a copy and passes false as the
            // third argument, like the two-argument form.
            updateTableLabel_E2(_cursor, isCopy, false);
        }

        /// <summary>
        /// Overload that lets callers set _isCopy while leaving the third argument fixed.
        /// </summary>
        [DebuggerHidden]
        public static void updateTableLabel_E2([In] Common _cursor, [In] bool _isCopy)
        {
            // Passes false as the third argument, so the result matches the single-argument
            // form when _isCopy is false.
            updateTableLabel_E2(_cursor, _isCopy, false);
        }
    }
}
