/*
 * Attaches a notes feature to Dynamics AX forms at runtime through post-handlers and event
 * subscriptions. As a form is built, ApplyFormPart picks the notes form extension from the design
 * style, window type and a per-form setup record. It records the extension's model details in an
 * application tracker, then adds the extension's parts and controls through one shared
 * name-to-control map. After FormRun.init, postInit expands or collapses the notes fact-box part
 * according to user and company settings, and a docu re-search event makes ordinary forms reselect
 * their notes. Four entry points first run any registered wrapper delegates, tracked on
 * per-session index stacks, before reaching their Implementation methods.
 */
namespace Dynamics.AX.Application
{
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.Metadata.MetaModel;
    using Microsoft.Dynamics365.ApplicationTracker.Xpp;
    using ExtensionItemPositionType = Microsoft.Dynamics.AX.Metadata.Core.MetaModel.ExtensionItemPositionType;
    using IKeyedObjectCollection = Microsoft.Dynamics.AX.Metadata.Core.Collections.IKeyedObjectCollection;

    /// <summary>
    /// Every entry point here is static. The static wrapper dispatch keeps its index stacks in
    /// session storage through the get/set...Stack methods, not in the cocStacks instance field.
    /// </summary>
    public sealed class FormNoteHelper_E2 : XppObjectBase
    {
        
        /// <summary>
        /// Reports this class's id from the static readonly __k_FormNoteHelper_E2Id field.
        /// </summary>
        public override int  handle()
        {
            return FormNoteHelper_E2.__k_FormNoteHelper_E2Id;
        }

        /// <summary>
        /// Runs after RuntimeFormExtensionApplier.OnFormInit and, when notes are not disabled,
        /// applies the notes form extension to the form being built. The args carry the applier as
        /// this and the form under '_form'. A pre handler may replace args before any work is done,
        /// and the post handler receives the possibly replaced args afterwards.
        /// </summary>
        [PostHandlerFor("RuntimeFormExtensionApplier", "OnFormInit")]
        public static void ApplyFormPart(XppPrePostArgs args)
        {
            // args2 is created only when at least one handler is registered. The post block at the
            // end relies on this: a non-null post handler implies that args2 was created here.
            XppPrePostArgs args2 = null;
            if ((FormNoteHelper_E2.ApplyFormPartPreHandler != null) || (FormNoteHelper_E2.ApplyFormPartPostHandler != null))
            {
                args2 = new XppPrePostArgs((object)null);
                if (FormNoteHelper_E2.ApplyFormPartPreHandler != null)
                {
                    args2.addArg("args", args);
                    FormNoteHelper_E2.ApplyFormPartPreHandler(args2);
                    args = ((XppPrePostArgs)args2.getArg("args"));
                }
            }
            // The loop body runs at most once, because every path through it ends in break, so the
            // loop serves as a block that can be left early. It is entered only when the helper
            // does not report notes disabled and the NotesEnableDisable parameter is not Disable.
            // This reads the parameter table directly rather than through the checkNotesEnabled
            // cache.
            while (!(DragDropHelper_E2.isdisabled() || (((EnableDisable)(DragDropParameters_E2.find().getFieldValue("NotesEnableDisable"))) == EnableDisable.Disable)))
            {
                RuntimeFormExtensionApplier runtimeFormExtensionApplier;
                Form form;
                AxForm axForm;
                runtimeFormExtensionApplier = ((RuntimeFormExtensionApplier)args.getThis());
                form = ((Form)args.getArg("_form"));
                axForm = null;
                // Metadata is looked up only for a form object that has a non-empty name.
                // Otherwise axForm stays null and the runtime-form check below is used instead.
                if ((TrueFalseHelper.TrueFalse(form) && !string.IsNullOrEmpty(form.name())))
                {
                    axForm = MetadataSupport.GetForm(form.name());
                }
                // Document-handling forms are skipped so that notes are not attached to them. The
                // metadata check is used when the form's metadata was found, and the runtime form
                // check otherwise.
                if (TrueFalseHelper.TrueFalse((object)axForm))
                {
                    if (DragDropHelper_E2.isDocuFormMD(axForm))
                    {
                        break;
                    }
                }
                else if (DragDropHelper_E2.isDocuForm(form))
                {
                    break;
                }
                // Forms the helper does not accept leave through the else branch. Accepted forms
                // still need the Normal license type before anything is applied.
                if (DragDropHelper_E2.addToForm(form.name()))
                {
                    if ((DragDropParameters_E2.find().getFunc(true) == DragDropLicenseType_E2.Normal))
                    {
                        string extension;
                        FormStyle formStyle;
                        FormBuildDesign formBuildDesign;
                        FormStyle formStyle2;
                        FormWindowResize formWindowResize;
                        FormWindowType formWindowType;
                        FormWindowType formWindowType2;
                        extension = PredefinedFunctions.GetNullString();
                        formBuildDesign = form.design();
                        formStyle2 = ((FormStyle)formBuildDesign.style());
                        formWindowType = ((FormWindowType)formBuildDesign.windowType());
                        formWindowResize = ((FormWindowResize)formBuildDesign.windowResize());
                        formWindowType2 = formWindowType;
                        // Window types other than Workspace, Popup and Standard are treated as
                        // ListPage. For those forms the style switch selects nothing, so only a
                        // setup record can enable the extension.
                        if (!(((formWindowType2 == FormWindowType.Workspace) || (formWindowType2 == FormWindowType.Popup)) || (formWindowType2 == FormWindowType.Standard)))
                        {
                            formStyle2 = FormStyle.ListPage;
                        }
                        formStyle = ((FormStyle)formStyle2);
                        // FormPartContainer, Dialog, Picker, Journal and DataSheetForm styles
                        // select the named extension outright. The list-page, simple-list and
                        // grid-with-header styles keep the value from GetNullString, and any other
                        // style assigns an empty string.
                        switch (formStyle)
                        {
                            case FormStyle.FormPartContainer:
                            case FormStyle.Dialog:
                            case FormStyle.Picker:
                            case FormStyle.Journal:
                            case FormStyle.DataSheetForm:
                                extension = "GenericForm_E2.ettachExtension";
                                break;
                            case FormStyle.SimpleListDetails:
                            case FormStyle.SimpleList:
                                break;
                            case FormStyle.ListPage:
                                break;
                            case FormStyle.GridWithHeader:
                                break;
                            default:
                                extension = "";
                                break;
                        }
                        // When the style did not pick the extension, a setup record for this form
                        // name with the Enable flag still turns it on. For example, a ListPage
                        // form with such a record gets the extension, and one without it gets
                        // none.
                        if ((!TrueFalseHelper.TrueFalse(extension) && TrueFalseHelper.TrueFalse(DragDropFormSetup_E2.findByFormName(form.name(), DragDropDisableEnable_E2.Enable))))
                        {
                            extension = "GenericForm_E2.ettachExtension";
                        }
                        // This instance is used only for its runtime type, which identifies the
                        // artifact kind when the extension's models are requested.
                        AxFormExtension axFormExtension = new AxFormExtension();
                        System.Exception exceptionInformation = null;
                        Map _formControlMap = null;
                        System.IntPtr trycatchLabel_Delete;
                        int num = 0;
                        // The retry count and the X++ try-block level are saved before the guarded
                        // section, so the finally block can restore them however the block exits.
                        int retryCount = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SwapOutRetryCount();
                        int tryFlags = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.TryStart(out trycatchLabel_Delete);
                        try
                        {
                            num = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.TryBlockLevelCount();
                            try
                            {
                                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.EnterTryBlock();
                                // Nothing happens inside the guard when no extension was selected.
                                // Otherwise the order matters: the control map must exist before
                                // ApplyFormExtension uses it, and model information is recorded
                                // before the extension is applied, so it is tracked even when
                                // applying throws.
                                if (!string.IsNullOrEmpty(extension))
                                {
                                    string formName = form.name();
                                    _formControlMap = RuntimeFormExtensionApplier.getFormControlMap(form);
                                    ModelInfo modelInformation = FormNoteHelper_E2.getArtifactModelInformation(extension, axFormExtension.GetType());
                                    FormNoteHelper_E2.RecordFormExtensionModelInformation(formName, extension, modelInformation);
                                    FormNoteHelper_E2.ApplyFormExtension(form, extension, _formControlMap);
                                }
                            }
                            catch (System.Exception ex)
                            {
                                // On failure the exception is handed to the CLR interop layer and
                                // any open transaction is aborted. When TryStart returned a
                                // nonzero flag, the exception is rethrown to the caller. Otherwise
                                // it becomes an infolog warning built from the
                                // ProblemApplyingExtension label, the form name, a colon and the
                                // exception message, and the form continues without the extension.
                                exceptionInformation = ex;
                                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SetTryBlockLevelCount(num);
                                Microsoft.Dynamics.Ax.Xpp.CLRInterop.setCLRException(exceptionInformation);
                                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsabort();
                                if (tryFlags != 0)
                                {
                                    throw;
                                }
                                ((Info)XppObjectBase.GetInfologVar()).add(ExceptionKind.Warning, PlusHelper.Plus(PlusHelper.Plus(PlusHelper.Plus(SysLabel.labelId2String("@ApplicationPlatform:ProblemApplyingExtension"), form.name()), ":"), exceptionInformation.Message));
                            }
                        }
                        finally
                        {
                            // Runs on every exit from the guarded section. It releases the label
                            // obtained from TryStart and restores the block level and retry count
                            // saved earlier.
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.delprefix(trycatchLabel_Delete);
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SetTryBlockLevelCount(num);
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ReplaceRetryCount(retryCount);
                        }
                    }
                }
                else
                {
                    break;
                }
                break;
            }
            // The post handler gets the args as they stand after any pre-handler replacement, and
            // the call is marked as a Post call.
            if ((FormNoteHelper_E2.ApplyFormPartPostHandler != null))
            {
                args2.setArg("args", args);
                args2.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                FormNoteHelper_E2.ApplyFormPartPostHandler(args2);
            }
        }

