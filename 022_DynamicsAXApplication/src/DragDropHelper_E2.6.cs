/*
 * Decides whether a drag-and-drop fact pane should start expanded, finds the model that owns a
 * metadata artifact and records it per form extension, and adds form part references and extension
 * controls to a form design in a set order. Most entry points first check a delegate field on
 * DragDropHelper_E2CoCHelper and hand the call to it when it is set; otherwise they run a body
 * method with the same signature (qt through qz, and ra). shouldExpandFactPane first checks
 * shouldExpandFactPaneList and calls azm when that list has entries. The body methods wrap their
 * work in try/finally, so the exit trace, and any publisher scope that was opened, are closed even
 * when the work throws. formControlMap is shared by the form-building methods: it is read to find
 * a sibling to insert after, and it gains each new part reference control.
 */
namespace Dynamics.AX.Application
{
    using global::Dynamics.AX.Application;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.Metadata.MetaModel;
    using Microsoft.Dynamics.AX.Metadata.Core.MetaModel;
    using Microsoft.Dynamics.AX.Metadata.Core.Collections;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using Microsoft.Dynamics365.ApplicationTracker.Xpp;

    public sealed partial class DragDropHelper_E2 : XppObjectBase
    {
        /// <summary>
        /// When shouldExpandFactPaneList holds entries, the call goes through azm inside a push/pop
        /// bracket. Otherwise the ayb delegate is used if it is set, and qt runs only when neither
        /// case applies.
        /// </summary>
        [DebuggerHidden]
        public static bool shouldExpandFactPane()
        {
            if (DragDropHelper_E2CoCHelper.shouldExpandFactPaneList.Count > 0)
            {
                try
                {
                    // The stack is created only when sj() returns null, so a nested call pushes
                    // onto the stack already in place instead of starting a new one.
                    if (sj() == null)
                    {
                        sk(new System.Collections.Generic.Stack<int>());
                    }
                    sj().Push(0);
                    return DragDropHelper_E2CoCHelper.azm(null);
                }
                finally
                {
                    // Popping in finally keeps pushes and pops balanced even if azm throws. When
                    // the count drops to zero, sk is given null, so the next outermost call builds
                    // a fresh stack.
                    sj().Pop();
                    if (sj().Count <= 0)
                    {
                        sk(null);
                    }
                }
            }
            else if (DragDropHelper_E2CoCHelper.ayb != null)
            {
                return DragDropHelper_E2CoCHelper.ayb.Invoke();
            }
            else
                return qt();

        }

        /// <summary>
        /// Computes the answer when no delegate takes over. The result is false while task
        /// recording is active or in mobile mode. Otherwise it comes from the user's
        /// DragDropExpanded_E2 value, falling back to the parameters record when that value is
        /// Default. The handlers ph and pi can observe the call, and pi can replace the result.
        /// </summary>
        public static bool qt()
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool           ret;
            bool           managedstartedHere = false;

            __InitStaticFields();
            try
            {
                // The exit trace in finally pairs with this enter trace, so every entry is closed
                // even when the body throws.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp",
                "Dynamics.AX.Application.DragDropHelper_E2::shouldExpandFactPane", 876u);

                // managedstartedHere records whether this call opened the publisher scope. The
                // finally block leaves the scope only in that case, so it never closes a scope
                // this call did not open.
                managedstartedHere = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.shouldExpandFactPane", 0x3C, "Fenvaza");
                // The args object is created when either handler is set, because pi reads and
                // writes it later. If ph is set, it runs before the result is computed, so no
                // return value is set yet.
                if (ph != null || pi != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (ph != null)
                    {
                        ph(xppPrePostArgs);
                    }
                }

