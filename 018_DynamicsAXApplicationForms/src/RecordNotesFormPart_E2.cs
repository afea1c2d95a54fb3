/*
 * Holds the state of a notes form part opened from another form: the caller form and its current
 * record, the note type for new notes, and the data sources and controls looked up by name. init
 * and updateCallerDocu fill the caller fields, and the caller-change handlers, executeQuery and
 * the add-note button read them. The underscore fields back lazily resolved cursor, query and
 * query-run properties.
 */
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.Forms
{
    public partial class RecordNotesFormPart_E2 : FormRun
    {
        /// <summary>
        /// This is FormRun's class id, set once in the static constructor and returned by handle
        /// and kernelhandle.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int formRunClassId;
        /// <summary>
        /// The table id of the caller record found in init. A value of 0 means none yet, and
        /// onCallerContextChange then runs init again.
        /// </summary>
        public int callerTable;
        /// <summary>
        /// This is the caller taken from args, and it is null when there is no caller. In that case
        /// the record-change handler keeps callerDocCursor in step with Common.
        /// </summary>
        public FormRun callerFormRun;
        public FormDataSource formDS;
        /// <summary>
        /// The record the notes query filters on. It starts as an empty Common.
        /// </summary>
        public Common callerDocCursor;
        /// <summary>
        /// The note type given to new notes. init sets it to the note type, and editDocuType can
        /// change it.
        /// </summary>
        public string selecteddocuType;
        /// <summary>
        /// A transient flag that onCallerContextChange sets and clears within one call.
        /// </summary>
        public bool skipRefresh;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Common _Common;
        public FormDataSource Common_ds;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Query _Common_q;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private QueryRun _Common_qr;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DocuRef _DocuRef;
        /// <summary>
        /// Typed as the nested data source class so its executeQuery and linkActive overrides
        /// apply.
        /// </summary>
        private DocuRefDataSource DocuRef_ds;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Query _DocuRef_q;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private QueryRun _DocuRef_qr;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private TagRef_E2 _TagRef_E2;
        public FormDataSource TagRef_E2_ds;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Query _TagRef_E2_q;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private QueryRun _TagRef_E2_qr;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Dynamics.AX.Application.TagDefinition_E2 _TagDefinition_E2;
        public FormDataSource TagDefinition_E2_ds;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Query _TagDefinition_E2_q;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private QueryRun _TagDefinition_E2_qr;
        public FormStaticTextControl RecordTxt;
        public FormStringControl DescriptionStr;
        public FormStringControl NotesStr;
        public FormComboBoxControl Restriction;
        public Form form;
        public RecordNotesFormPart_E2 element;
        private xArgs xArgs;
        /// <summary>
        /// A delegate built on the first __InitDataMethods call that finds it null. It then
        /// registers data methods added by form extensions for each form instance.
        /// </summary>
        private static System.Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;
    }
}