        /// <summary>
        /// Returns the first model that contains the named artifact of the given type, or null when
        /// the metadata reports none; any further models are ignored. ApplyFormPart passes the
        /// result straight to RecordFormExtensionModelInformation, which writes nothing for null.
        /// </summary>
        public static ModelInfo getArtifactModelInformation(string _artifactName, System.Type _artifactType)
        {
            ModelInfo _answer;
            System.Collections.Generic.IEnumerator<ModelInfo> modelEnumerator = MetadataSupport.GetModelsOfMetadataArtifact(_artifactName, _artifactType).GetEnumerator();
            if (TrueFalseHelper.TrueFalse((object)modelEnumerator.MoveNext()))
            {
                _answer = modelEnumerator.Current;
            }
            else
            {
                _answer = null;
            }
            return _answer;
        }

        /// <summary>
        /// Writes one entry to the AppTrackerFormExtensionsTracker data tracker, and only when
        /// model information exists. The key is the container ['FormExtension', form name,
        /// extension name] flattened by con2Str, so the same form and extension pair always yields
        /// the same key. The value is the model summary.
        /// </summary>
        public static void RecordFormExtensionModelInformation(string _formName, string _formExtensionName, ModelInfo _modelInformation)
        {
            if (TrueFalseHelper.TrueFalse((object)_modelInformation))
            {
                XppDataTracker xppTracker = new XppDataTracker("AppTrackerFormExtensionsTracker");
                xppTracker.SetValue(Global.con2Str(new object[]{PredefinedFunctions.ContainerPack("FormExtension"),PredefinedFunctions.ContainerPack(_formName),PredefinedFunctions.ContainerPack(_formExtensionName)}), SummarizeModelInformation(_modelInformation), false);
            }
        }

        /// <summary>
        /// Flattens the model's name, display name, description and publisher, plus a dotted
        /// version string, into one con2Str string. The version is formatted from major, minor,
        /// build and revision, so for example 7, 0, 1234 and 5 give 7.0.1234.5.
        /// </summary>
        private static string SummarizeModelInformation(ModelInfo _modelInformation)
        {
            return Global.con2Str(new object[]{PredefinedFunctions.ContainerPack(_modelInformation.Name),PredefinedFunctions.ContainerPack(_modelInformation.DisplayName),PredefinedFunctions.ContainerPack(_modelInformation.Description),PredefinedFunctions.ContainerPack(_modelInformation.Publisher),PredefinedFunctions.ContainerPack(PredefinedFunctions.strfmt("%1.%2.%3.%4", _modelInformation.VersionMajor, _modelInformation.VersionMinor, _modelInformation.VersionBuild, _modelInformation.VersionRevision))});
        }