                // Recording wins over every other setting: the result is false whatever the user
                // or parameter values are.
                if (SysTaskRecorder.isRecording())
                {
                    ret = false;
                }
                else
                {
                    if (SysAppMobile.isMobileMode())
                    {
                        ret = false;
                    }
                    else
                    {
                        // The per-user value is read by field name from the SysUserInfo record and
                        // cast to the enum, so the string must match the field name.
                        DragDropExpanded_E2 dragDropExpanded = (DragDropExpanded_E2)SysUserInfo.find().getFieldValue("DragDropExpanded_E2");
                        // Default defers to DragDropParameters_E2.find(). Example: a user value of
                        // Default with a parameter of No gives false, while a user value of Yes
                        // gives true whatever the parameter holds.
                        if (dragDropExpanded == ExtensibleEnumValues.DragDropExpanded_E2_Values.Default)
                        {
                            dragDropExpanded = DragDropParameters_E2.find().DragDropExpanded;
                        }
                        if (dragDropExpanded == ExtensibleEnumValues.DragDropExpanded_E2_Values.No)
                        {
                            ret = false;
                        }
                        else
                        {
                            // Yes and any other value both give true, so only No turns the result
                            // off.
                            if (dragDropExpanded == ExtensibleEnumValues.DragDropExpanded_E2_Values.Yes)
                            {
                                ret = true;
                            }
                            else
                            {
                                ret = true;
                            }
                        }
                    }
                }
                // pi receives the computed result in the args and may change it. Whatever value it
                // leaves there is converted back to bool and returned.
                if (pi != null)
                {
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(ret);
                    pi(xppPrePostArgs);
                    ret = CastHelper.ToBoolean(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp"
                , "Dynamics.AX.Application.DragDropHelper_E2::shouldExpandFactPane", 876u);
                if (managedstartedHere)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.shouldExpandFactPane", 60, "Fenvaza");
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns the ayc delegate's result when that delegate is set; otherwise it returns the
        /// first model that qu finds.
        /// </summary>
        [DebuggerHidden]
        public static ModelInfo getArtifactModelInformation(
            [In] string _artifactName,
            [In] System.Type _artifactType)
        {
            if (DragDropHelper_E2CoCHelper.ayc != null)
            {

                return DragDropHelper_E2CoCHelper.ayc.Invoke(_artifactName, _artifactType);

            }
            else
                return qu(_artifactName, _artifactType);

        }

        /// <summary>
        /// Returns the first model that MetadataSupport reports for the given artifact name and
        /// type. Only the first element is read, so any further models reported are ignored.
        /// </summary>
        public static ModelInfo qu([In] string      _artifactName,
                                   [In] System.Type _artifactType)
        {
            System.Collections.Generic.IEnumerator<ModelInfo> enumerator;
            ModelInfo   modelInformation;
            bool        managedstartedHere = false;

            __InitStaticFields();
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp"
            , "Dynamics.AX.Application.DragDropHelper_E2::getArtifactModelInformation", 886u);

                managedstartedHere = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.getArtifactModelInformation", 0x3C, "Fenvaza");
                enumerator = MetadataSupport.GetModelsOfMetadataArtifact(_artifactName, _artifactType).GetEnumerator();
                // A false MoveNext means the sequence was empty, and null is returned, so callers
                // must be ready for a null result.
                if (enumerator.MoveNext())
                {
                    modelInformation = enumerator.Current;
                }
                else
                {
                    modelInformation = null;
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp"
                , "Dynamics.AX.Application.DragDropHelper_E2::getArtifactModelInformation", 886u);
                if (managedstartedHere)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.getArtifactModelInformation", 60, "Fenvaza");
                }
            }

