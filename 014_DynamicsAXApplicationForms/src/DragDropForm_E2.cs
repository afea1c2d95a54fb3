/*
 * Builds and runs a form over three data sources, PowerBIConfig, DocuRef and DocuValue, with a
 * drag-and-drop upload control that is added to the design in code. Both constructors go through
 * __SetupArgs, which hands the args to the base form. init first adds the control through
 * __InitializeExtDesign and then calls base.init. After that it puts a range on the DocuRef query.
 * __InitMember binds the public data source and control fields by name, and __InitDataMethods
 * registers display methods. Private properties fetch each data source's cursor, query and query
 * run on first read and cache them.
 */
namespace Dynamics.AX.Application.Forms
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System;

    public class DragDropForm_E2 : FormRun
    {
        /// <summary>
        /// Set once by the static constructor and returned by both handle and kernelhandle, so
        /// every instance reports the FormRun class id.
        /// </summary>
        public static readonly int FormRunClassId;
        /// <summary>
        /// Static, so the resolver function is built by the first __InitDataMethods call in the
        /// process and reused by later instances.
        /// </summary>
        private static Action<xFormRun> registerExtensionDataMethods;

        /// <summary>
        /// Backing fields for the lazy properties below; each stays null until its property is
        /// first read or set.
        /// </summary>
        private PowerBIConfig _PowerBIConfig;
        private Query _PowerBIConfig_q;
        private QueryRun _PowerBIConfig_qr;
        private DocuRef _DocuRef;
        private Query _DocuRef_q;
        private QueryRun _DocuRef_qr;
        private DocuValue _DocuValue;
        private Query _DocuValue_q;
        private QueryRun _DocuValue_qr;

        /// <summary>
        /// Filled by name lookup in __InitMember and null before that runs.
        /// </summary>
        public FormDataSource PowerBIConfig_ds;
        public FormDataSource DocuRef_ds;
        public FormDataSource DocuValue_ds;
        public DragDropControl_E2 DragDropControl_E21;
        public Form form;
        /// <summary>
        /// Points back to this instance; __SetupArgs assigns it.
        /// </summary>
        public DragDropForm_E2 element;
        xArgs xArgs;

        static DragDropForm_E2()
        {
            try
            {
                FormRunClassId = PredefinedFunctions.ClassName2Id("FormRun");
            }
            catch (Exception ex)
            {
                // Any failure to resolve the id is rethrown with the original as inner exception,
                // so the type fails to initialize.
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        public DragDropForm_E2()
        {
            // The default constructor names its own Args, so the fallback naming in __SetupArgs
            // only matters for the other constructor.
            Args args = new Args();
            args.name("DragDropForm_E2");
            __SetupArgs(args);
        }

        public DragDropForm_E2(xArgs args)
        {
            __SetupArgs(args);
        }

        public override int handle()
        {
            return FormRunClassId;
        }

        public override int kernelhandle()
        {
            return FormRunClassId;
        }

        public override void init()
        {
            // Runs before base.init, so the design already holds the drag-and-drop control when
            // base initialization runs.
            __InitializeExtDesign(this);

            base.init();

            // findOrCreate helpers reuse an existing DocuRef data source and range on the query,
            // so calling init again does not stack duplicate ranges. The range value is built by
            // SysQuery.value from the PowerBIConfig key constant.
            QueryBuildDataSource docuRefDataSource = SysQuery.findOrCreateDataSource(DocuRef_q, Dynamics.AX.Application.DocuRef.__k_DocuRefId);
            SysQuery.findOrCreateRange(docuRefDataSource, Dynamics.AX.Application.DocuRef.__k_RefTableId_ID).value(SysQuery.value(Dynamics.AX.Application.PowerBIConfig.__k_PowerBIConfigId));
        }

        public override void __InitMember()
        {
            PowerBIConfig_ds = (FormDataSource)this.dataSource("PowerBIConfig");
            DocuRef_ds = (FormDataSource)this.dataSource("DocuRef");
            DocuValue_ds = (FormDataSource)this.dataSource("DocuValue");

            // The control is found by the name given in __InitializeExtDesign; the explicit cast
            // throws if the control found is of another type.
            int dragDropControlId = this.controlId("DragDropControl_E21");
            DragDropControl_E21 = (DragDropControl_E2)this.control(dragDropControlId);
        }

        public override void __InitDataMethods()
        {
            // Each entry names a display method and the data source it is bound to. Most pass an
            // extended type id looked up by name.
            addDisplayMethod("fileExtension", 1, 16, PredefinedFunctions.Typename2id("smmFileExtension"), 0, "DocuRef", true);
            addDisplayMethod("fileType", 1, 16, PredefinedFunctions.Typename2id("FilenameType"), 0, "DocuRef", true);
            addDisplayMethod("tableLabel", 1, 16, PredefinedFunctions.Typename2id("TableLabel"), 0, "DocuRef", true);
            addDisplayMethod("firstLine", 1, 16, PredefinedFunctions.Typename2id("FirstLine"), 0, "DocuRef", true);
            addDisplayMethod("isValueAttached", 1, 20, PredefinedFunctions.Typename2id("DocuIsValueAttached"), 0, "DocuRef", true);
            addDisplayMethod("originalFileName", 1, 16, PredefinedFunctions.Typename2id("Filename"), 0, "DocuRef", true);
            addDisplayMethod("refCaption", 1, 16, PredefinedFunctions.Typename2id("TableCaption"), 0, "DocuRef", true);
            addDisplayMethod("refTablename", 1, 16, PredefinedFunctions.Typename2id("TableName"), 0, "DocuRef", true);
            addDisplayMethod("url", 1, 16, PredefinedFunctions.Typename2id("URL"), 0, "DocuRef", true);
            addDisplayMethod("mcrGetDocuSubject", 1, 16, PredefinedFunctions.Typename2id("MCRDocuSubject"), 0, "DocuRef", true);
            // Names prefixed DocuRef_E2_Extension are registered by class-qualified name. This
            // entry passes different numeric arguments and the DocuRef key constant in place of a
            // type id.
            addDisplayMethod("DocuRef_E2_Extension.getThumbnail_E2", 3, 7, 0, Dynamics.AX.Application.DocuRef.__k_DocuRefId, "DocuRef", true);
            addDisplayMethod("DocuRef_E2_Extension.tableLabelE2", 1, 16, PredefinedFunctions.Typename2id("TableLabel"), 0, "DocuRef", true);
            addDisplayMethod("DocuRef_E2_Extension.fileIdentifier_E2", 1, 16, PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef", true);
            addDisplayMethod("DocuRef_E2_Extension.fileDetails_E2", 1, 16, PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef", true);
            addDisplayMethod("DocuRef_E2_Extension.recordIdentifiers_E2", 1, 16, PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef", true);
            addDisplayMethod("fileName", 1, 16, PredefinedFunctions.Typename2id("Filename"), 0, "DocuValue", true);
            addDisplayMethod("fileNameValue", 1, 16, PredefinedFunctions.Typename2id("Filename"), 0, "DocuValue", true);
            // Passes zeros where the other entries pass numbers and a type id.
            addDisplayMethod("GetFriendlyTimeSpan", 1, 0, 0, 0, "DocuValue", true);

            if (registerExtensionDataMethods == null)
            {
                registerExtensionDataMethods = FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("DragDropForm_E2");
            }
            // Runs on every instance, after the form's own display methods have been registered.
            registerExtensionDataMethods.Invoke(this);
        }

        private PowerBIConfig PowerBIConfig
        {
            get
            {
                // When the data source is missing, a fresh unattached record is returned and not
                // cached, so each later read repeats the lookup.
                if (_PowerBIConfig == null)
                {
                    FormObjectSet dataSource = this.dataSource("PowerBIConfig");
                    if (dataSource == null)
                    {
                        return new PowerBIConfig();
                    }
                    // The as-cast gives null if the cursor is not a PowerBIConfig, which leaves
                    // the field null so the next read tries again.
                    _PowerBIConfig = dataSource.cursor() as PowerBIConfig;
                }
                return _PowerBIConfig;
            }
            set { _PowerBIConfig = value; }
        }

        private Query PowerBIConfig_q
        {
            get
            {
                if (_PowerBIConfig_q == null)
                {
                    // Unlike the cursor getter, this has no null check and needs the PowerBIConfig
                    // data source to exist. The query is cached after the first read.
                    _PowerBIConfig_q = ((FormDataSource)this.dataSource("PowerBIConfig")).query() as Query;
                }
                return _PowerBIConfig_q;
            }
            set { _PowerBIConfig_q = value; }
        }

        private QueryRun PowerBIConfig_qr
        {
            get
            {
                if (_PowerBIConfig_qr == null)
                {
                    // The query run is cached the same way, so later reads return the first object
                    // fetched.
                    _PowerBIConfig_qr = ((FormDataSource)this.dataSource("PowerBIConfig")).queryRun() as QueryRun;
                }
                return _PowerBIConfig_qr;
            }
            set { _PowerBIConfig_qr = value; }
        }

        /// <summary>
        /// Follows the same lazy pattern as PowerBIConfig, for the DocuRef data source.
        /// </summary>
        private DocuRef DocuRef
        {
            get
            {
                if (_DocuRef == null)
                {
                    FormObjectSet dataSource = this.dataSource("DocuRef");
                    if (dataSource == null)
                    {
                        return new DocuRef();
                    }
                    _DocuRef = dataSource.cursor() as DocuRef;
                }
                return _DocuRef;
            }
            set { _DocuRef = value; }
        }

        private Query DocuRef_q
        {
            get
            {
                if (_DocuRef_q == null)
                {
                    // init reads this getter, so the range it adds goes onto the cached Query
                    // object.
                    _DocuRef_q = ((FormDataSource)this.dataSource("DocuRef")).query() as Query;
                }
                return _DocuRef_q;
            }
            set { _DocuRef_q = value; }
        }

        private QueryRun DocuRef_qr
        {
            get
            {
                if (_DocuRef_qr == null)
                {
                    _DocuRef_qr = ((FormDataSource)this.dataSource("DocuRef")).queryRun() as QueryRun;
                }
                return _DocuRef_qr;
            }
            set { _DocuRef_qr = value; }
        }

        /// <summary>
        /// Same lazy cursor pattern, for the DocuValue data source.
        /// </summary>
        private DocuValue DocuValue
        {
            get
            {
                if (_DocuValue == null)
                {
                    FormObjectSet dataSource = this.dataSource("DocuValue");
                    if (dataSource == null)
                    {
                        return new DocuValue();
                    }
                    _DocuValue = dataSource.cursor() as DocuValue;
                }
                return _DocuValue;
            }
            set { _DocuValue = value; }
        }

        private Query DocuValue_q
        {
            get
            {
                if (_DocuValue_q == null)
                {
                    _DocuValue_q = ((FormDataSource)this.dataSource("DocuValue")).query() as Query;
                }
                return _DocuValue_q;
            }
            set { _DocuValue_q = value; }
        }

        private QueryRun DocuValue_qr
        {
            get
            {
                if (_DocuValue_qr == null)
                {
                    _DocuValue_qr = ((FormDataSource)this.dataSource("DocuValue")).queryRun() as QueryRun;
                }
                return _DocuValue_qr;
            }
            set { _DocuValue_qr = value; }
        }

        private void __SetupArgs(xArgs args)
        {
            this.xArgs = args;
            // A name is only applied when no object is attached to the args; otherwise the
            // caller's args are left as they are.
            if (this.xArgs.@object() == null)
            {
                this.xArgs.name("DragDropForm_E2");
            }
            // element and xArgs are assigned before base.@new runs.
            element = this;
            base.@new(this.xArgs);
            // form is read only after base.@new has been given the args.
            form = base.form();
            base.RegisterXppILImplementation("Forms.DragDropForm_E2");
        }

        internal static Form __InitializeExtDesign(FormRun formRun)
        {
            Form builtForm = formRun.form();
            FormBuildDesign design = builtForm.design();

            // The control is added by type name with the instance name DragDropControl_E21, which
            // __InitMember later looks up. The same name is set again below.
            DragDropControlBuild_E2 dragDropControl = (DragDropControlBuild_E2)design.addControlEx("DragDropControl_E2", "DragDropControl_E21", null, true);
            dragDropControl.autoDeclaration(true);
            dragDropControl.helpText("Drag and Drop Control");
            dragDropControl.name("DragDropControl_E21");
            // Height 500 and width 1000, each with a second argument of -1.
            dragDropControl.height(500, -1);
            dragDropControl.width(1000, -1);
            // The style enum is resolved at run time from its enum name and the symbol Minimal.
            dragDropControl.style((FileUploadStyle)Global.symbol2Enum(Global.enumName2Id("FileUploadStyle"), "Minimal"));
            // The upload strategy is given as a class name string, not a type reference.
            dragDropControl.baseFileUploadStrategyClassName("FileUploadTemporaryStorageStrategy");
            dragDropControl.imageMaxWidth(0);
            dragDropControl.imageMaxHeight(0);

            // init ignores this return value and uses the design only through its side effects on
            // formRun.
            return builtForm;
        }
    }
}