        /// <summary>
        /// Adds one form part reference control to the design. If a control with the part's name
        /// already exists on the form, it returns without any change.
        /// </summary>
        private static void ApplyFormExtensionPartReference(AxFormExtensionPartReference part, Form form, Map formControlMap)
        {
            FormBuildControl formBuildControl = null;
            if ((TrueFalseHelper.TrueFalse((XppObjectBase)DragDropHelper_E2.getControlFromName(form, part.FormPartReference.Name))))
            {
                return;
            }
            // The anchor is the previous sibling looked up by its own name, or failing that by the
            // name with the __Generated_FormPart_ prefix. For a sibling named Notes, the second
            // lookup uses __Generated_FormPart_Notes. When there is no sibling, or no match, the
            // anchor stays null.
            if ((!EqualHelper.Equal(part.PreviousSibling, (string)null)))
            {
                if (formControlMap.exists(part.PreviousSibling))
                {
                    formBuildControl = ((FormBuildControl)formControlMap.lookup(part.PreviousSibling));
                }
                else
                {
                    if (formControlMap.exists("__Generated_FormPart_" + part.PreviousSibling))
                    {
                        formBuildControl = ((FormBuildControl)formControlMap.lookup("__Generated_FormPart_" + part.PreviousSibling));
                    }
                }
            }
            // Only a part reference control can serve as the anchor. Any other control type found
            // under the sibling's name becomes null here, so the new part is then positioned
            // without an anchor.
            formBuildControl = formBuildControl as FormBuildPartReferenceControl;
            // Start parts are inserted before the anchor; every other position type inserts after
            // it.
            bool _before = (part.PositionType == ExtensionItemPositionType.Start);
            // Names already in the map, including parts added earlier in the same pass, are not
            // added a second time.
            if ((formControlMap.exists(part.FormPartReference.Name)))
            {
                return;
            }
            else
            {
                // The new control goes into the map under the part name, so later parts and
                // controls of the same extension can name it as sibling or parent. Its menu item
                // target, run mode, data source, relation and visibility are then set by
                // reflection on the returned object, each copied from the part metadata.
                XppObjectBase formPartReferenceControl = form.design().addControlEx("FormPartReferenceControl", part.FormPartReference.Name, formBuildControl, _before);
                formControlMap.insert(part.FormPartReference.Name, formPartReferenceControl);
                XppObjectBase.MakeReflectionCallOnObjectType(formPartReferenceControl, "targetName", new object[]{part.FormPartReference.MenuItemName});
                XppObjectBase.MakeReflectionCallOnObjectType(formPartReferenceControl, "parmRunMode", new object[]{part.FormPartReference.RunMode});
                XppObjectBase.MakeReflectionCallOnObjectType(formPartReferenceControl, "datasource", new object[]{part.FormPartReference.DataSource});
                XppObjectBase.MakeReflectionCallOnObjectType(formPartReferenceControl, "datasourceRelation", new object[]{part.FormPartReference.DataSourceRelation});
                XppObjectBase.MakeReflectionCallOnObjectType(formPartReferenceControl, "visible", new object[]{part.FormPartReference.Visible});
            }
        }

        /// <summary>
        /// Sorts the extension's part references by position and applies them in three passes:
        /// after-item parts first, then start parts, then all remaining ones. Parts with no
        /// reference, or with a blank reference name, are dropped.
        /// </summary>
        private static void ApplyFormExtensionAddFormParts(Form form, AxFormExtension extension, Map formControlMap)
        {
            IKeyedObjectCollection extensionParts = null;
            AxFormExtensionPartReference part = null;
            List startPartsList = new List(Types.Class);
            List afterPartsList = new List(Types.Class);
            List endPartsList = new List(Types.Class);
            extensionParts = extension.Parts;
            for (int i = 0; i < extensionParts.Count; i++)
            {
                part = ((AxFormExtensionPartReference)extensionParts.getObject(i));
                if ((!EqualHelper.Equal((object)part.FormPartReference, (object)null)) && ((!string.IsNullOrWhiteSpace(part.FormPartReference.Name))))
                {
                    // addStart reverses the start and after-item lists relative to metadata order,
                    // while addEnd keeps the end list in metadata order. For start parts A then B,
                    // the pass handles B first and then A.
                    switch (part.PositionType)
                    {
                        case ExtensionItemPositionType.Start:
                            startPartsList.addStart(part);
                            break;
                        case ExtensionItemPositionType.AfterItem:
                            afterPartsList.addStart(part);
                            break;
                        default:
                            endPartsList.addEnd(part);
                            break;
                    }
                }
            }
            // After-item parts are placed first, then start parts, then the rest. The controls
            // method below uses a different order.
            ListEnumerator partsEnumerator = afterPartsList.getEnumerator();
            while (partsEnumerator.Movenext())
            {
                part = ((AxFormExtensionPartReference)partsEnumerator.Current());
                ApplyFormExtensionPartReference(part, form, formControlMap);
            }
            partsEnumerator = startPartsList.getEnumerator();
            while (partsEnumerator.Movenext())
            {
                part = ((AxFormExtensionPartReference)partsEnumerator.Current());
                ApplyFormExtensionPartReference(part, form, formControlMap);
            }
            partsEnumerator = endPartsList.getEnumerator();
            while (partsEnumerator.Movenext())
            {
                part = ((AxFormExtensionPartReference)partsEnumerator.Current());
                ApplyFormExtensionPartReference(part, form, formControlMap);
            }
        }

        /// <summary>
        /// Applies the extension's added controls in three groups. Controls with a position other
        /// than Start or AfterItem are applied immediately during the first pass, in metadata
        /// order. After-item controls follow, then start controls; both groups run in reverse
        /// metadata order because they were collected with addStart. Each control can anchor on, or
        /// nest under, anything an earlier step put in the map.
        /// </summary>
        private static void ApplyFormExtensionAdditionalControls(Form form, AxFormExtension extension, Map formControlMap)
        {
            FormBuildDesign design = null;
            AxFormExtensionControl control = null;
            IKeyedObjectCollection extensionControls = null;
            List controls = null;
            ListEnumerator controlsEnumerator = null;
            List controlsStart = new List(Types.Class);
            List controlsAfterItem = new List(Types.Class);
            extensionControls = extension.Controls;
            controls = new List(Types.Class);
            // The keyed collection is copied into an X++ List so it can be walked with a
            // ListEnumerator in metadata order.
            for (int i = 0; i < extensionControls.Count; i++)
            {
                controls.addEnd(extensionControls.getObject(i));
            }
            controlsEnumerator = controls.getEnumerator();
            design = form.design();
            while (controlsEnumerator.Movenext())
            {
                control = ((AxFormExtensionControl)controlsEnumerator.Current());
                switch (control.PositionType)
                {
                    case ExtensionItemPositionType.Start:
                        controlsStart.addStart(control);
                        break;
                    case ExtensionItemPositionType.AfterItem:
                        controlsAfterItem.addStart(control);
                        break;
                    default:
                        FormNoteHelper_E2.ApplyFormExtensionAdditionalControl(control, form, design, extension, formControlMap);
                        break;
                }
            }
            controlsEnumerator = controlsAfterItem.getEnumerator();
            while (controlsEnumerator.Movenext())
            {
                control = ((AxFormExtensionControl)controlsEnumerator.Current());
                FormNoteHelper_E2.ApplyFormExtensionAdditionalControl(control, form, design, extension, formControlMap);
            }
            controlsEnumerator = controlsStart.getEnumerator();
            while (controlsEnumerator.Movenext())
            {
                control = ((AxFormExtensionControl)controlsEnumerator.Current());
                FormNoteHelper_E2.ApplyFormExtensionAdditionalControl(control, form, design, extension, formControlMap);
            }
        }