            return modelInformation;
        }

        /// <summary>
        /// Delegates to ayd when it is set, otherwise to qv. qw calls this method to build the
        /// value it stores.
        /// </summary>
        [DebuggerHidden]
        private static string SummarizeModelInformation([In] ModelInfo _modelInformation)
        {
            if (DragDropHelper_E2CoCHelper.ayd != null)
            {

                return DragDropHelper_E2CoCHelper.ayd.Invoke(_modelInformation);

            }
            else
                return qv(_modelInformation);

        }

        /// <summary>
        /// Packs the name, display name, description, publisher and a dotted version string into a
        /// five-slot container, then flattens it with con2Str. The argument is dereferenced without
        /// a check, so it must not be null; qw calls it only after testing the model info.
        /// </summary>
        private static string qv([In] ModelInfo _modelInformation)
        {
            __InitStaticFields();
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp",
                "Dynamics.AX.Application.DragDropHelper_E2::SummarizeModelInformation", 891u);

                string version = PredefinedFunctions.strfmt("%1.%2.%3.%4", new object[] { _modelInformation.VersionMajor, _modelInformation.VersionMinor, _modelInformation.VersionBuild, _modelInformation.VersionRevision });
                // Slots 0 to 4 are filled in a fixed order, and that order is the layout of the
                // summary string that qw stores.
                object[] summary = new object[5];
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(_modelInformation.Name), 0, summary);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(_modelInformation.DisplayName), 1, summary);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(_modelInformation.Description), 2, summary);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(_modelInformation.Publisher), 3, summary);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(version), 4, summary);
                return Global.con2Str(summary);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp",
                "Dynamics.AX.Application.DragDropHelper_E2::SummarizeModelInformation", 891u);
            }
        }

        /// <summary>
        /// Delegates to aye when it is set, otherwise to qw.
        /// </summary>
        [DebuggerHidden]
        public static void RecordFormExtensionModelInformation([In] string _formName,
                                                               [In] string _formExtensionName,
                                                               [In] ModelInfo _modelInformation)
        {
            if (DragDropHelper_E2CoCHelper.aye != null)
            {

                DragDropHelper_E2CoCHelper.aye.Invoke(_formName, _formExtensionName, _modelInformation);

            }
            else
                qw( _formName,  _formExtensionName ,  _modelInformation);

        }

        /// <summary>
        /// Stores one entry in the AppTrackerFormExtensionsTracker tracker for a form extension.
        /// The key flattens the literal FormExtension, the form name and the extension name, and
        /// the value is the model summary. Nothing is stored when TrueFalseHelper.TrueFalse reports
        /// the model info as false.
        /// </summary>
        public static void qw([In] string _formName,
                              [In] string _formExtensionName,
                              [In] ModelInfo _modelInformation)
        {
            XppDataTracker tracker;
            bool managedstartedHere = false;

            __InitStaticFields();
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp"
            , "Dynamics.AX.Application.DragDropHelper_E2::RecordFormExtensionModelInformation", 903u);

                managedstartedHere = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.RecordFormExtensionModelInformation", 0x3C, "Fenvaza");
                if (TrueFalseHelper.TrueFalse((object)_modelInformation))
                {
                    tracker = new XppDataTracker("AppTrackerFormExtensionsTracker");

                    // Example: form FormA with extension FormA.Ext1 gives the key flattened from
                    // (FormExtension, FormA, FormA.Ext1). The same pair of names always builds the
                    // same key.
                    object[] key = new object[3];
                    PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack("FormExtension"), 0, key);
                    PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(_formName), 1, key);
                    PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(_formExtensionName), 2, key);
                    tracker.SetValue(Global.con2Str(key), SummarizeModelInformation(_modelInformation), false);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp"
                , "Dynamics.AX.Application.DragDropHelper_E2::RecordFormExtensionModelInformation", 903u);
                if (managedstartedHere)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.RecordFormExtensionModelInformation", 60, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Delegates to ayf when it is set, otherwise to qx.
        /// </summary>
        [DebuggerHidden]
        private static void ApplyFormExtensionPartReference([In] AxFormExtensionPartReference   part,
                                                            [In] Form                           form,
                                                            [In] Map                            formControlMap)
        {
            if (DragDropHelper_E2CoCHelper.ayf != null)
            {

                DragDropHelper_E2CoCHelper.ayf.Invoke(part, form, formControlMap);

            }
            else
                qx( part,  form,  formControlMap);

        }

        /// <summary>
        /// Adds one part reference control to the design, unless the form already yields a control
        /// for the part's name or formControlMap already holds that name. It then sets the
        /// control's target menu item, run mode, data source, relation and visibility. Inserting
        /// the new control into formControlMap lets later parts name it as their previous sibling.
        /// </summary>
        private static void qx([In] AxFormExtensionPartReference   part,
                               [In] Form                           form,
                               [In] Map                            formControlMap)
        {
            FormBuildControl    afterControl;
            XppObjectBase       control;

            __InitStaticFields();
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp"
            , "Dynamics.AX.Application.DragDropHelper_E2::ApplyFormExtensionPartReference", 947u);

                // afterControl stays null unless a previous sibling is found and is itself a part
                // reference control. In that case addControlEx gets no anchor control.
                afterControl        = null;
                if (!TrueFalseHelper.TrueFalse(getControlFromName(form, part.FormPartReference.Name)))
                {
                    // The sibling is looked up first under its own name, then under that name with
                    // the __Generated_FormPart_ prefix. Example: PreviousSibling Pane1 is tried as
                    // Pane1, then as __Generated_FormPart_Pane1.
                    if (!EqualHelper.Equal(part.PreviousSibling, (string)null))
                    {
                        if (formControlMap.exists(part.PreviousSibling))
                        {
                            afterControl = (FormBuildControl)formControlMap.lookup(part.PreviousSibling);
                        }
                        else
                        {
                            string generatedFormPartId = ("__Generated_FormPart_" + part.PreviousSibling);
                            if (formControlMap.exists(generatedFormPartId))
                            {
                                afterControl = (FormBuildControl)formControlMap.lookup(generatedFormPartId);
                            }
                        }
                    }
                    // A sibling of any other control type is dropped here, so parts are positioned
                    // only relative to other part reference controls.
                    afterControl = afterControl is FormBuildPartReferenceControl ? afterControl : null;
                    // before is true only for Begin. End and every other position pass false,
                    // together with whatever afterControl was found.
                    bool before = (part.PositionType == ExtensionItemPositionType.Begin);

                    // Checking the map as well as the form keeps a part name from being added
                    // twice when that name is already in the map.
                    if (!formControlMap.exists(part.FormPartReference.Name))
                    {
                        control = form.design().addControlEx("FormPartReferenceControl", part.FormPartReference.Name, afterControl, before);
                        formControlMap.insert(part.FormPartReference.Name, control);

                        // Each property is set by a reflection call that uses a method name, so
                        // every string here must match a method on the built control.
                        XppObjectBase.MakeReflectionCallOnObjectType(control, "targetName", new object[] { part.FormPartReference.MenuItemName });
                        XppObjectBase.MakeReflectionCallOnObjectType(control, "parmRunMode", new object[] { part.FormPartReference.RunMode });
                        XppObjectBase.MakeReflectionCallOnObjectType(control, "datasource", new object[] { part.FormPartReference.DataSource });
                        XppObjectBase.MakeReflectionCallOnObjectType(control, "datasourceRelation", new object[] { part.FormPartReference.DataSourceRelation });
                        XppObjectBase.MakeReflectionCallOnObjectType(control, "visible", new object[] { part.FormPartReference.Visible });
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp"
                , "Dynamics.AX.Application.DragDropHelper_E2::ApplyFormExtensionPartReference", 947u);
            }
        }

        /// <summary>
        /// Delegates to ayg when it is set, otherwise to qy.
        /// </summary>
        [DebuggerHidden]
        private static void ApplyFormExtensionAddFormParts([In] Form                    form,
                                                           [In] AxFormExtension         extension,
                                                           [In] Map                     formControlMap)
        {
            if (DragDropHelper_E2CoCHelper.ayg != null)
            {

                DragDropHelper_E2CoCHelper.ayg.Invoke(form, extension, formControlMap);

            }
            else
                qy(form,  extension,  formControlMap);

        }

        /// <summary>
        /// Sorts the extension's parts into three lists by position and sends each one to
        /// ApplyFormExtensionPartReference: End parts first, then Begin parts, then all others.
        /// Parts with no form part reference, or with a blank reference name, are skipped.
        /// </summary>
        private static void qy([In] Form                    form,
                               [In] AxFormExtension         extension,
                               [In] Map                     formControlMap)
        {
            IKeyedObjectCollection          parts;
            AxFormExtensionPartReference    part;
            List                            before;
            List                            after;
            List                            middle;
            ListEnumerator                  le;

            __InitStaticFields();
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp"
                , "Dynamics.AX.Application.DragDropHelper_E2::ApplyFormExtensionAddFormParts", 1005u);

                before  = new List(Types.Class);
                after   = new List(Types.Class);
                middle  = new List(Types.Class);
                parts   = extension.Parts;

                int i;
                for (i = 0; i < parts.Count; i ++)
                {
                    part = (AxFormExtensionPartReference)parts.getObject(i);
                    if (part.FormPartReference != null && !string.IsNullOrWhiteSpace(part.FormPartReference.Name))
                    {
                        switch (part.PositionType)
                        {
                            case ExtensionItemPositionType.Begin:
                                // addStart reverses each of the Begin and End groups. For example,
                                // Begin parts A then B are applied as B then A. Middle parts keep
                                // their collection order through addEnd.
                                before.addStart(part);
                                break;
                            case ExtensionItemPositionType.End:
                                after.addStart(part);
                                break;
                            default:
                                middle.addEnd(part);
                                break;
                        }
                    }
                }

                // Because End and Begin parts are applied before the others, a middle part whose
                // previous sibling is a Begin or End part finds that sibling already in
                // formControlMap.
                le = after.getEnumerator();
                while (le.Movenext())
                {
                    part = (AxFormExtensionPartReference)le.Current();
                    ApplyFormExtensionPartReference(part, form, formControlMap);
                }

                le = before.getEnumerator();
                while (le.Movenext())
                {
                    part = (AxFormExtensionPartReference)le.Current();
                    ApplyFormExtensionPartReference(part, form, formControlMap);
                }

                le = middle.getEnumerator();
                while (le.Movenext())
                {
                    part = (AxFormExtensionPartReference)le.Current();
                    ApplyFormExtensionPartReference(part, form, formControlMap);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp"
                , "Dynamics.AX.Application.DragDropHelper_E2::ApplyFormExtensionAddFormParts", 1005u);
            }
        }

        /// <summary>
        /// Delegates to ayh when it is set, otherwise to qz.
        /// </summary>
        [DebuggerHidden]
        private static void ApplyFormExtensionAdditionalControls([In] Form                  form,
                                                                 [In] AxFormExtension       extension,
                                                                 [In] Map                   formControlMap)
        {
            if (DragDropHelper_E2CoCHelper.ayh != null)
            {

                DragDropHelper_E2CoCHelper.ayh.Invoke(form, extension, formControlMap);

            }
            else
                qz(form, extension, formControlMap);

        }

        /// <summary>
        /// Copies the extension's controls into a list, then sends each to
        /// ApplyFormExtensionAdditionalControl in three rounds. Controls with neither a Begin nor
        /// an End position go right away, in collection order; End controls follow, then Begin
        /// controls. The form design is fetched once and shared by every call.
        /// </summary>
        private static void qz([In] Form                  form,
                               [In] AxFormExtension       extension,
                               [In] Map                   formControlMap)
        {
            FormBuildDesign                 design;
            AxFormExtensionControl          control;
            IKeyedObjectCollection          controls;
            List                            after, before;
            List                            all;
            ListEnumerator                  le;

            __InitStaticFields();
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp"
                    , "Dynamics.AX.Application.DragDropHelper_E2::ApplyFormExtensionAdditionalControls", 1063u);

                after  = new List(Types.Class);
                before = new List(Types.Class);

                controls = extension.Controls;
                all = new List(Types.Class);
                // The collection is copied into a List so it can be walked with a ListEnumerator,
                // and addEnd keeps the collection order.
                for (int i = 0; i < controls.Count; i++)
                {
                    all.addEnd(controls.getObject(i));
                }
                le = all.getEnumerator();
                design = form.design();

                while (le.Movenext())
                {
                    control = (AxFormExtensionControl)le.Current();
                    switch (control.PositionType)
                    {
                        // Begin controls are collected in after and End controls in before. The
                        // order in which they are applied is set by which list the loops below
                        // walk first, not by the list names.
                        case ExtensionItemPositionType.Begin:
                            // addStart reverses each group. For example, Begin controls X then Y
                            // are applied as Y then X.
                            after.addStart(control);
                            break;
                        case ExtensionItemPositionType.End:
                            before.addStart(control);
                            break;
                        default:
                            ApplyFormExtensionAdditionalControl(control,
                                                                form,
                                                                design,
                                                                extension,
                                                                formControlMap);
                            break;
                    }
                }

                // End controls are applied after all controls with other positions and before the
                // Begin controls.
                le = before.getEnumerator();
                while (le.Movenext())
                {
                    control = (AxFormExtensionControl)le.Current();
                    ApplyFormExtensionAdditionalControl(control,
                                                        form,
                                                        design,
                                                        extension,
                                                        formControlMap);
                }

                le = after.getEnumerator();
                while (le.Movenext())
                {
                    control = (AxFormExtensionControl)le.Current();
                    ApplyFormExtensionAdditionalControl(control,
                                                        form,
                                                        design,
                                                        extension,
                                                        formControlMap);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp"
                    , "Dynamics.AX.Application.DragDropHelper_E2::ApplyFormExtensionAdditionalControls", 1063u);
            }
        }

        /// <summary>
        /// Delegates to ayi when it is set; otherwise it passes all five arguments unchanged to ra.
        /// </summary>
        [DebuggerHidden]
        private static void ApplyFormExtensionAdditionalControl([In] AxFormExtensionControl  control,
                                                                [In] Form                    form,
                                                                [In] FormBuildDesign         design,
                                                                [In] AxFormExtension         extension,
                                                                [In] Map                     formControlMap)
        {
            if (DragDropHelper_E2CoCHelper.ayi != null)
            {

                DragDropHelper_E2CoCHelper.ayi.Invoke(control, form, design, extension, formControlMap);

            }
            else
                ra(control, form, design, extension, formControlMap);

        }
    }
}
