/*
 * Adds a drag-and-drop form part to forms after they are initialized, decides whether the fact box
 * pane should open expanded, and records form extension model details in an application tracker.
 * postInit works on the FormRun taken from its arguments. It either updates an existing
 * DragDropControl_E2 with the caller's name or expands the design's DragDropFormPart_E2 part
 * reference when shouldExpandFactPane agrees. Each method with a _Body counterpart first checks
 * DragDropHelper_E2CoCHelper for a delegate (and, for shouldExpandFactPane, a chain list) and runs
 * its _Body only when none is set. The Apply methods share one control map:
 * ApplyFormExtensionAddFormParts sorts extension part references and hands each to
 * ApplyFormExtensionPartReference, which adds missing part reference controls and registers them
 * in that map.
 */
using System;
using System.Collections.Generic;
using Dynamics.AX.Application;
using Dynamics.AX.Application.ExtensibleEnumValues;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
    public sealed partial class DragDropHelper_E2 : XppObjectBase
    {
        /// <summary>
        /// Runs against the form in args.getThis(), which must be a FormRun, since it is cast
        /// without a check in the condition and again in the body. The main logic runs only when
        /// the feature is enabled, the form is not shown as ShowDataSource and addToForm accepts
        /// the form name. pw is called before that logic and px after it, each through the shared
        /// wrapper _in.
        /// </summary>
        public static void postInit(XppPrePostArgs args)
        {
            // Stays null unless pw or px is set; the later setArg on it runs only when px is set,
            // and in that case it was created here.
            XppPrePostArgs _in = null;
            bool     metExitStatus = false;
            
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::postInit", 862U);
                // The returned flag is kept so the finally block leaves the publisher scope only
                // when this call actually entered it.
                metExitStatus = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.postInit", 62, "Fenvaza");
                
                if ((pw != null) || (px != null))
                {
                    _in = new XppPrePostArgs(null);
                    if (pw != null)
                    {
                        // args goes into the wrapper under the key "args" and is read back after
                        // pw runs, so any replacement stored there is what the rest of the method
                        // uses.
                        _in.addArg("args", args);
                        pw(_in);
                        args = (XppPrePostArgs)_in.getArg("args");
                    }
                }
                // The checks short-circuit left to right, so when isdisabled() is true the form is
                // neither cast nor named, and addToForm is reached only for forms not displayed as
                // ShowDataSource.
                if (
                    (!isdisabled()) && 
                    (((FormRun)args.getThis())
                    .getDisplayTarget() != FormDisplayTarget.ShowDataSource) && 
                    (addToForm(
                    ((xFormRun)((FormRun)args.getThis()))
                    .name()))
                )
                {
                    // Runs once per qualifying form, before the control scan.
                    makeCall();
                    
                    FormRun       formRun = ((FormRun)args.getThis());
                    // caller may be null; it is tested before its name is read, so a form opened
                    // without a caller still ends the scan.
                    XppObjectBase caller = formRun.args().caller();
                    List          lControlList = formRun.controlList();
                    ListEnumerator enumerator = lControlList.getEnumerator();
                    bool          dragDropControlFound = false;

                    // The scan stops at the first matching control, so only one DragDropControl_E2
                    // on a form is given the caller's name.
                    while (!dragDropControlFound && enumerator.Movenext())
                    {
                        FormControl ctrl = (FormControl)enumerator.Current();
                        // The control's runtime class id is compared with the exact id of
                        // DragDropControl_E2, so the check depends on the object's own class and
                        // not on the declared FormControl type.
                        int iClassId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.classidget(ctrl, FormControl.__k_FormControlId);
                        
                        if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(iClassId, DragDropControl_E2.__k_DragDropControl_E2Id))
                        {
                            DragDropControl_E2 formPart = ((DragDropControl_E2)ctrl);
                            if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(caller))
                            {
                                // name() is invoked by reflection, so any caller object exposing a
                                // name method works, and its result is converted to a string
                                // before it is passed on.
                                formPart.parmFormName(Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(Microsoft.Dynamics.Ax.Xpp.XppObjectBase.MakeReflectionCallOnObjectType(caller, "name", new object[] { })));
                            }
                        
                            // Set even when there is no caller, so a form that already has the
                            // control never reaches the fact pane branch below.
                            dragDropControlFound = true;
                        }
                    }

                    // This branch runs only when no DragDropControl_E2 exists at run time, so the
                    // design-time part reference named DragDropFormPart_E2 is looked up instead.
                    if (!dragDropControlFound)
                    {
                        FormBuildPartReferenceControl formPartReferenceControl = (FormBuildPartReferenceControl)getControlFromName(formRun.form(), "DragDropFormPart_E2");
                        // A form without that part reference gives a false value here, and nothing
                        // is expanded.
                        if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(formPartReferenceControl))
                        {
                            if (shouldExpandFactPane())
                            {
                                // Expansion is applied at three levels, in order: the form's fact
                                // box pane, the build control, and the run-time part reference
                                // control found under the same name in the design.
                                formRun.expandFactBoxPaneAtStart();
                                formPartReferenceControl.expanded(AutoNoYes.Yes);
                                FormPartReferenceControl formPartRefCtrl = (FormPartReferenceControl)formRun.design().controlName(formPartReferenceControl.name());
                                // The run-time control is expanded only when the design lookup
                                // finds it.
                                if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(formPartRefCtrl))
                                {
                                    formPartRefCtrl.Expand(true);
                                }
                            }
                        }
                    }
                }

                // _in still holds the wrapper created above, and args is written back to it so px
                // sees the final value, marked as a Post call.
                if (px != null)
                {
                    _in.setArg("args", args);
                    _in.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    px(_in);
                }
            }
            finally
            {
                // Written in finally so every enter trace is paired with an exit trace, even when
                // the form logic throws.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::postInit", 862U);
                if (metExitStatus) Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.postInit", 62, "Fenvaza");
            }
        }

        /// <summary>
        /// When the chain list has entries, a 0 index is pushed onto a lazily created
        /// __XppCallStackIndexes stack and shouldExpandFactPaneNext takes over. The stack is popped
        /// in finally and reset to null once it is empty, so nested calls share it and a finished
        /// chain leaves nothing behind. With no chain, a set delegate replaces the body.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public static bool shouldExpandFactPane()
        {
        if (DragDropHelper_E2CoCHelper.shouldExpandFactPaneList.Count > 0)
        {
          try
          {
            if (__XppCallStackIndexes == null) __XppCallStackIndexes = new Stack<int>();
            __XppCallStackIndexes.Push(0);
            return DragDropHelper_E2CoCHelper.shouldExpandFactPaneNext(null);
          }
          finally
          {
            __XppCallStackIndexes.Pop();
            if (__XppCallStackIndexes.Count <= 0)
            {
              __XppCallStackIndexes = null;
            }
          }
        }
        else
        {
          if (DragDropHelper_E2CoCHelper.shouldExpandFactPaneDelegate != null)
          {
            return DragDropHelper_E2CoCHelper.shouldExpandFactPaneDelegate();
          }
          return shouldExpandFactPane_Body();
        }
      }

      /// <summary>
      /// Returns false while the task recorder is recording or the client is in mobile mode.
      /// Otherwise it uses the user's DragDropExpanded_E2 value, falling back to
      /// DragDropParameters_E2 when that value is Default. No gives false; Yes or any other value
      /// gives true. Example: user Default and parameter No gives false; user Yes gives true
      /// whatever the parameter says; user Default and parameter also Default gives true.
      /// </summary>
      public static bool shouldExpandFactPane_Body()
        {
            XppPrePostArgs _in = null;
            bool     metExitStatus = false;
            bool result;
            
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::shouldExpandFactPane", 890U);
                metExitStatus = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.shouldExpandFactPane", 62, "Fenvaza");
                
                // The wrapper is built when either py or pz is set; py receives it before the
                // result is computed, and pz receives it after.
                if ((py != null) || (pz != null))
                {
                    _in = new XppPrePostArgs(null);
                    if (py != null)
                    {
                        py(_in);
                    }
                }
                // Recording and mobile mode are checked first, so the user and parameter records
                // are not read in those cases.
                if (SysTaskRecorder.isRecording())
                {
                    result = false;
                }
                else if (SysAppMobile.isMobileMode())
                {
                    result = false;
                }
                else
                {
                    // The user's setting is read by field name from the current SysUserInfo record
                    // and cast to the enum.
                    DragDropExpanded_E2 dragDropExpanded = ((DragDropExpanded_E2)SysUserInfo.find().getFieldValue("DragDropExpanded_E2"));
                    // Only Default is replaced by the company parameter, so an explicit user
                    // choice always wins.
                    if (dragDropExpanded == DragDropExpanded_E2_Values.Default)
                    {
                        dragDropExpanded = DragDropParameters_E2.find().DragDropExpanded;
                    }
                    
                    if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal((Enum)dragDropExpanded, (Enum)DragDropExpanded_E2_Values.No))
                    {
                        result = false;
                    }
                    else if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal((Enum)dragDropExpanded, (Enum)DragDropExpanded_E2_Values.Yes))
                    {
                        result = true;
                    }
                    else
                    {
                        result = true;
                    }
                }

                // pz gets the computed result as the return value, and the value read back
                // afterwards becomes the method's result, so it may override the setting.
                if (pz != null)
                {
                    _in.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    _in.setReturnValue(result);
                    pz(_in);
                    result = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(_in.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::shouldExpandFactPane", 890U);
                if (metExitStatus) Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.shouldExpandFactPane", 62, "Fenvaza");
            }
            // Returned after the finally block has written the exit trace and left the scope.
            return result;
        }

        /// <summary>
        /// A delegate set on DragDropHelper_E2CoCHelper fully replaces the lookup; otherwise the
        /// body runs.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public static Microsoft.Dynamics.AX.Metadata.MetaModel.ModelInfo getArtifactModelInformation(string _artifactName, System.Type _artifactType)
        {
        if (DragDropHelper_E2CoCHelper.getArtifactModelInformationDelegate != null)
        {
          return DragDropHelper_E2CoCHelper.getArtifactModelInformationDelegate(_artifactName, _artifactType);
        }
        return getArtifactModelInformation_Body(_artifactName, _artifactType);
      }

      /// <summary>
      /// Returns the first model that GetModelsOfMetadataArtifact yields for the named artifact of
      /// the given type, or null when the sequence is empty; any further models are ignored.
      /// </summary>
      public static Microsoft.Dynamics.AX.Metadata.MetaModel.ModelInfo getArtifactModelInformation_Body([System.Runtime.InteropServices.In] string _artifactName, [System.Runtime.InteropServices.In] System.Type _artifactType)
        {
            bool     metExitStatus = false;
            Microsoft.Dynamics.AX.Metadata.MetaModel.ModelInfo result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getArtifactModelInformation", 900U);
                metExitStatus = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.getArtifactModelInformation", 62, "Fenvaza");
                System.Collections.Generic.IEnumerator<Microsoft.Dynamics.AX.Metadata.MetaModel.ModelInfo> enumerator = Microsoft.Dynamics.Ax.Xpp.MetadataSupport.GetModelsOfMetadataArtifact(_artifactName, _artifactType).GetEnumerator();
                // A single MoveNext decides the result: true exposes the first model, false means
                // the artifact belongs to no model.
                if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(enumerator.MoveNext()))
                {
                    result = enumerator.Current;
                }
                else
                {
                    result = null;
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getArtifactModelInformation", 900U);
                if (metExitStatus) Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.getArtifactModelInformation", 62, "Fenvaza");
            }
            return result;
        }

        /// <summary>
        /// A delegate set on DragDropHelper_E2CoCHelper replaces the summary text entirely.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        private static string SummarizeModelInformation(Microsoft.Dynamics.AX.Metadata.MetaModel.ModelInfo _modelInformation)
        {
        if (DragDropHelper_E2CoCHelper.SummarizeModelInformationDelegate != null)
        {
          return DragDropHelper_E2CoCHelper.SummarizeModelInformationDelegate(_modelInformation);
        }
        return SummarizeModelInformation_Body(_modelInformation);
      }

      /// <summary>
      /// Builds a five-element container of name, display name, description, publisher and version,
      /// and joins it with con2Str. _modelInformation must not be null, because its properties are
      /// read without a check. Unlike the other bodies, this one enters no publisher scope and only
      /// writes trace events.
      /// </summary>
      private static string SummarizeModelInformation_Body([System.Runtime.InteropServices.In] Microsoft.Dynamics.AX.Metadata.MetaModel.ModelInfo _modelInformation)
        {
            string result;
            
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::SummarizeModelInformation", 905U);
                string _name = _modelInformation.Name;
                string _displayName = _modelInformation.DisplayName;
                string _description = _modelInformation.Description;
                string _publisher = _modelInformation.Publisher;
                string _version = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt("%1.%2.%3.%4", new object[] { _modelInformation.VersionMajor, _modelInformation.VersionMinor, _modelInformation.VersionBuild, _modelInformation.VersionRevision });
                object[] arr;

                // The five-slot array is created in the first call and filled from index 4 down to
                // 0, so the final order is name, display name, description, publisher, version.
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(_version), 4, arr = new object[5]);
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(_publisher), 3, arr);
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(_description), 2, arr);
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(_displayName), 1, arr);
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(_name), 0, arr);

                result = Global.con2Str(arr);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::SummarizeModelInformation", 905U);
            }
            return result;
        }

        /// <summary>
        /// A delegate set on DragDropHelper_E2CoCHelper replaces the recording step completely.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public static void RecordFormExtensionModelInformation(string _formName, string _formExtensionName, Microsoft.Dynamics.AX.Metadata.MetaModel.ModelInfo _modelInformation)
        {
        if (DragDropHelper_E2CoCHelper.RecordFormExtensionModelInformationDelegate != null)
        {
          DragDropHelper_E2CoCHelper.RecordFormExtensionModelInformationDelegate(_formName, _formExtensionName, _modelInformation);
          return;
        }
        RecordFormExtensionModelInformation_Body(_formName, _formExtensionName, _modelInformation);
      }

      /// <summary>
      /// Records nothing when _modelInformation is null, so it is safe to pass the null result of
      /// getArtifactModelInformation straight in. Otherwise it stores the model summary in the
      /// AppTrackerFormExtensionsTracker tracker under a key built from the form and extension
      /// names.
      /// </summary>
      public static void RecordFormExtensionModelInformation_Body(string _formName, string _formExtensionName, [System.Runtime.InteropServices.In] Microsoft.Dynamics.AX.Metadata.MetaModel.ModelInfo _modelInformation)
        {
            bool     metExitStatus = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::RecordFormExtensionModelInformation", 917U);
                metExitStatus = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.RecordFormExtensionModelInformation", 62, "Fenvaza");
                if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(_modelInformation))
                {
                    Microsoft.Dynamics365.ApplicationTracker.Xpp.XppDataTracker part = new Microsoft.Dynamics365.ApplicationTracker.Xpp.XppDataTracker("AppTrackerFormExtensionsTracker");
                    // The key container holds "FormExtension", the form name and the extension
                    // name, in that order, filled from the last slot backwards before con2Str
                    // joins it.
                    object[] keyContainer = new object[3];
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(_formExtensionName), 2, keyContainer);
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(_formName), 1, keyContainer);
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack("FormExtension"), 0, keyContainer);
                    string key = Global.con2Str(keyContainer);
                    // The value is the text from SummarizeModelInformation, which is called only
                    // after the null check above.
                    part.SetValue(key, SummarizeModelInformation(_modelInformation), false);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::RecordFormExtensionModelInformation", 917U);
                if (metExitStatus) Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.RecordFormExtensionModelInformation", 62, "Fenvaza");
            }
        }

        /// <summary>
        /// A delegate set on DragDropHelper_E2CoCHelper replaces how a single part reference is
        /// applied.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        private static void ApplyFormExtensionPartReference(Microsoft.Dynamics.AX.Metadata.MetaModel.AxFormExtensionPartReference part, Form form, Microsoft.Dynamics.Ax.Xpp.Map formControlMap)
        {
        if (DragDropHelper_E2CoCHelper.ApplyFormExtensionPartReferenceDelegate != null)
        {
          DragDropHelper_E2CoCHelper.ApplyFormExtensionPartReferenceDelegate(part, form, formControlMap);
          return;
        }
        ApplyFormExtensionPartReference_Body(part, form, formControlMap);
      }

      /// <summary>
      /// Adds a FormPartReferenceControl for the part only when the form has no control of that
      /// name and the map has no entry for it. The new control is placed relative to a previous
      /// sibling found in formControlMap. It is registered in the map and given its menu item, run
      /// mode, data source, data source relation and visibility from the part's metadata.
      /// </summary>
      private static void ApplyFormExtensionPartReference_Body(Microsoft.Dynamics.AX.Metadata.MetaModel.AxFormExtensionPartReference part, [System.Runtime.InteropServices.In] Form form, Microsoft.Dynamics.Ax.Xpp.Map formControlMap)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::ApplyFormExtensionPartReference", 961U);
                FormBuildControl previousSiblingControl = null;
                
                // A part whose control already exists on the form is skipped entirely, so applying
                // the same extension twice adds nothing.
                if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse((Microsoft.Dynamics.Ax.Xpp.XppObjectBase)getControlFromName(form, part.FormPartReference.Name)))
                {
                    // With no PreviousSibling, no map lookup happens and previousSiblingControl
                    // stays null.
                    if (!Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(part.PreviousSibling, (string)null))
                    {
                        // The sibling is first looked up under its own name; if absent, it is
                        // looked up under the same name with the "__Generated_FormPart_" prefix.
                        // Example: PreviousSibling "Notes" with only "__Generated_FormPart_Notes"
                        // in the map resolves to that entry.
                        if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(formControlMap.exists(part.PreviousSibling)))
                        {
                            previousSiblingControl = (FormBuildControl)formControlMap.lookup(part.PreviousSibling);
                        }
                        else
                        {
                            System.String partName = Microsoft.Dynamics.Ax.Xpp.PlusHelper.Plus("__Generated_FormPart_", part.PreviousSibling);
                            if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(formControlMap.exists(partName)))
                            {
                                previousSiblingControl = (FormBuildControl)formControlMap.lookup(partName);
                            }
                        }
                    }
                    // A sibling that is not a part reference control is dropped, so addControlEx
                    // is given either a part reference control or null.
                    previousSiblingControl = previousSiblingControl is FormBuildPartReferenceControl ? previousSiblingControl : null;
                    // Only the Begin position asks for the control to be added before the sibling;
                    // AfterItem and every other position pass false.
                    System.Boolean addBefore = part.PositionType == Microsoft.Dynamics.AX.Metadata.Core.MetaModel.ExtensionItemPositionType.Begin;

                    // The map is checked as well as the form, because a control registered earlier
                    // in the same pass may not yet be visible through getControlFromName.
                    if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(formControlMap.exists(part.FormPartReference.Name)))
                    {
                        Microsoft.Dynamics.Ax.Xpp.XppObjectBase buildFormPartControl = form.design().addControlEx("FormPartReferenceControl", part.FormPartReference.Name, previousSiblingControl, addBefore);
                        // The control is registered in the map before its properties are set, so
                        // later parts in the same pass can name it as their previous sibling.
                        formControlMap.insert(part.FormPartReference.Name, buildFormPartControl);
                        // Properties are set by reflection calls on the untyped build control,
                        // each with one value taken from the part's FormPartReference.
                        Microsoft.Dynamics.Ax.Xpp.XppObjectBase.MakeReflectionCallOnObjectType(buildFormPartControl, "targetName", new object[] { part.FormPartReference.MenuItemName });
                        Microsoft.Dynamics.Ax.Xpp.XppObjectBase.MakeReflectionCallOnObjectType(buildFormPartControl, "parmRunMode", new object[] { part.FormPartReference.RunMode });
                        Microsoft.Dynamics.Ax.Xpp.XppObjectBase.MakeReflectionCallOnObjectType(buildFormPartControl, "datasource", new object[] { part.FormPartReference.DataSource });
                        Microsoft.Dynamics.Ax.Xpp.XppObjectBase.MakeReflectionCallOnObjectType(buildFormPartControl, "datasourceRelation", new object[] { part.FormPartReference.DataSourceRelation });
                        Microsoft.Dynamics.Ax.Xpp.XppObjectBase.MakeReflectionCallOnObjectType(buildFormPartControl, "visible", new object[] { part.FormPartReference.Visible });
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::ApplyFormExtensionPartReference", 961U);
            }
        }

        /// <summary>
        /// A delegate set on DragDropHelper_E2CoCHelper replaces how the extension's parts are
        /// applied.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        private static void ApplyFormExtensionAddFormParts(Form form, [System.Runtime.InteropServices.In] Microsoft.Dynamics.AX.Metadata.MetaModel.AxFormExtension extension, [System.Runtime.InteropServices.In] Microsoft.Dynamics.Ax.Xpp.Map formControlMap)
        {
        if (DragDropHelper_E2CoCHelper.ApplyFormExtensionAddFormPartsDelegate != null)
        {
          DragDropHelper_E2CoCHelper.ApplyFormExtensionAddFormPartsDelegate(form, extension, formControlMap);
          return;
        }
        ApplyFormExtensionAddFormParts_Body(form, extension, formControlMap);
      }

      /// <summary>
      /// Skips parts with no FormPartReference or a blank name, and sorts the rest by position:
      /// Begin and AfterItem go to the front of their lists, and any other position goes to the end
      /// of the end list. All AfterItem parts are then applied, then Begin parts, then the rest.
      /// Example: Begin parts A then B in the extension are applied as B then A, while end parts C
      /// then D keep their order.
      /// </summary>
      private static void ApplyFormExtensionAddFormParts_Body(Form form, [System.Runtime.InteropServices.In] Microsoft.Dynamics.AX.Metadata.MetaModel.AxFormExtension extension, Microsoft.Dynamics.Ax.Xpp.Map formControlMap)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::ApplyFormExtensionAddFormParts", 1019U);
                Microsoft.Dynamics.AX.Metadata.Core.Collections.IKeyedObjectCollection parts = null;
                Microsoft.Dynamics.AX.Metadata.MetaModel.AxFormExtensionPartReference part = null;
                Microsoft.Dynamics.Ax.Xpp.List formPartReferencesStart = new Microsoft.Dynamics.Ax.Xpp.List(Microsoft.Dynamics.Ax.Xpp.Types.Class);
                Microsoft.Dynamics.Ax.Xpp.List formPartReferencesEnd = new Microsoft.Dynamics.Ax.Xpp.List(Microsoft.Dynamics.Ax.Xpp.Types.Class);
                Microsoft.Dynamics.Ax.Xpp.List formPartReferencesAfter =  new Microsoft.Dynamics.Ax.Xpp.List(Microsoft.Dynamics.Ax.Xpp.Types.Class);

                parts = extension.Parts;

                for (
                    int i = 0;
                    i < parts.Count;
                    i++
                    )
                {
                    // Every item in Parts is cast to AxFormExtensionPartReference, so an item of
                    // another type throws here.
                    part = (Microsoft.Dynamics.AX.Metadata.MetaModel.AxFormExtensionPartReference)parts.getObject(i);
                    // Both conditions must hold; a null reference is checked first so the name is
                    // never read from a missing reference.
                    if (
                        !Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal((object)part.FormPartReference, (object)null) && 
                        !Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(string.IsNullOrWhiteSpace(part.FormPartReference.Name))
                        )
                    {
                        Microsoft.Dynamics.AX.Metadata.Core.MetaModel.ExtensionItemPositionType _enum = part.PositionType;
                        Enum t = _enum;
                        Microsoft.Dynamics.AX.Metadata.Core.MetaModel.ExtensionItemPositionType v = Microsoft.Dynamics.AX.Metadata.Core.MetaModel.ExtensionItemPositionType.Begin;
                        if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(t, (Enum)v))
                        {
                            // addStart reverses the extension order within this list, and the same
                            // happens for AfterItem parts below.
                            formPartReferencesStart.addStart(part);
                        }
                        else
                        {
                            Enum t2 = _enum;
                            v = Microsoft.Dynamics.AX.Metadata.Core.MetaModel.ExtensionItemPositionType.AfterItem;
                            if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(t2, (Enum)v))
                            {
                                formPartReferencesAfter.addStart(part);
                            }
                            else
                            {
                                formPartReferencesEnd.addEnd(part);
                            }
                        }
                    }
                }

                // Because each applied part is inserted into formControlMap, a part applied
                // earlier in this sequence can serve as the previous sibling of one applied later.
                Microsoft.Dynamics.Ax.Xpp.ListEnumerator enumerator = formPartReferencesAfter.getEnumerator();
                while (enumerator.Movenext())
                {
                    part = (Microsoft.Dynamics.AX.Metadata.MetaModel.AxFormExtensionPartReference)enumerator.Current();
                    ApplyFormExtensionPartReference(part, form, formControlMap);
                }
                enumerator = formPartReferencesStart.getEnumerator();
                while (enumerator.Movenext())
                {
                    part = (Microsoft.Dynamics.AX.Metadata.MetaModel.AxFormExtensionPartReference)enumerator.Current();
                    ApplyFormExtensionPartReference(part, form, formControlMap);
                }
                enumerator = formPartReferencesEnd.getEnumerator();
                while (enumerator.Movenext())
                {
                    part = (Microsoft.Dynamics.AX.Metadata.MetaModel.AxFormExtensionPartReference)enumerator.Current();
                    ApplyFormExtensionPartReference(part, form, formControlMap);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::ApplyFormExtensionAddFormParts", 1019U);
            }
        }

        /// <summary>
        /// A delegate set on DragDropHelper_E2CoCHelper takes over completely and the body is not
        /// called; otherwise the body receives the same form, extension and shared control map.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        private static void ApplyFormExtensionAdditionalControls(Form form, Microsoft.Dynamics.AX.Metadata.MetaModel.AxFormExtension extension, Microsoft.Dynamics.Ax.Xpp.Map formControlMap)
        {
        if (DragDropHelper_E2CoCHelper.ApplyFormExtensionAdditionalControlsDelegate != null)
        {
          DragDropHelper_E2CoCHelper.ApplyFormExtensionAdditionalControlsDelegate(form, extension, formControlMap);
          return;
        }
        ApplyFormExtensionAdditionalControls_Body(form, extension, formControlMap);
      }
    }
}