        /// <summary>
        /// Adds one extension control either at design level or inside a named parent control. It
        /// anchors on the previous sibling when that sibling is already in the map. A parent that
        /// is not in the map leaves the result null, which throws a warning naming the extension
        /// and the control. ApplyFormPart then turns that into an infolog warning or rethrows it.
        /// </summary>
        private static void ApplyFormExtensionAdditionalControl(AxFormExtensionControl control, Form form, FormBuildDesign design, AxFormExtension extension, Map formControlMap)
        {
            FormBuildControl formControlAdded = null;
            FormBuildControl parentFormControl = null;
            FormBuildControl formBuildControl = null;
            string parentControlName = PredefinedFunctions.GetNullString();
            AxFormControl formControl = null;
            parentControlName = control.Parent;
            formControlAdded = null;
            formControl = control.FormControl;
            formBuildControl = null;
            // Unlike part references, the sibling is looked up only by its plain name, and the
            // anchor keeps whatever control type it has.
            if (((!EqualHelper.Equal(control.PreviousSibling, (string)null)) && (formControlMap.exists(control.PreviousSibling))))
            {
                formBuildControl = ((FormBuildControl)formControlMap.lookup(control.PreviousSibling));
            }
            // A null parent means the control belongs directly on the design. The Start position
            // passes true as the first flag and the other positions pass false; the last flag is
            // true in all four calls.
            if (EqualHelper.Equal(parentControlName, (string)null))
            {
                if (control.PositionType == ExtensionItemPositionType.Start)
                {
                    formControlAdded = BuildControlHelper.AddControlExtensionToDesignWithMap(design, formControl, form, formBuildControl, formControlMap, true, true);
                }
                else
                {
                    formControlAdded = BuildControlHelper.AddControlExtensionToDesignWithMap(design, formControl, form, formBuildControl, formControlMap, false, true);
                }
            }
            else
            {
                if (formControlMap.exists(parentControlName))
                {
                    parentFormControl = ((FormBuildControl)formControlMap.lookup(parentControlName));
                    if (control.PositionType == ExtensionItemPositionType.Start)
                    {
                        formControlAdded = BuildControlHelper.AddControlExtensionToControlWithMap(parentFormControl, formControl, form, formBuildControl, formControlMap, true, true);
                    }
                    else
                    {
                        formControlAdded = BuildControlHelper.AddControlExtensionToControlWithMap(parentFormControl, formControl, form, formBuildControl, formControlMap, false, true);
                    }
                }
            }
            // On success, the new control is mapped under the name of its AxFormControl, so later
            // controls can name it as parent or sibling. On failure, the exception leaves the
            // loops in the caller, so the remaining controls of this extension are not added.
            if (EqualHelper.Equal((XppObjectBase)formControlAdded, (XppObjectBase)null))
            {
                throw XppExceptions.Throw((int)(Global.warning("Error while applying extension '" + extension.Name + "'. Unable to apply extension control '" + control.Name + "'")));
            }
            else
            {
                formControlMap.insert(formControl.Name, formControlAdded);
            }
        }

        /// <summary>
        /// Loads the extension metadata by name and applies its form parts, then its controls,
        /// sharing one control map. A missing extension throws a warning that names it.
        /// </summary>
        private static void ApplyFormExtension(Form form, string extensionName, Map formControlMap)
        {
            AxFormExtension formExtension = null;
            formExtension = MetadataSupport.GetFormExtension(extensionName);
            if ((EqualHelper.Equal((object)formExtension, (object)null)))
            {
                throw XppExceptions.Throw((int)(Global.warning("The extension with the name '" + extensionName + "' was null")));
            }
            else
            {
                bool extensionEnabled = true;
                // A configuration key restricts the extension only when it resolves to a nonzero
                // id. No key, or a key name that resolves to 0, leaves the extension enabled. When
                // the key is disabled, nothing is added and no error is raised.
                if ((TrueFalseHelper.TrueFalse((object)formExtension.ConfigurationKey)))
                {
                    int _configId = Global.configurationKeyName2Id(formExtension.ConfigurationKey);
                    if ((TrueFalseHelper.TrueFalse(_configId)))
                    {
                        extensionEnabled = DictConfigurationKey.enabledById(_configId);
                    }
                }
                // Parts are applied first, so controls can use the part names already placed in
                // the map as their parent or sibling.
                if (extensionEnabled)
                {
                    FormNoteHelper_E2.ApplyFormExtensionAddFormParts(form, formExtension, formControlMap);
                    FormNoteHelper_E2.ApplyFormExtensionAdditionalControls(form, formExtension, formControlMap);
                }
            }
        }

        /// <summary>
        /// Runs after every FormRun.init. When wrappers are registered in postInitList, the call
        /// goes through the wrapper chain, which ends in postInitImplementation; otherwise the
        /// implementation runs directly.
        /// </summary>
        [PostHandlerFor("FormRun", "init")]
        public static void postInit(XppPrePostArgs args)
        {
            if (FormNoteHelper_E2CoCHelper.postInitList.Count >= 1)
            {
                // The session stack holds one index per nested dispatch. Pushing 0 starts this
                // dispatch at the first wrapper, and nextPostInit reads and advances the top
                // entry.
                System.Collections.Generic.Stack<int> cocStack = FormNoteHelper_E2.getPostInitStack();
                if (cocStack == null)
                {
                    FormNoteHelper_E2.setPostInitStack(new System.Collections.Generic.Stack<int>());
                    cocStack = FormNoteHelper_E2.getPostInitStack();
                }
                cocStack.Push(0);
                try
                {
                    FormNoteHelper_E2CoCHelper.nextPostInit(null, args);
                }
                finally
                {
                    // The entry is popped even if a wrapper throws. Once the stack is empty it is
                    // removed from the session, so the next call starts fresh. A nested call made
                    // while a chain is running pushes its own entry and starts again at the first
                    // wrapper.
                    cocStack.Pop();
                    if (cocStack.Count == 0)
                    {
                        FormNoteHelper_E2.setPostInitStack(null);
                    }
                }
                return;
            }
            FormNoteHelper_E2.postInitImplementation(args);
        }

