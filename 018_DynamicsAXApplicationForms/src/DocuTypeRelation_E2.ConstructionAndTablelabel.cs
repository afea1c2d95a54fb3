/*
 * Adds runtime design changes and field logic to the DocuTypeRelation_E2 form run.
 * __InitializeExtDesign registers the Tablelabel data field and adds a quick filter inside an
 * existing group, and both constructors pass their arguments through __SetupArgs into the base
 * form run. The nested Tablelabel class offers a table lookup. Its validate method turns a typed
 * table name or numeric id into a table name and a matching Table_Id on the current record. Each
 * method with behaviour wraps its work in enter and exit trace events and a publisher scope, and
 * leaves that scope only if entering it returned true.
 */
namespace Dynamics.AX.Application.Forms
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Collections.Generic;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.FormsEngineExtension;
    using Dynamics.AX.Application;

    public partial class DocuTypeRelation_E2 : FormRun
    {
        /// <summary>
        /// Works on the form's build design for the running form. The data source
        /// "DocuTypeRelation_E2" and the control "FormGroupControl1" must both resolve, or the
        /// member calls made on source and control throw NullReferenceException; the 'as' cast also
        /// yields null for a control of another type.
        /// </summary>
        internal static Form __InitializeExtDesign([In] FormRun formRun)
        {
            bool flag = false;
            Form objectReference;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeRelation_E2::__InitializeExtDesign", 49);
                // flag records whether the scope was entered, so the finally block leaves only a
                // scope that was actually entered, even when an exception is thrown part way
                // through.
                flag = ManagedSessionState.EnterPublisherScope("form:DocuTypeRelation_E2.__InitializeExtDesign", 2, "Fenvaza");
                Form form = formRun.form();
                FormBuildDesign design = null;
                FormBuildControl control = null;
                FormBuildDataSource source = null;
                QuickFilterControlBuild build1 = null;
                design = form.design();
                source = form.dataSource("DocuTypeRelation_E2");
                source.RegisterXppDataFieldILImplementation("Tablelabel", "Forms.DocuTypeRelation_E2+FormDataField.DocuTypeRelation_E2.Tablelabel");
                control = design.control("FormGroupControl1") as FormBuildControl;
                // The quick filter is added as a child of FormGroupControl1 with a null sibling
                // argument; targetControlName then binds it to the control named FormGridControl1.
                build1 = (QuickFilterControlBuild)control.addControlEx("QuickFilterControl", "QuickFilterControl1", (FormBuildControl)null, true);
                build1.name("QuickFilterControl1");
                build1.targetControlName("FormGridControl1");
                objectReference = form;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeRelation_E2::__InitializeExtDesign", 49);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("form:DocuTypeRelation_E2.__InitializeExtDesign", 2, "Fenvaza");
                }
            }
            return objectReference;
        }

        /// <summary>
        /// handle and kernelhandle both return classId, which the static constructor sets to the
        /// class id of "FormRun", not one specific to this form.
        /// </summary>
        public override int handle()
        {
            return classId;
        }

        public override int kernelhandle()
        {
            return classId;
        }


        private void __InitFields()
        {
        }

        /// <summary>
        /// Shared by both constructors. The name is set only when the args carry no object. element
        /// is pointed at this instance before base.@new runs, and form is read only after base.@new
        /// has received the args.
        /// </summary>
        private void __SetupArgs(xArgs _args)
        {
            this.xArgs = _args;
            if (this.xArgs.@object() == null)
            {
                this.xArgs.name("DocuTypeRelation_E2");
            }
            this.element = this;
            base.@new(this.xArgs);
            this.form = base.form();
            this.RegisterXppILImplementation("Forms.DocuTypeRelation_E2");
        }

        /// <summary>
        /// Builds its own Args named after the form, then follows the same path as the constructor
        /// that takes args; __InitFields always runs first.
        /// </summary>
        public DocuTypeRelation_E2()
        {
            this.__InitFields();
            Args args1 = new Args();
            args1.name("DocuTypeRelation_E2");
            this.__SetupArgs(args1);
        }

        public DocuTypeRelation_E2(xArgs _args)
        {
            this.__InitFields();
            this.__SetupArgs(_args);
        }

        public Form form;
        public DocuTypeRelation_E2 element;
        private xArgs xArgs;
        /// <summary>
        /// Static and filled lazily by __InitDataMethods the first time it is null, then reused by
        /// every later instance.
        /// </summary>
        private static Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> callStacks;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dynamics.AX.Application.DocuTypeRelation_E2 _DocuTypeRelation_E2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Query _DocuTypeRelation_E2_q;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private QueryRun _DocuTypeRelation_E2_qr;
        /// <summary>
        /// Called after base.init in initImplementation. The args object it receives is created
        /// only when a pre or post handler is set.
        /// </summary>
        public static XppPrePostDelegate initPostHandler;
        public FormDataSource DocuTypeRelation_E2_ds;
        public FormFunctionButtonControl DocuTypeColumnRelation_E2;

        /// <summary>
        /// Field behaviour for Tablelabel. The constructor that takes formRun casts it to this
        /// form, which lets validate reach the current record through
        /// form.DocuTypeRelation_E2Record.
        /// </summary>
        private class Tablelabel : FormDataObject
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DocuTypeRelation_E2 _form;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DocuTypeRelation_E2 _element;

            private DocuTypeRelation_E2 form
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

            private DocuTypeRelation_E2 element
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

            public Tablelabel(IntPtr handle, object formRun) : base(handle)
            {
                this.form = (DocuTypeRelation_E2)formRun;
                this.element = this.form;
            }

            public Tablelabel()
            {
            }

            public Tablelabel(IntPtr handle) : base(handle)
            {
            }

            /// <summary>
            /// Ignores _filterStr. It delegates to the table's static lookupTableSysName for the
            /// given control and passes TableGroup.Main.
            /// </summary>
            public override void lookup([In] FormControl _formControl, [In] string _filterStr)
            {
                bool flag = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeRelation_E2+Tablelabel::lookup", 102);
                    flag = ManagedSessionState.EnterPublisherScope("form:DocuTypeRelation_E2.lookup", 2, "Fenvaza");
                    Dynamics.AX.Application.DocuTypeRelation_E2.lookupTableSysName(_formControl, TableGroup.Main);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeRelation_E2+Tablelabel::lookup", 102);
                    if (flag)
                    {
                        ManagedSessionState.LeavePublisherScope("form:DocuTypeRelation_E2.lookup", 2, "Fenvaza");
                    }
                }
            }

            /// <summary>
            /// Starts from the base result and can only turn it to false. A null or empty label
            /// skips every check and returns the base result unchanged.
            /// </summary>
            public override bool validate()
            {
                bool flag = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxForm_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeRelation_E2+Tablelabel::validate", 127);
                    flag = ManagedSessionState.EnterPublisherScope("form:DocuTypeRelation_E2.validate", 2, "Fenvaza");
                    bool flag2 = false;
                    flag2 = base.validate();
                    if (!string.IsNullOrEmpty(this.form.DocuTypeRelation_E2Record.Tablelabel))
                    {
                        // StrKeep keeps only digits, so equal lengths mean the label is entirely
                        // numeric. For example, "1234" keeps all 4 characters and is read as table
                        // id 1234, while "Cust1" keeps 1 of 5 characters and is treated as a name.
                        string s = PredefinedFunctions.StrKeep(this.form.DocuTypeRelation_E2Record.Tablelabel, "0123456789");
                        if (PredefinedFunctions.Strlen(s) == PredefinedFunctions.Strlen(this.form.DocuTypeRelation_E2Record.Tablelabel))
                        {
                            this.form.DocuTypeRelation_E2Record.Table_Id = PredefinedFunctions.str2int(s);
                            // The number is replaced by that table's name, truncated to the
                            // RangeTableLabel type's length, so the field shows a name instead of
                            // the typed id.
                            this.form.DocuTypeRelation_E2Record.Tablelabel = EdtHelper.GetEdtStringTruncated(PredefinedFunctions.Tableid2name(this.form.DocuTypeRelation_E2Record.Table_Id), "RangeTableLabel");
                        }
                        // Runs in both cases, so the stored id always comes from the final label
                        // text; for a typed number it resolves the looked-up name back to an id. A
                        // label that names no table fails validation.
                        int tableId = PredefinedFunctions.Tablename2id(this.form.DocuTypeRelation_E2Record.Tablelabel);
                        if (tableId == 0)
                        {
                            // An unresolved name fails validation and does not reset Table_Id. Any
                            // id set above from a numeric entry stays on the record.
                            flag2 = false;
                        }
                        else
                        {
                            this.form.DocuTypeRelation_E2Record.Table_Id = tableId;
                        }
                    }
                    return flag2;
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxForm_DocuTypeRelation_E2.xpp", "Dynamics.AX.Application.Forms.DocuTypeRelation_E2+Tablelabel::validate", 127);
                    if (flag)
                    {
                        ManagedSessionState.LeavePublisherScope("form:DocuTypeRelation_E2.validate", 2, "Fenvaza");
                    }
                }
            }
        }

        /// <summary>
        /// Signature of the wrappers held in DocuTypeRelation_E2CoCHelper.initList. nextInit
        /// invokes the selected wrapper with the form instance.
        /// </summary>
        public delegate void _DocuTypeRelation_E2CoCHelper_init_PreMethodWrapper(DocuTypeRelation_E2 instance);
    }
}
