/*
 * Shows document attachments in a viewer form and lets the user filter, download, open and tag
 * them. The init method adds extension controls to the design, then builds the DocuRef query from
 * the record passed in the arguments or from the caller's query, and outer-joins tag tables so a
 * tag-name filter can be applied. The run method positions the data source on the received record,
 * and close refreshes the caller. Nested data source classes wrap navigation and rebuild the
 * related-attachment query from the current DocuRef row. Nested control classes act on shared form
 * state: the tag table id, record id, cursor and tag range.
 */
namespace Dynamics.AX.Application.Forms
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System.IO.Compression;

    /// <summary>
    /// The <c>DocumentView_E2</c> form is used to display the contents of a <c>DocuRef</c> record in
    /// a viewer pane.
    /// </summary>
    public partial class DocumentView_E2 : FormRun
    {
        /// <summary>
        /// The DocuValue found for the record passed in the arguments, used when the form is opened
        /// from a DocuRef or DocuValue record.
        /// </summary>
        public DocuValue receipt = new DocuValue();
        /// <summary>
        /// The DocuRef the form was opened for; run positions the DocuRef data source on it, and
        /// init falls back to its RefTableId for the tag setup check.
        /// </summary>
        public DocuRef receiptRef = new DocuRef();
        /// <summary>
        /// Table chosen for creating a tag, written by editTable and read by editRecord and the
        /// record lookups; zero means no table chosen. CreateAndAssignTag resets it to zero.
        /// </summary>
        public int tagTableId;
        /// <summary>
        /// Record found by editRecord for tagTableId and tagRecId, from which CreateAndAssignTag
        /// builds a new tag; it is reset to an empty cursor after each creation.
        /// </summary>
        public Common tagCursor = new Common();
        public long tagRecId;
        /// <summary>
        /// Record the caller returns from getCallerDocu; when its TableId is nonzero, init uses
        /// that table for the tag setup check instead of the DocuRef's RefTableId.
        /// </summary>
        public Common callerRef = new Common();
        /// <summary>
        /// Range on TagDefinition_E2.TagName that FilterTags writes into. init assigns it only when
        /// the tag section stays visible, since init returns before this point when the tag setup
        /// check fails.
        /// </summary>
        public QueryBuildRange tagRange;

        public FormDataSource DocuValue_ds;
        public FormButtonGroupControl DocumentActions;
        public FormGroupControl NavigationGroup;
        public FormGridControl Documents;
        public FormGroupControl TagitGroup;
        public TagItControl_E2 TagItControl_E21;
        public FormGroupControl TagGroup;
        public FormTabControl ViewerTab;
        public FormCommandButtonControl PreviousRecord;
        public DocuViewerContainer_ettach DocuViewerContainer1;
        public FormGroupControl AttachmentsGrp;
        public FormGridControl RefAttachmentsList;
        public FormStringControl DocuValue_FileName;
        public FormCommandButtonControl NextRecord;

        /// <summary>
        /// Gets or sets the table of the record to create a tag from.
        /// </summary>
        public string editTable(bool _set, string _table)
        {
            // In set mode, a value that converts to 0 leaves the previous tagTableId unchanged.
            // For example, setting "0" after a table was chosen keeps that table.
            if (_set)
            {
                int value = PredefinedFunctions.str2int(_table);
                if (value != 0)
                {
                    tagTableId = value;
                }
            }

            // With no table chosen the control shows an empty string rather than a table name.
            if (tagTableId == 0)
            {
                return "";
            }
            return PredefinedFunctions.Tableid2pname(tagTableId);
        }

        /// <summary>
        /// Gets or sets the record to create a tag from.
        /// </summary>
        public string editRecord(bool _set, string _record)
        {
            // Operator code passed to newBinNode to build the RecId comparison in the where clause
            // below.
            const int EqualOperator = 18;

            if (_set)
            {
                // As in editTable, a value that converts to 0 keeps the previously stored
                // tagRecId.
                long value = PredefinedFunctions.str2int64(_record);
                if (value != 0)
                {
                    tagRecId = value;
                }
                // The record is looked up only once both ids are known, so the table must be
                // chosen through editTable before a record id is entered here.
                if (tagRecId != 0 && tagTableId != 0)
                {
                    // Makerecord creates an empty buffer of the chosen table. If it yields null, a
                    // null cursor stands in so the later truth test on tagCursor fails.
                    SysDictTable sysDictTable = new SysDictTable(tagTableId);
                    tagCursor = sysDictTable.Makerecord();
                    if (tagCursor == null)
                    {
                        tagCursor = new Common();
                        tagCursor.SetNullCursor();
                    }
                    // Find, Where and EndFind together run a select on the buffer, filtered on its
                    // RecId field equal to tagRecId.
                    tagCursor.Find(tagCursor.__tablehandle());
                    PredefinedFunctions.Where(
                        PredefinedFunctions.newBinNode(
                            PredefinedFunctions.newFieldExpr(tagCursor, PredefinedFunctions.Fieldname2id(tagCursor.__tablehandle(), "RecId")),
                            new valueNode(tagRecId),
                            EqualOperator),
                        tagCursor);
                    tagCursor.EndFind();
                }
            }

            // Displays the first title field of the found record. When no record was found, or no
            // table is set, the control shows an empty string.
            if (TrueFalseHelper.TrueFalse(tagCursor) && tagTableId != 0)
            {
                SysDictTable sysDictTable = new SysDictTable(tagTableId);
                return CastHelper.ObjectToString(tagCursor.LoadField(sysDictTable.Titlefield1()));
            }
            return "";
        }

        /// <summary>
        /// Initializes the form and builds the query.
        /// </summary>
        public override void init()
        {
            // Table ids are resolved by name once and reused below to compare the argument dataset
            // and to add ranges, links and joins.
            int docuRefTableId = PredefinedFunctions.Tablename2id("DocuRef");
            int docuValueTableId = PredefinedFunctions.Tablename2id("DocuValue");
            int tagRefTableId = PredefinedFunctions.Tablename2id("TagRef_E2");
            int tagDefinitionTableId = PredefinedFunctions.Tablename2id("TagDefinition_E2");
            XppObjectBase caller;

            // Adds the extension controls before base.init, so that they are part of the design
            // the base initialization builds from.
            initializeExtDesign(this);

            base.init();

            // First case: opened on a DocuRef record. Its caller may supply both the record and
            // the query through reflection.
            if (args() != null && args().record() != null && TrueFalseHelper.TrueFalse(args().record()) && args().dataset() == docuRefTableId)
            {
                caller = args().caller();
                receiptRef = args().record() as DocuRef;

                // When the caller exposes getCallerDocu, the form adopts the caller's DocuRef and
                // query instead of building its own ranges.
                if (caller != null && Form.formRunHasMethod(caller as xFormRun, "getCallerDocu"))
                {
                    // A null result is replaced by a null cursor, so later reads of
                    // callerRef.TableId see an empty buffer rather than a null reference.
                    callerRef = XppObjectBase.MakeReflectionCallOnObjectType(caller, "getCallerDocu", new object[0]) as Common;
                    if (callerRef == null)
                    {
                        callerRef = new Common();
                        callerRef.SetNullCursor();
                    }

                    if (Form.formRunHasMethod(caller as xFormRun, "getDocuRef"))
                    {
                        receiptRef = XppObjectBase.MakeReflectionCallOnObjectType(caller, "getDocuRef", new object[0]) as DocuRef;
                        if (receiptRef == null)
                        {
                            receiptRef = new DocuRef();
                            receiptRef.SetNullCursor();
                        }
                        // Registers the record from the caller as the lookup record of the
                        // arguments; run does the same after positioning.
                        args().lookupRecord(receiptRef);
                    }

                    DocuRef = receiptRef;
                    FormDataSource callerDataSource = receiptRef.dataSource() as FormDataSource;
                    // Copies the query of the data source that owns the caller's DocuRef, so this
                    // form lists the same set of documents as the caller.
                    DocuRef_ds.query(callerDataSource.query());
                }
                else
                {
                    receiptRef = args().record() as DocuRef;
                    receipt = DocuValue.find(receiptRef.ValueRecId);
                    // Without such a caller, the three ranges restrict the list to the attachments
                    // of the same owning record, matched by RefRecId, RefTableId and RefCompanyId
                    // of the passed DocuRef.
                    DocuRef_ds.query().dataSourceName("DocuRef").addRange(PredefinedFunctions.Fieldname2id(docuRefTableId, "RefRecId")).value(Global.queryValue(receiptRef.RefRecId));
                    DocuRef_ds.query().dataSourceName("DocuRef").addRange(PredefinedFunctions.Fieldname2id(docuRefTableId, "RefTableId")).value(Global.queryValue(receiptRef.RefTableId));
                    DocuRef_ds.query().dataSourceName("DocuRef").addRange(PredefinedFunctions.Fieldname2id(docuRefTableId, "RefCompanyId")).value(Global.queryValue(receiptRef.RefCompanyId));
                }
            }
            else if (args() != null && args().record() != null && TrueFalseHelper.TrueFalse(args().record()) && args().dataset() == docuValueTableId)
            {
                // Second case: opened on a DocuValue record, the query is narrowed to that single
                // value by its RecId.
                receipt = args().record() as DocuValue;
                DocuRef_ds.query().dataSourceName("DocuValue").addRange(PredefinedFunctions.Fieldname2id(docuValueTableId, "RecId")).value(Global.queryValue(receipt.RecId));
            }
            else
            {
                // With no usable record in the arguments, the query is restricted to RecId 0.
                DocuRef_ds.query().dataSourceName("DocuRef").addRange(PredefinedFunctions.Fieldname2id(docuRefTableId, "RecId")).value(Global.queryValue(0));
            }

            updateButtonVisibilities();

            // The tag setup is checked for the caller's table when a caller record exists,
            // otherwise for the table that owns the passed DocuRef.
            int tagSetupTableId = callerRef.TableId;
            if (tagSetupTableId == 0)
            {
                tagSetupTableId = receiptRef.RefTableId;
            }

            // Tag features are hidden and the rest of init is skipped, so tagRange stays
            // unassigned in this case.
            if (DragDropHelper_E2.checkDocuLink() || !DragDropHelper_E2.checkTableSetup(PredefinedFunctions.Tableid2name(tagSetupTableId)))
            {
                TagGroup.visible(false);
                TagitGroup.visible(false);
                return;
            }

            // A non-null result means the tag tables are already part of the query, for example
            // when it was copied from a caller.
            QueryBuildDataSource qbds = DocuRef_ds.query().dataSourceTable(tagRefTableId);

            if (qbds != null)
            {
                // Data source numbers start at 1. The loop stops on the TagDefinition_E2 data
                // source; if none matches, qbds ends on the last data source in the query.
                for (int i = 1; i <= DocuRef_ds.query().dataSourceCount(); i++)
                {
                    qbds = DocuRef_ds.query().dataSourceNo(i);

                    if (qbds.table() == tagDefinitionTableId)
                    {
                        break;
                    }
                }
            }

            // When the tag tables are absent, DocuRef is outer-joined to TagRef_E2 and then to
            // TagDefinition_E2, so documents without any tag still appear in the list.
            if (qbds == null)
            {
                QueryBuildDataSource tagRefDs = DocuRef_ds.query().dataSourceName("DocuRef").addDataSource(tagRefTableId);
                tagRefDs.addLink(PredefinedFunctions.Fieldname2id(docuRefTableId, "RecId"), PredefinedFunctions.Fieldname2id(tagRefTableId, "RefRecId"));
                tagRefDs.addLink(PredefinedFunctions.Fieldname2id(docuRefTableId, "TableId"), PredefinedFunctions.Fieldname2id(tagRefTableId, "RefTableId"));
                tagRefDs.joinMode((int)JoinMode.OuterJoin);

                QueryBuildDataSource tagDefinitionDs = tagRefDs.addDataSource(tagDefinitionTableId);
                tagDefinitionDs.addLink(PredefinedFunctions.Fieldname2id(tagRefTableId, "TagRefId"), PredefinedFunctions.Fieldname2id(tagDefinitionTableId, "RecId"));
                tagDefinitionDs.joinMode((int)JoinMode.OuterJoin);

                // The filter range is created on the joined TagDefinition_E2 data source, or found
                // on the existing one, so FilterTags has a range to write into.
                tagRange = SysQuery.findOrCreateRange(tagDefinitionDs, PredefinedFunctions.Fieldname2id(tagDefinitionTableId, "TagName"));
            }
            else
            {
                tagRange = SysQuery.findOrCreateRange(qbds, PredefinedFunctions.Fieldname2id(tagDefinitionTableId, "TagName"));
            }

            // The TagCreation parameter decides whether tags can be created and edited here; when
            // it is off, the tag group is also collapsed.
            bool enableTagCreation = DragDropParameters_E2.find().TagCreation == NoYes.Yes;
            TagGroup.visible(enableTagCreation);
            TagItControl_E21.enabled(enableTagCreation);
            TagItControl_E21.allowEdit(enableTagCreation);

            if (!enableTagCreation)
            {
                TagitGroup.expand(false);
            }
        }

        /// <summary>
        /// Updates the visibility of the buttons.
        /// </summary>
        private void updateButtonVisibilities()
        {
        }

        /// <summary>
        /// Hook for refreshing the caller when the form closes.
        /// </summary>
        private void refreshCaller()
        {
        }

        /// <summary>
        /// Retrieves the culture name of the current user language.
        /// </summary>
        /// <returns>
        /// The specific culture name.
        /// </returns>
        private string getLanguageId()
        {
            // Converts the user's language setting to a specific culture name using the report
            // utility.
            string localLanguage = new xInfo().language();

            return SrsReportRunUtil.getSpecificCultureName(localLanguage);
        }

        /// <summary>
        /// Retrieves the original file name of the viewed attachment.
        /// </summary>
        /// <returns>
        /// The file name.
        /// </returns>
        private string getPdfFileName()
        {
            string filename = receiptRef.originalFileName();

            return filename;
        }

        /// <summary>
        /// Positions the form on the received record after the form is run.
        /// </summary>
        public override void run()
        {
            // Positioning has to wait until base.run, because the data source has no rows before
            // then.
            base.run();

            this.forceLegacyGrid();

            // Positioning runs after base.run, because the data source has no rows before then.
            // The data source is then searched again while keeping the current position.
            DocuRef_ds.positionToRecord(receiptRef);

            // Registers the same record as the lookup record of the arguments, matching what init
            // does for a caller-supplied record.
            args().lookupRecord(receiptRef);

            DocuRef_ds.research(true);
        }

        /// <summary>
        /// Closes the form.
        /// </summary>
        public override void close()
        {
            // After the form closes, the caller is refreshed. The shared Docu instance then drops
            // its document-view reference if that view's object still exists, and re-searches the
            // calling form so it reflects any changes made here.
            base.close();
            refreshCaller();

            Docu localDocu = Docu.Instance();
            if (localDocu != null)
            {
                ObjectIdent docuView = localDocu.docuView();
                if (docuView != null && TrueFalseHelper.TrueFalse(docuView.Object()))
                {
                    localDocu.clearDocuView();
                }
                localDocu.reSearch(args().caller() as FormRun);
            }
        }

        /// <summary>
        /// Positions the <c>DocuRef</c> data source on its current record and opens the viewer.
        /// </summary>
        /// <param name="_docuRef">
        /// The <c>DocuRef</c> record.
        /// </param>
        private void selectDocuRefRecord(DocuRef _docuRef)
        {
            // Positions the data source on the form's current DocuRef buffer and then opens a
            // viewer for the related record.
            DocuRef_ds.positionToRecord(DocuRef);
            openDocViewer();
        }

        /// <summary>
        /// Retrieves the related <c>DocuRef</c> record that is displayed on the form.
        /// </summary>
        /// <returns>
        /// A <c>DocuRef</c> record.
        /// </returns>
        public Common getDocuRef()
        {
            // init calls a method with this name on its caller through reflection, so a form
            // instance acting as a caller supplies its current related attachment this way.
            return DocuRef_Rel;
        }

        /// <summary>
        /// Opens the viewer for the current related <c>DocuRef</c> record.
        /// </summary>
        public void openDocViewer()
        {
            // Opens a new instance of this same form for the current DocuRef_Rel row. The caller's
            // query is not copied, so the new instance builds its query in init from the passed
            // record.
            MenuFunction localMenuFunction = new MenuFunction("DocumentView_E2", MenuItemType.Display);
            Args viewerArgs = new Args();
            viewerArgs.record(DocuRef_Rel);

            localMenuFunction.copyCallerQuery(CopyCallerQuery.No);
            localMenuFunction.run(viewerArgs);
        }

        /// <summary>
        /// Adds the extension controls to the form design.
        /// </summary>
        internal static Form initializeExtDesign(FormRun formRun)
        {
            // Mode value passed to width and height so the control fills its parent.
            const int FillParentMode = 3;
            // Permission level required for the tag and viewer controls.
            const int ControlPermission = 6;

            Form runForm = formRun.form();
            FormBuildDesign design = runForm.design();
            FormBuildControl parent;

            // Each control is added under a named design group. A quick filter is added that
            // searches the Documents grid.
            parent = design.control("NavigationGroup") as FormBuildControl;
            QuickFilterControlBuild quickFilter = parent.addControlEx("QuickFilterControl", "QuickFilterControl", null, true) as QuickFilterControlBuild;
            quickFilter.name("QuickFilterControl");
            quickFilter.width(0, FillParentMode);
            quickFilter.targetControlName("Documents");

            parent = design.control("TagitGroup") as FormBuildControl;
            FormBuildControl filterTags = design.control("FilterTags") as FormBuildControl;
            // The tag control is placed relative to the FilterTags control and bound to
            // DocuRef.RecordIdentifiers_E2, so it shows the tags of the current DocuRef row.
            TagItControlBuild_E2 tagIt = parent.addControlEx("TagItControl_E2", "TagItControl_E21", filterTags) as TagItControlBuild_E2;
            tagIt.autoDeclaration(true);
            tagIt.name("TagItControl_E21");
            tagIt.neededPermission(ControlPermission);
            tagIt.dataSource("DocuRef");
            tagIt.parmDataSource("DocuRef");
            FormBindingDataField tagBinding = new FormBindingDataField();
            tagBinding.parmDataSource("DocuRef");
            tagBinding.parmDataField("RecordIdentifiers_E2");
            tagIt.parmTags(tagBinding);

            parent = design.control("Header") as FormBuildControl;
            FormBuildControl recordIdentifiers = design.control("DocuRef_RecordIdentifiers") as FormBuildControl;
            // Adds the full-screen host that the FullScreen button finds by name and sends a
            // command to.
            DocuViewerFullscreenHostControlBuilder_E2 fullscreenHost = parent.addControlEx("DocuViewerFullscreenHostControl_E2", "DocuViewerFullscreenHost", recordIdentifiers) as DocuViewerFullscreenHostControlBuilder_E2;
            fullscreenHost.name("DocuViewerFullscreenHost");

            parent = design.control("ContentGroup") as FormBuildControl;
            // The viewer fills its parent group. Delete and upload are turned off, while URL,
            // notes, annotation and document viewing stay on. Both maximum sizes are set to 0.
            DocuViewerContainerBuild_ettach viewer = parent.addControlEx("DocuViewerContainer_ettach", "DocuViewerContainer1", null, true) as DocuViewerContainerBuild_ettach;
            viewer.autoDeclaration(true);
            viewer.name("DocuViewerContainer1");
            viewer.neededPermission(ControlPermission);
            viewer.height(0, FillParentMode);
            viewer.width(0, FillParentMode);
            viewer.imageAnnotatorControllerClassName("DocuRefImageAnnotatorController");
            viewer.dataSource("DocuRef");
            viewer.disableDelete(true);
            viewer.disableUpload(true);
            viewer.disableURL(false);
            viewer.disableNotes(false);
            viewer.disableAnnotator(false);
            viewer.disableDocumentViewer(false);
            viewer.maxWidth(0);
            viewer.maxHeight(0);
            viewer.showScanProcessInfo(false);
            viewer.isPreviewForm(false);

            return runForm;
        }

        /// <summary>
        /// The <c>DocuRef</c> data source.
        /// </summary>
        private class DocuRefDataSource : FormDataSource
        {
            private DocumentView_E2 form;

            /// <summary>
            /// Each nested class keeps the owning form from its constructor argument, to reach the
            /// form's controls, data sources and shared fields.
            /// </summary>
            public DocuRefDataSource(nint handle, object owner) : base(handle)
            {
                form = (DocumentView_E2)owner;
            }

            /// <summary>
            /// Cached data method that returns the thumbnail for a grid row through the DocuRef
            /// extension.
            /// </summary>
            [Dynamics.AX.Application.Attributes.SysClientCacheDataMethodAttribute(true)]
            public object[] getThumbnail_E2(DocuRef _docuRef)
            {
                return DocuRef_E2_Extension.getThumbnail_E2(_docuRef, _docuRef);
            }

            public override int next()
            {
                // Navigation wraps around: when base.next returns 0 at the last row, the cursor
                // moves to the first row. prev below does the reverse, moving to the last row from
                // the first.
                int ret = base.next();
                if (ret == 0)
                {
                    form.DocuRef_ds.first();
                }
                return ret;
            }

            public override int prev()
            {
                int ret = base.prev();
                if (ret == 0)
                {
                    form.DocuRef_ds.last();
                }
                return ret;
            }

            public override string parentTitleFields(Common _record)
            {
                // Always returns an empty string, so no parent title is shown for the record.
                string returnValue = "";
                return returnValue;
            }

            public override int active()
            {
                // On each row change, the tag control reloads its tags. The attachments list and
                // group are shown only when the current DocuRef has sub-attachments.
                int ret = base.active();

                form.TagItControl_E21.parmTags(form.TagItControl_E21.getTags());

                DocuRef docuRef = cursor() as DocuRef;

                form.RefAttachmentsList.visible(DocuRef_E2_Extension.hasSubAttachments(docuRef));
                form.AttachmentsGrp.visible(DocuRef_E2_Extension.hasSubAttachments(docuRef));

                return ret;
            }
        }

        /// <summary>
        /// The <c>DocuRef_Rel</c> data source, listing the attachments related to the current <c>DocuRef</c> record.
        /// </summary>
        private class DocuRefRelDataSource : FormDataSource
        {
            private DocumentView_E2 form;

            public DocuRefRelDataSource(nint handle, object owner) : base(handle)
            {
                form = (DocumentView_E2)owner;
            }

            [Dynamics.AX.Application.Attributes.SysClientCacheDataMethodAttribute(true)]
            public object[] getThumbnail_E2(DocuRef _docuRef)
            {
                return DocuRef_E2_Extension.getThumbnail_E2(_docuRef, _docuRef);
            }

            public override void executeQuery()
            {
                // The ranges are rebuilt from the current DocuRef row on every query execution.
                // Clearing ranges, dynalinks and links first keeps values from the previous row
                // from building up.
                int docuRefTableId = PredefinedFunctions.Tablename2id("DocuRef");
                DocuRef docuRef = form.DocuRef_ds.cursor() as DocuRef;

                form.DocuRef_Rel_ds.queryBuildDataSource().clearRanges();
                form.DocuRef_Rel_ds.queryBuildDataSource().clearDynalinks();
                form.DocuRef_Rel_ds.queryBuildDataSource().clearLinks();

                // When the DocuRef cursor holds no record, its RecId is set to a fixed value
                // before the ranges below are built from it.
                if (!TrueFalseHelper.TrueFalse(docuRef))
                {
                    docuRef.RecId = 9998L;
                }

                // Ranges on RefTableId, RefCompanyId and RefRecId tie the related list to the
                // current DocuRef row; each value is built with strfmt from the values listed.
                SysQuery.findOrCreateRange(form.DocuRef_Rel_ds.queryBuildDataSource(), PredefinedFunctions.Fieldname2id(docuRefTableId, "RefTableId")).value(
                    PredefinedFunctions.strfmt("%1", new object[] { SysQuery.value(docuRefTableId), SysQuery.value(docuRef.RefTableId) }));

                SysQuery.findOrCreateRange(form.DocuRef_Rel_ds.queryBuildDataSource(), PredefinedFunctions.Fieldname2id(docuRefTableId, "RefCompanyId")).value(
                    PredefinedFunctions.strfmt("%1", new object[] { SysQuery.value(docuRef.dataAreaId), SysQuery.valueEmptyString() }));

                SysQuery.findOrCreateRange(form.DocuRef_Rel_ds.queryBuildDataSource(), PredefinedFunctions.Fieldname2id(docuRefTableId, "RefRecId")).value(
                    PredefinedFunctions.strfmt("%1", new object[] { SysQuery.value(docuRef.RecId), SysQuery.value(docuRef.RefRecId) }));

                // Rows with isParent_E2 set are listed first, then rows in RecId order.
                form.DocuRef_Rel_ds.queryBuildDataSource().addSortField(PredefinedFunctions.Fieldname2id(docuRefTableId, "isParent_E2"), SortOrder.Descending);
                form.DocuRef_Rel_ds.queryBuildDataSource().addSortField(PredefinedFunctions.Fieldname2id(docuRefTableId, "RecId"), SortOrder.Ascending);

                base.executeQuery();
            }
        }

        /// <summary>
        /// Invokes a browser to open the file.
        /// </summary>
        private class Open : FormButtonControl
        {
            private DocumentView_E2 form;

            public Open(nint handle, object owner) : base(handle)
            {
                form = (DocumentView_E2)owner;
            }

            public override void clicked()
            {
                Browser browser = new Browser();
                // Finds the DocuRef of the current DocuValue and opens its public URL in a
                // browser.
                string url = DocumentManagement.getAttachmentPublicUrl(DocuRef.findValue(form.DocuValue.RecId));

                browser.navigate(url);
            }
        }

        /// <summary>
        /// Sends all of the files to the user as one zip archive.
        /// </summary>
        private class DownloadZip : FormButtonControl
        {
            private DocumentView_E2 form;

            public DownloadZip(nint handle, object owner) : base(handle)
            {
                form = (DocumentView_E2)owner;
            }

            public override void clicked()
            {
                // The archive name is "Attachments_" followed by only the digits of the current
                // date and time, so separators never appear in the file name.
                string filename = PredefinedFunctions.strfmt("Attachments_%1%2.zip", new object[]
                {
                    PredefinedFunctions.StrKeep(PredefinedFunctions.Date2Str(PredefinedFunctions.systemdateget(), 321, 2, 0, 2, 0, 4), "0123456789"),
                    PredefinedFunctions.StrKeep(Global.time2StrHMS(PredefinedFunctions.Timenow()), "0123456789")
                });

                System.IO.MemoryStream ms = new System.IO.MemoryStream();

                // The archive leaves the memory stream open when disposed. Disposing it at the end
                // of the using block completes the zip data while ms stays readable.
                using (ZipArchive archive = new ZipArchive(ms, ZipArchiveMode.Create, true))
                {
                    // Adds one entry per DocuValue row, named by the value's file name. Rows with
                    // the same file name become separate entries with the same name.
                    for (Common aRecord = form.DocuValue_ds.getFirst(); TrueFalseHelper.TrueFalse(aRecord); aRecord = form.DocuValue_ds.getNext())
                    {
                        DocuValue localValue = DocuValue.find(aRecord.RecId);
                        System.IO.Stream attachmentStream = DocumentManagement.getAttachmentStream(DocuRef.findValue(aRecord.RecId));

                        ZipArchiveEntry entry = archive.CreateEntry(localValue.fileName());

                        using (System.IO.Stream entryStream = entry.Open())
                        {
                            attachmentStream.CopyTo(entryStream);
                        }
                    }
                }

                // The stream is rewound so that sending the file reads the archive from its start.
                ms.Position = 0;
                File.SendFileToUser(ms, filename);
            }
        }

        /// <summary>
        /// Invokes a browser to download each of the files.
        /// </summary>
        private class DownloadFiles : FormButtonControl
        {
            private DocumentView_E2 form;

            public DownloadFiles(nint handle, object owner) : base(handle)
            {
                form = (DocumentView_E2)owner;
            }

            public override void clicked()
            {
                // Opens a separate browser navigation to the public URL of each DocuValue row,
                // which downloads the files one at a time.
                for (Common aRecord = form.DocuValue_ds.getFirst(); TrueFalseHelper.TrueFalse(aRecord); aRecord = form.DocuValue_ds.getNext())
                {
                    Browser localBrowser = new Browser();
                    string url = DocumentManagement.getAttachmentPublicUrl(DocuRef.findValue(aRecord.RecId));

                    localBrowser.navigate(url);
                }
            }
        }

        /// <summary>
        /// Opens the attachment view in full screen mode.
        /// </summary>
        private class FullScreen : FormButtonControl
        {
            private DocumentView_E2 form;

            public FullScreen(nint handle, object owner) : base(handle)
            {
                form = (DocumentView_E2)owner;
            }

            public override void clicked()
            {
                base.clicked();

                // The host control is found by name, and the command is sent through reflection
                // with the current system date-time as its argument. If no control has that name,
                // nothing happens.
                FormControl formControl = form.design().controlName("DocuViewerFullscreenHost");

                if (formControl != null)
                {
                    XppObjectBase.MakeReflectionCallOnObjectType(formControl, "SendCommandToJavaScript", new object[] { DateTimeUtil.getSystemDateTime() });
                }
            }
        }

        /// <summary>
        /// Filters the attachments by tag name.
        /// </summary>
        private class FilterTags : FormStringControl
        {
            private DocumentView_E2 form;

            public FilterTags(nint handle, object owner) : base(handle)
            {
                form = (DocumentView_E2)owner;
            }

            /// <summary>
            /// Filters the result set by the text and executes the query.
            /// </summary>
            public override void textChange()
            {
                base.textChange();

                // Each text change writes a LIKE value into tagRange and re-runs the DocuRef
                // query, so the list narrows as the user types. This relies on init having
                // assigned tagRange.
                form.tagRange.value(SysQuery.valueLike(text()));
                form.DocuRef_ds.executeQuery();
            }

            /// <summary>
            /// Filters the result set by the text and executes the query.
            /// </summary>
            /// <returns>
            /// true if the field is changed; otherwise, false.
            /// </returns>
            public override bool modified()
            {
                bool ret = base.modified();

                // Applies the same filter when the value is committed, in case no text change
                // event ran for it.
                form.tagRange.value(SysQuery.valueLike(text()));
                form.DocuRef_ds.executeQuery();

                return ret;
            }
        }

        /// <summary>
        /// Looks up the table of the record to create a tag from.
        /// </summary>
        private class TableLookup : FormStringControl
        {
            private DocumentView_E2 form;

            public TableLookup(nint handle, object owner) : base(handle)
            {
                form = (DocumentView_E2)owner;
            }

            public override void lookup()
            {
                // Lists main-group tables, the same lookup TableIdentifier uses.
                DocuTypeRelation_E2.lookupTableId(this, TableGroup.Main, true, true);
            }
        }

        /// <summary>
        /// Looks up and validates a table ID.
        /// </summary>
        private class TableIdentifier : FormInt64Control
        {
            private DocumentView_E2 form;

            public TableIdentifier(nint handle, object owner) : base(handle)
            {
                form = (DocumentView_E2)owner;
            }

            public override void lookup()
            {
                DocuTypeRelation_E2.lookupTableId(this, TableGroup.Main, true, true);
            }

            public override bool validate()
            {
                bool ret = base.validate();

                return ret;
            }
        }

        /// <summary>
        /// Looks up the record to create a tag from.
        /// </summary>
        private class RecordLookup : FormStringControl
        {
            private DocumentView_E2 form;

            public RecordLookup(nint handle, object owner) : base(handle)
            {
                form = (DocumentView_E2)owner;
            }

            public override void lookup()
            {
                // Lists records of the table chosen in tagTableId, so a table must be set before
                // this lookup is useful.
                DocuTypeRelation_E2.lookupTableRecord(this, form.tagTableId, this);
            }

            public override bool validate()
            {
                bool ret = base.validate();

                return ret;
            }
        }

        /// <summary>
        /// Looks up and validates a record ID.
        /// </summary>
        private class RecordIdentifier : FormInt64Control
        {
            private DocumentView_E2 form;

            public RecordIdentifier(nint handle, object owner) : base(handle)
            {
                form = (DocumentView_E2)owner;
            }

            public override void lookup()
            {
                // Uses the same record lookup as RecordLookup, with the RecordLookupControl passed
                // as the first argument.
                DocuTypeRelation_E2.lookupTableRecord(form.RecordLookupControl, form.tagTableId, this);
            }

            public override bool validate()
            {
                bool ret = base.validate();

                return ret;
            }
        }

        /// <summary>
        /// Responds to clicks on the Create and assign button.
        /// </summary>
        private class CreateAndAssignTag : FormButtonControl
        {
            private DocumentView_E2 form;

            public CreateAndAssignTag(nint handle, object owner) : base(handle)
            {
                form = (DocumentView_E2)owner;
            }

            public override void clicked()
            {
                base.clicked();

                // Creates a tag definition from the record chosen through editTable and
                // editRecord, then links it to the current document.
                TagDefinition_E2 tagDefinition_E2 = TagDefinition_E2.createTagFromRecord(form.tagCursor);
                TagRef_E2.LinkTagRefToRecord(tagDefinition_E2.RecId, form.docCursor(), true);

                // Resets the shared tag state and clears both lookup texts so that the next tag
                // starts from scratch. Then it reloads the tags and pushes them to the tag
                // control.
                Common emptyCursor = new Common();
                emptyCursor.SetNullCursor();
                form.tagCursor = emptyCursor;
                form.tagTableId = 0;
                form.tagRecId = 0;
                form.TableLookupControl.text("");
                form.RecordLookupControl.text("");
                form.TagItControl_E21.parmTags(form.TagItControl_E21.getTags());
                form.TagItControl_E21.SendCommandToJavaScript();
            }
        }

        /// <summary>
        /// Looks up the tags that can be assigned.
        /// </summary>
        private class AddTag : FormStringControl
        {
            private DocumentView_E2 form;

            public AddTag(nint handle, object owner) : base(handle)
            {
                form = (DocumentView_E2)owner;
            }

            public override void lookup()
            {
                int tagDefinitionTableId = PredefinedFunctions.Tablename2id("TagDefinition_E2");
                Query query = new Query();

                // tags have to be based
                QueryBuildDataSource qbds = query.addDataSource(tagDefinitionTableId);
                // Excludes tags whose RefTableId is the DragDropParameters_E2 table.
                SysQuery.findOrCreateRange(qbds, PredefinedFunctions.Fieldname2id(tagDefinitionTableId, "BaseDocTag")).value(SysQuery.value(NoYes.Yes));
                SysQuery.findOrCreateRange(qbds, PredefinedFunctions.Fieldname2id(tagDefinitionTableId, "RefTableId")).value(SysQuery.valueNot(PredefinedFunctions.Tablename2id("DragDropParameters_E2")));

                // tag name must not be empty
                SysQuery.findOrCreateRange(qbds, PredefinedFunctions.Fieldname2id(tagDefinitionTableId, "TagName")).value(SysQuery.valueNotEmptyString());

                SysTableLookup sysTableLookup = SysTableLookup.newParameters(tagDefinitionTableId, this, true);
                sysTableLookup.parmCallingControl(this);
                sysTableLookup.parmQuery(query);
                sysTableLookup.addLookupfield(PredefinedFunctions.Fieldname2id(tagDefinitionTableId, "TableLabel_E2"));
                // RecordIdentifiers_E2 is the field returned to the control, and AssignTag later
                // resolves that text with findFromRecordId.
                sysTableLookup.addLookupfield(PredefinedFunctions.Fieldname2id(tagDefinitionTableId, "RecordIdentifiers_E2"), true);
                sysTableLookup.addLookupfield(PredefinedFunctions.Fieldname2id(tagDefinitionTableId, "TagName"));
                sysTableLookup.performFormLookup();
            }
        }

        /// <summary>
        /// Responds to clicks on the assign tag button.
        /// </summary>
        private class AssignTag : FormButtonControl
        {
            private DocumentView_E2 form;

            public AssignTag(nint handle, object owner) : base(handle)
            {
                form = (DocumentView_E2)owner;
            }

            public override void clicked()
            {
                base.clicked();

                // Resolves the tag from the record identifiers the AddTag lookup returned, then
                // links it to the current document.
                TagDefinition_E2 tagDefinition_E2 = TagDefinition_E2.findFromRecordId(form.AddTagControl.text());
                TagRef_E2.LinkTagRefToRecord(tagDefinition_E2.RecId, form.docCursor(), true);

                // Clears the input and refreshes the tag control so the new link is shown at once.
                form.AddTagControl.text("");
                form.TagItControl_E21.parmTags(form.TagItControl_E21.getTags());
                form.TagItControl_E21.SendCommandToJavaScript();
            }
        }

        /// <summary>
        /// Responds to clicks on the attachment thumbnail.
        /// </summary>
        private class ThumbnailCopy1 : FormWindowControl
        {
            private DocumentView_E2 form;

            public ThumbnailCopy1(nint handle, object owner) : base(handle)
            {
                form = (DocumentView_E2)owner;
            }

            public override void clicked()
            {
                base.clicked();

                // Clicking the thumbnail opens the viewer for the current related attachment, the
                // same as the ViewAttachments button.
                form.openDocViewer();
            }
        }

        /// <summary>
        /// Responds to clicks on the view attachment button.
        /// </summary>
        private class ViewAttachments : FormButtonControl
        {
            private DocumentView_E2 form;

            public ViewAttachments(nint handle, object owner) : base(handle)
            {
                form = (DocumentView_E2)owner;
            }

            public override void clicked()
            {
                base.clicked();

                form.openDocViewer();
            }
        }
    }
}