        /// <summary>
        /// Adjusts the notes fact-box part after form init, but only with the Normal license type,
        /// for forms not shown as a popup, and for forms the helper accepts. It looks for the
        /// RecordNotesFormPart_E2 control and leaves forms without it alone. Pre and post handlers
        /// may replace the args.
        /// </summary>
        public static void postInitImplementation(XppPrePostArgs args)
        {
            XppPrePostArgs args2 = null;
            if ((FormNoteHelper_E2.postInitPreHandler != null) || (FormNoteHelper_E2.postInitPostHandler != null))
            {
                args2 = new XppPrePostArgs((object)null);
                if (FormNoteHelper_E2.postInitPreHandler != null)
                {
                    args2.addArg("args", args);
                    FormNoteHelper_E2.postInitPreHandler(args2);
                    args = ((XppPrePostArgs)args2.getArg("args"));
                }
            }
            if (((DragDropParameters_E2.find().getFunc(true) == DragDropLicenseType_E2.Normal)))
            {
                FormRun formRun = (FormRun)args.getThis();
                if ((formRun.getDisplayTarget() != FormDisplayTarget.Popup))
                {
                    if ((DragDropHelper_E2.addToForm(formRun.name())))
                    {
                        XppObjectBase _caller = formRun.args().caller();
                        List controlsListForm = formRun.controlList();
                        FormBuildPartReferenceControl formBuildPartReferenceControl = (FormBuildPartReferenceControl)DragDropHelper_E2.getControlFromName(formRun.form(), "RecordNotesFormPart_E2");
                        if ((TrueFalseHelper.TrueFalse(formBuildPartReferenceControl)))
                        {
                            // When expanding, the fact-box pane opens at start and the build
                            // control is marked expanded. The matching runtime control is also
                            // expanded directly when it exists. Otherwise the build control is
                            // marked collapsed.
                            if ((FormNoteHelper_E2.shouldExpandFactPane()))
                            {
                                formRun.expandFactBoxPaneAtStart();
                                formBuildPartReferenceControl.expanded(AutoNoYes.Yes);
                                FormPartReferenceControl formPartReferenceControl = (FormPartReferenceControl)formRun.design().controlName(formBuildPartReferenceControl.name());
                                if ((TrueFalseHelper.TrueFalse(formPartReferenceControl)))
                                {
                                    formPartReferenceControl.Expand(true);
                                }
                            }
                            else
                            {
                                formBuildPartReferenceControl.expanded(AutoNoYes.No);
                            }
                        }
                    }
                }
            }
            if ((FormNoteHelper_E2.postInitPostHandler != null))
            {
                args2.setArg("args", args);
                args2.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                FormNoteHelper_E2.postInitPostHandler(args2);
            }
        }

        /// <summary>
        /// Uses the same wrapper-chain dispatch as postInit but returns the chain's result. With no
        /// wrappers it returns shouldExpandFactPaneImplementation directly.
        /// </summary>
        public static bool shouldExpandFactPane()
        {
            if (FormNoteHelper_E2CoCHelper.shouldExpandFactPaneList.Count >= 1)
            {
                System.Collections.Generic.Stack<int> cocStack = FormNoteHelper_E2.getShouldExpandFactPaneStack();
                if (cocStack == null)
                {
                    FormNoteHelper_E2.setShouldExpandFactPaneStack(new System.Collections.Generic.Stack<int>());
                    cocStack = FormNoteHelper_E2.getShouldExpandFactPaneStack();
                }
                cocStack.Push(0);
                try
                {
                    return FormNoteHelper_E2CoCHelper.nextShouldExpandFactPane(null);
                }
                finally
                {
                    cocStack.Pop();
                    if (cocStack.Count == 0)
                    {
                        FormNoteHelper_E2.setShouldExpandFactPaneStack(null);
                    }
                }
            }
            return FormNoteHelper_E2.shouldExpandFactPaneImplementation();
        }

        /// <summary>
        /// Decides whether the notes fact-box starts expanded. Task recording and mobile mode yield
        /// false. Otherwise the user's NotesExpanded_E2 setting decides, and a Default user setting
        /// falls back to the NotesExpanded parameter.
        /// </summary>
        public static bool shouldExpandFactPaneImplementation()
        {
            XppPrePostArgs args = null;
            bool _expandFactPane;
            if ((FormNoteHelper_E2.shouldExpandFactPanePreHandler != null) || (FormNoteHelper_E2.shouldExpandFactPanePostHandler != null))
            {
                args = new XppPrePostArgs((object)null);
                if (FormNoteHelper_E2.shouldExpandFactPanePreHandler != null)
                {
                    FormNoteHelper_E2.shouldExpandFactPanePreHandler(args);
                }
            }
            if (SysTaskRecorder.isRecording())
            {
                _expandFactPane = false;
            }
            else if (SysAppMobile.isMobileMode())
            {
                _expandFactPane = false;
            }
            else
            {
                DragDropExpanded_E2 expanded = ((DragDropExpanded_E2)(SysUserInfo.find().getFieldValue("NotesExpanded_E2")));
                // Only a user value of Default falls back to the company parameter. If the
                // resulting value is anything other than No, the result is true. For example, user
                // Default with parameter No gives false, while user Yes gives true regardless of
                // the parameter.
                if (expanded == ExtensibleEnumValues.DragDropExpanded_E2_Values.Default)
                {
                    expanded = ((DragDropExpanded_E2)(DragDropParameters_E2.find().getFieldValue("NotesExpanded")));
                }
                if (expanded == ExtensibleEnumValues.DragDropExpanded_E2_Values.No)
                {
                    _expandFactPane = false;
                }
                else if (expanded == ExtensibleEnumValues.DragDropExpanded_E2_Values.Yes)
                {
                    _expandFactPane = true;
                }
                else
                {
                    _expandFactPane = true;
                }
            }
            // A post handler receives the computed value as the return value and may change it.
            // Its value, converted to boolean, becomes the result.
            if ((FormNoteHelper_E2.shouldExpandFactPanePostHandler != null))
            {
                args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                args.setReturnValue(_expandFactPane);
                FormNoteHelper_E2.shouldExpandFactPanePostHandler(args);
                _expandFactPane = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(args.getReturnValue());
            }
            return _expandFactPane;
        }

