using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.Forms
{
    public partial class RecordNotesFormPart_E2
    {
        private partial class DocuRefDataSource
        {
            /// <summary>
            /// Rebuilds the filters on every run because ranges found by findOrCreateRange persist
            /// from earlier calls.
            /// </summary>
            public override void executeQuery()
            {
                // Always clear out the range on ValueRecId /regardless of the call type
                SysQuery.findOrCreateRange(form.DocuRef_ds.queryBuildDataSource(), Dynamics.AX.Application.DocuRef.__k_ValueRecId_ID).value(SysQuery.value(0));
                // An empty caller cursor falls back to filtering on the form's own Common record.
                if (TrueFalseHelper.TrueFalse(form.callerDocCursor))
                {
                    // Find root file link table
                    int rootTableId = Dynamics.AX.Application.DocuRef.GetRootTableID(form.callerDocCursor.TableId);
                    int leafTableId = Dynamics.AX.Application.DocuRef.GetLeafTableID(rootTableId, form.callerDocCursor.RecId);
                    // Modify search to include child leaf records
                    // Since drag and drop allows to attach to child records and allows multiple records to be attached to coputhe
                    if (rootTableId != leafTableId && leafTableId != 0 && leafTableId != form.callerDocCursor.TableId)
                    {
                        rootTableId = leafTableId;
                    }
                    // Must match the condition in init, which sets the same linkType for this
                    // branch.
                    if (DragDropHelper_E2.checkDocuLink() || !DragDropHelper_E2.checkTableSetup(PredefinedFunctions.Tableid2name(form.callerDocCursor.TableId)))
                    {
                        // New logic with doc linking at the table level
                        // Modify the DS query to remove the link join
                        form.DocuRef_ds.query().dataSourceTable(Dynamics.AX.Application.TagRef_E2.__k_TagRef_E2Id).enabled(false);
                        // Link to TagRef_E2 to make the linkType override the original filters
                        form.TagRef_E2_ds.linkType(1);
                        // Find the linked record based on the root and leaf tables
                        SysQuery.findOrCreateRange(form.DocuRef_ds.queryBuildDataSource(), Dynamics.AX.Application.DocuRef.__k_RefTableId_ID).value(PredefinedFunctions.strfmt("%1, %2", new object[] { SysQuery.value(form.callerDocCursor.TableId), SysQuery.value(rootTableId) }));
                        // Find the company and record unique identifiers
                        SysQuery.findOrCreateRange(form.DocuRef_ds.queryBuildDataSource(), Dynamics.AX.Application.DocuRef.__k_RefCompanyId_ID).value(SysQuery.value(form.callerDocCursor.dataAreaId));
                        SysQuery.findOrCreateRange(form.DocuRef_ds.queryBuildDataSource(), Dynamics.AX.Application.DocuRef.__k_RefRecId_ID).value(SysQuery.value(form.callerDocCursor.RecId));
                    }
                    else
                    {
                        // Old logic with doc linking at the label level
                        // Set the query criteria to the original mask of the TagDefinition_E2
                        SysQuery.findOrCreateRange(form.TagDefinition_E2_ds.queryBuildDataSource(), Dynamics.AX.Application.TagDefinition_E2.__k_RefTableId_ID).value(PredefinedFunctions.strfmt("%1, %2", new object[] { SysQuery.value(form.callerDocCursor.TableId), SysQuery.value(rootTableId) }));
                        // The format has one placeholder, so the empty-string value passed after
                        // it is not used in the range.
                        SysQuery.findOrCreateRange(form.TagDefinition_E2_ds.queryBuildDataSource(), Dynamics.AX.Application.TagDefinition_E2.__k_RefCompanyId_ID).value(PredefinedFunctions.strfmt("%1", new object[] { SysQuery.value(form.callerDocCursor.dataAreaId), SysQuery.valueEmptyString() }));
                        // As above, only the RecId goes into the range; the trailing 0 is ignored.
                        SysQuery.findOrCreateRange(form.TagDefinition_E2_ds.queryBuildDataSource(), Dynamics.AX.Application.TagDefinition_E2.__k_RefRecId_ID).value(PredefinedFunctions.strfmt("%1", new object[] { SysQuery.value(form.callerDocCursor.RecId), 0 }));
                    }
                }
                else
                {
                    // Limit criteria to only the records for the specific record
                    SysQuery.findOrCreateRange(form.DocuRef_ds.queryBuildDataSource(), Dynamics.AX.Application.DocuRef.__k_RefRecId_ID).value(SysQuery.value(form.Common.RecId));
                    SysQuery.findOrCreateRange(form.DocuRef_ds.queryBuildDataSource(), Dynamics.AX.Application.DocuRef.__k_RefTableId_ID).value(SysQuery.value(form.Common.TableId));
                    SysQuery.findOrCreateRange(form.DocuRef_ds.queryBuildDataSource(), Dynamics.AX.Application.DocuRef.__k_RefCompanyId_ID).value(SysQuery.value(form.Common.dataAreaId));
                }
                // Must stay last so the query runs with the ranges set above.
                base.executeQuery();
            }
        }
    }
}
