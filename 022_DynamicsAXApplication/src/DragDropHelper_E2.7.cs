/*
 * Locates and attaches controls on a form being built: it searches the design tree for a control
 * by name or by class id, applies a named form extension's added controls into that tree, reports
 * whether a form's root data source is a document table, and keeps a configuration key in step
 * with the licence setting. Most public or private entry points are thin dispatchers that call a
 * matching CoCHelper delegate when one is set and otherwise fall through to an Impl method. The
 * Impl methods write trace enter and exit events. The public ones also open a publisher scope and
 * hand their arguments and result to optional pre and post handlers. The name and class searches
 * recurse through the dispatchers, so any override reaches every nesting level. Extension controls
 * are recorded in a shared name-to-control Map, which later controls read to find their parent and
 * previous sibling.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Dynamics.AX.Application.Attributes;
namespace Dynamics.AX.Application
{
    public sealed partial class DragDropHelper_E2 : XppObjectBase
    {
        /// <summary>
        /// Adds one extension control to the form being built and records it in formControlMap
        /// under its own name. The parent and the previous sibling must already be in the map, so
        /// callers need to apply controls in parent-before-child order. A named parent missing from
        /// the map leaves nothing added and raises the warning below.
        /// </summary>
        private static void ApplyFormExtensionAdditionalControlImpl(Microsoft.Dynamics.AX.Metadata.MetaModel.AxFormExtensionControl control, Form form, FormBuildDesign design, Microsoft.Dynamics.AX.Metadata.MetaModel.AxFormExtension _extension, Map formControlMap)
        {
            // Enter is paired with the Exit in the finally block, so the trace stays balanced even
            // when the warning below is thrown.
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::ApplyFormExtensionAdditionalControl", 1124u);

            try
            {
                FormBuildControl formBuildControlAdd = null;
                FormBuildControl formBuildControlParent = null;
                FormBuildControl formBuildControlSelect = null;
                string parentControlName = PredefinedFunctions.GetNullString();

                Microsoft.Dynamics.AX.Metadata.MetaModel.AxFormControl axFormControl = null;

                parentControlName = control.Parent;
                formBuildControlAdd = null;
                axFormControl = control.FormControl;
                formBuildControlSelect = null;

                // The previous sibling is used as the insertion anchor only if it has already been
                // added; otherwise the select control stays null and the helper gets no anchor.
                if ((control.PreviousSibling != null) && (formControlMap.exists(control.PreviousSibling)))
                {
                    formBuildControlSelect = (FormBuildControl)formControlMap.lookup(control.PreviousSibling);
                }

                // With no parent name the control goes directly into the form design. The Begin
                // position passes true as the sixth argument, and any other position type passes
                // false.
                if (parentControlName == null)
                {
                    //position type determines location of the control. First or last within parent container 
                    if (control.PositionType == Microsoft.Dynamics.AX.Metadata.Core.MetaModel.ExtensionItemPositionType.Begin)
                    {
                        formBuildControlAdd = BuildControlHelper.AddControlExtensionToDesignWithMap(design, axFormControl, form, formBuildControlSelect, formControlMap, true, true);
                    }
                    else
                    {
                        formBuildControlAdd = BuildControlHelper.AddControlExtensionToDesignWithMap(design, axFormControl, form, formBuildControlSelect, formControlMap, false, true);
                    }
                }
                else if (formControlMap.exists(parentControlName))
                {
                    // The parent must already be in the map, either from an earlier extension
                    // control or from whatever filled the map before this call.
                    formBuildControlParent = (FormBuildControl)formControlMap.lookup(parentControlName);
                    if (control.PositionType == Microsoft.Dynamics.AX.Metadata.Core.MetaModel.ExtensionItemPositionType.Begin)
                    {
                        formBuildControlAdd = BuildControlHelper.AddControlExtensionToControlWithMap(formBuildControlParent, axFormControl, form, formBuildControlSelect, formControlMap, true, true);
                    }
                    else
                    {

                        formBuildControlAdd = BuildControlHelper.AddControlExtensionToControlWithMap(formBuildControlParent, axFormControl, form, formBuildControlSelect, formControlMap, false, true);
                    }
                }

                // Reached both when a helper returns null and when the parent name is set but not
                // found in the map, because neither branch above runs in that case.
                if (formBuildControlAdd == null)
                {
                    throw XppExceptions.Throw((int)Global.warning("Error while applying extension '" + _extension.Name + "'. Unable to apply extension control '" + control.Name + "'"));
                }

                // Storing the new control under its metadata name lets later extension controls
                // name it as their parent or previous sibling.
                formControlMap.insert(axFormControl.Name, formBuildControlAdd);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::ApplyFormExtensionAdditionalControl", 1124u);
            }
        }

        /// <summary>
        /// Public entry for the name search. When getControlFromNameList is empty, the call goes to
        /// the ayj delegate if set, else straight to the Impl. Otherwise it runs through azn while
        /// a depth marker is pushed on the stack returned by sl().
        /// </summary>
        [System.Diagnostics.DebuggerHidden()]
        public static FormBuildControl getControlFromName(Form _form, string _name)
        {
            if (DragDropHelper_E2CoCHelper.getControlFromNameList.Count <= 0)
            {
                if (DragDropHelper_E2CoCHelper.ayj != null)
                {
                    return DragDropHelper_E2CoCHelper.ayj(_form, _name);
                }
                return getControlFromNameImpl(_form, _name);
            }
            try
            {
                // The stack is created lazily on first entry and set back to null when the
                // outermost call pops its last entry, so nested calls share one stack.
                if (sl() == null)
                {
                    sm(new System.Collections.Generic.Stack<int>());
                }
                sl().Push(0);
                return DragDropHelper_E2CoCHelper.azn(null, _form, _name);
            }
            finally
            {
                // Popping in finally keeps pushes and pops balanced even if azn throws.
                sl().Pop();
                if (sl().Count <= 0)
                {
                    sm(null);
                }
            }
        }

        /// <summary>
        /// Walks the form design depth-first and returns the first control whose name equals _name,
        /// or null. For each control the name is compared before its children are searched, so a
        /// matching container wins over a matching child. Between siblings, the one with the lower
        /// index wins.
        /// </summary>
        public static FormBuildControl getControlFromNameImpl(Form _form, string _name)
        {
            XppPrePostArgs xPrePostArgs = default(XppPrePostArgs);
            bool enteredPublisherScope = false;
            FormBuildControl result = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::getControlFromName", 1156u);
                // The scope is left in the finally block only when this call actually entered it.
                enteredPublisherScope = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.getControlFromName", 60, "Fenvaza");
                // The args object is built if either handler exists. pj runs first, and the values
                // read back from the args replace _form and _name before the search.
                if ((pj != null) || (pk != null))
                {
                    xPrePostArgs = new XppPrePostArgs(null);
                    if (pj != null)
                    {
                        xPrePostArgs.addArg("_form", _form);
                        xPrePostArgs.addArg("_name", _name);
                        pj(xPrePostArgs);
                        _form = (Form)xPrePostArgs.getArg("_form");
                        _name = CastHelper.ObjectToString(xPrePostArgs.getArg("_name"));
                    }
                }
                // An empty name or a null form skips the search, so the result stays null,
                // although the post step can still change it.
                if (TrueFalseHelper.TrueFalse(_name) && TrueFalseHelper.TrueFalse(_form))
                {
                    FormBuildDesign formBuildDesign = _form.design();
                    // Control indexes are 1-based: with three top-level controls, the loop visits
                    // 1, 2 and 3 and stops when number reaches 4.
                    int number = 1;
                    while (number <= formBuildDesign.controlCount())
                    {
                        FormBuildControl formBuildControl = formBuildDesign.controlNum(number);
                        if (EqualHelper.Equal(formBuildControl.name(), _name))
                        {
                            result = formBuildControl;
                            break;
                        }
                        if (formBuildControl.isContainer())
                        {
                            // The recursion goes through the public getControlFromNameParent
                            // dispatcher rather than its Impl, so any override there applies at
                            // every level.
                            FormBuildControl controlFromNameParent = getControlFromNameParent(formBuildControl, _name);
                            if (TrueFalseHelper.TrueFalse(controlFromNameParent))
                            {
                                result = controlFromNameParent;
                                break;
                            }
                        }
                        number++;
                    }
                }
                // When pk is set it receives the final arguments and the found control, and
                // whatever return value it leaves in the args becomes the result.
                if (pk != null)
                {
                    xPrePostArgs.setArg("_form", _form);
                    xPrePostArgs.setArg("_name", _name);
                    xPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xPrePostArgs.setReturnValue(result);
                    pk(xPrePostArgs);
                    result = (FormBuildControl)xPrePostArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::getControlFromName", 1156u);
                if (enteredPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.getControlFromName", 60, "Fenvaza");
                }
            }
            return result;
        }

        /// <summary>
        /// Dispatcher for the recursive name search below a container. It uses the same
        /// delegate-or-chain pattern and depth stack as getControlFromName, with ayk, azo and the
        /// stack from sn().
        /// </summary>
        [System.Diagnostics.DebuggerHidden()]
        public static FormBuildControl getControlFromNameParent(FormBuildControl _control, string _name)
        {
            if (DragDropHelper_E2CoCHelper.getControlFromNameParentList.Count <= 0)
            {
                if (DragDropHelper_E2CoCHelper.ayk != null)
                {
                    return DragDropHelper_E2CoCHelper.ayk(_control, _name);
                }
                return getControlFromNameParentImpl(_control, _name);
            }
            try
            {
                if (sn() == null)
                {
                    so(new System.Collections.Generic.Stack<int>());
                }
                sn().Push(0);
                return DragDropHelper_E2CoCHelper.azo(null, _control, _name);
            }
            finally
            {
                sn().Pop();
                if (sn().Count <= 0)
                {
                    so(null);
                }
            }
        }

        /// <summary>
        /// Searches the children of _control depth-first by name, in the same way as the form-level
        /// search but starting from a control. It recurses through the dispatcher for nested
        /// containers and returns null when nothing matches. Unlike the form-level version, it does
        /// not check for an empty name or control first.
        /// </summary>
        public static FormBuildControl getControlFromNameParentImpl(FormBuildControl _control, string _name)
        {
            XppPrePostArgs xPrePostArgs = default(XppPrePostArgs);
            bool enteredPublisherScope = false;
            FormBuildControl result = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::getControlFromNameParent", 1177u);
                enteredPublisherScope = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.getControlFromNameParent", 60, "Fenvaza");
                if ((pl != null) || (pm != null))
                {
                    xPrePostArgs = new XppPrePostArgs(null);
                    if (pl != null)
                    {
                        xPrePostArgs.addArg("_control", _control);
                        xPrePostArgs.addArg("_name", _name);
                        pl(xPrePostArgs);
                        _control = (FormBuildControl)xPrePostArgs.getArg("_control");
                        _name = CastHelper.ObjectToString(xPrePostArgs.getArg("_name"));
                    }
                }
                // A control with no children gives controlCount() of 0, so the loop body never
                // runs and only the post step can supply a result.
                int number = 1;
                while (number <= _control.controlCount())
                {
                    FormBuildControl formBuildControl = _control.controlNum(number);
                    if (EqualHelper.Equal(formBuildControl.name(), _name))
                    {
                        result = formBuildControl;
                        break;
                    }
                    if (formBuildControl.isContainer())
                    {
                        FormBuildControl controlFromNameParent = getControlFromNameParent(formBuildControl, _name);
                        if (TrueFalseHelper.TrueFalse(controlFromNameParent))
                        {
                            result = controlFromNameParent;
                            break;
                        }
                    }
                    number++;
                }
                if (pm != null)
                {
                    xPrePostArgs.setArg("_control", _control);
                    xPrePostArgs.setArg("_name", _name);
                    xPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xPrePostArgs.setReturnValue(result);
                    pm(xPrePostArgs);
                    result = (FormBuildControl)xPrePostArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::getControlFromNameParent", 1177u);
                if (enteredPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.getControlFromNameParent", 60, "Fenvaza");
                }
            }
            return result;
        }

        /// <summary>
        /// Reports whether the feature is switched off. This method is marked not wrappable and not
        /// hookable, and it goes only through the ayl delegate or the Impl.
        /// </summary>
        [System.Diagnostics.DebuggerHidden()]
        [WrappableAttribute(false)]
        [HookableAttribute(false)]
        private static bool isdisabled()
        {
            if (DragDropHelper_E2CoCHelper.ayl != null)
            {
                return DragDropHelper_E2CoCHelper.ayl();
            }
            return isdisabledImpl();
        }

        private static bool isdisabledImpl()
        {
            bool result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::isdisabled", 1184u);
                // The parameters record's getFunc value compared to the Disabled licence type
                // decides the answer, and the record is fetched again on each call.
                result = (DragDropParameters_E2.find().getFunc() == DragDropLicenseType_E2.Disabled);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::isdisabled", 1184u);
            }
            return result;
        }

        /// <summary>
        /// Handler subscribed to the Info class's docu_reSearch delegate. It dispatches through aym
        /// or the Impl, or through azp with the sp()/sq() depth stack when
        /// docu_reSearchSubscriberList has entries.
        /// </summary>
        [DebuggerHidden()]
        [SubscribesTo("Info", "docu_reSearch")]
        public static void docu_reSearchSubscriber(FormRun formRun)
        {
            if (DragDropHelper_E2CoCHelper.docu_reSearchSubscriberList.Count <= 0)
            {
                if (DragDropHelper_E2CoCHelper.aym != null)
                {
                    DragDropHelper_E2CoCHelper.aym(formRun);
                    return;
                }
                docu_reSearchSubscriberImpl(formRun);
                return;
            }
            try
            {
                if (sp() == null)
                {
                    sq(new System.Collections.Generic.Stack<int>());
                }
                sp().Push(0);
                DragDropHelper_E2CoCHelper.azp(null, formRun);
            }
            finally
            {
                sp().Pop();
                if (sp().Count <= 0)
                {
                    sq(null);
                }
            }
        }

        /// <summary>
        /// Runs the document selection extension on the given FormRun unless the feature is
        /// disabled, wrapped in the usual trace, publisher scope and pre/post handling.
        /// </summary>
        public static void docu_reSearchSubscriberImpl(FormRun formRun)
        {
            XppPrePostArgs xPrePostArgs = default(XppPrePostArgs);
            bool enteredPublisherScope = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::docu_reSearchSubscriber", 1201u);
                enteredPublisherScope = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.docu_reSearchSubscriber", 60, "Fenvaza");
                if ((pn != null) || (po != null))
                {
                    xPrePostArgs = new XppPrePostArgs(null);
                    if (pn != null)
                    {
                        xPrePostArgs.addArg("formRun", formRun);
                        pn(xPrePostArgs);
                        formRun = (FormRun)xPrePostArgs.getArg("formRun");
                    }
                }
                // When the feature is disabled, nothing happens beyond the pre and post handlers,
                // and a null formRun is not rejected.
                if (!isdisabled())
                {
                    // An explicit NullReferenceException is thrown here before the extension
                    // method is invoked on a null FormRun.
                    if (formRun == null)
                    {
                        throw new System.NullReferenceException();
                    }
                    FormRun_E2_Extension.DocuSelect_E2(formRun);
                }
                if (po != null)
                {
                    xPrePostArgs.setArg("formRun", formRun);
                    xPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    po(xPrePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::docu_reSearchSubscriber", 1201u);
                if (enteredPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.docu_reSearchSubscriber", 60, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Full form of the optional-parameter search by class id. When __OptionalParameter is
        /// true, the ClassId argument is ignored and replaced with the DragDropControlBuild_E2
        /// class id before dispatching to ayn or the Impl.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod()]
        [DebuggerHidden()]
        private static FormBuildControl getControlFromClassNum(Form _form, int ClassId, [DefaultParameterValue(true)] bool __OptionalParameter)
        {
            // For example, getControlFromClassNum(form) passes 0 with true, so the search actually
            // looks for DragDropControlBuild_E2 controls.
            if (__OptionalParameter)
            {
                ClassId = DragDropControlBuild_E2.__k_DragDropControlBuild_E2Id;
            }
            if (DragDropHelper_E2CoCHelper.ayn != null)
            {
                return DragDropHelper_E2CoCHelper.ayn(_form, ClassId, __OptionalParameter);
            }
            return getControlFromClassNumImpl(_form, ClassId, __OptionalParameter);
        }

        /// <summary>
        /// One-argument overload: it passes a zero ClassId with the flag set, so the default class
        /// id is substituted.
        /// </summary>
        [DebuggerHidden()]
        private static FormBuildControl getControlFromClassNum(Form _form)
        {
            int ClassId = default(int);
            return getControlFromClassNum(_form, ClassId, true);
        }

        /// <summary>
        /// Two-argument overload: the flag is false, so the given ClassId is used as passed.
        /// </summary>
        [DebuggerHidden()]
        private static FormBuildControl getControlFromClassNum(Form _form, int ClassId)
        {
            return getControlFromClassNum(_form, ClassId, false);
        }

        /// <summary>
        /// Depth-first search of the form design for the first control whose class id equals
        /// ClassId, with the same order and recursion pattern as the name search. It has no
        /// publisher scope or pre/post handlers.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod()]
        private static FormBuildControl getControlFromClassNumImpl(Form _form, int ClassId, [DefaultParameterValue(true)] bool __OptionalParameter)
        {
            FormBuildControl result = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::getControlFromClassNum", 1229u);
                // A ClassId of 0 or a null form skips the search and returns null.
                if (ClassId != 0 && TrueFalseHelper.TrueFalse(_form))
                {
                    FormBuildDesign formBuildDesign = _form.design();
                    int number = 1;
                    while (number <= formBuildDesign.controlCount())
                    {
                        FormBuildControl formBuildControl = formBuildDesign.controlNum(number);
                        // classidget yields the runtime class id of the control, with
                        // FormBuildControl's id passed alongside. Only an exact id match counts.
                        if (PredefinedFunctions.classidget(formBuildControl, FormBuildControl.__k_FormBuildControlId) == ClassId)
                        {
                            result = formBuildControl;
                            break;
                        }
                        if (formBuildControl.isContainer())
                        {
                            FormBuildControl controlFromParent = getControlFromParent(formBuildControl, ClassId);
                            if (TrueFalseHelper.TrueFalse(controlFromParent))
                            {
                                result = controlFromParent;
                                break;
                            }
                        }
                        number++;
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::getControlFromClassNum", 1229u);
            }
            return result;
        }

        /// <summary>
        /// Recursive step of the class id search. It routes through the ayo delegate when set,
        /// otherwise to the Impl.
        /// </summary>
        [DebuggerHidden()]
        private static FormBuildControl getControlFromParent(FormBuildControl _control, int classId)
        {
            if (DragDropHelper_E2CoCHelper.ayo != null)
            {
                return DragDropHelper_E2CoCHelper.ayo(_control, classId);
            }
            return getControlFromParentImpl(_control, classId);
        }

        /// <summary>
        /// Searches the children of _control for the class id, recursing into containers through
        /// the dispatcher, and returns the first hit or null.
        /// </summary>
        private static FormBuildControl getControlFromParentImpl(FormBuildControl _control, int classId)
        {
            FormBuildControl result = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::getControlFromParent", 1250u);
                int number = 1;
                while (number <= _control.controlCount())
                {
                    FormBuildControl formBuildControl = _control.controlNum(number);
                    if (PredefinedFunctions.classidget(formBuildControl, FormBuildControl.__k_FormBuildControlId) == classId)
                    {
                        result = formBuildControl;
                        break;
                    }
                    if (formBuildControl.isContainer())
                    {
                        FormBuildControl controlFromParent = getControlFromParent(formBuildControl, classId);
                        if (TrueFalseHelper.TrueFalse(controlFromParent))
                        {
                            result = controlFromParent;
                            break;
                        }
                    }
                    number++;
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::getControlFromParent", 1250u);
            }
            return result;
        }

        /// <summary>
        /// Applies a named form extension's parts and added controls to the form, using
        /// formControlMap to resolve parents and siblings. It dispatches to ayp when set.
        /// </summary>
        [DebuggerHidden()]
        private static void ApplyFormExtension(Form form, string extensionName, Map formControlMap)
        {
            if (DragDropHelper_E2CoCHelper.ayp != null)
            {
                DragDropHelper_E2CoCHelper.ayp(form, extensionName, formControlMap);
                return;
            }
            ApplyFormExtensionImpl(form, extensionName, formControlMap);
        }

        private static void ApplyFormExtensionImpl(Form form, string extensionName, Map formControlMap)
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::ApplyFormExtension", 1279u);
                Microsoft.Dynamics.AX.Metadata.MetaModel.AxFormExtension formExtensionAxFormExtension = null;
                // The extension is loaded from metadata by name, and a missing one raises a
                // warning-based exception rather than returning quietly.
                formExtensionAxFormExtension = Microsoft.Dynamics.Ax.Xpp.MetadataSupport.GetFormExtension(extensionName);
                if (formExtensionAxFormExtension == null)
                {
                    throw XppExceptions.Throw((int)Global.warning("The extension with the name '" + extensionName + "' was null"));
                }
                bool useExtension = true;
                // An extension without a configuration key is always applied. A key name that
                // resolves to id 0 also leaves useExtension true, so only a known, disabled key
                // skips the extension.
                if (TrueFalseHelper.TrueFalse(formExtensionAxFormExtension.ConfigurationKey))
                {
                    int configKey = Global.configurationKeyName2Id(formExtensionAxFormExtension.ConfigurationKey);
                    if (TrueFalseHelper.TrueFalse(configKey))
                    {
                        useExtension = DictConfigurationKey.enabledById(configKey);
                    }
                }
                if (useExtension)
                {
                    // Form parts are added before the additional controls, and both calls share
                    // the same map, so controls can find entries the first step recorded.
                    ApplyFormExtensionAddFormParts(form, formExtensionAxFormExtension, formControlMap);
                    ApplyFormExtensionAdditionalControls(form, formExtensionAxFormExtension, formControlMap);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::ApplyFormExtension", 1279u);
            }
        }

        /// <summary>
        /// Public check for whether a form is built on a document table. It dispatches through ayq,
        /// the Impl, or azq with the sr()/ss() depth stack.
        /// </summary>
        [DebuggerHidden()]
        public static bool isDocuForm(Form _form)
        {
            if (DragDropHelper_E2CoCHelper.isDocuFormList.Count <= 0)
            {
                if (DragDropHelper_E2CoCHelper.ayq != null)
                {
                    return DragDropHelper_E2CoCHelper.ayq(_form);
                }
                return isDocuFormImpl(_form);
            }
            try
            {
                if (sr() == null)
                {
                    ss(new System.Collections.Generic.Stack<int>());
                }
                sr().Push(0);
                return DragDropHelper_E2CoCHelper.azq(null, _form);
            }
            finally
            {
                sr().Pop();
                if (sr().Count <= 0)
                {
                    ss(null);
                }
            }
        }

        /// <summary>
        /// Scans the form's data sources and returns true when any root data source (one without a
        /// join source) is the DocuRef or DocuValue table, otherwise false. The optional post
        /// handler can replace the result.
        /// </summary>
        public static bool isDocuFormImpl(Form _form)
        {
            XppPrePostArgs xPrePostArgs = default(XppPrePostArgs);
            bool enteredPublisherScope = false;
            bool result = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::isDocuForm", 1304u);
                enteredPublisherScope = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.isDocuForm", 60, "Fenvaza");
                if ((pp != null) || (pq != null))
                {
                    xPrePostArgs = new XppPrePostArgs(null);
                    if (pp != null)
                    {
                        xPrePostArgs.addArg("_form", _form);
                        pp(xPrePostArgs);
                        _form = (Form)xPrePostArgs.getArg("_form");
                    }
                }
                FormBuildDataSource formBuildDataSource = null;
                // Data sources are 1-based. A form with no data sources skips the loop and yields
                // false.
                int count = _form.dataSourceCount();

                bool b = true;
                int i = 1;
                bool found = false;

                while (i <= count)
                {
                    formBuildDataSource = _form.dataSource(i);
                    // Joined data sources are ignored, so a DocuRef joined under another table
                    // does not count.
                    if (formBuildDataSource.joinSource() == 0)
                    {
                        int fieldTable = formBuildDataSource.table();

                        if ((fieldTable == DocuRef.__k_DocuRefId) || (fieldTable == DocuValue.__k_DocuValueId))
                        {
                            result = true;
                            found = true;
                            break;
                        }
                    }
                    i++;
                }
                // When no root data source matches, result is set to false here.
                if (!found)
                {
                    result = !b;
                }
                if (pq != null)
                {
                    xPrePostArgs.setArg("_form", _form);
                    xPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xPrePostArgs.setReturnValue(result);
                    pq(xPrePostArgs);
                    // The post handler's return value is converted back to a boolean and becomes
                    // the result.
                    result = CastHelper.ToBoolean(xPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::isDocuForm", 1304u);
                if (enteredPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.isDocuForm", 60, "Fenvaza");
                }
            }
            return result;
        }

        /// <summary>
        /// Keeps the drag-drop configuration key in step with the licence type. It acts only when
        /// given 2222, and it dispatches through ayr when set.
        /// </summary>
        [DebuggerHidden()]
        [WrappableAttribute(false)]
        private static void taskForm(int i)
        {
            if (DragDropHelper_E2CoCHelper.ayr != null)
            {
                DragDropHelper_E2CoCHelper.ayr(i);
                return;
            }
            taskFormImpl(i);
        }

        private static void taskFormImpl(int i)
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::taskForm", 1353u);
                // Any other value of i makes this call do nothing.
                if (i == 2222)
                {
                    int dragdropConfigKey_E2 = Global.configurationKeyName2Id("DragDropConfigKey_E2");
                    bool b = false;
                    // b is true when the parameters' displayed licence type is Disabled, so the
                    // key should end up as !b.
                    if (DragDropParameters_E2.find().displayLicenseType() == DragDropLicenseType_E2.Disabled)
                    {
                        b = true;
                    }
                    bool b1 = false;
                    // A change is needed only when the key disagrees with !b: the licence is not
                    // disabled but the key is off, or the licence is disabled and the key is on.
                    if (!b && !getConfigKey("DragDropConfigKey_E2"))
                    {
                        b1 = true;
                    }
                    if (b && getConfigKey("DragDropConfigKey_E2"))
                    {
                        b1 = true;
                    }
                    // For example, a Disabled licence with the key on gives b = true and b1 =
                    // true, so the key is set to false. A Disabled licence with the key already
                    // off leaves it untouched.
                    if (b1)
                    {
                        setConfigKey("DragDropConfigKey_E2", !b);
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", @"Dynamics.AX.Application.DragDropHelper_E2::taskForm", 1353u);
            }
        }

        /// <summary>
        /// Reads whether the named configuration key is enabled, through the ays delegate when set,
        /// otherwise through rk.
        /// </summary>
        [DebuggerHidden()]
        [WrappableAttribute(false)]
        private static bool getConfigKey(string configKeyName)
        {
            if (DragDropHelper_E2CoCHelper.ays != null)
            {
                return DragDropHelper_E2CoCHelper.ays(configKeyName);
            }
            return rk(configKeyName);
        }
    }
}