        /// <summary>
        /// Reads the notes-enabled flag with default caching. It calls the three-argument overload
        /// with _useDefaultRefreshCache true, which forces the refresh flag to false, so a cached
        /// value is used when one exists.
        /// </summary>
        [Wrappable(false)]
        [Hookable(false)]
        public static bool checkNotesEnabled()
        {
            bool _refreshCache = false;
            return FormNoteHelper_E2.checkNotesEnabled(_refreshCache, true);
        }

        /// <summary>
        /// Passes _refreshCache through with _useDefaultRefreshCache false. So
        /// checkNotesEnabled(true) clears the cache entry and rereads the parameter, while
        /// checkNotesEnabled(false) uses the cache.
        /// </summary>
        [Wrappable(false)]
        [Hookable(false)]
        public static bool checkNotesEnabled(bool _refreshCache)
        {
            return FormNoteHelper_E2.checkNotesEnabled(_refreshCache, false);
        }

        /// <summary>
        /// Returns whether notes are enabled, from the NotesEnableDisable parameter. The value is
        /// cached in SysGlobalObjectCache under scope ddFeature with key ['_ddFeature',
        /// 'notesEnabled']. When _useDefaultRefreshCache is true, _refreshCache is treated as
        /// false.
        /// </summary>
        [Wrappable(false)]
        [Hookable(false)]
        public static bool checkNotesEnabled(bool _refreshCache, [System.Runtime.InteropServices.DefaultParameterValue(true)] bool _useDefaultRefreshCache)
        {
            bool _enabled = false;
            if (_useDefaultRefreshCache)
            {
                _refreshCache = false;
            }
            object[] existingCache = Microsoft.Dynamics.Ax.Xpp.ContainerHelper.connull;
            Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache sysGlobalObjectCache = new Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache();
            existingCache = sysGlobalObjectCache.find("ddFeature", new object[]{PredefinedFunctions.ContainerPack("_ddFeature"),PredefinedFunctions.ContainerPack("notesEnabled")});
            // Without a refresh, a non-empty cached container answers at once with its first
            // element. An empty one falls through to read and store the parameter.
            if ((!_refreshCache))
            {
                if ((!EqualHelper.Equal(existingCache, Microsoft.Dynamics.Ax.Xpp.ContainerHelper.connull)))
                {
                    _enabled = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(PredefinedFunctions.qpeek(existingCache, 1));
                    return _enabled;
                }
            }
            else
            {
                // With a refresh, an existing entry is removed first, and the value stored below
                // replaces it.
                if ((TrueFalseHelper.TrueFalse(existingCache)))
                {
                    sysGlobalObjectCache.remove("ddFeature", new object[]{PredefinedFunctions.ContainerPack("_ddFeature"),PredefinedFunctions.ContainerPack("notesEnabled")});
                }
            }
            // The result is true only when the parameter is Enable. It is cached as a one-element
            // container, so later calls read it back with qpeek at position 1.
            _enabled = ((EnableDisable)DragDropParameters_E2.find().getFieldValue("NotesEnableDisable")) == EnableDisable.Enable;
            existingCache = new object[]{_enabled};
            sysGlobalObjectCache.insert("ddFeature", new object[]{PredefinedFunctions.ContainerPack("_ddFeature"),PredefinedFunctions.ContainerPack("notesEnabled")}, existingCache);
            return _enabled;
        }

        /// <summary>
        /// Handles the Info docu_reSearch event through the same wrapper-chain dispatch as
        /// postInit, ending in docu_reSearchSubscriberImplementation.
        /// </summary>
        [SubscribesTo("Info", "docu_reSearch")]
        public static void docu_reSearchSubscriber(FormRun formRun)
        {
            if (FormNoteHelper_E2CoCHelper.docu_reSearchSubscriberList.Count >= 1)
            {
                System.Collections.Generic.Stack<int> cocStack = FormNoteHelper_E2.getDocu_reSearchSubscriberStack();
                if (cocStack == null)
                {
                    FormNoteHelper_E2.setDocu_reSearchSubscriberStack(new System.Collections.Generic.Stack<int>());
                    cocStack = FormNoteHelper_E2.getDocu_reSearchSubscriberStack();
                }
                cocStack.Push(0);
                try
                {
                    FormNoteHelper_E2CoCHelper.nextDocu_reSearchSubscriber(null, formRun);
                }
                finally
                {
                    cocStack.Pop();
                    if (cocStack.Count == 0)
                    {
                        FormNoteHelper_E2.setDocu_reSearchSubscriberStack(null);
                    }
                }
                return;
            }
            FormNoteHelper_E2.docu_reSearchSubscriberImplementation(formRun);
        }

        /// <summary>
        /// Makes the form reselect its notes through DocuSelect_Notes_E2, except for forms whose
        /// name contains FormPart_E2. StrScan returns 0 when the text is absent, so a form named
        /// SalesTable is refreshed, while RecordNotesFormPart_E2 is skipped. A pre handler may
        /// replace formRun, and the check uses the replaced value.
        /// </summary>
        public static void docu_reSearchSubscriberImplementation(FormRun formRun)
        {
            XppPrePostArgs args = null;
            FormRun _formRun;
            string _formName;
            if ((FormNoteHelper_E2.docu_reSearchSubscriberPreHandler != null) || (FormNoteHelper_E2.docu_reSearchSubscriberPostHandler != null))
            {
                args = new XppPrePostArgs((object)null);
                if (FormNoteHelper_E2.docu_reSearchSubscriberPreHandler != null)
                {
                    args.addArg("formRun", formRun);
                    FormNoteHelper_E2.docu_reSearchSubscriberPreHandler(args);
                    formRun = ((FormRun)args.getArg("formRun"));
                }
            }
            _formRun = formRun;
            _formName = _formRun.name();
            if (PredefinedFunctions.StrScan(_formName, "FormPart_E2", 1, PredefinedFunctions.Strlen(_formName)) == 0)
            {
                FormRun_ettachnotes_Extension.DocuSelect_Notes_E2(formRun);
            }
            if ((FormNoteHelper_E2.docu_reSearchSubscriberPostHandler != null))
            {
                args.setArg("formRun", formRun);
                args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                FormNoteHelper_E2.docu_reSearchSubscriberPostHandler(args);
            }
        }

