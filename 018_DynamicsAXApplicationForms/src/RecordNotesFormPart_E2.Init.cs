using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.Forms
{
    public partial class RecordNotesFormPart_E2
    {
        public override void init()
        {
            // Must be set before base.init so data methods bound to the type control see a value.
            selecteddocuType = DocuType.typeNote();
            base.init();
            Common record = this.args().record();
            if (record == null)
            {
                // A null cursor stands in for a missing args record so later TableId and data
                // calls have an object to work on.
                record = new Common();
                record.SetNullCursor();
            }
            Common = record;
            callerFormRun = (FormRun)this.args().caller();
            //Attempt to set a listener to the caller dataSource so any record changes on the caller record will update the notes form
            Common callerDocu = this.getCallerDocu();
            FormDataSource callerDocuDs;
            // Only a found caller record gets a selection listener; without one the part does not
            // follow selection in the caller.
            if (TrueFalseHelper.TrueFalse(callerDocu))
            {
                Common = callerDocu;
                callerTable = callerDocu.TableId;
                callerDocuDs = (FormDataSource)callerDocu.dataSource();
                // Subscribing here makes later row changes in the caller refresh this list through
                // onCallerRecordChange.
                callerDocuDs.OnSelectionChanged += new FormDataSourceEventHandler(this.onCallerRecordChange);
            }
            TagGenerator_Notes_E2_Extension.initializeCursorNoteTags(Common);
            if (TrueFalseHelper.TrueFalse(Common))
            {
                formDS = (FormDataSource)Common.dataSource();
            }
            // Registers this part on the caller so the caller can reach it.
            if (callerFormRun != null)
            {
                FormRun_ettachnotes_Extension.parmnotesFormRun(callerFormRun, this);
            }
            // Must run before the table check below, which reads callerDocCursor.TableId.
            this.updateCallerDocu();
            // Check if this table has doc recording setups
            // Also check for compatiblity with the DragDrop core tool
            if (DragDropHelper_E2.checkDocuLink() || !DragDropHelper_E2.checkTableSetup(PredefinedFunctions.Tableid2name(callerDocCursor.TableId)))
            {
                // Enable doc recording at the table level instead of the label level
                TagRef_E2_ds.linkType(1);
            }
        }
    }
}
