/*
 * Creates document-reference records for a drag-and-drop upload control, picks its upload strategy
 * and returns the uploaded file stream. Each public virtual method takes one of two paths. If its
 * list in DragDropControl_E2CoCHelper is empty it runs its own body directly; otherwise it pushes
 * onto a per-method stack and hands the call to the helper. The bodies wrap their work in
 * execution tracing and a publisher scope, and optional static pre and post handlers can rewrite
 * the arguments and the return value. createDocuRefFromDataSourceImpl passes the data source's
 * current record to createDocuRefFromCommon, which calls initDocuRef, fills and inserts the
 * record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;

namespace Dynamics.AX.Application
{
    public partial class DragDropControl_E2 : FileUpload
    {
        /// <summary>
        /// Attaches a new DocuRef to the record currently selected in fds and returns it, or
        /// returns whatever buffer a post handler substitutes. The _defaultFileName argument is
        /// accepted but never read: the call below always passes false.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never), Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        public DocuRef createDocuRefFromDataSourceImpl(FormDataSource fds, string _fileName, bool _defaultFileName = true)
        {
            // Stays default unless a pre or post handler was registered when the check below ran.
            // The post-handler block relies on it having been created there.
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            // Records whether EnterPublisherScope reported entry, so the finally block leaves only
            // a scope that was actually entered.
            bool publisherScopeEntered = false;
            DocuRef result;

            // The try/finally writes the exit trace and leaves the scope even when the body or a
            // handler throws.
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::createDocuRefFromDataSource", 1318u);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DragDropControl_E2.createDocuRefFromDataSource", 2, "Fenvaza");
                if (DragDropControl_E2.createDocuRefFromDataSourcePreHandler != null || DragDropControl_E2.createDocuRefFromDataSourcePostHandler != null)
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);

                    // A pre handler can replace both arguments. They are read back from
                    // prePostArgs, so the body runs with whatever the handler left there.
                    if (DragDropControl_E2.createDocuRefFromDataSourcePreHandler != null)
                    {
                        prePostArgs.addArg("fds", fds);
                        prePostArgs.addArg("_fileName", _fileName);
                        DragDropControl_E2.createDocuRefFromDataSourcePreHandler(prePostArgs);
                        // Direct cast, so a handler that stores something that is not a
                        // FormDataSource makes this line throw InvalidCastException.
                        fds = (FormDataSource) prePostArgs.getArg("fds");
                        _fileName = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prePostArgs.getArg("_fileName"));
                    }
                }

                DocuRef docuRef = new DocuRef();

                // The cursor is the data source's active row, and the document reference is linked
                // to that row's table, RecId and company.
                Microsoft.Dynamics.Ax.Xpp.Common cursor = fds.cursor();
                // Passes false for _defaultFileName so createDocuRefFromCommon keeps _fileName.
                // With true, that method would overwrite the name with an empty string before
                // building the record.
                docuRef = this.createDocuRefFromCommon(cursor, _fileName, false);
                result = docuRef;

                // The post handler sees the final arguments and the created record. It may set a
                // different return value, which then replaces result.
                if (DragDropControl_E2.createDocuRefFromDataSourcePostHandler != null)
                {
                    prePostArgs.setArg("fds", fds);
                    prePostArgs.setArg("_fileName", _fileName);
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(result);
                    DragDropControl_E2.createDocuRefFromDataSourcePostHandler(prePostArgs);
                    // A null value, or an object whose runtime type is exactly Common rather than
                    // a table-specific subclass, is treated as no record and falls through to the
                    // empty-buffer branch.
                    object returnValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(prePostArgs.getReturnValue());
                    Microsoft.Dynamics.Ax.Xpp.Common returnCommon = (returnValue != null && returnValue.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common)) ? returnValue as Microsoft.Dynamics.Ax.Xpp.Common : null;
                    if (returnCommon != null)
                    {
                        // GetMapTable yields the table buffer behind the Common, which is then
                        // cast to DocuRef for the caller.
                        result = (DocuRef) returnCommon.GetMapTable();
                    }
                    else
                    {
                        // Returns an empty DocuRef with a null cursor rather than null, so callers
                        // always get a buffer object.
                        result = new DocuRef();
                        result.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::createDocuRefFromDataSource", 1318u);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DragDropControl_E2.createDocuRefFromDataSource", 2, "Fenvaza");
                }
            }
            return result;
        }

        /// <summary>
        /// Chain-of-command dispatcher for initDocuRef. With no extensions registered, the body
        /// runs directly. Otherwise a stack keyed by the method name is fetched and pushed before
        /// handing off to the helper. The finally block pops it and removes it once empty, so
        /// nested calls on the same instance share one stack, and only the outermost call clears
        /// it.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public virtual DocuRef initDocuRef(DocuRef _docuref)
        {
            if(DragDropControl_E2CoCHelper.initDocuRefList.Count <= 0)
            {
                return this.initDocuRef_Original(_docuref);
            }

            Stack<int> cs = default(Stack<int>);
            try
            {
                cs = this.getChainOfCommandStack("initDocuRef");
                cs.Push(0);
                return DragDropControl_E2.DragDropControl_E2CoCHelper.initDocuRef(this, _docuref);
            }
            finally
            {
                cs.Pop();
                if(cs.Count <= 0)
                {
                    this.removeChainOfCommandStack("initDocuRef");
                }
            }
        }
        
        /// <summary>
        /// Returns _docuref unchanged unless a pre handler substitutes the argument or a post
        /// handler substitutes the result. The method exists as a hook point for those handlers and
        /// for chain-of-command extensions.
        /// </summary>
        public DocuRef initDocuRef_Original(DocuRef _docuref)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool publisherScopeEntered = false;
            DocuRef result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::initDocuRef", 1324u);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DragDropControl_E2.initDocuRef", 2, "Fenvaza");
                if (DragDropControl_E2.initDocuRefPreHandler != null || DragDropControl_E2.initDocuRefPostHandler != null)
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (DragDropControl_E2.initDocuRefPreHandler != null)
                    {
                        prePostArgs.addArg("_docuref", _docuref);
                        DragDropControl_E2.initDocuRefPreHandler(prePostArgs);
                        // Normalises the handler's argument the same way return values are
                        // normalised. A missing record, or one typed only as Common, is replaced
                        // by a fresh DocuRef with a null cursor.
                        object argValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(prePostArgs.getArg("_docuref"));
                        Microsoft.Dynamics.Ax.Xpp.Common argCommon = (argValue != null && argValue.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common)) ? argValue as Microsoft.Dynamics.Ax.Xpp.Common : null;
                        if (argCommon != null)
                        {
                            _docuref = (DocuRef) argCommon.GetMapTable();
                        }
                        else
                        {
                            _docuref = new DocuRef();
                            _docuref.SetNullCursor();
                        }
                    }
                }
                // Without handlers the incoming buffer itself is returned, so the caller keeps
                // working on the same DocuRef object it passed in.
                DocuRef docuref = _docuref;

                if (DragDropControl_E2.initDocuRefPostHandler != null)
                {
                    prePostArgs.setArg("_docuref", _docuref);
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(docuref);
                    DragDropControl_E2.initDocuRefPostHandler(prePostArgs);
                    object returnValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(prePostArgs.getReturnValue());
                    Microsoft.Dynamics.Ax.Xpp.Common returnCommon = (returnValue != null && returnValue.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common)) ? returnValue as Microsoft.Dynamics.Ax.Xpp.Common : null;
                    if (returnCommon != null)
                    {
                        docuref = (DocuRef) returnCommon.GetMapTable();
                    }
                    else
                    {
                        docuref = new DocuRef();
                        docuref.SetNullCursor();
                    }
                }
                result = docuref;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::initDocuRef", 1324u);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DragDropControl_E2.initDocuRef", 2, "Fenvaza");
                }
            }
            return result;
        }
        
        /// <summary>
        /// Dispatcher for createDocuRefFromCommon. When _defaultFileName is true the supplied
        /// _fileName is discarded in favour of an empty string, before either dispatch path runs.
        /// For example, createDocuRefFromCommon(rec, "a.pdf") yields a record with an empty Name,
        /// while passing false as the third argument keeps "a.pdf".
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never), Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        [System.Diagnostics.DebuggerHidden]
        public virtual DocuRef createDocuRefFromCommon(Microsoft.Dynamics.Ax.Xpp.Common record, string _fileName, bool _defaultFileName = true)
        {
            if(_defaultFileName)
            {
                _fileName = "";
            }

            if(DragDropControl_E2CoCHelper.createDocuRefFromCommonList.Count <= 0)
            {
                return this.createDocuRefFromCommon_Original(record, _fileName, _defaultFileName);
            }

            Stack<int> cs = default(Stack<int>);
            try
            {
                cs = this.getChainOfCommandStack("createDocuRefFromCommon");
                cs.Push(0);
                return DragDropControl_E2.DragDropControl_E2CoCHelper.createDocuRefFromCommon(this, record, _fileName, _defaultFileName);
            }
            finally
            {
                cs.Pop();
                if(cs.Count <= 0)
                {
                    this.removeChainOfCommandStack("createDocuRefFromCommon");
                }
            }
        }
        
        /// <summary>
        /// Builds, links, classifies and inserts one DocuRef for record, then lets a post handler
        /// swap the returned buffer. The record is written by insert before the post handler runs,
        /// so a substituted return value does not undo that insert.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never), Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        public DocuRef createDocuRefFromCommon_Original(Microsoft.Dynamics.Ax.Xpp.Common record, string _fileName, bool _defaultFileName = true)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            // Declared outside the try so the finally block can dispose the lookup buffer. It
            // stays null if an exception occurs before it is created.
            DocuRef existingDocuRef = default(DocuRef);
            bool publisherScopeEntered = false;
            DocuRef result;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::createDocuRefFromCommon", 1375u);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DragDropControl_E2.createDocuRefFromCommon", 2, "Fenvaza");
                if (DragDropControl_E2.createDocuRefFromCommonPreHandler != null || DragDropControl_E2.createDocuRefFromCommonPostHandler != null)
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);

                    if (DragDropControl_E2.createDocuRefFromCommonPreHandler != null)
                    {
                        prePostArgs.addArg("record", record);
                        prePostArgs.addArg("_fileName", _fileName);
                        DragDropControl_E2.createDocuRefFromCommonPreHandler(prePostArgs);

                        // Unlike return values, a handler-supplied record is accepted whatever its
                        // Common subtype. Only null is replaced by an empty Common with a null
                        // cursor, whose TableId and RecId then feed the new record.
                        object argRecord = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(prePostArgs.getArg("record"));
                        Microsoft.Dynamics.Ax.Xpp.Common argCommon;
                        if (argRecord != null)
                        {
                            argCommon = (Microsoft.Dynamics.Ax.Xpp.Common) argRecord;
                        }
                        else
                        {
                            argCommon = new Microsoft.Dynamics.Ax.Xpp.Common();
                            argCommon.SetNullCursor();
                        }
                        record = argCommon;
                        // The file name is taken back from the handler arguments, so a pre handler
                        // can rename the attachment before it is stored.
                        _fileName = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prePostArgs.getArg("_fileName"));
                    }
                }

                DocuRef dr = new DocuRef();

                // Used only to look up existing attachments for the same record. It is disposed in
                // the finally block.
                existingDocuRef = new DocuRef();
            
                // initDocuType is called before docuType is read further down, where it supplies
                // the record's first TypeId candidate.
                this.initDocuType();
                // The buffer is cleared and then passed through initDocuRef. Because initDocuRef
                // or its handlers may return a different buffer, dr is reassigned rather than
                // assumed unchanged.
                dr.Clear();
                dr = this.initDocuRef(dr);
                // These three reference fields tie the attachment to the source row. The company
                // id and name are truncated to the lengths of the SelectableDataArea and
                // Description types, so an overlong file name is shortened rather than rejected.
                dr.RefTableId = record.TableId;
                dr.RefRecId = record.RecId;
                dr.RefCompanyId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(record.dataAreaId, "SelectableDataArea");
                dr.Name = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_fileName, "Description");

                // The default-attachment lookup runs only when this feature string is enabled.
                // Otherwise DefaultAttachment keeps whatever initDocuRef set.
                if (DragDropHelper_E2.checkFeatureStr("findDefaultAttachmentEnabledDocuRef"))
                {
                    // Builds a select over existingDocuRef with an aggregation on RecId. Its where
                    // clause combines comparisons of RefTableId, RefRecId and RefCompanyId against
                    // the new record's values, joined with the DefaultAttachment field.
                    existingDocuRef.Find(existingDocuRef.__tablehandle());
                    Microsoft.Dynamics.Ax.Xpp.FieldList fieldList = new Microsoft.Dynamics.Ax.Xpp.FieldList();
                    int recIdFieldId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(existingDocuRef.__tablehandle(), "RecId");
                    fieldList.Add(recIdFieldId, 0);
                    existingDocuRef.AggregationList(fieldList);
                    Microsoft.Dynamics.Ax.Xpp.binNode tableIdCondition = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(existingDocuRef, DocuRef.__k_RefTableId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(dr.RefTableId), 18);
                    Microsoft.Dynamics.Ax.Xpp.binNode recIdCondition = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(tableIdCondition, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(existingDocuRef, DocuRef.__k_RefRecId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(dr.RefRecId), 18), 13);
                    Microsoft.Dynamics.Ax.Xpp.binNode companyCondition = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(recIdCondition, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(existingDocuRef, DocuRef.__k_RefCompanyId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(dr.RefCompanyId), 18), 13);
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(companyCondition, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(existingDocuRef, DocuRef.__k_DefaultAttachment_ID), 13), existingDocuRef);
                    // EndFind runs the assembled select, leaving its outcome in existingDocuRef
                    // for the truth test below.
                    existingDocuRef.EndFind();
                    // When the select leaves existingDocuRef evaluating false, the new record is
                    // flagged as the default attachment. When it evaluates true, the flag is left
                    // as initDocuRef set it.
                    if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(existingDocuRef))
                    {
                        dr.DefaultAttachment = Microsoft.Dynamics.Ax.Xpp.NoYes.Yes;
                    }
                }

                // TypeId is resolved in three steps, each of which can override the one before.
                // The first is docuType from initDocuType. Next comes a type resolved from the
                // record, used only if it is non-empty. Last, overrideDocuType always gets the
                // final say. For example, docuType "File" with a resolved "Invoice" yields
                // "Invoice" unless overrideDocuType returns something else.
                dr.TypeId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(docuType, "DocuTypeId");
            
                string resolvedTypeId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(DocuTypeRelation_E2.resolvedDocuTypeIdFromCursor(record), "DocuTypeId");

                if (!string.IsNullOrEmpty(resolvedTypeId))
                {
                    dr.TypeId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(resolvedTypeId, "DocuTypeId");
                }

                dr.TypeId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(this.overrideDocuType(dr.TypeId), "DocuTypeId");
                // Inserts the row with every field set above. Anything that must be stored has to
                // be assigned before this line.
                dr.insert();
                result = dr;

                // The post handler receives the possibly rewritten record and file name plus the
                // inserted DocuRef. Its return value is normalised exactly as in the other
                // methods.
                if (DragDropControl_E2.createDocuRefFromCommonPostHandler != null)
                {
                    prePostArgs.setArg("record", record);
                    prePostArgs.setArg("_fileName", _fileName);
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(result);
                    DragDropControl_E2.createDocuRefFromCommonPostHandler(prePostArgs);
                    object returnValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(prePostArgs.getReturnValue());
                    Microsoft.Dynamics.Ax.Xpp.Common returnCommon = (returnValue != null && returnValue.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common)) ? returnValue as Microsoft.Dynamics.Ax.Xpp.Common : null;
                    if (returnCommon != null)
                    {
                        result = (DocuRef) returnCommon.GetMapTable();
                    }
                    else
                    {
                        result = new DocuRef();
                        result.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::createDocuRefFromCommon", 1375u);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DragDropControl_E2.createDocuRefFromCommon", 2, "Fenvaza");
                }

                // Disposes the lookup buffer on every path. The null-conditional call covers an
                // exception thrown before it was created.
                existingDocuRef?.dispose();
            }
            return result;
        }
        
        /// <summary>
        /// Dispatcher for finalize, using the same stack handling as the other overrides.
        /// Extensions registered in finalizeList replace the direct call to finalize_Original.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public override void finalize()
        {
            if(DragDropControl_E2CoCHelper.finalizeList.Count <= 0)
            {
                this.finalize_Original();
                return;
            }

            Stack<int> cs = default(Stack<int>);
            try
            {
                cs = this.getChainOfCommandStack("finalize");
                cs.Push(0);
                DragDropControl_E2.DragDropControl_E2CoCHelper.finalize(this);
            }
            finally
            {
                cs.Pop();
                if(cs.Count <= 0)
                {
                    this.removeChainOfCommandStack("finalize");
                }
            }
        }

        /// <summary>
        /// Posts the text "finalize" to the infolog between the optional pre and post handlers. It
        /// changes no state of the control.
        /// </summary>
        public void finalize_Original()
        {
            bool publisherScopeEntered = false;

            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::finalize", 1383u);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DragDropControl_E2.finalize", 2, "Fenvaza");
                if (DragDropControl_E2.finalizePreHandler != null || DragDropControl_E2.finalizePostHandler != null)
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);

                    if (DragDropControl_E2.finalizePreHandler != null)
                    {
                        DragDropControl_E2.finalizePreHandler(prePostArgs);
                    }
                }

                Global.info("finalize");

                if (DragDropControl_E2.finalizePostHandler != null)
                {
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    DragDropControl_E2.finalizePostHandler(prePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::finalize", 1383u);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DragDropControl_E2.finalize", 2, "Fenvaza");
                }
            }
        }
        
        /// <summary>
        /// Dispatcher for setFileUploadStrategyInstance. The body runs directly when no extension
        /// is registered; otherwise the call goes through the helper and the per-method stack.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public override void setFileUploadStrategyInstance(string baseFileUploadStrategyClassName)
        {
            if(DragDropControl_E2CoCHelper.setFileUploadStrategyInstanceList.Count <= 0)
            {
                this.setFileUploadStrategyInstance_Original(baseFileUploadStrategyClassName);
                return;
            }

            Stack<int> cs = default(Stack<int>);
            try
            {
                cs = this.getChainOfCommandStack("setFileUploadStrategyInstance");
                cs.Push(0);
                DragDropControl_E2.DragDropControl_E2CoCHelper.setFileUploadStrategyInstance(this, baseFileUploadStrategyClassName);
            }
            finally
            {
                cs.Pop();
                if(cs.Count <= 0)
                {
                    this.removeChainOfCommandStack("setFileUploadStrategyInstance");
                }
            }
        }

        /// <summary>
        /// Turns a class name into the control's upload strategy and copies that strategy's limits
        /// onto the control. A name that cannot be made into a FileUploadStrategyBase only raises a
        /// warning and leaves the control's settings untouched.
        /// </summary>
        public void setFileUploadStrategyInstance_Original(string baseFileUploadStrategyClassName)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool publisherScopeEntered = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::setFileUploadStrategyInstance", 1418u);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DragDropControl_E2.setFileUploadStrategyInstance", 2, "Fenvaza");
                if (DragDropControl_E2.setFileUploadStrategyInstancePreHandler != null || DragDropControl_E2.setFileUploadStrategyInstancePostHandler != null)
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);

                    if (DragDropControl_E2.setFileUploadStrategyInstancePreHandler != null)
                    {
                        // The argument is truncated to the ClassName length before the pre handler
                        // sees it, and the handler's value is then read back.
                        prePostArgs.addArg("baseFileUploadStrategyClassName", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(baseFileUploadStrategyClassName, "ClassName"));
                        DragDropControl_E2.setFileUploadStrategyInstancePreHandler(prePostArgs);
                        baseFileUploadStrategyClassName = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prePostArgs.getArg("baseFileUploadStrategyClassName"));
                    }
                }

                Microsoft.Dynamics.Ax.Xpp.DictClass dictClass = null;
                // Starts as the platform's null string and is set only when a strategy object is
                // actually produced.
                string strategyName = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
                int classId = 0;
                bool strategyValid = true;
                // Truncated again here, so the name is length-limited even when no pre handler
                // ran.
                baseFileUploadStrategyClassName = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(baseFileUploadStrategyClassName, "ClassName");
                // Cleared first so that a failed lookup below leaves no strategy from an earlier
                // call in place.
                baseFileUploadStrategy = null;
                if (!string.IsNullOrEmpty(baseFileUploadStrategyClassName))
                {
                    // Resolves the name to a class id and wraps it in DictClass, and
                    // VerifyKernelClass decides whether a usable DictClass comes back.
                    classId = Global.className2Id(baseFileUploadStrategyClassName);
                    dictClass = (Microsoft.Dynamics.Ax.Xpp.DictClass) (new Microsoft.Dynamics.Ax.Xpp.DictClass(classId)).VerifyKernelClass();
                    if (!Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal((Microsoft.Dynamics.Ax.Xpp.XppObjectBase) dictClass, (Microsoft.Dynamics.Ax.Xpp.XppObjectBase) null))
                    {
                        // The as-cast yields null when the created object does not derive from
                        // FileUploadStrategyBase. That case, like an unknown class name, reaches
                        // the warning below.
                        baseFileUploadStrategy = dictClass.Makeobject() as FileUploadStrategyBase;
                        strategyName = baseFileUploadStrategyClassName;
                    }
                    // Either failure path ends here. The warning uses the platform's
                    // InvalidStrategyClass label, and strategyValid is cleared so the settings
                    // block below is skipped.
                    if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal((Microsoft.Dynamics.Ax.Xpp.XppObjectBase) baseFileUploadStrategy, (Microsoft.Dynamics.Ax.Xpp.XppObjectBase) null))
                    {
                        Global.warning(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("ApplicationPlatform", "InvalidStrategyClass"));
                        strategyValid = false;
                    }
                }
                else
                {
                    // An empty or null name falls back to FileUploadStorageStrategy_E2, which is
                    // always treated as valid.
                    baseFileUploadStrategy = new FileUploadStorageStrategy_E2();
                    strategyName = "FileUploadStorageStrategy_E2";
                }

                // Copies the strategy onto the control: its class name, its maximum file size in
                // megabytes, a progress of 0, and whether the control's accepted file types are a
                // valid subset of the strategy's allowed types.
                if (strategyValid)
                {
                    this.strategyClassName(strategyName);
                    this.maxFileSizeInMegaBytes(baseFileUploadStrategy.maxFileSizeInMegaBytes());
                    this.progressPercent(0);
                    this.isFileTypesFilterValid(this.checkSubFileTypesAccepted(baseFileUploadStrategy.allowedFileTypes(), this.fileTypesAccepted()));
                }

                if (DragDropControl_E2.setFileUploadStrategyInstancePostHandler != null)
                {
                    // The post handler receives the truncated name used in the body, not the raw
                    // caller value.
                    prePostArgs.setArg("baseFileUploadStrategyClassName", baseFileUploadStrategyClassName);
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    DragDropControl_E2.setFileUploadStrategyInstancePostHandler(prePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::setFileUploadStrategyInstance", 1418u);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DragDropControl_E2.setFileUploadStrategyInstance", 2, "Fenvaza");
                }
            }
        }
        
        /// <summary>
        /// Dispatcher for getUploadedFile. When _defaultDeleteFile is true the passed _deleteFile
        /// is forced to false, so the stored file is deleted only when a caller passes _deleteFile
        /// = true together with _defaultDeleteFile = false.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never), Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        [System.Diagnostics.DebuggerHidden]
        public override Stream getUploadedFile(bool _deleteFile, bool _defaultDeleteFile = true)
        {
            if(_defaultDeleteFile)
            {
                _deleteFile = false;
            }
            
            if(DragDropControl_E2CoCHelper.getUploadedFileList.Count <= 0)
            {
                return this.getUploadedFile_Original(_deleteFile, _defaultDeleteFile);
            }

            Stack<int> cs = default(Stack<int>);
            try
            {
                cs = this.getChainOfCommandStack("getUploadedFile");
                cs.Push(0);
                return DragDropControl_E2.DragDropControl_E2CoCHelper.getUploadedFile(this, _deleteFile, _defaultDeleteFile);
            }
            finally
            {
                cs.Pop();
                if(cs.Count <= 0)
                {
                    this.removeChainOfCommandStack("getUploadedFile");
                }
            }
        }
        
        /// <summary>
        /// Returns a stream over the stored upload, or null when there is no result or its scan
        /// check fails. It can optionally delete the stored copy after opening the stream.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never), Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        public Stream getUploadedFile_Original(bool _deleteFile, bool _defaultDeleteFile = true)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool publisherScopeEntered = false;
            Stream result = null;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::getUploadedFile", 1438u);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DragDropControl_E2.getUploadedFile", 2, "Fenvaza");
                if (DragDropControl_E2.getUploadedFilePreHandler != null || DragDropControl_E2.getUploadedFilePostHandler != null)
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);

                    if (DragDropControl_E2.getUploadedFilePreHandler != null)
                    {
                        prePostArgs.addArg("_deleteFile", _deleteFile);
                        DragDropControl_E2.getUploadedFilePreHandler(prePostArgs);
                        // A pre handler can switch deletion on or off. The flag is read back as a
                        // boolean.
                        _deleteFile = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(prePostArgs.getArg("_deleteFile"));
                    }
                }

                FileUploadStorageResult_E2 storageResult = null;

                // Direct cast: a null result passes through, but a result object of another type
                // makes this line throw InvalidCastException.
                storageResult = (FileUploadStorageResult_E2) this.getFileUploadResult();
                // The conditional checks for null before calling scanResult. A stream is opened
                // only when a result exists and its scan reports true; in every other case result
                // stays null.
                if (!Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal((Microsoft.Dynamics.Ax.Xpp.XppObjectBase) storageResult, (Microsoft.Dynamics.Ax.Xpp.XppObjectBase) null) ? storageResult.scanResult() : false)
                {
                    result = storageResult.openResult();
                    // The stream is opened before deleteResult runs, so deletion happens only
                    // after openResult has returned.
                    if (_deleteFile)
                    {
                        storageResult.deleteResult();
                    }
                }

                if (DragDropControl_E2.getUploadedFilePostHandler != null)
                {
                    prePostArgs.setArg("_deleteFile", _deleteFile);
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(result);
                    DragDropControl_E2.getUploadedFilePostHandler(prePostArgs);
                    // The post handler's return value replaces result outright and is cast
                    // directly to Stream. A handler that clears it makes the method return null.
                    result = (Stream) prePostArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::getUploadedFile", 1438u);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DragDropControl_E2.getUploadedFile", 2, "Fenvaza");
                }
            }
            return result;
        }
        
        /// <summary>
        /// Form command entry point registered under the name OnUploadCompleted_E2. It calls
        /// OnUploadCompletedE2Impl directly when no extension is registered; otherwise it
        /// dispatches through the helper and the per-method stack like the other overrides.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        [Dynamics.AX.Application.Attributes.FormCommandAttribute("OnUploadCompleted_E2", true)]
        public virtual void OnUploadCompletedE2()
        {
            if(DragDropControl_E2CoCHelper.OnUploadCompletedE2List.Count <= 0)
            {
                this.OnUploadCompletedE2Impl();
                return;
            }

            Stack<int> cs = default(Stack<int>);
            try
            {
                cs = this.getChainOfCommandStack("OnUploadCompletedE2");
                cs.Push(0);
                DragDropControl_E2.DragDropControl_E2CoCHelper.OnUploadCompletedE2(this);
            }
            finally
            {
                cs.Pop();
                if(cs.Count <= 0)
                {
                    this.removeChainOfCommandStack("OnUploadCompletedE2");
                }
            }
        }
    }
}