        /// <summary>
        /// Handles the Info onActivate event with the same wrapper-chain dispatch, ending in
        /// Info_onActivateImplementation.
        /// </summary>
        [SubscribesTo("Info", "onActivate")]
        public static void Info_onActivate(FormRun formRun, Info info)
        {
            if (FormNoteHelper_E2CoCHelper.Info_onActivateList.Count >= 1)
            {
                System.Collections.Generic.Stack<int> cocStack = FormNoteHelper_E2.getInfo_onActivateStack();
                if (cocStack == null)
                {
                    FormNoteHelper_E2.setInfo_onActivateStack(new System.Collections.Generic.Stack<int>());
                    cocStack = FormNoteHelper_E2.getInfo_onActivateStack();
                }
                cocStack.Push(0);
                try
                {
                    FormNoteHelper_E2CoCHelper.nextInfo_onActivate(null, formRun, info);
                }
                finally
                {
                    cocStack.Pop();
                    if (cocStack.Count == 0)
                    {
                        FormNoteHelper_E2.setInfo_onActivateStack(null);
                    }
                }
                return;
            }
            FormNoteHelper_E2.Info_onActivateImplementation(formRun, info);
        }

        /// <summary>
        /// Has no behavior of its own. It passes formRun and info to the pre handler, which may
        /// replace them, and then to the post handler.
        /// </summary>
        public static void Info_onActivateImplementation(FormRun formRun, Info info)
        {
            XppPrePostArgs args = null;
            if ((FormNoteHelper_E2.Info_onActivatePreHandler != null) || (FormNoteHelper_E2.Info_onActivatePostHandler != null))
            {
                args = new XppPrePostArgs((object)null);
                if (FormNoteHelper_E2.Info_onActivatePreHandler != null)
                {
                    args.addArg("formRun", formRun);
                    args.addArg("info", info);
                    FormNoteHelper_E2.Info_onActivatePreHandler(args);
                    formRun = ((FormRun)args.getArg("formRun"));
                    info = ((Info)args.getArg("info"));
                }
            }
            if ((FormNoteHelper_E2.Info_onActivatePostHandler != null))
            {
                args.setArg("formRun", formRun);
                args.setArg("info", info);
                args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                FormNoteHelper_E2.Info_onActivatePostHandler(args);
            }
        }

        /// <summary>
        /// Class id returned by handle().
        /// </summary>
        public static readonly int __k_FormNoteHelper_E2Id;
        /// <summary>
        /// Optional static pre and post handler delegates, one pair per hooked method.
        /// ApplyFormPart and each Implementation method call the pre handler before their work and
        /// the post handler after it, building the XppPrePostArgs only when at least one of the
        /// pair is set.
        /// </summary>
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate ApplyFormPartPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate ApplyFormPartPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postInitPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postInitPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate shouldExpandFactPanePreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate shouldExpandFactPanePostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate docu_reSearchSubscriberPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate docu_reSearchSubscriberPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate Info_onActivatePreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate Info_onActivatePostHandler;
        /// <summary>
        /// Per-instance map from a name to an index stack, created lazily by getCocStack.
        /// </summary>
        private System.Collections.Generic.Dictionary<System.String, System.Collections.Generic.Stack<System.Int32>> cocStacks;
        /// <summary>
        /// Holds the registered wrapper delegates for the four chained methods, together with the
        /// next... methods that step through them. Wrappers are called in list order, index 0
        /// first. The initial capacity of 4 does not limit how many can be added.
        /// </summary>
        public class FormNoteHelper_E2CoCHelper
        {
            public static System.Collections.Generic.List<FormNoteHelper_E2.PostInitDelegate> postInitList = new System.Collections.Generic.List<FormNoteHelper_E2.PostInitDelegate>(4);
            public static System.Collections.Generic.List<FormNoteHelper_E2.ShouldExpandFactPaneDelegate> shouldExpandFactPaneList = new System.Collections.Generic.List<FormNoteHelper_E2.ShouldExpandFactPaneDelegate>(4);
            public static System.Collections.Generic.List<FormNoteHelper_E2.Docu_reSearchSubscriberDelegate> docu_reSearchSubscriberList = new System.Collections.Generic.List<FormNoteHelper_E2.Docu_reSearchSubscriberDelegate>(4);
            public static System.Collections.Generic.List<FormNoteHelper_E2.Info_onActivateDelegate> Info_onActivateList = new System.Collections.Generic.List<FormNoteHelper_E2.Info_onActivateDelegate>(4);

            /// <summary>
            /// Calls the wrapper at the index on top of the session stack, after first advancing
            /// that index, so a wrapper that calls nextPostInit again reaches the next wrapper.
            /// With two wrappers: top 0 calls list[0] and leaves top 1; its next call runs list[1]
            /// and leaves top 2. A further call finds 2 not below the count and runs
            /// postInitImplementation. A missing or empty stack goes straight to the
            /// implementation.
            /// </summary>
            public static void nextPostInit(FormNoteHelper_E2 instance, Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs arg0)
            {
                System.Collections.Generic.Stack<int> cocStack = FormNoteHelper_E2.getPostInitStack();
                System.Collections.Generic.Stack<int> cocStack2 = cocStack;
                if (cocStack != null && FormNoteHelper_E2CoCHelper.postInitList != null && cocStack2.Count != 0)
                {
                    int num = cocStack2.Peek();
                    if (num < FormNoteHelper_E2CoCHelper.postInitList.Count)
                    {
                        FormNoteHelper_E2.PostInitDelegate func = FormNoteHelper_E2CoCHelper.postInitList[num];
                        Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs _arg0 = arg0;
                        System.Collections.Generic.Stack<int> stack = cocStack2;
                        stack.Pop();
                        stack.Push(num + 1);
                        func(_arg0);
                        return;
                    }
                }
                FormNoteHelper_E2.postInitImplementation(arg0);
            }

            /// <summary>
            /// Steps the same way as nextPostInit but returns the wrapper's result, or the
            /// implementation's result once the wrappers run out.
            /// </summary>
            [System.Diagnostics.DebuggerHidden]
            public static bool nextShouldExpandFactPane(FormNoteHelper_E2 instance)
            {
                System.Collections.Generic.Stack<int> cocStack = FormNoteHelper_E2.getShouldExpandFactPaneStack();
                System.Collections.Generic.Stack<int> cocStack2 = cocStack;
                if (cocStack != null && FormNoteHelper_E2CoCHelper.shouldExpandFactPaneList != null && cocStack2.Count != 0)
                {
                    int num = cocStack2.Peek();
                    if (num < FormNoteHelper_E2CoCHelper.shouldExpandFactPaneList.Count)
                    {
                        FormNoteHelper_E2.ShouldExpandFactPaneDelegate func = FormNoteHelper_E2CoCHelper.shouldExpandFactPaneList[num];
                        System.Collections.Generic.Stack<int> stack = cocStack2;
                        stack.Pop();
                        stack.Push(num + 1);
                        bool flag = func();
                        return flag;
                    }
                }
                bool flag2 = FormNoteHelper_E2.shouldExpandFactPaneImplementation();
                return flag2;
            }

