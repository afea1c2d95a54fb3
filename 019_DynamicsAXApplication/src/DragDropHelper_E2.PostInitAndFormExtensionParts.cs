/*
 * Adds drag-and-drop support to forms after they initialise, and holds the form-extension steps
 * that place part references and controls in a form design. postInitCore either passes the
 * caller's form name to the first drag-and-drop control on the form or, if there is none, may
 * expand the DragDropFormPart_E2 fact box, with shouldExpandFactPane deciding. The
 * ApplyFormExtension methods sort extension items by position type and record each new part in a
 * shared name-to-control map, so later items can find it as a previous sibling. The
 * model-information methods find an artifact's first model and store a text summary of it under a
 * form-and-extension key.
 */
namespace Dynamics.AX.Application
{
    using System;

    public sealed partial class DragDropHelper_E2 : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        /// <summary>
        /// Expects args.getThis() to be a FormRun. The trace-enter event and the publisher scope
        /// open before any work. The finally block writes the matching exit event and leaves the
        /// scope only when ck shows it was entered, so an exception part way through still closes
        /// both. When isdisabled() returns true, only the calls involving ti and tj run.
        /// </summary>
        public static void postInitCore(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs sj = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool ck = false;
            // Static fields are initialised before the trace entry, and each traced method below
            // does the same.
            __InitStaticFields();
            try
            {
                // The enter and exit trace events carry the same source path, method name and
                // number, so they pair up in traces.
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::postInit", 1504u);
                // BEGIN PUBLISHER
                ck = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.postInit", 2, "Fenvaza");
                // sj is created only when ti or tj is set. When both are null it stays null, and
                // the block at the end that uses it is also skipped. When only tj is set, sj is
                // created empty and gets "args" just before the call at the end.
                if (((object)ti != null) || ((object)tj != null))
                {
                    sj = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if ((object)ti != null)
                    {
                        // args goes into sj before ti runs and is read back afterwards, so
                        // whatever sj holds under "args" after the call is what the rest of the
                        // method works with.
                        sj.addArg("args", args);
                        ti(sj);
                        args = (Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs)sj.getArg("args");
                    }
                }
                // END PUBLISHER

                if (!isdisabled())
                {
                    // The cast assumes the event came from a form run.
                    FormRun formRun = ((FormRun)args.getThis());
                    // Mobile display targets are skipped, and the form name must also pass
                    // addToForm. Because && short-circuits, addToForm is not called for mobile
                    // forms.
                    if (formRun.getDisplayTarget() != FormDisplayTarget.Mobile && addToForm(formRun.name()))
                    {
                        makeCall();
                        // When caller is null or false by X++ truthiness, no form name is passed
                        // to the control below.
                        Microsoft.Dynamics.Ax.Xpp.XppObjectBase caller = formRun.args().caller();
                        Microsoft.Dynamics.Ax.Xpp.List xList = formRun.controlList();
                        Microsoft.Dynamics.Ax.Xpp.ListEnumerator enumerator = xList.getEnumerator();
                        FormControl ctrl;
                        DragDropControl_E2 dragDropControl;
                        bool dragDropControlFound = false;

                        // The loop stops at the first control whose class id equals the
                        // drag-and-drop control id, so with several such controls only the first
                        // in controlList order gets the form name. An empty list leaves
                        // dragDropControlFound false and falls through to the fact box branch.
                        while (!dragDropControlFound && enumerator.Movenext())
                        {
                            ctrl = (FormControl)enumerator.Current();
                            // classidget gives the exact runtime class id, so only controls whose
                            // class id equals DragDropControl_E2's match here.
                            if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.classidget(ctrl, FormControl.__k_FormControlId), DragDropControl_E2.__k_DragDropControl_E2Id))
                            {
                                dragDropControl = (DragDropControl_E2)ctrl;
                                if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(caller))
                                {
                                    // The caller's name is fetched by a reflection call rather
                                    // than a typed method call. The result is converted to a
                                    // string and passed with false as the second argument.
                                    dragDropControl.parmFormName(Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(Microsoft.Dynamics.Ax.Xpp.XppObjectBase.MakeReflectionCallOnObjectType(caller, "name", new object[0])), false);
                                }
                                // This flag is set even when caller is empty, so a found control
                                // always suppresses the fact box branch below.
                                dragDropControlFound = true;
                            }
                        }

                        // The fact box is considered only when the form has no drag-and-drop
                        // control, so this method never sets up both.
                        if (!dragDropControlFound)
                        {
                            // getControlFromName searches the form definition from formRun.form(),
                            // and its result is cast to a part reference build control.
                            FormBuildPartReferenceControl factBoxPart = (FormBuildPartReferenceControl)(getControlFromName(formRun.form(), "DragDropFormPart_E2"));

                            if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(factBoxPart))
                            {
                                // Expansion takes three steps. The form run is told to open the
                                // fact box pane at start, the build control is marked expanded,
                                // and the running control of the same name, if found, is expanded
                                // directly. When shouldExpandFactPane returns false, the part
                                // stays as the form defines it.
                                if (shouldExpandFactPane())
                                {
                                    formRun.expandFactBoxPaneAtStart();
                                    factBoxPart.expanded(AutoNoYes.Yes);
                                    // The running control is looked up in formRun.design() by the
                                    // build control's name. A missing match is skipped rather than
                                    // raised as an error.
                                    FormPartReferenceControl ctl = (FormPartReferenceControl)(formRun.design().controlName(((FormBuildContainerControl)factBoxPart).name()));
                                    if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(ctl))
                                    {
                                        ctl.Expand(true);
                                    }
                                }
                            }
                        }
                    }
                }

                // sj is never null here, since it is created whenever tj is set. The args passed
                // here is the value after any replacement read back from sj earlier, and the call
                // is marked Post.
                if ((object)tj != null)
                {
                    sj.setArg("args", args);
                    sj.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    tj(sj);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::postInit", 1504u);
                // ck is true only when EnterPublisherScope returned true. An exception thrown
                // before that call leaves ck false, and the scope is then not left.
                if (ck)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.postInit", 2, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Calls go through the chain in DragDropHelper_E2CoCHelper whenever
        /// shouldExpandFactPaneList has entries, with the stack from GetCocStack21 counting how
        /// deeply those calls nest. Otherwise shouldExpandFactPaneBase gives the answer, and
        /// postInitCore uses it to decide whether to expand the fact box.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public static bool shouldExpandFactPane()
        {
            // With an empty shouldExpandFactPaneList the default rule in shouldExpandFactPaneBase
            // runs directly, and the stack below is never touched.
            if (DragDropHelper_E2CoCHelper.shouldExpandFactPaneList.Count <= 0)
            {
                return shouldExpandFactPaneBase();
            }
            try
            {
                // The stack is created lazily on the outermost chained call. An inner call finds
                // it already there and only pushes another entry, so a depth of two means one
                // chained call is running inside another.
                if (GetCocStack21() == null)
                {
                    SetCocStack21(new System.Collections.Generic.Stack<int>());
                }
                // The push before the chain call is always undone in the finally block, even if
                // the chain throws. SetCocStack21(null) is reached only when the count falls back
                // to zero, so in nested calls only the outermost one does it.
                GetCocStack21().Push(0);
                return DragDropHelper_E2CoCHelper.shouldExpandFactPane(null);
            }
            finally
            {
                GetCocStack21().Pop();
                if (GetCocStack21().Count <= 0)
                {
                    SetCocStack21(null);
                }
            }
        }

        /// <summary>
        /// This is the default rule, wrapped by the optional shouldExpandFactPanePreHandler and
        /// shouldExpandFactPanePostHandler delegates. result starts false, and only the settings
        /// branch can set it to true.
        /// </summary>
        public static bool shouldExpandFactPaneBase()
        {
            bool result = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool publisherScope = false;
            __InitStaticFields();
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::shouldExpandFactPane", 1532u);
                // BEGIN PUBLISHER
                publisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.shouldExpandFactPane", 2, "Fenvaza");
                // prePostArgs is created when either handler is set, so the post block further
                // down has an object even when only the post handler exists. The pre handler
                // receives an args object with no arguments added, and nothing is read back from
                // it.
                if ((shouldExpandFactPanePreHandler != null) || (shouldExpandFactPanePostHandler != null))
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (shouldExpandFactPanePreHandler != null)
                    {
                        shouldExpandFactPanePreHandler(prePostArgs);
                    }
                }
                // END PUBLISHER

                if (SysTaskRecorder.isRecording())
                {
                    // Task recording and mobile mode both force false before any setting is read,
                    // so neither SysUserInfo nor DragDropParameters_E2 is queried in those cases.
                    result = false;
                }
                else if (SysAppMobile.isMobileMode())
                {
                    result = false;
                }
                else
                {
                    // The per-user value is read by field name through getFieldValue and cast to
                    // the extensible enum. A Default value there defers to the DragDropExpanded
                    // value from DragDropParameters_E2.find().
                    Dynamics.AX.Application.DragDropExpanded_E2 userDragDropExpanded = (Dynamics.AX.Application.DragDropExpanded_E2)(((SysUserInfo)SysUserInfo.find()).getFieldValue("DragDropExpanded_E2"));
                    if (userDragDropExpanded == Dynamics.AX.Application.ExtensibleEnumValues.DragDropExpanded_E2_Values.Default)
                    {
                        userDragDropExpanded = DragDropParameters_E2.find().DragDropExpanded;
                    }
                    // Only No yields false, so any other value yields true, including a Default
                    // left in the parameters as well. For example, user Default with parameters No
                    // gives false, and user Yes gives true whatever the parameters hold.
                    if (userDragDropExpanded == Dynamics.AX.Application.ExtensibleEnumValues.DragDropExpanded_E2_Values.No)
                    {
                        result = false;
                    }
                    else
                    {
                        result = true;
                    }
                }

                // When shouldExpandFactPanePostHandler is set, it sees the computed value as the
                // return value, and whatever it leaves there becomes the result.
                if (shouldExpandFactPanePostHandler != null)
                {
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(result);
                    shouldExpandFactPanePostHandler(prePostArgs);
                    result = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::shouldExpandFactPane", 1532u);
                if (publisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.shouldExpandFactPane", 2, "Fenvaza");
                }
            }
            // An exception from a handler or a settings lookup skips this return and propagates
            // once the finally block has run.
            return result;
        }

        /// <summary>
        /// Returns the first ModelInfo that GetModelsOfMetadataArtifact yields for the named
        /// artifact and type, or null when the list is empty. Any further models are ignored.
        /// </summary>
        public static Microsoft.Dynamics.AX.Metadata.MetaModel.ModelInfo getArtifactModelInformation(System.String _artifactName, System.Type _artifactType)
        {
            bool publisherScope = false;
            __InitStaticFields();
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getArtifactModelInformation", 1542u);
                // BEGIN PUBLISHER
                publisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.getArtifactModelInformation", 2, "Fenvaza");
                // END PUBLISHER

                System.Collections.Generic.IList<Microsoft.Dynamics.AX.Metadata.MetaModel.ModelInfo> modelInformationObjects = Microsoft.Dynamics.Ax.Xpp.MetadataSupport.GetModelsOfMetadataArtifact(_artifactName, _artifactType);
                System.Collections.Generic.IEnumerator<Microsoft.Dynamics.AX.Metadata.MetaModel.ModelInfo> modelInformation = modelInformationObjects.GetEnumerator();
                if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(modelInformation.MoveNext()))
                {
                    return modelInformation.Current;
                }
                return null;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getArtifactModelInformation", 1542u);
                if (publisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.getArtifactModelInformation", 2, "Fenvaza");
                }
            }
        }

        private static string SummarizeModelInformation(Microsoft.Dynamics.AX.Metadata.MetaModel.ModelInfo _modelInformation)
        {
            __InitStaticFields();
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::SummarizeModelInformation", 1547u);
                string name = _modelInformation.Name;
                string displayName = _modelInformation.DisplayName;
                string description = _modelInformation.Description;
                string publisher = _modelInformation.Publisher;
                string vsn = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt("%1.%2.%3.%4", _modelInformation.VersionMajor, _modelInformation.VersionMinor, _modelInformation.VersionBuild, _modelInformation.VersionRevision);
                // Each value is packed and placed at a fixed index from 0 to 4 of the five-slot
                // array before con2Str joins them, so each value's place in the summary string
                // follows these indexes.
                object[] summary = new object[5];
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(name), 0, summary);
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(displayName), 1, summary);
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(description), 2, summary);
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(publisher), 3, summary);
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(vsn), 4, summary);
                return Global.con2Str(summary);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::SummarizeModelInformation", 1547u);
            }
        }

        /// <summary>
        /// Stores the summary of a form extension's model in the tracker named
        /// AppTrackerFormExtensionsTracker. The key is con2Str of three values: "FormExtension",
        /// the form name and the extension name. Recording the same form and extension pair again
        /// therefore calls SetValue with the same key.
        /// </summary>
        public static void RecordFormExtensionModelInformation(
            System.String _formName,
            System.String _formExtensionName,
            Microsoft.Dynamics.AX.Metadata.MetaModel.ModelInfo _modelInformation)
        {
            bool publisherScope = false;
            __InitStaticFields();
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::RecordFormExtensionModelInformation", 1559u);
                // BEGIN PUBLISHER
                publisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.RecordFormExtensionModelInformation", 2, "Fenvaza");
                // END PUBLISHER

                if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(_modelInformation))
                {
                    // Nothing is recorded when _modelInformation is null, which is what
                    // getArtifactModelInformation returns for an artifact with no models. A new
                    // tracker object is created on every call, and SetValue receives false as its
                    // third argument.
                    Microsoft.Dynamics365.ApplicationTracker.Xpp.XppDataTracker tracker = new Microsoft.Dynamics365.ApplicationTracker.Xpp.XppDataTracker("AppTrackerFormExtensionsTracker");
                    object[] trackerKey = new object[3];
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack("FormExtension"), 0, trackerKey);
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(_formName), 1, trackerKey);
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(_formExtensionName), 2, trackerKey);
                    tracker.SetValue(Global.con2Str(trackerKey), SummarizeModelInformation(_modelInformation), false);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::RecordFormExtensionModelInformation", 1559u);
                if (publisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.RecordFormExtensionModelInformation", 2, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Adds one extension part reference as a FormPartReferenceControl in the form design and
        /// registers it in formControlMap under the part's name. It returns without change when the
        /// form already has a control of that name, so applying the same part twice adds it only
        /// once.
        /// </summary>
        private static void ApplyFormExtensionPartReference(Microsoft.Dynamics.AX.Metadata.MetaModel.AxFormExtensionPartReference part, Form form, Microsoft.Dynamics.Ax.Xpp.Map formControlMap)
        {
            __InitStaticFields();
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::ApplyFormExtensionPartReference", 1603u);
                FormBuildControl previousControl = null;
                if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(getControlFromName(form, part.FormPartReference.Name)))
                {
                    return;
                }
                // The previous sibling is looked up by its exact name first, then with the
                // "__Generated_FormPart_" prefix. A sibling named "Notes" is therefore also found
                // when the map holds "__Generated_FormPart_Notes". A null sibling name, or a name
                // missing under both forms, leaves previousControl null.
                if (!Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(part.PreviousSibling, (string)null))
                {
                    if (formControlMap.exists(part.PreviousSibling))
                    {
                        previousControl = (FormBuildControl)formControlMap.lookup(part.PreviousSibling);
                    }
                    else
                    {
                        string partPreviousSibling = Microsoft.Dynamics.Ax.Xpp.PlusHelper.Plus("__Generated_FormPart_", part.PreviousSibling);
                        if (formControlMap.exists(partPreviousSibling))
                        {
                            previousControl = (FormBuildControl)formControlMap.lookup(partPreviousSibling);
                        }
                    }
                }
                // Only part reference controls are kept as anchors. Any other control type found
                // in the map becomes null here, so a part cannot be anchored after, say, a group
                // control.
                previousControl = (previousControl as FormBuildPartReferenceControl);
                // addSibling is true only for AfterItem, so Begin and every other position type
                // pass false to addControlEx.
                bool addSibling = part.PositionType == Microsoft.Dynamics.AX.Metadata.Core.MetaModel.ExtensionItemPositionType.AfterItem;
                // This second duplicate check uses the map rather than the form, so a name
                // recorded earlier in the same pass is not added again.
                if (formControlMap.exists(part.FormPartReference.Name))
                {
                    return;
                }
                Microsoft.Dynamics.Ax.Xpp.XppObjectBase newControl = form.design().addControlEx("FormPartReferenceControl", part.FormPartReference.Name, previousControl, addSibling);
                // The new control goes into the map before its properties are set, so parts
                // applied later in the same pass can use it as their previous sibling.
                formControlMap.insert(part.FormPartReference.Name, newControl);
                // Each reflection call copies one field of the part's FormPartReference onto the
                // new control: the menu item name as target, then run mode, data source, data
                // source relation and visibility.
                Microsoft.Dynamics.Ax.Xpp.XppObjectBase.MakeReflectionCallOnObjectType(newControl, "targetName", new object[] { part.FormPartReference.MenuItemName });
                Microsoft.Dynamics.Ax.Xpp.XppObjectBase.MakeReflectionCallOnObjectType(newControl, "parmRunMode", new object[] { part.FormPartReference.RunMode });
                Microsoft.Dynamics.Ax.Xpp.XppObjectBase.MakeReflectionCallOnObjectType(newControl, "datasource", new object[] { part.FormPartReference.DataSource });
                Microsoft.Dynamics.Ax.Xpp.XppObjectBase.MakeReflectionCallOnObjectType(newControl, "datasourceRelation", new object[] { part.FormPartReference.DataSourceRelation });
                Microsoft.Dynamics.Ax.Xpp.XppObjectBase.MakeReflectionCallOnObjectType(newControl, "visible", new object[] { part.FormPartReference.Visible });
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::ApplyFormExtensionPartReference", 1603u);
            }
        }
        /// <summary>
        /// Applies every part reference of an extension in three groups: Begin parts first, then
        /// AfterItem parts, then all the rest. Parts with a null FormPartReference, or with a blank
        /// or whitespace name, are dropped before grouping.
        /// </summary>
        private static void ApplyFormExtensionAddFormParts(Form form, Microsoft.Dynamics.AX.Metadata.MetaModel.AxFormExtension extension, Microsoft.Dynamics.Ax.Xpp.Map formControlMap)
        {
            __InitStaticFields();
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::ApplyFormExtensionAddFormParts", 1661u);
                Microsoft.Dynamics.AX.Metadata.Core.Collections.IKeyedObjectCollection parts = null;
                Microsoft.Dynamics.AX.Metadata.MetaModel.AxFormExtensionPartReference part = null;
                Microsoft.Dynamics.Ax.Xpp.List startOrder = new Microsoft.Dynamics.Ax.Xpp.List(Microsoft.Dynamics.Ax.Xpp.Types.Class);
                Microsoft.Dynamics.Ax.Xpp.List beginOrder = new Microsoft.Dynamics.Ax.Xpp.List(Microsoft.Dynamics.Ax.Xpp.Types.Class);
                Microsoft.Dynamics.Ax.Xpp.List endOrder = new Microsoft.Dynamics.Ax.Xpp.List(Microsoft.Dynamics.Ax.Xpp.Types.Class);
                parts = extension.Parts;
                for (int partIndex = 0; partIndex < parts.Count; partIndex++)
                {
                    part = (Microsoft.Dynamics.AX.Metadata.MetaModel.AxFormExtensionPartReference)parts.getObject(partIndex);
                    if ((!Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(part.FormPartReference, null) && !Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(string.IsNullOrWhiteSpace(part.FormPartReference.Name))))
                    {
                        // addStart reverses metadata order within the Begin and AfterItem groups,
                        // while addEnd keeps it for the rest. For parts in the order A (Begin), B
                        // (AfterItem), C (Begin) and D (any other position), the calls run C, A,
                        // B, D.
                        switch (part.PositionType)
                        {
                            case Microsoft.Dynamics.AX.Metadata.Core.MetaModel.ExtensionItemPositionType.Begin:
                                beginOrder.addStart(part);
                                break;
                            case Microsoft.Dynamics.AX.Metadata.Core.MetaModel.ExtensionItemPositionType.AfterItem:
                                startOrder.addStart(part);
                                break;
                            default:
                                endOrder.addEnd(part);
                                break;
                        }
                    }
                }
                // Begin parts are applied before AfterItem parts, so an AfterItem part can name a
                // Begin part from the same extension as its previous sibling and find it in
                // formControlMap.
                Microsoft.Dynamics.Ax.Xpp.ListEnumerator partCol = beginOrder.getEnumerator();
                while (partCol.Movenext())
                {
                    part = (Microsoft.Dynamics.AX.Metadata.MetaModel.AxFormExtensionPartReference)partCol.Current();
                    ApplyFormExtensionPartReference(part, form, formControlMap);
                }
                partCol = startOrder.getEnumerator();
                while (partCol.Movenext())
                {
                    part = (Microsoft.Dynamics.AX.Metadata.MetaModel.AxFormExtensionPartReference)partCol.Current();
                    ApplyFormExtensionPartReference(part, form, formControlMap);
                }
                partCol = endOrder.getEnumerator();
                while (partCol.Movenext())
                {
                    part = (Microsoft.Dynamics.AX.Metadata.MetaModel.AxFormExtensionPartReference)partCol.Current();
                    ApplyFormExtensionPartReference(part, form, formControlMap);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::ApplyFormExtensionAddFormParts", 1661u);
            }
        }
        /// <summary>
        /// Applies an extension's added controls through ApplyFormExtensionAdditionalControl,
        /// passing the design fetched once from form.design() and the shared formControlMap. Unlike
        /// parts, no control is dropped for a missing name. Controls whose position is neither
        /// Begin nor AfterItem are applied at once, during the first pass and in metadata order.
        /// Begin controls follow, then AfterItem controls.
        /// </summary>
        private static void ApplyFormExtensionAdditionalControls(Form form, Microsoft.Dynamics.AX.Metadata.MetaModel.AxFormExtension extension, Microsoft.Dynamics.Ax.Xpp.Map formControlMap)
        {
            __InitStaticFields();
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::ApplyFormExtensionAdditionalControls", 1719u);
                FormBuildDesign design = null;
                Microsoft.Dynamics.AX.Metadata.MetaModel.AxFormExtensionControl ctr = null;
                Microsoft.Dynamics.AX.Metadata.Core.Collections.IKeyedObjectCollection controls = null;
                Microsoft.Dynamics.Ax.Xpp.List controlList = null;
                Microsoft.Dynamics.Ax.Xpp.ListEnumerator controlCol = null;
                Microsoft.Dynamics.Ax.Xpp.List startOrder = new Microsoft.Dynamics.Ax.Xpp.List(Microsoft.Dynamics.Ax.Xpp.Types.Class);
                Microsoft.Dynamics.Ax.Xpp.List beginOrder = new Microsoft.Dynamics.Ax.Xpp.List(Microsoft.Dynamics.Ax.Xpp.Types.Class);
                controls = extension.Controls;
                controlList = new Microsoft.Dynamics.Ax.Xpp.List(Microsoft.Dynamics.Ax.Xpp.Types.Class);
                // The keyed collection is copied into a List in index order, and the grouping loop
                // walks that copy.
                for (int i = 0; i < controls.Count; i++)
                {
                    controlList.addEnd(controls.getObject(i));
                }
                controlCol = controlList.getEnumerator();
                design = form.design();
                while (controlCol.Movenext())
                {
                    ctr = (Microsoft.Dynamics.AX.Metadata.MetaModel.AxFormExtensionControl)controlCol.Current();
                    // As with parts, addStart reverses metadata order within the Begin and
                    // AfterItem groups. Two Begin controls X and Y, in that order, are applied Y
                    // then X.
                    switch (ctr.PositionType)
                    {
                        case Microsoft.Dynamics.AX.Metadata.Core.MetaModel.ExtensionItemPositionType.Begin:
                            beginOrder.addStart(ctr);
                            break;
                        case Microsoft.Dynamics.AX.Metadata.Core.MetaModel.ExtensionItemPositionType.AfterItem:
                            startOrder.addStart(ctr);
                            break;
                        default:
                            ApplyFormExtensionAdditionalControl(ctr, form, design, extension, formControlMap);
                            break;
                    }
                }
                controlCol = beginOrder.getEnumerator();
                while (controlCol.Movenext())
                {
                    ctr = (Microsoft.Dynamics.AX.Metadata.MetaModel.AxFormExtensionControl)controlCol.Current();
                    ApplyFormExtensionAdditionalControl(ctr, form, design, extension, formControlMap);
                }
                controlCol = startOrder.getEnumerator();
                while (controlCol.Movenext())
                {
                    ctr = (Microsoft.Dynamics.AX.Metadata.MetaModel.AxFormExtensionControl)controlCol.Current();
                    ApplyFormExtensionAdditionalControl(ctr, form, design, extension, formControlMap);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::ApplyFormExtensionAdditionalControls", 1719u);
            }
        }
    }
}
