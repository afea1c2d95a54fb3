/*
 * Shows the document attachments (DocuRef rows) of whatever record a caller form has current, and
 * hosts a drop control for adding new ones. init builds the extended design, resolves the caller's
 * record into Common and callerDocCursor, and hands this form to the caller through
 * FormRun_E2_Extension.parmDDFormRun; the public onCaller handlers are the entry points for caller
 * changes. Each handler, the combo box and the show-all edit method follow the same pattern:
 * updateCallerDocu refreshes callerDocCursor and the drop control's enabled state, then
 * DocuRef_ds.executeQuery reruns the list. The overridden executeQuery filters either on DocuRef's
 * own reference fields or through the tag join, driven by showAllValue and callerDocCursor.
 */
namespace Dynamics.AX.Application.Forms
{
    using System;
    using Microsoft.Dynamics.Ax.Xpp;

    public partial class DragDropFormPart_E2 : FormRun
    {
        /// <summary>
        /// Field id that init adds as a descending sort on the DocuRef query. In restricted mode
        /// only three rows load, so this sort decides which three appear.
        /// </summary>
        private const int CreatedDateTimeFieldId = 61444;
        /// <summary>
        /// Link type written to TagRef_E2_ds whenever the tag join is bypassed. enableTagJoin puts
        /// back the design value saved in tagRefLinkType.
        /// </summary>
        private const int DelayedLinkType = 1;
        /// <summary>
        /// Window type and style values that isContentForm compares against the caller's design.
        /// </summary>
        private const int ContentPageWindowType = 2;
        private const int WorkspaceWindowType = 4;
        private const int ListPageStyle = 4;

        public FormRun callerFormRun;
        public FormDataSource formDS;
        /// <summary>
        /// Record whose attachments are listed; executeQuery reads its TableId, RecId and
        /// dataAreaId. A RecId of 0 means no record, and updateCallerDocu then leaves the drop
        /// control's state untouched.
        /// </summary>
        public Microsoft.Dynamics.Ax.Xpp.Common callerDocCursor = new Microsoft.Dynamics.Ax.Xpp.Common();
        /// <summary>
        /// Set in reFresh around the query and cleared again at the end of every DocuRef
        /// executeQuery.
        /// </summary>
        public bool isRefreshing;
        public bool showAllValue;
        public Dynamics.AX.Application.DragDropParameters_E2 parameters = new Dynamics.AX.Application.DragDropParameters_E2();
        /// <summary>
        /// RecId for which CommonDataSource.linkActive last generated tags. Re-activating the same
        /// record does not generate them again.
        /// </summary>
        public long lastinitRec;
        /// <summary>
        /// RecId last seen by onCallerContextChange. A record whose RecId differs from it triggers
        /// tag generation and a requery.
        /// </summary>
        public long lastCallerRec;
        /// <summary>
        /// Design link type of the TagRef_E2 data source, captured in init before anything
        /// overrides it.
        /// </summary>
        private int tagRefLinkType;

        public FormDataSource Common_ds;
        public FormDataSource DocuRef_ds;
        public FormDataSource DocuValue_ds;
        public FormDataSource TagRef_E2_ds;
        public FormDataSource TagDefinition_E2_ds;

        public DragDropControl_E2 DragDropControl_E21;
        public FormComboBoxControl docCursorSelectionCombo;
        public FormGridControl Documents;
        public FormGroupControl DocuRecord;
        public FormStringControl DocuValue_FileName;
        public FormButtonControl viewAttachmentsButton;
        public FormButtonControl aboutEttachButton;

        /// <summary>
        /// Edit method for the show-all checkbox. On set, any value other than No turns show-all
        /// on, and the caller cursor and list are refreshed. A plain get only reports the stored
        /// flag.
        /// </summary>
        public Microsoft.Dynamics.Ax.Xpp.NoYes showAlledit(bool _set, Microsoft.Dynamics.Ax.Xpp.NoYes _value)
        {
            if (_set)
            {
                showAllValue = _value != Microsoft.Dynamics.Ax.Xpp.NoYes.No;
                this.updateCallerDocu();
                DocuRef_ds.executeQuery();
            }

            return showAllValue ? Microsoft.Dynamics.Ax.Xpp.NoYes.Yes : Microsoft.Dynamics.Ax.Xpp.NoYes.No;
        }