            /// <summary>
            /// Steps the same way as nextPostInit through the docu_reSearchSubscriber wrappers,
            /// passing the form run along.
            /// </summary>
            public static void nextDocu_reSearchSubscriber(FormNoteHelper_E2 instance, FormRun arg0)
            {
                System.Collections.Generic.Stack<int> cocStack = FormNoteHelper_E2.getDocu_reSearchSubscriberStack();
                System.Collections.Generic.Stack<int> cocStack2 = cocStack;
                if (cocStack != null && FormNoteHelper_E2CoCHelper.docu_reSearchSubscriberList != null && cocStack2.Count != 0)
                {
                    int num = cocStack2.Peek();
                    if (num < FormNoteHelper_E2CoCHelper.docu_reSearchSubscriberList.Count)
                    {
                        FormNoteHelper_E2.Docu_reSearchSubscriberDelegate func = FormNoteHelper_E2CoCHelper.docu_reSearchSubscriberList[num];
                        FormRun _arg0 = arg0;
                        System.Collections.Generic.Stack<int> stack = cocStack2;
                        stack.Pop();
                        stack.Push(num + 1);
                        func(_arg0);
                        return;
                    }
                }
                FormNoteHelper_E2.docu_reSearchSubscriberImplementation(arg0);
            }

            /// <summary>
            /// Steps the same way through the Info_onActivate wrappers, passing both the form run
            /// and the infolog.
            /// </summary>
            public static void nextInfo_onActivate(FormNoteHelper_E2 instance, FormRun arg0, Info arg1)
            {
                System.Collections.Generic.Stack<int> cocStack = FormNoteHelper_E2.getInfo_onActivateStack();
                System.Collections.Generic.Stack<int> cocStack2 = cocStack;
                if (cocStack != null && FormNoteHelper_E2CoCHelper.Info_onActivateList != null && cocStack2.Count != 0)
                {
                    int num = cocStack2.Peek();
                    if (num < FormNoteHelper_E2CoCHelper.Info_onActivateList.Count)
                    {
                        FormNoteHelper_E2.Info_onActivateDelegate func = FormNoteHelper_E2CoCHelper.Info_onActivateList[num];
                        FormRun _arg0 = arg0;
                        Info _arg1 = arg1;
                        System.Collections.Generic.Stack<int> stack = cocStack2;
                        stack.Pop();
                        stack.Push(num + 1);
                        func(_arg0, _arg1);
                        return;
                    }
                }
                FormNoteHelper_E2.Info_onActivateImplementation(arg0, arg1);
            }
        }
        
        /// <summary>
        /// Returns the stack stored under p. On first use it creates the dictionary, and for a new
        /// key an empty stack, so repeated calls with one key share one stack.
        /// </summary>
        private System.Collections.Generic.Stack<int> getCocStack(string p)
        {
            if (cocStacks == null)
                cocStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            System.Collections.Generic.Stack<int> result;
            if (cocStacks.TryGetValue(p, out result))
                return result;
            result = new System.Collections.Generic.Stack<int>();
            cocStacks.Add(p, result);
            return result;
        }
        /// <summary>
        /// Removes the stack for p. Dictionary.Remove ignores a missing key, but the dictionary
        /// must already exist, so getCocStack has to have run on this instance first.
        /// </summary>
        private void removeCocStack(string p)
        {
            cocStacks.Remove(p);
        }
        
        /// <summary>
        /// Wrapper signatures for the four chained methods; each matches the arguments its next...
        /// method forwards.
        /// </summary>
        public delegate void Docu_reSearchSubscriberDelegate(FormRun p0);
        
        public delegate void PostInitDelegate(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs p0);
        
        public delegate bool ShouldExpandFactPaneDelegate();
        
        public delegate void Info_onActivateDelegate(FormRun p0, Info p1);
        
        /// <summary>
        /// Each of the four dispatch stacks lives in session storage, under a key built from this
        /// type's handle and a fixed slot: 1 for postInit, 2 for shouldExpandFactPane, 3 for
        /// docu_reSearchSubscriber, 4 for Info_onActivate. The stacks are therefore per session,
        /// and a null result means no dispatch is in progress.
        /// </summary>
        public static System.Collections.Generic.Stack<int> getPostInitStack()
        {
            return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(FormNoteHelper_E2).TypeHandle.Value.ToInt64(), 1));
        }
        
        /// <summary>
        /// Storing null, as the dispatchers do when their stack empties, clears the slot so the
        /// next call creates a new stack.
        /// </summary>
        public static void setPostInitStack(System.Collections.Generic.Stack<int> value)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(FormNoteHelper_E2).TypeHandle.Value.ToInt64(), 1), value);
        }
        
        /// <summary>
        /// Slot 2 of the session storage, read by shouldExpandFactPane and
        /// nextShouldExpandFactPane.
        /// </summary>
        public static System.Collections.Generic.Stack<int> getShouldExpandFactPaneStack()
        {
            return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(FormNoteHelper_E2).TypeHandle.Value.ToInt64(), 2));
        }
        
        public static void setShouldExpandFactPaneStack(System.Collections.Generic.Stack<int> value)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(FormNoteHelper_E2).TypeHandle.Value.ToInt64(), 2), value);
        }
        
        /// <summary>
        /// Slot 3 of the session storage, read by docu_reSearchSubscriber and its next... method.
        /// </summary>
        public static System.Collections.Generic.Stack<int> getDocu_reSearchSubscriberStack()
        {
            return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(FormNoteHelper_E2).TypeHandle.Value.ToInt64(), 3));
        }
        
        public static void setDocu_reSearchSubscriberStack(System.Collections.Generic.Stack<int> value)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(FormNoteHelper_E2).TypeHandle.Value.ToInt64(), 3), value);
        }
        
        /// <summary>
        /// Slot 4 of the session storage, read by Info_onActivate and nextInfo_onActivate.
        /// </summary>
        public static System.Collections.Generic.Stack<int> getInfo_onActivateStack()
        {
            return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(FormNoteHelper_E2).TypeHandle.Value.ToInt64(), 4));
        }
        
        public static void setInfo_onActivateStack(System.Collections.Generic.Stack<int> value)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(FormNoteHelper_E2).TypeHandle.Value.ToInt64(), 4), value);
        }
    }
}
