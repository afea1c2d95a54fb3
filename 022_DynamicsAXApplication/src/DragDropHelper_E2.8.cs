/*
 * Holds entry points that read and change configuration keys, a pair of handlers that apply a form
 * extension when a runtime form is initialized, and storage for integer stacks per instance and
 * per session. Each wrapper method first checks a delegate on DragDropHelper_E2CoCHelper; when
 * that delegate is set it takes the whole call and returns, otherwise the matching _Static body
 * runs. Every _Static body initializes static fields and brackets its work with trace enter and
 * exit events in try/finally. The handler bodies also enter a publisher scope, run an optional pre
 * handler that may replace the argument, do their work, then run an optional post handler with the
 * possibly replaced argument. The session stack accessors keep each stack under a key built from
 * this class's type handle and a slot number from 6 through 19.
 */
using Dynamics.AX.Application.Attributes;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.Metadata.MetaModel;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
    public sealed partial class DragDropHelper_E2 : XppObjectBase
    {
        /// <summary>
        /// Loads the system configuration key set on each call and reports whether the named key is
        /// enabled. The name is turned into an id with Global.configurationKeyName2Id before the
        /// lookup. The answer is held in flag1 inside the try, so the trace exit in finally is
        /// written before the value is returned.
        /// </summary>
        private static bool getConfigKey_Static(
          [In] string configKeyName)
        {
            DragDropHelper_E2.__InitStaticFields();
            bool flag1;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getConfigKey", 1363U);
                ConfigurationKeySet configurationKeySet2 = (ConfigurationKeySet) new ConfigurationKeySet().VerifyKernelClass();
                // Fills the new set from the system setup; without this the enabled query would
                // run against the set as constructed rather than the stored setup.
                configurationKeySet2.loadSystemSetup();
                flag1 = configurationKeySet2.enabled(Global.configurationKeyName2Id(configKeyName));
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getConfigKey", 1363U);
            }
            return flag1;
        }

        /// <summary>
        /// If the delegate ayt is set it replaces the whole body, so the save and security reload
        /// in setConfigKey_Static do not happen unless the delegate does them itself.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        [WrappableAttribute(false)]
        private static void setConfigKey(
          [In] string configKeyName,
          [In] bool isEnabled)
        {
            if (DragDropHelper_E2CoCHelper.ayt != null)
            {
                DragDropHelper_E2CoCHelper.ayt.Invoke(configKeyName, isEnabled);
                return;
            }
            setConfigKey_Static(configKeyName, isEnabled);
        }

        /// <summary>
        /// Reads the current setup, flips one key, writes the whole set back and reloads security,
        /// in that order.
        /// </summary>
        private static void setConfigKey_Static(
          [In] string configKeyName,
          [In] bool isEnabled)
        {
            DragDropHelper_E2.__InitStaticFields();
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::setConfigKey", 1382U);
                ConfigurationKeySet configurationKeySet = (ConfigurationKeySet)new ConfigurationKeySet().VerifyKernelClass();
                // Starting from the loaded setup matters: the packed set saved below holds every
                // key, so keys other than the one named keep their current state.
                configurationKeySet.loadSystemSetup();
                configurationKeySet.enabled(Global.configurationKeyName2Id(configKeyName), isEnabled);
                SysDictConfigurationKey.save(configurationKeySet.pack());
                // Runs after the save, so the reload works from the setup that includes the
                // changed key.
                SysSecurity.reload(true, true, true);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::setConfigKey", 1382U);
            }
        }

        /// <summary>
        /// Registered as a pre handler on RuntimeFormExtensionApplier.OnFormInit, so for one form
        /// init it runs before the event and ApplyFormPart runs after it. A set ayu delegate
        /// replaces the body.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        [PreHandlerFor("RuntimeFormExtensionApplier", "OnFormInit")]
        public static void ApplyFormParts(
          [In] XppPrePostArgs args)
        {
            if (DragDropHelper_E2CoCHelper.ayu != null)
            {
                DragDropHelper_E2CoCHelper.ayu.Invoke(args);
                return;
            }
            ApplyFormParts_Static(args);
        }

        /// <summary>
        /// The argument passes through the pr pre handler, which may swap it for another object
        /// read back from the "args" slot; the post handler ps then receives that possibly replaced
        /// value.
        /// </summary>
        public static void ApplyFormParts_Static(
          [In] XppPrePostArgs args)
        {
            bool flag = false;
            DragDropHelper_E2.__InitStaticFields();
            XppPrePostArgs xppPrePostArgs = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::ApplyFormParts", 1388U);
                // Remembers whether the scope was entered, so finally leaves it only in that case.
                flag = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.ApplyFormParts", 60, "Fenvaza");
                if (pr != null || ps != null)
                {
                    // One XppPrePostArgs is shared by both handlers; it is created when either is
                    // set, so it is not null when ps is used below.
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (pr != null)
                    {
                        xppPrePostArgs.addArg("args", args);
                        pr(xppPrePostArgs);
                        args = (XppPrePostArgs)xppPrePostArgs.getArg("args");
                    }
                }
                // The work of this handler is this single call with a fixed argument, placed
                // between the pre and post handlers.
                taskForm(2222);
                if (ps != null)
                {
                    xppPrePostArgs.setArg("args", args);
                    // Marks the shared args object as a post call before ps runs, since the same
                    // object was used for the pre call.
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    ps(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::ApplyFormParts", 1388U);
                // Leaves the publisher scope only when this call entered it, keeping enter and
                // leave paired even when the try body throws.
                if (flag)
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.ApplyFormParts", 60, "Fenvaza");
            }
        }

        /// <summary>
        /// A set ayv delegate takes the call and addControl_Static is skipped.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        public static void addControl(
          [In] FormRun _formRun)
        {
            if (DragDropHelper_E2CoCHelper.ayv != null)
            {
                DragDropHelper_E2CoCHelper.ayv.Invoke(_formRun);
                return;
            }
            addControl_Static(_formRun);
        }

        /// <summary>
        /// Has no work between its handlers: apart from tracing and the publisher scope, a call
        /// only passes _formRun through the pt pre handler and then the pu post handler.
        /// </summary>
        public static void addControl_Static(
          [In] FormRun _formRun)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool flag = false;
            DragDropHelper_E2.__InitStaticFields();
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::addControl", 1467U);
                flag = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.addControl", 60, "Fenvaza");
                if (pt != null || pu != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (pt != null)
                    {
                        xppPrePostArgs.addArg("_formRun", _formRun);
                        pt(xppPrePostArgs);
                        // The pre handler may replace the form run, so the post handler gets the
                        // value read back here.
                        _formRun = (FormRun)xppPrePostArgs.getArg("_formRun");
                    }
                }
                if (pu != null)
                {
                    xppPrePostArgs.setArg("_formRun", _formRun);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    pu(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::addControl", 1467U);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.addControl", 60, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Post handler on RuntimeFormExtensionApplier.OnFormInit; a set ayw delegate replaces its
        /// body.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        [PostHandlerFor("RuntimeFormExtensionApplier", "OnFormInit")]
        public static void ApplyFormPart(
          [In] XppPrePostArgs args)
        {
            if (DragDropHelper_E2CoCHelper.ayw != null)
            {
                DragDropHelper_E2CoCHelper.ayw.Invoke(args);
                return;
            }
            ApplyFormPart_Static(args);
        }

        /// <summary>
        /// Picks an extension name from the form's design and, when the name is not null or empty,
        /// applies that extension to the form being initialized. Errors while applying are rolled
        /// back and either passed to an outer try or logged as a warning. Pre and post handlers pv
        /// and pw wrap the work in the same way as in ApplyFormParts_Static.
        /// </summary>
        public static void ApplyFormPart_Static(
          [In] XppPrePostArgs args)
        {
            XppPrePostArgs xppPrePostArgs = null;
            int num3 = 0;
            bool flag = false;
            DragDropHelper_E2.__InitStaticFields();
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::ApplyFormPart", 1575U);
                flag = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.ApplyFormPart", 60, "Fenvaza");
                if (pv != null || pw != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (pv != null)
                    {
                        xppPrePostArgs.addArg("args", args);
                        pv(xppPrePostArgs);
                        args = (XppPrePostArgs)xppPrePostArgs.getArg("args");
                    }
                }
                // When isdisabled returns true, no extension is applied, but the post handler
                // still runs.
                if (!isdisabled())
                {
                    // The form being initialized arrives in the event's "_form" argument.
                    Form form = (Form)args.getArg("_form");
                    // All three checks must pass: getControlFromClassNum must give a false result
                    // for the form, isDocuForm must be false, and addToForm must accept the form
                    // name. The && chain stops at the first failing check, so later checks are not
                    // called.
                    if (!TrueFalseHelper.TrueFalse(getControlFromClassNum(form))
                        && !isDocuForm(form)
                        && addToForm(form.name()))
                    {
                        // Starts from the null string; styles 3, 2, 8 and 14 leave it unchanged.
                        string str = PredefinedFunctions.GetNullString();
                        FormBuildDesign design = form.design();
                        FormStyle formStyle = (FormStyle)design.style();
                        FormWindowType formWindowType = (FormWindowType)design.windowType();
                        // Any window type other than 4, 2 or 0 forces the style to 8, whatever the
                        // design says. Example: window type 1 with design style 4 becomes style 8,
                        // falls into the unchanged group below and does not get the
                        // "PurchTable.Fenvaza" name.
                        if (formWindowType != (FormWindowType)4 && formWindowType != (FormWindowType)2 && formWindowType != (FormWindowType)0)
                        {
                            formStyle = (FormStyle)8;
                        }

                        // Styles 4, 1, 9, 0 and 7 select the "PurchTable.Fenvaza" extension.
                        // Example: window type 2 with style 7 keeps style 7 and selects it.
                        if (formStyle == (FormStyle)4
                            || formStyle == (FormStyle)1
                            || formStyle == (FormStyle)9
                            || formStyle == (FormStyle)0
                            || formStyle == (FormStyle)7)
                        {
                            str = "PurchTable.Fenvaza";
                        }
                        else if (formStyle != (FormStyle)3
                            && formStyle != (FormStyle)2
                            && formStyle != (FormStyle)8
                            && formStyle != (FormStyle)14)
                        {
                            // Every style not listed in either group gets an empty name, which the
                            // IsNullOrEmpty check below skips. Example: style 5 leads to no
                            // extension being applied.
                            str = "";
                        }

                        AxFormExtension artifact = new AxFormExtension();
                        Map formControlMap = null;
                        IntPtr dataBaseId;
                        // The retry count and the database prefix from TryStart are saved so the
                        // finally below can restore them whether or not the apply throws.
                        int num1 = PredefinedFunctions.SwapOutRetryCount();
                        int num2 = PredefinedFunctions.TryStart(out dataBaseId);
                        try
                        {
                            // Records the try-block nesting level so the catch and finally can
                            // reset it to this value after a failure deeper in the stack.
                            num3 = PredefinedFunctions.TryBlockLevelCount();
                            try
                            {
                                PredefinedFunctions.EnterTryBlock();
                                if (!string.IsNullOrEmpty(str))
                                {
                                    // Order matters: the model information for the extension is
                                    // looked up and recorded against the form name before the
                                    // extension itself is applied with the form's control map.
                                    string name = form.name();
                                    formControlMap = RuntimeFormExtensionApplier.getFormControlMap(form);
                                    // The artifact instance is used only for its type, which tells
                                    // the lookup what kind of artifact the name refers to.
                                    ModelInfo artifactModelInformation = DragDropHelper_E2.getArtifactModelInformation(str, artifact.GetType());
                                    DragDropHelper_E2.RecordFormExtensionModelInformation(name, str, artifactModelInformation);
                                    DragDropHelper_E2.ApplyFormExtension(form, str, formControlMap);
                                }
                            }
                            catch (System.Exception ex)
                            {
                                System.Exception exception = ex;
                                // Restores the nesting level, keeps the exception available to CLR
                                // interop and aborts the current transaction before deciding
                                // whether to rethrow.
                                PredefinedFunctions.SetTryBlockLevelCount(num3);
                                CLRInterop.setCLRException(exception);
                                PredefinedFunctions.ttsabort();
                                // A nonzero value from TryStart makes the exception go on to the
                                // outer handler. Otherwise it is swallowed and reported as an
                                // infolog warning made of a label text, the form name and the
                                // exception message, and form init continues.
                                if (num2 != 0)
                                    throw;
                                ((Info)XppObjectBase.GetInfologVar()).add(Exception.Warning, SysLabel.labelId2String("@ApplicationPlatform:ProblemApplyingExtension") + form.name() + ":" + exception.Message);
                            }
                        }
                        finally
                        {
                            // Runs on success and failure alike, undoing the prefix from TryStart
                            // and restoring the nesting level and retry count saved above.
                            PredefinedFunctions.delprefix(dataBaseId);
                            PredefinedFunctions.SetTryBlockLevelCount(num3);
                            PredefinedFunctions.ReplaceRetryCount(num1);
                        }
                    }
                }
                if (pw != null)
                {
                    xppPrePostArgs.setArg("args", args);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    pw(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::ApplyFormPart", 1575U);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.ApplyFormPart", 60, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Returns the stack stored for the key in px, creating the dictionary on first use and
        /// adding an empty stack for a key not seen before. Repeated calls with one key therefore
        /// return the same stack object.
        /// </summary>
        private Stack<int> GetStackForKey(string key)
        {
            if (this.px == null)
            {
                this.px = new Dictionary<string, Stack<int>>();
            }
            Stack<int> stack;
            if (this.px.TryGetValue(key, out stack))
            {
                return stack;
            }
            stack = new Stack<int>();
            this.px.Add(key, stack);
            return stack;
        }

        /// <summary>
        /// Expects px to exist already, which is true once GetStackForKey has been called. Removing
        /// a key that is not present leaves the dictionary unchanged.
        /// </summary>
        private void RemoveStackForKey(string key)
        {
            this.px.Remove(key);
        }

        /// <summary>
        /// The value lives in session state, not in a static field, so it is kept apart per
        /// session. The key is derived from this class's type handle plus slot 6, and the stored
        /// object is cast back to Stack&lt;int&gt;.
        /// </summary>
        public static Stack<int> GetSessionStack6()
        {
            DragDropHelper_E2.__InitStaticFields();
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 6));
        }

        /// <summary>
        /// Stores the stack under the same type-handle and slot-6 key that GetSessionStack6 reads,
        /// replacing any earlier value.
        /// </summary>
        public static void SetSessionStack6(Stack<int> value)
        {
            DragDropHelper_E2.__InitStaticFields();
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 6), value);
        }

        /// <summary>
        /// Slot 7 follows the slot 6 pattern; each slot number gives a separate key, so stacks in
        /// different slots never overwrite one another.
        /// </summary>
        public static Stack<int> GetSessionStack7()
        {
            DragDropHelper_E2.__InitStaticFields();
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 7));
        }

        public static void SetSessionStack7(Stack<int> value)
        {
            DragDropHelper_E2.__InitStaticFields();
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 7), value);
        }

        public static Stack<int> GetSessionStack8()
        {
            DragDropHelper_E2.__InitStaticFields();
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 8));
        }

        public static void SetSessionStack8(Stack<int> value)
        {
            DragDropHelper_E2.__InitStaticFields();
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 8), value);
        }

        public static Stack<int> GetSessionStack9()
        {
            DragDropHelper_E2.__InitStaticFields();
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 9));
        }

        public static void SetSessionStack9(Stack<int> value)
        {
            DragDropHelper_E2.__InitStaticFields();
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 9), value);
        }

        /// <summary>
        /// Slot 10 uses the same key scheme; only the number passed to GetKey differs.
        /// </summary>
        public static Stack<int> GetSessionStack10()
        {
            DragDropHelper_E2.__InitStaticFields();
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 10));
        }

        public static void SetSessionStack10(Stack<int> value)
        {
            DragDropHelper_E2.__InitStaticFields();
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 10), value);
        }

        public static Stack<int> GetSessionStack11()
        {
            DragDropHelper_E2.__InitStaticFields();
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 11));
        }

        public static void SetSessionStack11(Stack<int> value)
        {
            DragDropHelper_E2.__InitStaticFields();
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 11), value);
        }

        public static Stack<int> GetSessionStack12()
        {
            DragDropHelper_E2.__InitStaticFields();
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 12));
        }

        public static void SetSessionStack12(Stack<int> value)
        {
            DragDropHelper_E2.__InitStaticFields();
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 12), value);
        }

        /// <summary>
        /// Slot 13 reads the session value stored by SetSessionStack13.
        /// </summary>
        public static Stack<int> GetSessionStack13()
        {
            DragDropHelper_E2.__InitStaticFields();
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 13));
        }

        public static void SetSessionStack13(Stack<int> value)
        {
            DragDropHelper_E2.__InitStaticFields();
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 13), value);
        }

        public static Stack<int> GetSessionStack14()
        {
            DragDropHelper_E2.__InitStaticFields();
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 14));
        }

        public static void SetSessionStack14(Stack<int> value)
        {
            DragDropHelper_E2.__InitStaticFields();
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 14), value);
        }

        public static Stack<int> GetSessionStack15()
        {
            DragDropHelper_E2.__InitStaticFields();
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 15));
        }

        public static void SetSessionStack15(Stack<int> value)
        {
            DragDropHelper_E2.__InitStaticFields();
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 15), value);
        }

        /// <summary>
        /// Slot 16 reads the session value stored by SetSessionStack16.
        /// </summary>
        public static Stack<int> GetSessionStack16()
        {
            DragDropHelper_E2.__InitStaticFields();
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 16));
        }

        public static void SetSessionStack16(Stack<int> value)
        {
            DragDropHelper_E2.__InitStaticFields();
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 16), value);
        }

        public static Stack<int> GetSessionStack17()
        {
            DragDropHelper_E2.__InitStaticFields();
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 17));
        }

        public static void SetSessionStack17(Stack<int> value)
        {
            DragDropHelper_E2.__InitStaticFields();
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 17), value);
        }

        public static Stack<int> GetSessionStack18()
        {
            DragDropHelper_E2.__InitStaticFields();
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 18));
        }

        public static void SetSessionStack18(Stack<int> value)
        {
            DragDropHelper_E2.__InitStaticFields();
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 18), value);
        }

        /// <summary>
        /// Slot 19 reads its session value under the same type-handle key scheme with the number
        /// 19.
        /// </summary>
        public static Stack<int> GetSessionStack19()
        {
            DragDropHelper_E2.__InitStaticFields();
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DragDropHelper_E2).TypeHandle.Value.ToInt64(), 19));
        }
    }
}
