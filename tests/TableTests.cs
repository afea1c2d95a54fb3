using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

namespace Tests
{
    /// <summary>The table rules the jobs rest on, through the add-on's own tables: a find after an insert gives the row
    /// back by its key (the staging record of a drop on an unsaved record), and a change made in a transaction
    /// persists when committed and not when aborted (the parameters row).</summary>
    public class TableTests
    {
        [Fact]
        public void FindAfterInsertGivesTheRowByItsKey()
        {
            HostSession.Fresh();

            DragDropDocTable_E2.createRecord("upload-1");

            Assert.Equal("upload-1", DragDropDocTable_E2.find("upload-1").UniqueId);
            Assert.Equal(0L, DragDropDocTable_E2.find("upload-2").RecId);
        }

        [Fact]
        public void ChangeInATransactionPersistsWhenCommittedAndNotWhenAborted()
        {
            HostSession.Fresh();
            DragDropParameters_E2.find();

            PredefinedFunctions.ttsbegin();
            DragDropParameters_E2 parameters = DragDropParameters_E2.find(true);
            parameters.BasicDocuLinks = NoYes.Yes;
            parameters.update();
            PredefinedFunctions.ttscommit();
            Assert.Equal(NoYes.Yes, DragDropParameters_E2.find().BasicDocuLinks);

            PredefinedFunctions.ttsbegin();
            parameters = DragDropParameters_E2.find(true);
            parameters.BasicDocuLinks = NoYes.No;
            parameters.update();
            PredefinedFunctions.ttsabort();
            Assert.Equal(NoYes.Yes, DragDropParameters_E2.find().BasicDocuLinks);
        }
    }
}
