/*
 * Handles the button that builds the tag setup records. A three-way dialog picks the mode. Yes
 * deletes every DragDropTagSetupTable_E2 record before rebuilding. No keeps the existing records
 * and only adds the missing setup. Cancel reports the cancellation and stops. In both the Yes and
 * No cases, TagGenerator_E2.initializeBaseTableSetup runs, and the form's data source is then
 * re-queried so the grid shows the result.
 */
namespace Dynamics.AX.Application.Forms
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.Diagnostics;

    public partial class DragDropTableSetup_E2 : FormRun
    {
        private class GenerateMissing : FormButtonControl
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DragDropTableSetup_E2 _form;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DragDropTableSetup_E2 _element;

            private DragDropTableSetup_E2 form
            {
                get
                {
                    return this._form;
                }
                set
                {
                    this._form = value;
                }
            }

            private DragDropTableSetup_E2 element
            {
                get
                {
                    return this._element;
                }
                set
                {
                    this._element = value;
                }
            }

            public GenerateMissing()
            {
            }

            public GenerateMissing(nint _addr, object _fc) : base(_addr)
            {
                this.form = (DragDropTableSetup_E2) _fc;
                this.element = this.form;
            }

            public GenerateMissing(nint _addr) : base(_addr)
            {
            }

            /// <summary>
            /// The button's click handler: it asks the user which mode to use, optionally clears
            /// the table, then regenerates the setup and refreshes the grid.
            /// </summary>
            public override void clicked()
            {
                bool scopeStarted = false;
                bool doit = false;
                DragDropTagSetupTable_E2 paramTable = null;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxForm_DragDropTableSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableSetup_E2+GenerateMissing::clicked", 0x67);
                    scopeStarted = ManagedSessionState.EnterPublisherScope("form:DragDropTableSetup_E2.clicked", 2, "Fenvaza");
                    base.clicked();
                    doit = false;
                    // The dialog's default button is No. Yes sets doit to true, Cancel returns
                    // early, and No (or any other result) falls through with doit still false.
                    switch (Box.yesNoCancel("Clear existing values?", DialogButton.No, "Generate Defaults", "Create missing table setup records, or re-create from scratch"))
                    {
                        case DialogButton.Yes:
                            doit = true;
                            break;

                        case DialogButton.Cancel:
                            object[] paramList = new object[0];
                            Global.info(PredefinedFunctions.strfmt("Cancelled - no defaults created", paramList));
                            // Returning inside the try block still runs the finally block, so the
                            // trace exit and the scope exit happen.
                            return;
                    }
                    if (doit)
                    {
                        paramTable = new DragDropTagSetupTable_E2();
                        // These skip flags are set before DeleteAll so that the delete does not
                        // run per-record delete logic, database logging, data methods, delete
                        // actions or events.
                        paramTable.skipDatabaseLog(true);
                        paramTable.skipDeleteMethod(true);
                        paramTable.skipDataMethods(true);
                        paramTable.skipDeleteActions(true);
                        paramTable.skipEvents(true);
                        paramTable.skipBusinessEvents(true);
                        Common.CrossCompany(null, 1);
                        paramTable.Find(paramTable.__tablehandle());
                        paramTable.DeleteAll();
                        object[] objArray2 = new object[0];
                        Global.info(PredefinedFunctions.strfmt("Removed existing table setup records and initialized Default tables", objArray2));
                    }
                    else
                    {
                        object[] objArray3 = new object[0];
                        Global.info(PredefinedFunctions.strfmt("Initialized missing table setup", objArray3));
                    }
                    // Runs in both the Yes and No cases. After a Yes, the table was just emptied,
                    // so every base record is created again.
                    TagGenerator_E2.initializeBaseTableSetup();
                    // Re-executes the data source query so that the grid shows the records that
                    // were created or deleted.
                    this.form.DragDropTagSetupTable_E2_ds.executeQuery();
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxForm_DragDropTableSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableSetup_E2+GenerateMissing::clicked", 0x67);
                    if (scopeStarted)
                    {
                        ManagedSessionState.LeavePublisherScope("form:DragDropTableSetup_E2.clicked", 2, "Fenvaza");
                    }
                }
            }
        }
    }
}
