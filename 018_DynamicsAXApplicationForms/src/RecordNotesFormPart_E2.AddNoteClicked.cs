/*
 * Handles the add-note button. It builds DocuRef note rows from the notes, description and
 * restriction controls, and then refreshes the note list and the caller form. If the caller's
 * document data source returns a row from getFirst(1), the handler inserts one note for each row
 * it walks. Otherwise it attaches a single note to the Common record, and only when that record
 * has a RecId. After either branch it clears the inputs, re-runs the DocuRef query and
 * synchronises the caller data source.
 */
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.Forms
{
    public partial class RecordNotesFormPart_E2
    {
        private partial class AddNote
        {
            public override void clicked()
            {
                base.clicked();
                FormDataSource ds = null;
                XppObjectBase caller = element.args().caller();
                if (caller != null)
                {
                    // This yields null when the caller is not a FormRun. getDocumentCursor then
                    // returns a new empty Common.
                    FormRun fr = caller as FormRun;
                    Common callerDocu = element.getDocumentCursor(fr);
                    ds = (FormDataSource)callerDocu.dataSource();
                    // A caller record with RecId 0 is not stored yet. Writing it first, and only
                    // if validateWrite passes, gives it a RecId that the note's RefRecId can point
                    // to.
                    if (ds != null && callerDocu.RecId == 0 && ds.validateWrite())
                    {
                        ds.write();
                    }
                }
                // getFirst(1) is called twice here: once to test that any row exists, and once to
                // start the loop.
                if (ds != null && TrueFalseHelper.TrueFalse(ds.getFirst(1)))
                {
                    Common displayRecord = ds.getFirst(1);
                    // Each loop pass links the note to that row's table, RecId and company. The
                    // loop ends when getNext returns an empty buffer.
                    while (TrueFalseHelper.TrueFalse(displayRecord))
                    {
                        // Each row's note gets its own ttsbegin/ttscommit pair.
                        PredefinedFunctions.ttsbegin();
                        form.DocuRef.initValue();
                        form.DocuRef.TypeId = form.selecteddocuType;
                        form.DocuRef.RefTableId = displayRecord.TableId;
                        form.DocuRef.RefRecId = displayRecord.RecId;
                        form.DocuRef.RefCompanyId = displayRecord.dataAreaId;
                        form.DocuRef.Notes = form.NotesStr.text();
                        form.DocuRef.Name = form.DescriptionStr.text();
                        form.DocuRef.Restriction = (DocuRestriction)form.Restriction.selection();
                        // This hook runs after all fields are set and just before insert, so it
                        // can still change the note. Its body is empty.
                        element.initDocuRefFromForm(form.DocuRef, displayRecord);
                        form.DocuRef.insert();
                        PredefinedFunctions.ttscommit();
                        displayRecord = ds.getNext();
                    }
                }
                else
                {
                    Common restricted = form.Common.data(element.getCallerDocu());
                    PredefinedFunctions.ttsbegin();
                    form.DocuRef.initValue();
                    form.DocuRef.TypeId = form.selecteddocuType;
                    form.DocuRef.RefTableId = form.Common.TableId;
                    form.DocuRef.RefRecId = form.Common.RecId;
                    form.DocuRef.RefCompanyId = form.Common.dataAreaId;
                    form.DocuRef.Notes = form.NotesStr.text();
                    form.DocuRef.Name = form.DescriptionStr.text();
                    form.DocuRef.Restriction = (DocuRestriction)form.Restriction.selection();
                    element.initDocuRefFromForm(form.DocuRef, form.Common);
                    // With RecId 0 the transaction commits without inserting anything, and the
                    // error below names the table to save first.
                    if (form.Common.RecId != 0)
                    {
                        form.DocuRef.insert();
                    }
                    PredefinedFunctions.ttscommit();
                    if (form.Common.RecId == 0)
                    {
                        Global.error(PredefinedFunctions.strfmt("Unable to add note, please save the %1 record first.", new object[] { PredefinedFunctions.Tableid2pname(form.Common.TableId) }));
                    }
                }
                // The inputs are cleared on both paths, including when no note was inserted.
                form.NotesStr.text("");
                form.DescriptionStr.text("");
                // The DocuRef executeQuery override rebuilds its ranges from callerDocCursor or
                // Common, so the new note is listed.
                form.DocuRef_ds.executeQuery();
                // This refreshes callerDocCursor, which the check just below reads.
                element.updateCallerDocu();
                if (TrueFalseHelper.TrueFalse(form.callerDocCursor) && form.callerDocCursor.dataSource() != null)
                {
                    FormDataSource callerDocuRefsDS = (FormDataSource)form.callerDocCursor.dataSource();
                    // We need to get a write block aquired on the caller cursor so that the caller record accepts the real time synchronization
                    if (callerDocuRefsDS.validateWrite())
                    {
                        // The caller data source is first written, then refreshed to redisplay,
                        // then marked active again, in that order.
                        callerDocuRefsDS.write();
                        callerDocuRefsDS.refresh();
                        callerDocuRefsDS.active();
                    }
                }
                // research(false) re-runs the query without keeping the current cursor position.
                form.DocuRef_ds.research(false);
            }
        }
    }
}