        /// <summary>
        /// Returns false for the four listed license values and true for anything else. True
        /// selects restricted mode: three rows at most, the view button hidden, and openDocViewer
        /// using standard document handling.
        /// </summary>
        public bool initDisplayOptions()
        {
            switch (parameters.getFunc())
            {
                case DragDropLicenseType_E2.Premium:
                case DragDropLicenseType_E2.Basic:
                case DragDropLicenseType_E2.Standard:
                case DragDropLicenseType_E2.Enterprise:
                    return false;
                default:
                    return true;
            }
        }

        public override void init()
        {
            // Adds the drop control to the build design before base.init, so the control is part
            // of the design the base initialization works on.
            InitializeExtDesign(this);

            base.init();

            // Captured before the two places below that can force the delayed link type, so
            // enableTagJoin can restore it.
            tagRefLinkType = TagRef_E2_ds.linkType();
            showAllValue = false;
            DocuRef_ds.queryBuildDataSource().addSortField(CreatedDateTimeFieldId, SortOrder.Descending);
            parameters = Dynamics.AX.Application.DragDropParameters_E2.find();

            if (this.initDisplayOptions())
            {
                DocuRef_ds.maxRecordsToLoad(3);
                viewAttachmentsButton.visible(false);
            }

            if (DragDropHelper_E2.checkDocuLink())
            {
                TagRef_E2_ds.linkType(DelayedLinkType);
            }

            aboutEttachButton.visible(!DragDropHelper_E2.checkHideHelp());
            Documents.allowEdit(false);

            if (DragDropHelper_E2.isdisabled())
            {
                DragDropControl_E21.visible(false);
                this.design().visible(false);
            }

            // Without a caller record a null cursor is used, so Common is never null from here on.
            Microsoft.Dynamics.Ax.Xpp.Common record = this.args().@record();
            if (record == null)
            {
                record = new Microsoft.Dynamics.Ax.Xpp.Common();
                record.SetNullCursor();
            }
            Common = record;

            // When the caller form supplies a real document cursor, it replaces Common. This form
            // also subscribes to selection changes on that cursor's data source, so moving between
            // rows in the caller runs onCallerRecordChange.
            Microsoft.Dynamics.Ax.Xpp.Common callerDocu = this.getCallerDocu();
            if (callerDocu != null && callerDocu.RecId != 0)
            {
                Common = callerDocu;
                FormDataSource callerDataSource = Common.dataSource() as FormDataSource;
                if (callerDataSource != null)
                {
                    callerDataSource.OnSelectionChanged += new FormDataSourceEventHandler(this.onCallerRecordChange);
                }
            }

            formDS = Common.dataSource() as FormDataSource;
            // callerFormRun is only assigned later in setupCallerEvents. This first update
            // therefore takes the else branch and sets callerDocCursor to Common.
            this.updateCallerDocu();

            // If the caller's table is not set up for tags, the tag link is switched to the
            // delayed type. executeQuery makes the same check on every run.
            if (!DragDropHelper_E2.checkTableSetup(PredefinedFunctions.Tableid2name(callerDocCursor.TableId)))
            {
                TagRef_E2_ds.linkType(DelayedLinkType);
            }

            this.setupCallerEvents();
        }

        public void setupCallerEvents()
        {
            // Keeps the caller form for later updates and registers this form with it. A caller
            // that is not a FormRun leaves callerFormRun null.
            callerFormRun = this.args().caller() as FormRun;

            if (callerFormRun != null)
            {
                FormRun_E2_Extension.parmDDFormRun(callerFormRun, this);
            }
        }

