/*
 * Supplies the form's behavior for the tag setup table's data source and for its UseTags field.
 * Each overridden method first runs its base method, then adjusts the record or the form.
 * initValue and active first ask the chain-of-command manager whether an extension of that method
 * is registered for this data source on this form. If one is, the call is routed through the
 * manager; otherwise the local body runs. After the base call, initValue marks new records as
 * manual, while active and UseTags.modified call the form's updateForm. updateForm enables
 * CopyFrom and CopyTo unless both Manual and UseTags are No.
 */
namespace Dynamics.AX.Application.Forms
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.Diagnostics;

    public partial class DragDropTableSetup_E2 : FormRun
    {
        /// <summary>
        /// Data source object for the DragDropTagSetupTable_E2 records shown on the form.
        /// </summary>
        private class TagSetupDataSource : FormDataSource
        {
            /// <summary>
            /// Both back-references are set together by the two-argument constructor and point at
            /// the same owning form instance.
            /// </summary>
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

            /// <summary>
            /// The cast throws if _fc is not a DragDropTableSetup_E2. The override bodies below
            /// depend on form and element being set here.
            /// </summary>
            public TagSetupDataSource(nint _addr, object _fc) : base(_addr)
            {
                this.form = (DragDropTableSetup_E2) _fc;
                this.element = this.form;
            }

            /// <summary>
            /// Leaves form and element null.
            /// </summary>
            public TagSetupDataSource()
            {
            }

            public TagSetupDataSource(nint _addr) : base(_addr)
            {
            }

            [DebuggerHidden]
            public override void initValue()
            {
                // The arguments are the method name, the data source name and the form name; the
                // same triple is passed to InitializeCoCState.
                if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("initValue", "DragDropTagSetupTable_E2", "DragDropTableSetup_E2"))
                {
                    FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "initValue", "DragDropTagSetupTable_E2", "DragDropTableSetup_E2");
                    object[] objArray1 = new object[] { this };
                    // This object is the only argument passed on to the next handler in the chain.
                    FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("initValue", objArray1);
                }
                else
                {
                    // With no extension registered, the local body runs directly.
                    this.__n94c64f38c8cd41aaf067bcc7();
                }
            }

            /// <summary>
            /// Local body of initValue: it wraps the base call and the Manual default in enter/exit
            /// tracing and a publisher scope.
            /// </summary>
            public virtual void __n94c64f38c8cd41aaf067bcc7()
            {
                bool scopeStarted = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxForm_DragDropTableSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableSetup_E2+DragDropTagSetupTable_E2::initValue", 0x1d);
                    // scopeStarted records whether the scope was entered, so the finally block
                    // leaves only a scope that was actually entered.
                    scopeStarted = ManagedSessionState.EnterPublisherScope("form:DragDropTableSetup_E2.initValue", 2, "Fenvaza");
                    base.initValue();
                    // This runs after base.initValue, so it overrides any default Manual value the
                    // base sets. Because Manual is Yes, updateForm keeps CopyFrom and CopyTo
                    // enabled on the new record whatever UseTags holds.
                    this.form.DragDropTagSetupTable_E2.Manual = NoYes.Yes;
                }
                finally
                {
                    // Placed in finally so the exit event pairs with the enter event even when an
                    // exception is thrown.
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxForm_DragDropTableSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableSetup_E2+DragDropTagSetupTable_E2::initValue", 0x1d);
                    if (scopeStarted)
                    {
                        ManagedSessionState.LeavePublisherScope("form:DragDropTableSetup_E2.initValue", 2, "Fenvaza");
                    }
                }
            }

            [DebuggerHidden]
            public override int active()
            {
                if (!FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("active", "DragDropTagSetupTable_E2", "DragDropTableSetup_E2"))
                {
                    return this.__nc17c2e91d92137fa308bd418();
                }
                FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "active", "DragDropTagSetupTable_E2", "DragDropTableSetup_E2");
                object[] objArray1 = new object[] { this };
                // The chain returns an object, which is converted to the int that active must
                // return.
                return CastHelper.ObjectToInt(FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("active", objArray1));
            }

            public virtual int __nc17c2e91d92137fa308bd418()
            {
                bool scopeStarted = false;
                int RetVal;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxForm_DragDropTableSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableSetup_E2+DragDropTagSetupTable_E2::active", 0x2c);
                    scopeStarted = ManagedSessionState.EnterPublisherScope("form:DragDropTableSetup_E2.active", 2, "Fenvaza");
                    int active = 0;
                    // base.active runs first so that the cursor already holds the newly selected
                    // record when updateForm reads its Manual and UseTags. For example, with
                    // Manual No and UseTags No both copy fields are disabled; if either is Yes
                    // they are enabled.
                    active = base.active();
                    this.element.updateForm();
                    RetVal = active;
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxForm_DragDropTableSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableSetup_E2+DragDropTagSetupTable_E2::active", 0x2c);
                    if (scopeStarted)
                    {
                        ManagedSessionState.LeavePublisherScope("form:DragDropTableSetup_E2.active", 2, "Fenvaza");
                    }
                }
                // RetVal is assigned only when the try block completes; if it does not, the
                // exception propagates after the finally block.
                return RetVal;
            }
        }

        /// <summary>
        /// Field object for UseTags on the tag setup data source; it refreshes the copy fields when
        /// the value changes.
        /// </summary>
        private class UseTags : FormDataObject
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

            public UseTags(nint _addr, object _fc) : base(_addr)
            {
                this.form = (DragDropTableSetup_E2) _fc;
                this.element = this.form;
            }

            public UseTags()
            {
            }

            public UseTags(nint _addr) : base(_addr)
            {
            }

            public override void modified()
            {
                bool scopeStarted = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxForm_DragDropTableSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableSetup_E2+UseTags::modified", 0x38);
                    scopeStarted = ManagedSessionState.EnterPublisherScope("form:DragDropTableSetup_E2.modified", 2, "Fenvaza");
                    base.modified();
                    // Recomputes enablement right after the edit. For example, switching UseTags
                    // to Yes on a record whose Manual is No enables CopyFrom and CopyTo.
                    this.element.updateForm();
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxForm_DragDropTableSetup_E2.xpp", "Dynamics.AX.Application.Forms.DragDropTableSetup_E2+UseTags::modified", 0x38);
                    if (scopeStarted)
                    {
                        ManagedSessionState.LeavePublisherScope("form:DragDropTableSetup_E2.modified", 2, "Fenvaza");
                    }
                }
            }
        }
    }
}
