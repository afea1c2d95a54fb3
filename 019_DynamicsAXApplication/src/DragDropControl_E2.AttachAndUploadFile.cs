/*
 * Attaches uploaded files as document references (DocuRef) to form records for a drag-and-drop
 * upload control, and works out which document type each attachment gets. A file arrives either as
 * a stream through attachDocumentImpl or as a base64 string through the UploadFile form command.
 * Both paths find the target record through DragDropDocTable_E2 by unique id, build a DocuRef with
 * createDocuRefFromCommon and pass the content to DocuActionFile.attachFile. The formRecord field
 * is applied to the record by unique id after an upload, and the PostFileUpload command then
 * clears it along with the cached docuType, so that command belongs after the upload.
 * overrideDocuType and createDocuRefFromDataSource run either their Impl bodies or
 * DragDropControl_E2CoCHelper, pre and post handlers may rewrite arguments and results, and each
 * upload ends by sending TaskRefresh to the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using Dynamics.AX.Application.Attributes;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public partial class DragDropControl_E2 : FileUpload
    {
        /// <summary>
        /// Task id passed to formRun().task after uploads to refresh the form; attachDocumentImpl,
        /// uploadFile and postFileUpload all send it.
        /// </summary>
        private const int TaskRefresh = 2875;

        #region Methods

        /// <summary>
        /// 
        ///     Handle File Upload Events from <c>FileUpload</c> Control
        /// 
        /// </summary>
        /// <param name="_stream">
        /// A stream object containing the uploaded file
        /// </param>
        /// <param name="_fileName">
        /// The user provided file name
        /// </param>
        /// <param name="_controlName">
        /// Control name for any events/commands to be raised after the file has
        ///     been uploaded
        /// </param>
        /// <param name="_uniqueId">
        /// A unique ID that will be assigned to a <c>Common</c> record that can
        ///     then be updated in the <c>postFileUpload</c>
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        public void attachDocumentImpl(Stream _stream, string _fileName, string _controlName, string _uniqueId, [In] bool _defaultControlName = true, [In] bool _defaultUniqueId = true)
        {
            bool var_enterScope = false;
            XppPrePostArgs var_xppPrePostArgs = null;
            // Entry and exit trace events are paired through the finally block. The publisher
            // scope is left only if EnterPublisherScope reported entering it, so an exception in
            // the body still closes both.
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::attachDocument", 1089u);
                var_enterScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DragDropControl_E2.attachDocument", 2, "Fenvaza");
                // Run 'pre' event handlers
                if ((attachDocumentPreHandler != null) || (attachDocumentPostHandler != null))
                {
                    var_xppPrePostArgs = new XppPrePostArgs(this);
                    if (attachDocumentPreHandler != null)
                    {
                        var_xppPrePostArgs.addArg("_stream", _stream);
                        var_xppPrePostArgs.addArg("_fileName", _fileName);
                        var_xppPrePostArgs.addArg("_controlName", _controlName);
                        var_xppPrePostArgs.addArg("_uniqueId", _uniqueId);
                        attachDocumentPreHandler(var_xppPrePostArgs);
                        // A pre handler may replace any of the four arguments. They are read back
                        // so that the rest of the method, and the post handler later, work with
                        // the replaced values.
                        _stream = (Stream)var_xppPrePostArgs.getArg("_stream");
                        _fileName = CastHelper.ObjectToString(var_xppPrePostArgs.getArg("_fileName"));
                        _controlName = CastHelper.ObjectToString(var_xppPrePostArgs.getArg("_controlName"));
                        _uniqueId = CastHelper.ObjectToString(var_xppPrePostArgs.getArg("_uniqueId"));
                    }
                }

                // fr is this control's form run and caller is the object that opened it. The
                // caller supplies both the fallback record below and the documents refreshed at
                // the end.
                FormRun fr = (FormRun)this.formRun();
                XppObjectBase caller = fr.args().caller();
                // The unique id lookup comes first. When it finds no record, the caller form's
                // document cursor is used instead, and only a record with a RecId gets an
                // attachment.
                Common docuRecord = DragDropDocTable_E2.find(_uniqueId);

                if (TrueFalseHelper.TrueFalse(fr))
                {
                    FormDataSource fds = null;
                    // For the fallback, getDocumentCursor on the caller form gives a record whose
                    // data source becomes fds, and that data source's current cursor becomes the
                    // target. fds stays null when the record was found directly or there is no
                    // caller, and a null fds also turns off the copy loop further down.
                    if (!TrueFalseHelper.TrueFalse(docuRecord))
                    {
                        if (TrueFalseHelper.TrueFalse(caller))
                        {
                            FormRun callerFr = caller as FormRun;
                            Common c = getDocumentCursor(callerFr);
                            fds = (FormDataSource)c.dataSource();
                        }
                        if (TrueFalseHelper.TrueFalse(fds))
                        {
                            docuRecord = fds.cursor();
                        }
                    }

                    // A RecId of 0 (nothing found and no fallback cursor) skips the whole attach
                    // block but still reaches the formRecord update and the refresh.
                    if (TrueFalseHelper.TrueFalse(docuRecord.RecId))
                    {
                        // Document type precedence: first the type resolved from the record's
                        // relation, then the parameter default when that is empty, then
                        // overrideDocuType, which may replace either with a control- or
                        // field-specific type.
                        string docuTypeId = EdtHelper.GetEdtStringTruncated(DocuTypeRelation_E2.resolvedDocuTypeIdFromCursor(docuRecord), "DocuTypeId");
                        if (!TrueFalseHelper.TrueFalse(docuTypeId))
                        {
                            docuTypeId = EdtHelper.GetEdtStringTruncated(DragDropParameters_E2.find().DocuTypeId, "DocuTypeId");
                        }
                        docuTypeId = EdtHelper.GetEdtStringTruncated(this.overrideDocuType(docuTypeId), "DocuTypeId");
                        DocuType docuType = DocuType.find(docuTypeId);

                        string ss = PredefinedFunctions.GetNullString();
                        string fileExt = PredefinedFunctions.GetNullString();

                        // fileNameSplit returns a container whose second element is the name and
                        // third the extension with its dot. For "report.pdf", ss is "report" and
                        // fileExt is ".pdf", so "%1%2" rejoins them.
                        object[] fsc = Global.fileNameSplit(_fileName);
                        ss = CastHelper.ObjectToString(PredefinedFunctions.qpeek(fsc, 2));
                        fileExt = CastHelper.ObjectToString(PredefinedFunctions.qpeek(fsc, 3));

                        // The SharePoint handling below applies only when the resolved type stores
                        // files in SharePoint; other file places go straight to creating the
                        // reference.
                        DocuFilePlace filePlace = docuType.FilePlace;

                        if (EqualHelper.Equal((System.Enum)filePlace, (System.Enum)ExtensibleEnumValues.DocuFilePlace_Values.SharePoint))
                        {
                            // Runs only when SPNonInteractive is off and SPPrePrompt is on.
                            // getSPToken is called once with the type's host. If it returns false,
                            // the loop sleeps 500 ms until waitCtr passes 30, which is 31 sleeps
                            // or about 15.5 seconds, and then continues either way; getSPToken is
                            // not called again inside the loop.
                            if (!DragDropHelper_E2.checkFeatureStr("SPNonInteractive") && (DragDropHelper_E2.checkFeatureStr("SPPrePrompt")))
                            {
                                bool finalC = DragDropHelper_E2.getSPToken(docuType.Host);
                                int waitCtr = 0;
                                while (!finalC)
                                {
                                    PredefinedFunctions.Sleep(500);
                                    waitCtr++;
                                    if (waitCtr > 30)
                                        finalC = true;
                                }
                            }
                            if (DragDropHelper_E2.checkFeatureStr("SPFilenameFix"))
                            {
                                // StrKeep drops every character outside the list, which holds
                                // digits, space, lowercase letters, underscore and comma. For
                                // example, "my file (2)" with ".pdf" becomes "my file 2.pdf".
                                ss = PredefinedFunctions.StrKeep(ss, "0123456789 qwertyuiopasdfghjklzxcvbnm_,");
                                _fileName = PredefinedFunctions.strfmt("%1%2", new object[] { ss, fileExt });
                            }
                        }

                        DocuRef newDocuRef = this.createDocuRefFromCommon(docuRecord, _fileName, false);

                        // Make sure the specified doc type exists.
                        if (!DocuType.exist(newDocuRef.TypeId))
                        {
                            DocuType.createDefaults();
                        }
                        // The C# cast throws InvalidCastException when the action built for the
                        // reference's type is not a DocuActionFile.
                        DocuActionFile docuAction = (DocuActionFile)DocuAction.newDocuRef(newDocuRef);

                        // From here fileExt holds the MIME type found for the extension, and that
                        // is what attachFile receives as its third argument.
                        fileExt = DragDropHelper_E2.getMimeTypeFromExt(fileExt);

                        SysGlobalObjectCache cache = new SysGlobalObjectCache();
                        // The bginteraction cache entry is keyed by the current user id packed
                        // into a container, with the value true. It is inserted just before
                        // attachFile and removed with the same key right after, so it marks only
                        // this user's attach while it runs.
                        string cacheKey = PredefinedFunctions.strfmt("%1", new object[] { PredefinedFunctions.curusrid() });
                        object[] insertKey = new object[1];
                        PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(cacheKey), 0, insertKey);
                        object[] insertValue = new object[1];
                        PredefinedFunctions.AddToContainer(true, 0, insertValue);
                        cache.insert("bginteraction", insertKey, insertValue);

                        docuAction.attachFile(newDocuRef, _fileName, fileExt, _stream);

                        object[] removeKey = new object[1];
                        PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(cacheKey), 0, removeKey);
                        cache.remove("bginteraction", removeKey);

                        // When the target came from the caller's data source, every other record
                        // that fds yields through getFirst(1) and getNext gets its own DocuRef.
                        // Each one copies newDocuRef's fields with a new DocumentId, the record's
                        // company and RecId, and DefaultAttachment set to No. Only the reference
                        // row is copied, since attachFile is not called again, and each insert
                        // commits in its own transaction.
                        if (TrueFalseHelper.TrueFalse(fds))
                        {
                            Common cc;
                            for (cc = fds.getFirst(1); TrueFalseHelper.TrueFalse(cc); cc = fds.getNext())
                            {
                                if (cc.RecId != docuRecord.RecId)
                                {
                                    DocuRef dr = new DocuRef();
                                    PredefinedFunctions.ttsbegin();
                                    dr.data(newDocuRef);
                                    dr.DocumentId = Guid.NewGuid();
                                    dr.RefCompanyId = EdtHelper.GetEdtStringTruncated(cc.dataAreaId, "SelectableDataArea");
                                    dr.RefRecId = cc.RecId;
                                    dr.DefaultAttachment = NoYes.No;
                                    dr.insert();
                                    PredefinedFunctions.ttscommit();
                                }
                            }
                        }
                    }

                    // formRecord is applied whenever it is set, even if no attachment was made
                    // above, and the update is keyed by the same _uniqueId.
                    if (TrueFalseHelper.TrueFalse(formRecord))
                    {
                        DragDropDocTable_E2.updateDocuRefFromFormRecord(_uniqueId, formRecord);
                    }

                    // Refresh order: reset the progress indicator, send TaskRefresh to this form,
                    // then re-query the caller's document data sources through refreshCallerDocu.
                    this.ResetProgressIndicator();
                    fr.task(TaskRefresh);
                    this.refreshCallerDocu((FormRun)caller);
                }

                // The message appears only when the feature is on and the target record had a
                // RecId, that is, when an attachment was attempted.
                if (DragDropHelper_E2.checkFeatureStr("showUploadMessages"))
                {
                    if (TrueFalseHelper.TrueFalse(docuRecord.RecId))
                    {
                        Global.info(PredefinedFunctions.strfmt("Uploaded File '%1'", new object[] { _fileName }));
                    }
                }
                // var_xppPrePostArgs is created only when attachDocumentPreHandler or attachDocumentPostHandler is set, so it is not null
                // here. The post handler sees the arguments as they are after any changes made by
                // the pre handler and the file name cleanup.
                if (attachDocumentPostHandler != null)
                {
                    var_xppPrePostArgs.setArg("_stream", _stream);
                    var_xppPrePostArgs.setArg("_fileName", _fileName);
                    var_xppPrePostArgs.setArg("_controlName", _controlName);
                    var_xppPrePostArgs.setArg("_uniqueId", _uniqueId);
                    var_xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    attachDocumentPostHandler(var_xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::attachDocument", 1089u);
                if (var_enterScope)
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DragDropControl_E2.attachDocument", 2, "Fenvaza");
            }
        }

        /// <summary>
        /// Re-queries every data source of _formRun whose table is DocuRef or DocuValue, then calls
        /// Docu.docu_reSearchSubscriber for that form; a null form run does nothing. Data source
        /// indices are 1-based, so a form with three data sources checks indices 1, 2 and 3.
        /// </summary>
        private void refreshCallerDocu([In] FormRun _formRun)
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::refreshCallerDocu", 1118u);
                if (TrueFalseHelper.TrueFalse(_formRun))
                {
                    FormDataSource fds = null;
                    int dataSourceCount = _formRun.dataSourceCount();
                    for (int si = 1; si <= dataSourceCount; si++)
                    {
                        fds = (FormDataSource)_formRun.dataSource(si);

                        int tableId = fds.table();
                        if (EqualHelper.Equal(tableId, DocuRef.__k_DocuRefId) || EqualHelper.Equal(tableId, DocuValue.__k_DocuValueId))
                        {
                            fds.research();
                        }
                    }

                    Docu.docu_reSearchSubscriber(_formRun);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::refreshCallerDocu", 1118u);
            }
        }

        /// <summary>
        /// Handles the UploadFile form command. The content arrives as a base64 string, is decoded
        /// into a MemoryStream and is attached to the record found by _uniqueId, and the file name
        /// is returned. Unlike attachDocumentImpl, this path has no caller-cursor fallback, no
        /// document type resolution, no SharePoint or cache handling and no copies to other
        /// records.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [FormCommand("UploadFile", true, "fileName")]
        private string uploadFile(string _fileName, string _fileContent, string _controlName, string _uniqueId, [In] bool _defaultFileName = true, [In] bool _defaultFileContent = true, [In] bool _defaultControlName = true, [In] bool _defaultUniqueId = true)
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::uploadFile", 1224u);
                // Each _default flag that is true means the caller left out that argument, which
                // is then replaced by an empty string.
                if (_defaultFileName)
                {
                    _fileName = "";
                }

                if (_defaultFileContent)
                {
                    _fileContent = "";
                }

                if (_defaultControlName)
                {
                    _controlName = "";
                }

                if (_defaultUniqueId)
                {
                    _uniqueId = "";
                }
                FormRun fr = (FormRun)this.formRun();

                if (TrueFalseHelper.TrueFalse(fr))
                {
                    Common docuRecord = DragDropDocTable_E2.find(_uniqueId);
                    if (TrueFalseHelper.TrueFalse(docuRecord.RecId))
                    {
                        DocuRef newDocuRef = this.createDocuRefFromCommon(docuRecord, _fileName, false);
                        DocuActionFile docuAction = (DocuActionFile)DocuAction.newDocuRef(newDocuRef);

                        string fileExt = PredefinedFunctions.GetNullString();

                        object[] fsc = Global.fileNameSplit(_fileName);
                        fileExt = CastHelper.ObjectToString(PredefinedFunctions.qpeek(fsc, 3));

                        // FromBase64String throws FormatException for content that is not valid
                        // base64 and ArgumentNullException for null, so nothing is attached in
                        // either case. For example, "SGk=" decodes to the two bytes of "Hi".
                        byte[] fullFileString = System.Convert.FromBase64String(_fileContent);
                        MemoryStream ms = new MemoryStream(fullFileString);
                        fileExt = DragDropHelper_E2.getMimeTypeFromExt(fileExt);
                        docuAction.attachFile(newDocuRef, _fileName, fileExt, ms);
                    }
                    // The formRecord update and the refresh run whenever the form run exists, even
                    // if no record matched _uniqueId.
                    if (TrueFalseHelper.TrueFalse(formRecord))
                    {
                        DragDropDocTable_E2.updateDocuRefFromFormRecord(_uniqueId, formRecord);
                    }
                    fr.task(TaskRefresh);
                }
                if (DragDropHelper_E2.checkFeatureStr("showUploadMessages"))
                {
                    if (TrueFalseHelper.TrueFalse(formRecord.RecId))
                    {
                        Global.info(PredefinedFunctions.strfmt("Uploaded File '%1'", new object[] { _fileName }));
                    }
                }
                // Returns the name as received, or "" when it was left out.
                return _fileName;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::uploadFile", 1224u);
            }
        }

        /// <summary>
        /// Handles the PostFileUpload command. It first applies formRecord to the document
        /// reference for _uniqueId, then resets the per-upload state: formRecord becomes an empty
        /// null cursor and docuType becomes "". The update must come before the reset, because
        /// after it formRecord no longer holds the record; the empty docuType makes initDocuType
        /// resolve again next time.
        /// </summary>
        [FormCommand("PostFileUpload")]
        private void postFileUpload([In] string _uniqueId)
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::postFileUpload", 1243u);
                FormRun fr = (FormRun)this.formRun();
                if (TrueFalseHelper.TrueFalse(formRecord))
                {
                    DragDropDocTable_E2.updateDocuRefFromFormRecord(_uniqueId, formRecord);
                }
                Common emptyRecord = new Common();
                emptyRecord.SetNullCursor();
                this.formRecord = emptyRecord;
                docuType = "";
                if (TrueFalseHelper.TrueFalse(fr))
                {
                    fr.task(TaskRefresh);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::postFileUpload", 1243u);
            }
        }

        /// <summary>
        /// Fills docuType only when it is empty: first from the parameter default, otherwise from a
        /// type in the File group. When no type exists in that group, one with id "File" is created
        /// in its own transaction, and if its action cannot archive, it stores files in the
        /// database with an empty archive path. At the last assignment docuType is still empty, so
        /// it takes docuTypes.TypeId.
        /// </summary>
        private void initDocuType()
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::initDocuType", 1276u);
                if (string.IsNullOrEmpty(docuType))
                {
                    docuType = EdtHelper.GetEdtStringTruncated(DragDropParameters_E2.find().DocuTypeId, "DocuTypeId");
                    if (!TrueFalseHelper.TrueFalse(docuType))
                    {
                        DocuType docuTypes = DocuType.findGroup(ExtensibleEnumValues.DocuTypeGroup_Values.File);
                        if (!TrueFalseHelper.TrueFalse(docuTypes))
                        {
                            PredefinedFunctions.ttsbegin();
                            docuTypes.TypeId = EdtHelper.GetEdtStringTruncated("File", "DocuTypeId");
                            docuTypes.TypeGroup = ExtensibleEnumValues.DocuTypeGroup_Values.File;
                            docuTypes.ActionClassId = DocuActionArchive.__k_DocuActionArchiveId;
                            DocuAction docuAction = docuTypes.docuAction();
                            if (TrueFalseHelper.TrueFalse(docuAction) && !docuAction.canArchive())
                            {
                                docuTypes.FilePlace = ExtensibleEnumValues.DocuFilePlace_Values.Database;
                                docuTypes.ArchivePath = EdtHelper.GetEdtStringTruncated("", "DocuPath");
                            }
                            docuTypes.doInsert();
                            PredefinedFunctions.ttscommit();
                        }
                        docuType = EdtHelper.GetEdtStringTruncated(string.IsNullOrEmpty(docuType) ? docuTypes.TypeId : docuType, "DocuTypeId");
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::initDocuType", 1276u);
            }
        }

        /// <summary>
        /// With no entries in DragDropControl_E2CoCHelper.overrideDocuTypeList, the Impl body runs
        /// directly. Otherwise a marker is pushed on the stack from getChainOfCommandStack and the
        /// helper runs. The finally block pops the marker and removes the stack once it is empty,
        /// so nested calls share one stack and it is dropped only after the outermost call returns.
        /// </summary>
        [DebuggerHidden]
        public virtual string overrideDocuType([In] string _docuTypeId)
        {
            if (DragDropControl_E2CoCHelper.overrideDocuTypeList.Count <= 0)
            {
                return overrideDocuTypeImpl(_docuTypeId);
            }
            Stack<int> callStack = null;
            try
            {
                callStack = getChainOfCommandStack("overrideDocuType");
                callStack.Push(0);
                return DragDropControl_E2CoCHelper.overrideDocuType(this, _docuTypeId);
            }
            finally
            {
                callStack.Pop();
                if (callStack.Count <= 0)
                {
                    removeChainOfCommandStack("overrideDocuType");
                }
            }
        }

        /// <summary>
        /// Returns the first non-empty source in this order: the control's own docuType method,
        /// then the DocuTypeColumnRelation_E2 for this form and control name, then the relation for
        /// the control's bound table and field, and finally the incoming id. The bound-field
        /// relation is checked only when the control relation is missing or empty. For example, a
        /// control without a docuType method or control relation, bound to a field whose relation
        /// names type X, yields X.
        /// </summary>
        public string overrideDocuTypeImpl([In] string _docuTypeId)
        {
            XppPrePostArgs var_xppPrePostArgs = null;
            bool var_enterScope = false;
            string result = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::overrideDocuType", 1306u);
                var_enterScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DragDropControl_E2.overrideDocuType", 2, "Fenvaza");
                // Run 'pre' event handlers
                if ((overrideDocuTypePreHandler != null) || (overrideDocuTypePostHandler != null))
                {
                    var_xppPrePostArgs = new XppPrePostArgs(this);
                    if (overrideDocuTypePreHandler != null)
                    {
                        // The pre handler sees the id already truncated and may replace it. The id
                        // is truncated again afterwards, whether or not a handler ran.
                        var_xppPrePostArgs.addArg("_docuTypeId", EdtHelper.GetEdtStringTruncated(_docuTypeId, "DocuTypeId"));
                        overrideDocuTypePreHandler(var_xppPrePostArgs);
                        _docuTypeId = CastHelper.ObjectToString(var_xppPrePostArgs.getArg("_docuTypeId"));
                    }
                }
                _docuTypeId = EdtHelper.GetEdtStringTruncated(_docuTypeId, "DocuTypeId");

                if (TrueFalseHelper.TrueFalse(gFormControl))
                {
                    if (Global.objectHasMethod(gFormControl, "docuType"))
                    {
                        string controlDocuType = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(XppObjectBase.MakeReflectionCallOnObjectType(gFormControl, "docuType", new object[0])), "DocuTypeId");
                        if (!string.IsNullOrEmpty(controlDocuType))
                        {
                            result = controlDocuType;
                        }
                    }

                    // result stays null, not empty, until a source supplies a non-empty id, and
                    // these null checks rely on that.
                    if (result == null)
                    {
                        FormRun controlFormRun = (FormRun)gFormControl.formRun();
                        DocuTypeColumnRelation_E2 columnRelation = DocuTypeColumnRelation_E2.findControl(controlFormRun.name(), gFormControl.name());
                        if (TrueFalseHelper.TrueFalse(columnRelation) && !string.IsNullOrEmpty(columnRelation.DocuTypeId))
                        {
                            result = columnRelation.DocuTypeId;
                        }
                        else
                        {
                            FieldBinding binding = gFormControl.fieldBinding();
                            if (TrueFalseHelper.TrueFalse(binding))
                            {
                                columnRelation = DocuTypeColumnRelation_E2.findField(binding.tableName(), binding.fieldName());
                                if (TrueFalseHelper.TrueFalse(columnRelation) && !string.IsNullOrEmpty(columnRelation.DocuTypeId))
                                {
                                    result = columnRelation.DocuTypeId;
                                }
                            }
                        }
                    }
                }

                if (result == null)
                {
                    result = _docuTypeId;
                }

                // The post handler receives the input id and the chosen result, and whatever it
                // sets as the return value becomes the result.
                if (overrideDocuTypePostHandler != null)
                {
                    var_xppPrePostArgs.setArg("_docuTypeId", _docuTypeId);
                    var_xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    var_xppPrePostArgs.setReturnValue(result);
                    overrideDocuTypePostHandler(var_xppPrePostArgs);
                    result = CastHelper.ObjectToString(var_xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::overrideDocuType", 1306u);
                if (var_enterScope)
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DragDropControl_E2.overrideDocuType", 2, "Fenvaza");
            }
            return result;
        }

        /// <summary>
        /// A file name that was left out becomes "" before dispatch. The same list check and stack
        /// bookkeeping as in overrideDocuType then choose between the Impl body and
        /// DragDropControl_E2CoCHelper, and _defaultFileName is passed on.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [DebuggerHidden]
        public virtual DocuRef createDocuRefFromDataSource([In] FormDataSource fds, [In] string _fileName, [In] bool _defaultFileName = true)
        {
            if (_defaultFileName)
            {
                _fileName = "";
            }
            if (DragDropControl_E2CoCHelper.createDocuRefFromDataSourceList.Count <= 0)
            {
                return createDocuRefFromDataSourceImpl(fds, _fileName, _defaultFileName);
            }
            Stack<int> callStack = null;
            try
            {
                callStack = getChainOfCommandStack("createDocuRefFromDataSource");
                callStack.Push(0);
                return DragDropControl_E2CoCHelper.createDocuRefFromDataSource(this, fds, _fileName, _defaultFileName);
            }
            finally
            {
                callStack.Pop();
                if (callStack.Count <= 0)
                {
                    removeChainOfCommandStack("createDocuRefFromDataSource");
                }
            }
        }

        #endregion
    }
}