        /// <summary>
        /// Returns the caller form's document cursor. With no caller form it returns the current
        /// Common instead.
        /// </summary>
        public Microsoft.Dynamics.Ax.Xpp.Common getCallerDocu()
        {
            FormRun callerForm = this.args().caller() as FormRun;

            if (callerForm != null)
            {
                return FormRun_E2_Extension.DocCursor_E2(callerForm);
            }

            return Common;
        }

        /// <summary>
        /// Chooses callerDocCursor. A caller form named CustCollections prefers the cursor of the
        /// data source behind its selected control. If no data source is found, the previous cursor
        /// is kept, and DocCursor_E2 is used only when that previous cursor is null or has RecId 0.
        /// Other callers always use DocCursor_E2, and with no caller the cursor is Common.
        /// </summary>
        public void updateCallerDocu()
        {
            if (callerFormRun != null)
            {
                if (string.Equals(callerFormRun.name(), "CustCollections", StringComparison.OrdinalIgnoreCase))
                {
                    FormControl selectedControl = callerFormRun.selectedControl();
                    FormDataSource selectedDataSource = null;

                    if (selectedControl != null)
                    {
                        selectedDataSource = selectedControl.dataSourceObject();
                    }

                    if (selectedDataSource != null)
                    {
                        callerDocCursor = selectedDataSource.cursor();
                    }

                    if (callerDocCursor == null || callerDocCursor.RecId == 0)
                    {
                        callerDocCursor = FormRun_E2_Extension.DocCursor_E2(callerFormRun);
                    }
                }
                else
                {
                    callerDocCursor = FormRun_E2_Extension.DocCursor_E2(callerFormRun);
                }
            }
            else
            {
                callerDocCursor = Common;
            }

            // The enabled state is only recomputed for a real record. A RecId of 0 keeps whatever
            // state the control already had.
            if (callerDocCursor != null && callerDocCursor.RecId != 0)
            {
                // When document tables are restricted in DocuParameters and this table is not
                // enabled for documents, drops are switched off.
                if (DocuParameters.find().ActiveTable != Microsoft.Dynamics.Ax.Xpp.NoYes.No
                    && !Docu.Instance().isTableEnabled(callerDocCursor.TableId))
                {
                    DragDropControl_E21.enabled(false);
                    DragDropControl_E21.parmDocCursorEnabled(0);
                }
                else
                {
                    DragDropControl_E21.enabled(true);
                    DragDropControl_E21.parmDocCursorEnabled(1);
                }

                // Runs after the enable step above, so a disable from the security check wins over
                // it.
                this.DocuSecurityUpdate(callerDocCursor);
                DragDropControl_E21.parmColumnDropEnabled((int)parameters.DragDropColumn);
            }
        }

