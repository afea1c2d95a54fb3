/*
 * Links an uploaded or dropped file to a record on a form and stores a file that arrives as base64
 * text. The three form commands all resolve a target record in the same order: a named control's
 * data source, the caller's document cursor, a form's own getDocuRecord override, and finally a
 * search through DragDropHelper_E2.getRecordFromForm. selectRecord and selectRecordWorkspace store
 * the found record in the shared formRecord field, update the DocuRef keyed by the upload id, and
 * return its RecId as text. uploadFileBasic attaches decoded bytes to its own record.
 * attachDocument sends work either through registered chain-of-command extensions or straight to
 * attachDocumentImpl.
 */
namespace Dynamics.AX.Application
{
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System;
    using System.ComponentModel;

    /// <summary>
    /// Wird verwendet um Dateien auf ein Formular zu öffnen.
    /// </summary>
    public partial class DragDropControl_E2 : FileUpload
    {
        /// <summary>
        /// Handles the SelectRecord command.
        /// </summary>
        /// <param name="_controlName">
        /// The name of the control that holds the record.
        /// </param>
        /// <param name="_uniqueId">
        /// The unique id of the uploaded document.
        /// </param>
        /// <param name="_rowIndex">
        /// The index of the selected grid row.
        /// </param>
        /// <param name="_startRow">
        /// The index of the first grid row.
        /// </param>
        /// <param name="_gControlName">
        /// The name of the grid control.
        /// </param>
        /// <returns>
        /// The record id of the selected record.
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never), FormCommand("SelectRecord", true), Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        private string selectRecord(string _controlName, string _uniqueId, string _rowIndex, string _startRow, string _gControlName, bool _useDefaultControlName = true, bool _useDefaultUniqueId = true, bool _useDefaultRowIndex = true, bool _useDefaultStartRow = true, bool _useDefaultGControlName = true)
        {
            string ret;
            // The enter event here is paired with an exit event in the finally block, so the trace
            // still closes when the body throws.
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::selectRecord", 657u);
            try
            {
                // Each _useDefault flag set to true replaces its argument with an empty string, so
                // a command sent without a value behaves as if it passed "". Later steps test for
                // empty names to choose their path.
                if (_useDefaultControlName)
                    _controlName = "";
                if (_useDefaultUniqueId)
                    _uniqueId = "";
                if (_useDefaultRowIndex)
                    _rowIndex = "";
                if (_useDefaultStartRow)
                    _startRow = "";
                if (_useDefaultGControlName)
                    _gControlName = "";

                // The caller is read once here, while later steps read formRun.args().caller()
                // again and cast it to FormRun for lookups on the calling form.
                FormRun formRun = (FormRun)this.formRun();
                XppObjectBase caller = formRun.args().caller();
                FormControl control = this;
                FormDataSource fds;
                bool isMultiStart;
                FormControl sFormControl;
                FormRun callerRun;
                Microsoft.Dynamics.Ax.Xpp.Common documentCursor;
                Microsoft.Dynamics.Ax.Xpp.Common comm;
                Microsoft.Dynamics.Ax.Xpp.Common docuRecord;
                Microsoft.Dynamics.Ax.Xpp.Common gridCursor;
                bool searchRecord;
                int recNo;
                int startRecNo;
                int steps;
                int counter;
                object[] containerName;
                object[] fieldInfo;
                string identFields;
                Microsoft.Dynamics.Ax.Xpp.Map grid1ColMap;
                // The pending upload identified by the uploadId field is processed first, before
                // any record is resolved or linked to it.
                this.postFileUpload(uploadId);
                if (TrueFalseHelper.TrueFalse(formRun))
                {
                    fds = null;
                    isMultiStart = false;
                    // A control name makes the lookup happen on the calling form. isMultiStart
                    // becomes true only when the resolved control is a grid, and that flag later
                    // enables row positioning and grid column mapping.
                    if (!string.IsNullOrEmpty(_controlName))
                    {
                        sFormControl = this.getControlFromName((FormRun)formRun.args().caller(), _controlName);
                        if (TrueFalseHelper.TrueFalse(sFormControl))
                            control = sFormControl;
                        isMultiStart = PredefinedFunctions.classidget(control, FormControl.__k_FormControlId) == FormGridControl.__k_FormGridControlId;
                    }
                    // When no other control was found, the data source comes from the caller's
                    // document cursor through getDocumentCursor.
                    if (EqualHelper.Equal((XppObjectBase)control, (XppObjectBase)this))
                    {
                        if (TrueFalseHelper.TrueFalse(caller))
                        {
                            callerRun = caller as FormRun;
                            documentCursor = this.getDocumentCursor(callerRun);
                            fds = (FormDataSource)documentCursor.dataSource();
                        }
                    }
                    // A named control supplies its own data source, which takes the place of
                    // anything taken from the caller.
                    if (!EqualHelper.Equal((XppObjectBase)control, (XppObjectBase)this))
                        fds = this.getFDSFromControl(control);

                    // comm starts as an empty buffer, so it tests false until a data source cursor
                    // or a docu record is assigned to it.
                    comm = new Microsoft.Dynamics.Ax.Xpp.Common();
                    if (TrueFalseHelper.TrueFalse(fds))
                        comm = fds.cursor();
                    // A form that defines getDocuRecord overrides the data source cursor. A null
                    // result becomes a null cursor, which tests false and leaves comm unchanged.
                    if (Global.formHasMethod(formRun, "getDocuRecord"))
                    {
                        object docuRecordObject = CastHelper.ObjectToCommon(XppObjectBase.MakeReflectionCallOnObjectType(formRun, "getDocuRecord", new object[0]));
                        if (docuRecordObject != null)
                        {
                            docuRecord = (Microsoft.Dynamics.Ax.Xpp.Common)docuRecordObject;
                        }
                        else
                        {
                            docuRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
                            docuRecord.SetNullCursor();
                        }
                        if (TrueFalseHelper.TrueFalse(docuRecord))
                            comm = docuRecord;
                    }
                    // A data source without a current record is dropped, so the search further
                    // down runs without it.
                    if (!TrueFalseHelper.TrueFalse(comm) && TrueFalseHelper.TrueFalse(fds))
                        fds = null;

                    // Searching is needed for a grid control, or when no record is known yet but a
                    // caller exists. Otherwise the known record in comm is used directly.
                    if (isMultiStart || (!TrueFalseHelper.TrueFalse(comm) && TrueFalseHelper.TrueFalse(formRun.args().caller())))
                    {
                        searchRecord = true;
                        if (isMultiStart && !string.IsNullOrEmpty(_rowIndex))
                        {
                            // Grid rows arrive as 1-based text, and subtracting one gives a
                            // 0-based position.
                            recNo = PredefinedFunctions.str2int(_rowIndex) - 1;
                            startRecNo = PredefinedFunctions.str2int(_startRow) - 1;
                            // Row "1" gives recNo 0, which fails this test. Positioning is then
                            // skipped and searchRecord stays true, so the search below runs.
                            if (TrueFalseHelper.TrueFalse(recNo))
                            {
                                // When the data source starts at the end, the distance is taken
                                // between the start row and the selected row. With start row "10"
                                // and row "4", that is |9 - 3| = 6.
                                steps = Math.Abs(startRecNo - recNo);
                                counter = 0;
                                // In that case the cursor goes to the last record and steps back:
                                // last() followed by six prev() calls in the example above.
                                if (fds.startPosition() == 1)
                                {
                                    fds.last();
                                    while (counter < steps)
                                    {
                                        counter++;
                                        fds.prev();
                                    }
                                }
                                else
                                {
                                    // Here steps are counted from the first record. Row "4" gives
                                    // recNo 3 and steps 3, so first() is followed by three next()
                                    // calls.
                                    steps = recNo;
                                    fds.first();
                                    while (counter < steps)
                                    {
                                        counter++;
                                        fds.next();
                                    }
                                }
                                // After positioning, the data source's current record is the one
                                // shown in the selected grid row.
                                gridCursor = fds.cursor();
                                if (TrueFalseHelper.TrueFalse(gridCursor))
                                {
                                    // A record found by position sets the shared formRecord field
                                    // and turns off the search fallback.
                                    formRecord = gridCursor;
                                    searchRecord = false;
                                    // Each entry of the identification list is itself a container,
                                    // and its first three values are formatted as "%1, %2 : %3".
                                    // Entries are joined with " & ", so two fields give "a, b : c
                                    // & d, e : f".
                                    containerName = FormRowSelectionUtil.getRecordIdentificationFieldList(fds);
                                    identFields = PredefinedFunctions.GetNullString();
                                    for (int fieldNo = 1; fieldNo <= PredefinedFunctions.qlen(containerName); fieldNo++)
                                    {
                                        fieldInfo = CastHelper.ObjectToContainer(PredefinedFunctions.qpeek(containerName, fieldNo));
                                        identFields = identFields + PredefinedFunctions.strfmt("%1, %2 : %3", new object[]
                                        {
                                            PredefinedFunctions.qpeek(fieldInfo, 1),
                                            PredefinedFunctions.qpeek(fieldInfo, 2),
                                            PredefinedFunctions.qpeek(fieldInfo, 3)
                                        });
                                        if (fieldNo < PredefinedFunctions.qlen(containerName))
                                            identFields = identFields + " & ";
                                    }
                                    // The selection message is shown unless the hideDebugMessages
                                    // feature is switched on.
                                    if (!DragDropHelper_E2.checkFeatureStr("hideDebugMessages"))
                                        Global.info(PredefinedFunctions.strfmt("Selected %1", new object[] { identFields }));
                                }
                            }
                        }
                        if (searchRecord)
                        {
                            grid1ColMap = null;
                            if (isMultiStart)
                            {
                                // The grid column map is built for the table of comm. This is the
                                // cursor of the grid's data source, or the docu record if
                                // getDocuRecord returned one.
                                int tableId = comm.TableId;
                                grid1ColMap = this.getFieldsFromGridControl(control, tableId);
                            }
                            // The search runs on the calling form, using the data source and the
                            // grid map when they are present.
                            formRecord = DragDropHelper_E2.getRecordFromForm((FormRun)formRun.args().caller(), fds, isMultiStart, grid1ColMap);
                        }
                    }
                    else if (TrueFalseHelper.TrueFalse(comm))
                    {
                        // A record known without searching is used as it is.
                        formRecord = comm;
                    }
                    // The DocuRef row matching _uniqueId is updated only when a record was
                    // resolved.
                    if (TrueFalseHelper.TrueFalse(formRecord))
                        DragDropDocTable_E2.updateDocuRefFromFormRecord(_uniqueId, formRecord);
                    formRun.task(2875);
                }
                // The RecId comes from the formRecord field. If formRun tested false, this is
                // whatever the field held from an earlier call.
                ret = PredefinedFunctions.strfmt("%1", new object[] { formRecord.RecId });
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::selectRecord", 657u);
            }
            return ret;
        }
        /// <summary>
        /// Handles the SelectRecordWorkspace command.
        /// </summary>
        /// <param name="_controlName">
        /// The name of the control that holds the record.
        /// </param>
        /// <param name="_uniqueId">
        /// The unique id of the uploaded document.
        /// </param>
        /// <param name="_parentForm">
        /// The name of the form part that holds the control.
        /// </param>
        /// <returns>
        /// The record id of the selected record.
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never), FormCommand("SelectRecordWorkspace", true), Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        private string selectRecordWorkspace(string _controlName, string _uniqueId, string _parentForm, bool _useDefaultControlName = true, bool _useDefaultUniqueId = true, bool _useDefaultParentForm = true)
        {
            string ret;
            // The enter event is paired with an exit event in the finally block.
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::selectRecordWorkspace", 812u);
            try
            {
                // Unset arguments fall back to empty strings, and an empty _parentForm skips the
                // form part lookup.
                if (_useDefaultControlName)
                    _controlName = "";
                if (_useDefaultUniqueId)
                    _uniqueId = "";
                if (_useDefaultParentForm)
                    _parentForm = "";

                // formRun may be replaced by a form part further down. Every later step then works
                // on that part instead of the hosting form: control lookup, getDocuRecord, the
                // record search and the task call.
                FormRun formRun = (FormRun)this.formRun();
                FormControl control = this;
                FormDataSource fds;
                bool isMultiStart;
                FormControl sFormControl;
                Microsoft.Dynamics.Ax.Xpp.Common comm;
                Microsoft.Dynamics.Ax.Xpp.Common docuRecord;
                FormRun partFormRun;
                FormPartControl partControl;
                Microsoft.Dynamics.Ax.Xpp.Map grid1ColMap;
                this.postFileUpload(uploadId);
                if (TrueFalseHelper.TrueFalse(formRun))
                {
                    fds = null;
                    isMultiStart = false;
                    if (!string.IsNullOrEmpty(_controlName))
                    {
                        sFormControl = null;
                        // The parent form name selects a form part of the current form. Only a
                        // part that is found replaces formRun, so an unknown name keeps the
                        // hosting form.
                        if (!string.IsNullOrEmpty(_parentForm))
                        {
                            partFormRun = FormRun_E2_Extension.getFormPartByName_E2(formRun, _parentForm);
                            if (TrueFalseHelper.TrueFalse(partFormRun))
                            {
                                formRun = partFormRun;
                            }
                            partControl = FormRun_E2_Extension.getPartControlByName_E2(formRun, _parentForm);
                        }
                        // The control is looked up on formRun itself, which may be the part, and
                        // not on the caller. For a grid control, isMultiStart is set the same way
                        // as in selectRecord.
                        sFormControl = this.getControlFromName(formRun, _controlName);
                        if (TrueFalseHelper.TrueFalse(sFormControl))
                            control = sFormControl;
                        isMultiStart = PredefinedFunctions.classidget(control, FormControl.__k_FormControlId) == FormGridControl.__k_FormGridControlId;
                    }
                    // This command has no document-cursor fallback. When the control stays this,
                    // fds remains null and only getDocuRecord or the search can supply a record.
                    if (!EqualHelper.Equal((XppObjectBase)control, (XppObjectBase)this))
                        fds = this.getFDSFromControl(control);

                    comm = new Microsoft.Dynamics.Ax.Xpp.Common();
                    if (TrueFalseHelper.TrueFalse(fds))
                        comm = fds.cursor();
                    if (Global.formHasMethod(formRun, "getDocuRecord"))
                    {
                        object docuRecordObject = CastHelper.ObjectToCommon(XppObjectBase.MakeReflectionCallOnObjectType(formRun, "getDocuRecord", new object[0]));
                        if (docuRecordObject != null)
                        {
                            docuRecord = (Microsoft.Dynamics.Ax.Xpp.Common)docuRecordObject;
                        }
                        else
                        {
                            docuRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
                            docuRecord.SetNullCursor();
                        }
                        if (TrueFalseHelper.TrueFalse(docuRecord))
                            comm = docuRecord;
                    }
                    if (!TrueFalseHelper.TrueFalse(comm) && TrueFalseHelper.TrueFalse(fds))
                        fds = null;

                    // No row positioning happens here. Grid selections always go through
                    // getRecordFromForm, using the column map built from comm's table.
                    if (isMultiStart || (!TrueFalseHelper.TrueFalse(comm) && TrueFalseHelper.TrueFalse(formRun.args().caller())))
                    {
                        grid1ColMap = null;
                        if (isMultiStart)
                        {
                            int tableId = comm.TableId;
                            grid1ColMap = this.getFieldsFromGridControl(control, tableId);
                        }
                        // The search uses formRun, which may be the form part, rather than the
                        // caller.
                        formRecord = DragDropHelper_E2.getRecordFromForm(formRun, fds, isMultiStart, grid1ColMap);
                    }
                    else if (TrueFalseHelper.TrueFalse(comm))
                    {
                        formRecord = comm;
                    }
                    // As in selectRecord, the DocuRef for _uniqueId is updated only when a record
                    // was found.
                    if (TrueFalseHelper.TrueFalse(formRecord))
                        DragDropDocTable_E2.updateDocuRefFromFormRecord(_uniqueId, formRecord);
                    formRun.task(2875);
                }
                // The RecId of the formRecord field is returned as text, which can be a value left
                // from an earlier call.
                ret = PredefinedFunctions.strfmt("%1", new object[] { formRecord.RecId });
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::selectRecordWorkspace", 812u);
            }
            return ret;
        }
        /// <summary>
        /// Handles the UploadFileBasic command.
        /// </summary>
        /// <param name="_fileName">
        /// The file name.
        /// </param>
        /// <param name="_fileContent">
        /// The file content.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never), FormCommand("UploadFileBasic", true), Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
        private void uploadFileBasic(string _fileName, string _fileContent, bool _useDefaultFileName = true, bool _useDefaultFileContent = true)
        {
            // The enter event is paired with an exit event in the finally block.
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::uploadFileBasic", 891u);
            try
            {
                // Missing arguments become empty strings before the content is decoded.
                if (_useDefaultFileName)
                    _fileName = "";
                if (_useDefaultFileContent)
                    _fileContent = "";

                FormRun formRun = (FormRun)this.formRun();
                XppObjectBase caller = formRun.args().caller();
                byte[] fileContentContainer;
                DocuRef uploadDocuRef;
                DocuActionFile docuAction;
                // This local buffer hides the formRecord field. It starts empty, so the resolution
                // block below always runs, and no record set by selectRecord is reused here.
                Microsoft.Dynamics.Ax.Xpp.Common formRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
                FormDataSource fds;
                Microsoft.Dynamics.Ax.Xpp.Common elemCursor;
                string fileNameWithoutExt;
                string fileNameWithExt;
                string fileExt;
                object[] result;
                if (TrueFalseHelper.TrueFalse(formRun))
                {
                    fds = null;
                    if (!TrueFalseHelper.TrueFalse(formRecord))
                    {
                        if (TrueFalseHelper.TrueFalse(caller))
                        {
                            // The data source comes from the caller's docCursor only when the
                            // caller is a FormRun that has a document cursor.
                            FormRun callerRun = caller as FormRun;
                            if (TrueFalseHelper.TrueFalse(callerRun) && TrueFalseHelper.TrueFalse(callerRun.docCursor()))
                                fds = (FormDataSource)callerRun.docCursor().dataSource();
                        }
                        if (TrueFalseHelper.TrueFalse(fds))
                            formRecord = fds.cursor();
                        // As in the select commands, a form's getDocuRecord result takes priority
                        // over the data source cursor whenever it holds a record.
                        if (Global.formHasMethod(formRun, "getDocuRecord"))
                        {
                            object elemCursorObject = CastHelper.ObjectToCommon(XppObjectBase.MakeReflectionCallOnObjectType(formRun, "getDocuRecord", new object[0]));
                            if (elemCursorObject != null)
                            {
                                elemCursor = (Microsoft.Dynamics.Ax.Xpp.Common)elemCursorObject;
                            }
                            else
                            {
                                elemCursor = new Microsoft.Dynamics.Ax.Xpp.Common();
                                elemCursor.SetNullCursor();
                            }
                            if (TrueFalseHelper.TrueFalse(elemCursor))
                                formRecord = elemCursor;
                        }
                        // The search is used only when nothing was found yet. It takes the calling
                        // form and the data source, without a grid map.
                        if (!TrueFalseHelper.TrueFalse(formRecord) && TrueFalseHelper.TrueFalse(formRun.args().caller()))
                            formRecord = DragDropHelper_E2.getRecordFromForm((FormRun)formRun.args().caller(), fds);
                    }
                    // A file is attached only when the resolved record has a nonzero RecId.
                    // Otherwise decoding and storage are skipped entirely.
                    if (TrueFalseHelper.TrueFalse(formRecord.RecId))
                    {
                        // The third argument passed to createDocuRefFromCommon is false.
                        uploadDocuRef = this.createDocuRefFromCommon(formRecord, _fileName, false);
                        docuAction = (DocuActionFile)DocuAction.newDocuRef(uploadDocuRef);
                        fileNameWithoutExt = PredefinedFunctions.GetNullString();
                        fileExt = PredefinedFunctions.GetNullString();
                        fileNameWithExt = PredefinedFunctions.GetNullString();
                        // The split result is read by position. Only the third element is used
                        // further, where it is converted to a MIME type for the attachment.
                        result = Global.fileNameSplit(_fileName);
                        fileNameWithExt = CastHelper.ObjectToString(PredefinedFunctions.qpeek(result, 1));
                        fileNameWithoutExt = CastHelper.ObjectToString(PredefinedFunctions.qpeek(result, 2));
                        fileExt = CastHelper.ObjectToString(PredefinedFunctions.qpeek(result, 3));
                        // The content must be valid base64. Malformed text makes
                        // Convert.FromBase64String throw a FormatException, and the finally block
                        // still writes the exit trace.
                        fileContentContainer = System.Convert.FromBase64String(_fileContent);
                        System.IO.MemoryStream memStream = new System.IO.MemoryStream(fileContentContainer);
                        fileExt = DragDropHelper_E2.getMimeTypeFromExt(fileExt);
                        // The full original file name is passed, together with the MIME type that
                        // now sits in fileExt and a stream over the decoded bytes.
                        docuAction.attachFile(uploadDocuRef, _fileName, fileExt, memStream);
                    }
                    formRun.task(2875);
                }
                // This check runs even when formRun tested false. A message appears only with
                // showUploadMessages switched on and a nonzero RecId on the record.
                if (DragDropHelper_E2.checkFeatureStr("showUploadMessages"))
                {
                    if (TrueFalseHelper.TrueFalse(formRecord.RecId))
                    {
                        Global.info(PredefinedFunctions.strfmt("Uploaded File '%1'", new object[] { _fileName }));
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::uploadFileBasic", 891u);
            }
        }
        /// <summary>
        /// Gets the document cursor.
        /// </summary>
        /// <param name="_callerFormRun">
        /// The caller form run.
        /// </param>
        /// <returns>
        /// A <see cref="Common"/> value.
        /// </returns>
        private Common getDocumentCursor(FormRun _callerFormRun)
        {
            Common ret;
            // The enter event is paired with an exit event in the finally block.
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::getDocumentCursor", 917u);
            try
            {
                Common common = new Common();
                // For a caller form named CustCollections, the record comes first from the data
                // source of its selected control. DocCursor_E2 is used only when that gives no
                // record.
                if (TrueFalseHelper.TrueFalse(_callerFormRun) && ("CustCollections" == _callerFormRun.name()))
                {
                    FormDataSource formDataSource;
                    FormControl formControl = _callerFormRun.selectedControl();
                    if (TrueFalseHelper.TrueFalse(formControl))
                    {
                        formDataSource = formControl.dataSourceObject();
                        if (TrueFalseHelper.TrueFalse(formDataSource))
                        {
                            common = formDataSource.cursor();
                        }
                    }
                    // An empty buffer tests false, so the fallback runs when there is no selected
                    // control, no data source, or no current record.
                    if (!TrueFalseHelper.TrueFalse(common))
                    {
                        common = FormRun_E2_Extension.DocCursor_E2(_callerFormRun);
                    }
                }
                else if (TrueFalseHelper.TrueFalse(_callerFormRun))
                {
                    common = FormRun_E2_Extension.DocCursor_E2(_callerFormRun);
                }
                ret = common;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropControl_E2.xpp", "Dynamics.AX.Application.DragDropControl_E2::getDocumentCursor", 917u);
            }
            return ret;
        }
        /// <summary>
        /// Attaches the document.
        /// </summary>
        /// <param name="_stream">
        /// The stream.
        /// </param>
        /// <param name="_fileName">
        /// The file name.
        /// </param>
        /// <param name="_controlName">
        /// The control name.
        /// </param>
        /// <param name="_uniqueId">
        /// The document unique id.
        /// </param>
        /// <param name="_useDefaultControlName">
        /// Whether the control name falls back to an empty string.
        /// </param>
        /// <param name="_useDefaultUniqueId">
        /// Whether the unique id falls back to the current upload id.
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never), Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute, System.Diagnostics.DebuggerHidden]
        public virtual void attachDocument(System.IO.Stream _stream, string _fileName, string _controlName, string _uniqueId, bool _useDefaultControlName = true, bool _useDefaultUniqueId = true)
        {
            // A missing control name becomes empty. A missing unique id becomes the current
            // uploadId field, so attachments default to the pending upload.
            if (_useDefaultControlName)
                _controlName = "";
            if (_useDefaultUniqueId)
                _uniqueId = uploadId;
            System.Collections.Generic.Stack<int> __CoCStackCallCount__attachDocument = default;
            // When any extension is registered, the call goes through the helper. The helper
            // receives the already defaulted values together with the original flags.
            if (DragDropControl_E2CoCHelper.attachDocumentList.Count > 0)
            {
                try
                {
                    // The per-instance stack is reused across nested calls, which lets recursion
                    // through the extension chain share one entry count.
                    __CoCStackCallCount__attachDocument = this.getChainOfCommandStack("attachDocument");
                    // Each nested call on the same instance pushes onto the shared stack.
                    // removeChainOfCommandStack runs only when the outermost call pops the last entry.
                    __CoCStackCallCount__attachDocument.Push(0);
                    DragDropControl_E2CoCHelper.invokeAttachDocument(this, _stream, _fileName, _controlName, _uniqueId, _useDefaultControlName, _useDefaultUniqueId);
                }
                finally
                {
                    __CoCStackCallCount__attachDocument.Pop();
                    if (__CoCStackCallCount__attachDocument.Count <= 0)
                    {
                        this.removeChainOfCommandStack("attachDocument");
                    }
                }
            }
            else
            {
                // With no extensions registered, the implementation runs directly with the same
                // arguments and flags.
                this.attachDocumentImpl(_stream, _fileName, _controlName, _uniqueId, _useDefaultControlName, _useDefaultUniqueId);
            }
        }

    }
}