        /// <summary>
        /// Two parts. Behind the SPPrePrompt feature, it resolves the document type and fetches a
        /// token when that type's file place is SharePoint. When DocuRef security is on, it checks
        /// view and edit rights on the cursor. It can only disable the drop control, never enable
        /// it.
        /// </summary>
        public void DocuSecurityUpdate(Microsoft.Dynamics.Ax.Xpp.Common _cursor)
        {
            if (DragDropHelper_E2.checkFeatureStr("SPPrePrompt"))
            {
                // The document type comes from the cursor's relation, falling back to the
                // parameter default when that yields an empty id.
                string docuTypeId = Dynamics.AX.Application.DocuTypeRelation_E2.resolvedDocuTypeIdFromCursor(_cursor);
                if (string.IsNullOrEmpty(docuTypeId))
                {
                    docuTypeId = parameters.DocuTypeId;
                }

                DocuType docuType = DocuType.find(docuTypeId);

                if (docuType.FilePlace == Dynamics.AX.Application.ExtensibleEnumValues.DocuFilePlace_Values.SharePoint)
                {
                    if (DragDropHelper_E2.checkFeatureStr("SPPrePrompt"))
                    {
                        DragDropHelper_E2.getSPToken(docuType.Host);
                    }
                }
            }

            if (!DragDropHelper_E2.checkDocuRefSecurity())
            {
                return;
            }

            bool allowView = true;
            SysDictTable dictTable = new SysDictTable(_cursor.TableId);
            // Cursors without a form data source, and situations with no caller form, leave the
            // control as it is.
            FormDataSource cursorDataSource = _cursor.dataSource() as FormDataSource;

            if (cursorDataSource == null)
            {
                return;
            }

            if (callerFormRun == null)
            {
                callerFormRun = this.args().caller() as FormRun;
            }

            if (callerFormRun == null)
            {
                return;
            }

            // A table's own docuAllowView method is called by reflection when it exists. A null
            // result keeps the default of allowing view.
            if (Global.tableHasInstanceMethod(dictTable, "docuAllowView"))
            {
                object allowViewResult = _cursor.MakeReflectionCall("docuAllowView", new object[0]);
                if (allowViewResult != null)
                {
                    allowView = Convert.ToBoolean(allowViewResult);
                }
            }

            bool allowEdit = this.dataSourceAllowsEdit(_cursor, callerFormRun);

            // Drops stay enabled only if viewing is allowed and either editing is allowed or the
            // table is enabled for always-edit. Example: view true, edit false, always-edit false
            // disables the control.
            if (!(allowView && (allowEdit || Docu.Instance().isTableEnabledAllowEditAlways(cursorDataSource.table()))))
            {
                DragDropControl_E21.enabled(false);
                DragDropControl_E21.parmDocCursorEnabled(0);
            }
        }

        /// <summary>
        /// Uses the record's docuAllowEdit_W method when the table has one, and otherwise the data
        /// source's allowEdit. The result is forced to true whenever the caller is a content page,
        /// workspace or list page form. A record without a form data source returns false.
        /// </summary>
        private bool dataSourceAllowsEdit(Microsoft.Dynamics.Ax.Xpp.Common _record, FormRun _formRun)
        {
            bool allowEdit = false;
            SysDictTable dictTable = new SysDictTable(_record.TableId);

            if (dictTable == null)
            {
                return false;
            }

            FormDataSource recordDataSource = _record.dataSource() as FormDataSource;

            if (recordDataSource == null)
            {
                return false;
            }

            if (Global.tableHasMethod(dictTable, "docuAllowEdit_W"))
            {
                allowEdit = Convert.ToBoolean(_record.MakeReflectionCall("docuAllowEdit_W", new object[0]));
            }
            else
            {
                allowEdit = recordDataSource.allowEdit();
            }

            allowEdit = allowEdit || this.isContentForm(_formRun);

            EventHandlerResult result = new EventHandlerResult();
            result.booleanResult(allowEdit);
            return result.booleanResult();
        }

        /// <summary>
        /// True when the caller design exists and has the content page or workspace window type, or
        /// the list page style. A null design gives false.
        /// </summary>
        private bool isContentForm(FormRun _formRun)
        {
            FormDesign design = _formRun.design();

            return design != null
                && (design.windowType() == ContentPageWindowType
                    || design.windowType() == WorkspaceWindowType
                    || design.style() == ListPageStyle);
        }

        /// <summary>
        /// Exposes the DocuRef buffer, which holds the current row of the attachment list.
        /// </summary>
        public Microsoft.Dynamics.Ax.Xpp.Common getDocuRef()
        {
            return DocuRef;
        }

        /// <summary>
        /// Always returns a new empty null-cursor record; no form data is read.
        /// </summary>
        public Microsoft.Dynamics.Ax.Xpp.Common getDocuRecord()
        {
            Microsoft.Dynamics.Ax.Xpp.Common docuRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
            docuRecord.SetNullCursor();
            return docuRecord;
        }

        /// <summary>
        /// Snapshots RecId and TableId, refreshes, and requeries if the record changed in either
        /// way. It also requeries if the RecId differs from lastCallerRec, which catches a first
        /// call after init. Tags are regenerated for the new record before the query.
        /// </summary>
        public void onCallerContextChange(FormRun sender, string _controlName = "")
        {
            long previousRecId = callerDocCursor.RecId;
            int previousTableId = callerDocCursor.TableId;

            this.updateCallerDocu();

            if (callerDocCursor.RecId != previousRecId
                || callerDocCursor.TableId != previousTableId
                || callerDocCursor.RecId != lastCallerRec)
            {
                lastCallerRec = callerDocCursor.RecId;
                TagGenerator_E2.initializeCursorDocTags(callerDocCursor);
                DocuRef_ds.executeQuery();
            }
        }

        /// <summary>
        /// Reacts only to the ddFormTask task. The list is refreshed unless the caller's selected
        /// control has a name containing DragDrop in any case, such as DragDropControl_E21. A null
        /// name still refreshes; no selected control does nothing.
        /// </summary>
        public void onCallerTaskChange(FormRun sender, int _task)
        {
            if (_task == DragDropHelper_E2.ddFormTask)
            {
                FormControl selectedControl = sender != null ? sender.selectedControl() : null;

                if (selectedControl != null)
                {
                    string controlName = selectedControl.name();

                    if (controlName == null || controlName.IndexOf("DragDrop", StringComparison.OrdinalIgnoreCase) < 0)
                    {
                        this.updateCallerDocu();
                        DocuRef_ds.executeQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Activation of the caller always refreshes and requeries, with no change check.
        /// </summary>
        public void onCallerActivated(xFormRun sender, FormEventArgs e)
        {
            this.updateCallerDocu();
            DocuRef_ds.executeQuery();
        }

        public void onCallerRecordChange(FormDataSource sender, FormDataSourceEventArgs e)
        {
            // data() copies the field values into a separate buffer, so the comparison below still
            // sees the old RecId after updateCallerDocu runs.
            Microsoft.Dynamics.Ax.Xpp.Common previousCursor = new Microsoft.Dynamics.Ax.Xpp.Common();
            previousCursor.data(callerDocCursor);

            this.updateCallerDocu();

            if (callerDocCursor.RecId != previousCursor.RecId)
            {
                DocuRef_ds.executeQuery();
            }
        }

        /// <summary>
        /// Always returns an empty null-cursor record.
        /// </summary>
        public Microsoft.Dynamics.Ax.Xpp.Common docCursor()
        {
            Microsoft.Dynamics.Ax.Xpp.Common cursor = new Microsoft.Dynamics.Ax.Xpp.Common();
            cursor.SetNullCursor();
            return cursor;
        }

        /// <summary>
        /// Brackets a requery with isRefreshing. executeQuery itself also resets the flag to false.
        /// </summary>
        private void reFresh()
        {
            isRefreshing = true;
            DocuRef_ds.executeQuery();
            isRefreshing = false;
        }

        private void selectDocuRefRecord(DocuRef _docuRef)
        {
            DocuRef_ds.positionToRecord(_docuRef);
            this.openDocViewer();
        }

        /// <summary>
        /// In restricted mode, opens the attachment through the standard DocuRef handling for
        /// Common and the caller. Otherwise, runs the DocumentView_E2 display menu item with the
        /// current DocuRef row, passing this form as caller.
        /// </summary>
        public void openDocViewer()
        {
            if (this.initDisplayOptions())
            {
                Dynamics.AX.Application.DocuRef.openDocHandling(Common, this.args().caller());
            }
            else
            {
                MenuFunction menuFunction = new MenuFunction("DocumentView_E2", MenuItemType.Display);
                Args viewerArgs = new Args(this);
                viewerArgs.@record(DocuRef);
                menuFunction.run(viewerArgs);
            }
        }

        public override void run()
        {
            // After the form is running, the grid is switched to its legacy form. When the feature
            // is disabled, the form closes right away; init had already hidden the design.
            base.run();

            this.forceLegacyGrid();

            if (DragDropHelper_E2.isdisabled())
            {
                this.close();
            }
        }

        /// <summary>
        /// Adds the DragDropControl_E2 control to the build design under the name
        /// DragDropControl_E21. Auto declaration lets it bind to the field of that name, and both
        /// image size limits are set to 0.
        /// </summary>
        internal static Form InitializeExtDesign(FormRun formRun)
        {
            Form formBuild = formRun.form();
            FormBuildDesign design = formBuild.design();

            DragDropControlBuild_E2 dragDropControl = (DragDropControlBuild_E2)design.addControlEx("DragDropControl_E2", "DragDropControl_E21", null, true);
            dragDropControl.autoDeclaration(true);
            dragDropControl.name("DragDropControl_E21");
            dragDropControl.imageMaxWidth(0);
            dragDropControl.imageMaxHeight(0);

            return formBuild;
        }

        /// <summary>
        /// Data source for Common, the record whose attachments are shown.
        /// </summary>
        private class CommonDataSource : FormDataSource
        {
            private DragDropFormPart_E2 element;

            public CommonDataSource()
            {
            }

            public CommonDataSource(System.IntPtr handle) : base(handle)
            {
            }

            /// <summary>
            /// Only this constructor sets element. The overrides below dereference it, so they rely
            /// on the form being passed in.
            /// </summary>
            public CommonDataSource(System.IntPtr handle, object formRun) : base(handle)
            {
                element = (DragDropFormPart_E2)formRun;
            }

            /// <summary>
            /// When the linked record becomes active, tags are generated once per RecId. The
            /// attachment list is requeried every time.
            /// </summary>
            public override void linkActive()
            {
                base.linkActive();

                if (element.lastinitRec != element.Common.RecId)
                {
                    element.lastinitRec = element.Common.RecId;
                    TagGenerator_E2.initializeCursorDocTags(element.Common);
                }

                element.DocuRef_ds.executeQuery();
            }

            public override int active()
            {
                return base.active();
            }
        }

        private class DocuRefDataSource : FormDataSource
        {
            private DragDropFormPart_E2 element;

            public DocuRefDataSource()
            {
            }

            public DocuRefDataSource(System.IntPtr handle) : base(handle)
            {
            }

            public DocuRefDataSource(System.IntPtr handle, object formRun) : base(handle)
            {
                element = (DragDropFormPart_E2)formRun;
            }

            /// <summary>
            /// Client-cached data method. It passes the same DocuRef as both arguments of the
            /// extension helper.
            /// </summary>
            [Dynamics.AX.Application.Attributes.SysClientCacheDataMethodAttribute(true)]
            public object[] getThumbnail_E2(DocuRef _docuRef)
            {
                return DocuRef_E2_Extension.getThumbnail_E2(_docuRef, _docuRef);
            }

            public override void init()
            {
                base.init();
            }

            /// <summary>
            /// Switches the tag join on and restores the saved link type. It then opens DocuRef's
            /// own table, company and RecId ranges to unlimited, so only the TagDefinition_E2
            /// ranges filter the rows.
            /// </summary>
            private void enableTagJoin()
            {
                element.DocuRef_ds.query().dataSourceTable(Dynamics.AX.Application.TagRef_E2.__k_TagRef_E2Id).enabled(true);
                element.TagRef_E2_ds.linkType(element.tagRefLinkType);

                SysQuery.findOrCreateRange(element.DocuRef_ds.queryBuildDataSource(), Dynamics.AX.Application.DocuRef.__k_RefTableId_ID).value(SysQuery.valueUnlimited());
                SysQuery.findOrCreateRange(element.DocuRef_ds.queryBuildDataSource(), Dynamics.AX.Application.DocuRef.__k_RefCompanyId_ID).value(SysQuery.valueUnlimited());
                SysQuery.findOrCreateRange(element.DocuRef_ds.queryBuildDataSource(), Dynamics.AX.Application.DocuRef.__k_RefRecId_ID).value(SysQuery.valueUnlimited());
            }

            /// <summary>
            /// Sets up one of three filters before querying: direct DocuRef ranges, tag ranges for
            /// the caller record, or show-all tag ranges built from Common.
            /// </summary>
            public override void executeQuery()
            {
                if (!element.showAllValue)
                {
                    // Allows a second table id for derived tables. Example: caller table 100, root
                    // 90, leaf 110 gives the range "100, 110". A leaf of 0 or 100 keeps "100, 90".
                    int rootTableId = Dynamics.AX.Application.DocuRef.GetRootTableID(element.callerDocCursor.TableId);
                    int leafTableId = Dynamics.AX.Application.DocuRef.GetLeafTableID(rootTableId, element.callerDocCursor.RecId);

                    if (rootTableId != leafTableId && leafTableId != 0 && leafTableId != element.callerDocCursor.TableId)
                    {
                        rootTableId = leafTableId;
                    }

                    // Filters DocuRef directly when document linking applies or the caller table
                    // is not set up for tags. The tag join is disabled for this path.
                    if (DragDropHelper_E2.checkDocuLink()
                        || !DragDropHelper_E2.checkTableSetup(PredefinedFunctions.Tableid2name(element.callerDocCursor.TableId)))
                    {
                        element.DocuRef_ds.query().dataSourceTable(Dynamics.AX.Application.TagRef_E2.__k_TagRef_E2Id).enabled(false);
                        element.TagRef_E2_ds.linkType(DelayedLinkType);

                        SysQuery.findOrCreateRange(element.DocuRef_ds.queryBuildDataSource(), Dynamics.AX.Application.DocuRef.__k_RefTableId_ID)
                            .value(SysQuery.value(element.callerDocCursor.TableId) + ", " + SysQuery.value(rootTableId));
                        SysQuery.findOrCreateRange(element.DocuRef_ds.queryBuildDataSource(), Dynamics.AX.Application.DocuRef.__k_RefCompanyId_ID)
                            .value(SysQuery.value(element.callerDocCursor.dataAreaId));
                        SysQuery.findOrCreateRange(element.DocuRef_ds.queryBuildDataSource(), Dynamics.AX.Application.DocuRef.__k_RefRecId_ID)
                            .value(SysQuery.value(element.callerDocCursor.RecId));
                    }
                    else
                    {
                        // Otherwise attachments are found through their tag definitions, matching
                        // the caller's table ids, company and RecId.
                        this.enableTagJoin();
                        SysQuery.findOrCreateRange(element.TagDefinition_E2_ds.queryBuildDataSource(), Dynamics.AX.Application.TagDefinition_E2.__k_RefTableId_ID)
                            .value(SysQuery.value(element.callerDocCursor.TableId) + ", " + SysQuery.value(rootTableId));
                        SysQuery.findOrCreateRange(element.TagDefinition_E2_ds.queryBuildDataSource(), Dynamics.AX.Application.TagDefinition_E2.__k_RefCompanyId_ID)
                            .value(SysQuery.value(element.callerDocCursor.dataAreaId));
                        SysQuery.findOrCreateRange(element.TagDefinition_E2_ds.queryBuildDataSource(), Dynamics.AX.Application.TagDefinition_E2.__k_RefRecId_ID)
                            .value(SysQuery.value(element.callerDocCursor.RecId));
                    }
                }
                else
                {
                    // In show-all mode, the ranges also accept table 0, an empty company and RecId
                    // 0. For RecId 5637 the RecId range is "5637,0", so tags not bound to one
                    // record also match.
                    this.enableTagJoin();
                    SysQuery.findOrCreateRange(element.TagDefinition_E2_ds.queryBuildDataSource(), Dynamics.AX.Application.TagDefinition_E2.__k_RefTableId_ID)
                        .value(SysQuery.value(element.Common.TableId) + ",0");
                    SysQuery.findOrCreateRange(element.TagDefinition_E2_ds.queryBuildDataSource(), Dynamics.AX.Application.TagDefinition_E2.__k_RefCompanyId_ID)
                        .value(SysQuery.value(element.Common.dataAreaId) + "," + SysQuery.valueEmptyString());
                    SysQuery.findOrCreateRange(element.TagDefinition_E2_ds.queryBuildDataSource(), Dynamics.AX.Application.TagDefinition_E2.__k_RefRecId_ID)
                        .value(SysQuery.value(element.Common.RecId) + ",0");
                }

                base.executeQuery();

                // The view button is only enabled when the query left a current row, meaning its
                // RecId is not 0.
                element.isRefreshing = false;
                element.viewAttachmentsButton.enabled(element.DocuRef.RecId != 0);
            }

            /// <summary>
            /// Accepts every write without running the base validation.
            /// </summary>
            public override bool validateWrite()
            {
                return true;
            }
        }

        private class DocCursorSelection : FormComboBoxControl
        {
            private DragDropFormPart_E2 element;

            public DocCursorSelection()
            {
            }

            public DocCursorSelection(System.IntPtr handle) : base(handle)
            {
            }

            public DocCursorSelection(System.IntPtr handle, object formRun) : base(handle)
            {
                element = (DragDropFormPart_E2)formRun;
            }

            /// <summary>
            /// Any change to the selection combo refreshes the caller cursor and requeries. The
            /// base result is returned unchanged.
            /// </summary>
            public override bool modified()
            {
                bool ret = base.modified();

                element.updateCallerDocu();
                element.DocuRef_ds.executeQuery();

                return ret;
            }
        }

        /// <summary>
        /// Clicking a thumbnail selects its DocuRef row and opens it in the DocumentView_E2 viewer.
        /// Unlike openDocViewer, it does this in either display mode.
        /// </summary>
        private class Thumbnail : FormWindowControl
        {
            private DragDropFormPart_E2 element;

            public Thumbnail()
            {
            }

            public Thumbnail(System.IntPtr handle) : base(handle)
            {
            }

            public Thumbnail(System.IntPtr handle, object formRun) : base(handle)
            {
                element = (DragDropFormPart_E2)formRun;
            }

            public override void clicked()
            {
                base.clicked();

                Microsoft.Dynamics.Ax.Xpp.Common cursor = this.parentControl().dataSourceObject().cursor();
                // A cursor that is not a DocuRef is replaced by an empty null cursor before
                // positioning.
                DocuRef docuRef = cursor as DocuRef;
                if (docuRef == null)
                {
                    docuRef = new DocuRef();
                    docuRef.SetNullCursor();
                }

                element.DocuRef_ds.positionToRecord(docuRef);

                MenuFunction menuFunction = new MenuFunction("DocumentView_E2", MenuItemType.Display);
                Args viewerArgs = new Args(element);
                viewerArgs.@record(element.DocuRef);
                menuFunction.run(viewerArgs);
            }
        }

        private class ViewAttachments : FormButtonControl
        {
            private DragDropFormPart_E2 element;

            public ViewAttachments()
            {
            }

            public ViewAttachments(System.IntPtr handle) : base(handle)
            {
            }

            public ViewAttachments(System.IntPtr handle, object formRun) : base(handle)
            {
                element = (DragDropFormPart_E2)formRun;
            }

            /// <summary>
            /// Delegates to openDocViewer, so the display mode decides which viewer opens.
            /// </summary>
            public override void clicked()
            {
                base.clicked();

                element.openDocViewer();
            }
        }

        private class AboutEttach : FormButtonControl
        {
            private DragDropFormPart_E2 element;

            public AboutEttach()
            {
            }

            public AboutEttach(System.IntPtr handle) : base(handle)
            {
            }

            public AboutEttach(System.IntPtr handle, object formRun) : base(handle)
            {
                element = (DragDropFormPart_E2)formRun;
            }

            /// <summary>
            /// Opens the help address held in DragDropHelper_E2.ettachURL in a browser. init hides
            /// this button when checkHideHelp is true.
            /// </summary>
            public override void clicked()
            {
                base.clicked();

                new Browser().navigate(DragDropHelper_E2.ettachURL, true);
            }
        }
    }
}
