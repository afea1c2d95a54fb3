/*
 * Decides at form initialisation whether to attach the PurchTable.Fenvaza form extension to a
 * form, and keeps the DragDropConfigKey_E2 configuration key in step with the licence type stored
 * in DragDropParameters_E2. ApplyFormParts runs before RuntimeFormExtensionApplier.OnFormInit and
 * calls taskForm, which reads the key through getConfigKey and rewrites it through setConfigKey.
 * ApplyFormPart runs after the same event and skips forms that isDocuForm or isDocuFormMD report
 * as document forms before it picks and applies the extension. isDocuFormCore tests a form's data
 * sources against DocuRef, DocuValue and the enabled form setup, and checkAsyncDocuRef caches the
 * TagAsyncGeneration_E2 parameter in SysGlobalObjectCache. Several methods pass their arguments
 * through optional pre and post handlers and bracket their work with trace events and a publisher
 * scope.
 */
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Microsoft.Dynamics.AX.Metadata.MetaModel;
using Dynamics.AX.Application;
using Dynamics.AX.Application.Attributes;
using Microsoft.Dynamics.Ax.Xpp;

using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Dynamics.AX.Application
{
    public sealed partial class DragDropHelper_E2 : XppObjectBase
    {
        /// <summary>
        /// Checks if the form is a document management form that has no drag and drop form setup.
        /// </summary>
        /// <param name="_form">
        /// The current form.
        /// </param>
        /// <returns>
        /// True if the form is a document management form without setup; otherwise false.
        /// </returns>
        public static bool isDocuFormCore([In] Form _form)
        {
            XppPrePostArgs prePostArgs = null;
            // Set from the value EnterPublisherScope returns, so the finally block leaves the
            // scope only when it was entered, even if an exception is thrown.
            bool publisherScopeEntered = false;
            // Static fields are initialised before any handler field is read.
            __InitStaticFields();
            bool ret;

            // The trace exit event and the scope exit sit in finally, so they run whether the
            // method returns normally or through an exception.
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::isDocuForm", 2029u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.isDocuForm", 2, "Fenvaza");

                // prePostArgs is created only when isDocuFormPreHandler or isDocuFormPostHandler is
                // set; the later use under isDocuFormPostHandler relies on that.
                if ((isDocuFormPreHandler != null) || (isDocuFormPostHandler != null))
                {
                    prePostArgs = new XppPrePostArgs(null);

                    if (isDocuFormPreHandler != null)
                    {
                        prePostArgs.addArg("_form", _form);
                        isDocuFormPreHandler(prePostArgs);
                        // _form is read back after isDocuFormPreHandler runs, so the rest of the
                        // method uses whatever value was left in prePostArgs.
                        _form = (Form) prePostArgs.getArg("_form");
                    }
                }

                FormBuildDataSource dataSource;
                // Data sources are read by index from 1 to dataSourceCount. With no data sources
                // the loop is skipped and ret stays false.
                int dataSourceCount = _form.dataSourceCount();
                ret = false;

                for (int j = 1; j <= dataSourceCount; j++)
                {
                    dataSource = _form.dataSource(j);

                    // Only data sources whose joinSource() is 0 are tested; the others are passed
                    // over even when their table is DocuRef or DocuValue.
                    if (dataSource.joinSource() == 0)
                    {
                        int tableId = dataSource.table();

                        // Both conditions must hold: the table is DocuRef or DocuValue, and
                        // findByFormName finds no enabled setup record for this form name (RecId
                        // 0). Example: a form whose unjoined data source is DocuRef and which has
                        // no enabled setup gives true and stops the loop; the same form with an
                        // enabled setup row gives false for that data source and the loop goes on.
                        if ((tableId == DocuRef.__k_DocuRefId || tableId == DocuValue.__k_DocuValueId)
                            && DragDropFormSetup_E2.findByFormName(_form.name(), DragDropDisableEnable_E2.Enable).RecId == 0)
                        {
                            ret = true;
                            break;
                        }
                    }
                }

                // The post handler sees the _form value from after the pre handler and the ret
                // computed by the loop.
                if (isDocuFormPostHandler != null)
                {
                    prePostArgs.setArg("_form", _form);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(ret);
                    isDocuFormPostHandler(prePostArgs);
                    // The return value is replaced by whatever isDocuFormPostHandler left in
                    // prePostArgs.
                    ret = CastHelper.ToBoolean(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::isDocuForm", 2029u);

                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.isDocuForm", 2, "Fenvaza");
                }
            }

            return ret;
        }

        /// <summary>
        /// Aligns the drag and drop configuration key with the licence type.
        /// This is only done when the current user has the System Administrator role.
        /// </summary>
        /// <param name="_key">
        /// The call key; nothing is done unless it is 2222.
        /// </param>
        [Wrappable(false)]
        private static void taskForm([In] int _key)
        {
            __InitStaticFields();

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::taskForm", 2082u);

                // Nothing happens unless the key is 2222 and Global.isSystemAdministrator() is
                // true. ApplyFormParts always passes 2222, so the administrator check is what
                // decides whether work is done.
                if (_key == 2222 && Global.isSystemAdministrator())
                {
                    string configKeyName = "DragDropConfigKey_E2";
                    bool bisEnabled = false;

                    // bisEnabled is true only when the licence type of the DragDropParameters_E2
                    // record is Task.
                    if (DragDropParameters_E2.find().displayLicenseType() == DragDropLicenseType_E2.Task)
                    {
                        bisEnabled = true;
                    }
                    else
                    {
                        bisEnabled = false;
                    }

                    bool ttax = false;

                    // ttax becomes true when bisEnabled and the current key state agree (both
                    // false or both true), and the key is then written as the opposite of
                    // bisEnabled. A Task licence ends with the key disabled and any other licence
                    // with it enabled. Example: Task licence with the key enabled makes the second
                    // test true and the key is set to false; Task licence with the key already
                    // disabled makes neither test true and nothing is saved.
                    if (!bisEnabled && !getConfigKey(configKeyName))
                    {
                        ttax = true;
                    }

                    if (bisEnabled && getConfigKey(configKeyName))
                    {
                        ttax = true;
                    }

                    if (ttax)
                    {
                        // Written only when the key has to change, so calls where the state
                        // already matches neither save setup nor reload security.
                        setConfigKey(configKeyName, !bisEnabled);
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::taskForm", 2082u);
            }
        }

        /// <summary>
        /// Retrieves configuration Key setup.
        /// </summary>
        /// <param name="configKeyName">
        /// Configuration Key Name.
        /// </param>
        /// <returns>
        /// true if Configuration key is enabled.
        /// </returns>
        [Wrappable(false)]
        private static bool getConfigKey([In] string configKeyName)
        {
            __InitStaticFields();
            bool ret;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getConfigKey", 2092u);

                ConfigurationKeySet configData;

                // A fresh ConfigurationKeySet is loaded from the system setup on every call, so
                // the answer reflects the stored setup at the time of the call.
                configData = new ConfigurationKeySet();
                configData.loadSystemSetup();
                ret = configData.enabled(Global.configurationKeyName2Id(configKeyName));
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getConfigKey", 2092u);
            }

            return ret;
        }

        /// <summary>
        /// Sets configuration key based on the given isEnabled value.
        /// </summary>
        /// <param name="configKeyName">
        /// Configuration Key Name.
        /// </param>
        /// <param name="isEnabled">
        /// Bool value to be set.
        /// </param>
        [Wrappable(false)]
        private static void setConfigKey([In] string configKeyName, [In] bool isEnabled)
        {
            __InitStaticFields();

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::setConfigKey", 2111u);

                ConfigurationKeySet configData;

                // The full system setup is loaded first, so the packed set that is saved carries
                // the stored state of every other key and changes only the named one.
                configData = new ConfigurationKeySet();
                configData.loadSystemSetup();
                configData.enabled(Global.configurationKeyName2Id(configKeyName), isEnabled);
                SysDictConfigurationKey.save(configData.pack());

                // SysSecurity.reload is called after the save, so it works from the setup that was
                // just written.
                SysSecurity.reload(true, true, true);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::setConfigKey", 2111u);
            }
        }

        /// <summary>
        /// Registered as a pre handler of RuntimeFormExtensionApplier.OnFormInit. Its own work is
        /// the call to taskForm(2222), so the configuration key check repeats each time that event
        /// fires and acts only for system administrators.
        /// </summary>
        [PreHandlerFor("RuntimeFormExtensionApplier", "OnFormInit")]
        public static void ApplyFormParts([In] XppPrePostArgs args)
        {
            bool publisherScopeEntered = false;
            __InitStaticFields();
            XppPrePostArgs prePostArgs = null;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::ApplyFormParts", 2117u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.ApplyFormParts", 2, "Fenvaza");

                if ((tw != null) || (tx != null))
                {
                    prePostArgs = new XppPrePostArgs(null);

                    if (tw != null)
                    {
                        prePostArgs.addArg("args", args);
                        tw(prePostArgs);
                        args = (XppPrePostArgs) prePostArgs.getArg("args");
                    }
                }

                taskForm(2222);

                if (tx != null)
                {
                    prePostArgs.setArg("args", args);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    tx(prePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::ApplyFormParts", 2117u);

                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.ApplyFormParts", 2, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Passes _formRun to addControlPreHandler, reads it back and hands it to
        /// addControlPostHandler, between the trace and scope bookkeeping.
        /// </summary>
        public static void addControl([In] FormRun _formRun)
        {
            XppPrePostArgs prePostArgs = null;
            bool publisherScopeEntered = false;
            __InitStaticFields();

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::addControl", 2196u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.addControl", 2, "Fenvaza");

                if ((addControlPreHandler != null) || (addControlPostHandler != null))
                {
                    prePostArgs = new XppPrePostArgs(null);

                    if (addControlPreHandler != null)
                    {
                        prePostArgs.addArg("_formRun", _formRun);
                        addControlPreHandler(prePostArgs);
                        _formRun = (FormRun) prePostArgs.getArg("_formRun");
                    }
                }

                if (addControlPostHandler != null)
                {
                    prePostArgs.setArg("_formRun", _formRun);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    addControlPostHandler(prePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::addControl", 2196u);

                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.addControl", 2, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Registered as a post handler of RuntimeFormExtensionApplier.OnFormInit. args carries the
        /// applier as getThis() and the form being initialised under the name _form.
        /// </summary>
        [PostHandlerFor("RuntimeFormExtensionApplier", "OnFormInit")]
        public static void ApplyFormPart([In] XppPrePostArgs args)
        {
            XppPrePostArgs prePostArgs = null;
            bool publisherScopeEntered = false;
            __InitStaticFields();

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::ApplyFormPart", 2326u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.ApplyFormPart", 2, "Fenvaza");

                if ((ApplyFormPartPreHandler != null) || (ApplyFormPartPostHandler != null))
                {
                    prePostArgs = new XppPrePostArgs(null);

                    if (ApplyFormPartPreHandler != null)
                    {
                        prePostArgs.addArg("args", args);
                        ApplyFormPartPreHandler(prePostArgs);
                        args = (XppPrePostArgs) prePostArgs.getArg("args");
                    }
                }

                // The apply path is skipped as a whole when isdisabled() is true; the post handler
                // below still runs.
                if (!(isdisabled()))
                {
                    RuntimeFormExtensionApplier FormExtApplierObj = (RuntimeFormExtensionApplier) args.getThis();
                    Form _form = (Form) args.getArg("_form");

                    // Continues only when getControlFromClassNum(_form) is false.
                    if (!TrueFalseHelper.TrueFalse(getControlFromClassNum(_form)))
                    {
                        AxForm axForm = null;

                        // Metadata is looked up only for a non-null form with a non-empty name.
                        // Otherwise axForm stays null, and the runtime Form is tested through
                        // isDocuForm instead of isDocuFormMD.
                        if (_form != null && !string.IsNullOrEmpty(_form.name()))
                        {
                            axForm = MetadataSupport.GetForm(_form.name());
                        }

                        if (!(axForm != null ? isDocuFormMD(axForm) : isDocuForm(_form)))
                        {
                            // addToForm decides, from the form name, whether the extension may be
                            // added at all.
                            if (addToForm(_form.name()))
                            {
                                string extensionId = "";
                                FormBuildDesign designToCheck = _form.design();
                                int formStyle = (int) designToCheck.style();
                                int windowType = (int) designToCheck.windowType();

                                // Any window type other than 4, 2 or 0 forces formStyle to 8,
                                // which is not in the case list. Such forms get an extension only
                                // through the setup lookup below. Example: windowType 1 with style
                                // 0 gives formStyle 8, so extensionId is empty before the setup
                                // check.
                                if (windowType != 4 && windowType != 2 && windowType != 0)
                                {
                                    formStyle = 8;
                                }

                                // Styles 0, 1, 4, 7 and 9 select PurchTable.Fenvaza directly;
                                // every other style, 8 included, leaves extensionId empty.
                                switch (formStyle)
                                {
                                    case 0:
                                    case 1:
                                    case 4:
                                    case 7:
                                    case 9:
                                        extensionId = "PurchTable.Fenvaza";
                                        break;

                                    default:
                                        extensionId = "";
                                        break;
                                }

                                // A form with an enabled DragDropFormSetup_E2 record gets the same
                                // extension id whatever its style or window type.
                                if (string.IsNullOrEmpty(extensionId))
                                {
                                    // Find whether the form has a setup. If yes, then apply.
                                    if (DragDropFormSetup_E2.findByFormName(_form.name(), DragDropDisableEnable_E2.Enable).RecId != 0)
                                        extensionId = "PurchTable.Fenvaza";
                                }

                                AxFormExtension  axFormExtension = new AxFormExtension();
                                System.Exception ex              = null;
                                Map              formControlMap  = null;

                                nint xppTreeNode;
                                // The X++ retry count, try-block level and tree node are captured
                                // here and restored in the finally below, so they are put back
                                // whether the apply succeeds, fails or rethrows.
                                int retryCount = PredefinedFunctions.SwapOutRetryCount();
                                int inRetry = PredefinedFunctions.TryStart(out xppTreeNode);
                                int tryBlockLevel = 0;

                                try
                                {
                                    tryBlockLevel = PredefinedFunctions.TryBlockLevelCount();

                                    try
                                    {
                                        PredefinedFunctions.EnterTryBlock();

                                        // With an empty extensionId this block does nothing.
                                        // Otherwise the form's control map is taken and the
                                        // extension's model information is recorded under the form
                                        // name before ApplyFormExtension runs.
                                        if (!string.IsNullOrEmpty(extensionId))
                                        {
                                            string formName                = _form.name();
                                            formControlMap                 = RuntimeFormExtensionApplier.getFormControlMap(_form);

                                            ModelInfo metaModuleInfo       = getArtifactModelInformation(extensionId, axFormExtension.GetType());
                                            RecordFormExtensionModelInformation(formName, extensionId, metaModuleInfo);

                                            ApplyFormExtension(_form, extensionId, formControlMap);
                                        }
                                    }
                                    catch (System.Exception clrException)
                                    {
                                        // On failure the try level is reset, the CLR exception is
                                        // stored and the transaction is aborted with ttsabort.
                                        // Inside a retry (inRetry non-zero) the exception is
                                        // rethrown. Otherwise it becomes a warning in the infolog
                                        // made of the label text, the form name, a colon and the
                                        // exception message, and form initialisation goes on.
                                        ex = clrException;
                                        PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                                        CLRInterop.setCLRException(ex);
                                        PredefinedFunctions.ttsabort();

                                        if (inRetry != 0)
                                            throw;

                                        ((Info) XppObjectBase.GetInfologVar()).add(ExceptionKind.Warning, SysLabel.labelId2String("@ApplicationPlatform:ProblemApplyingExtension") + _form.name() + ":" + ex.Message);
                                    }
                                }
                                finally
                                {
                                    PredefinedFunctions.delprefix(xppTreeNode);
                                    PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                                    PredefinedFunctions.ReplaceRetryCount(retryCount);
                                }
                            }
                        }
                    }
                }

                // The post handler runs whether or not an extension was applied, including when
                // isdisabled() returned true.
                if (ApplyFormPartPostHandler != null)
                {
                    prePostArgs.setArg("args", args);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    ApplyFormPartPostHandler(prePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::ApplyFormPart", 2326u);

                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.ApplyFormPart", 2, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Returns whether TagAsyncGeneration_E2 is non-zero on the DragDropParameters_E2 record,
        /// cached in SysGlobalObjectCache under scope ddFeature. A true _useDefaultRefreshCache
        /// means the caller gave no refresh flag, and _refreshCache is then treated as false.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [Wrappable(false)]
        [Hookable(false)]
        public static bool checkAsyncDocuRef(
            [In] bool _refreshCache,
            [In, DefaultParameterValue(true)] bool _useDefaultRefreshCache
        )
        {
            bool publisherScopeEntered = false;
            __InitStaticFields();

            bool ret;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::checkAsyncDocuRef", 2393u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.checkAsyncDocuRef", 2, "Fenvaza");

                if (_useDefaultRefreshCache)
                    _refreshCache = false;

                bool res = false;
                SysGlobalObjectCache gCache;
                object[] cont = ContainerHelper.connull;
                string moduleName = "_ddFeature";
                string configKeyName = "asyncCreateTag";

                gCache = new SysGlobalObjectCache();

                // The two-element key built from moduleName and configKeyName is used by find,
                // remove and insert alike, so all three reach the same cache entry.
                object[] cacheKey = new object[2];
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(moduleName), 0, cacheKey);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(configKeyName), 1, cacheKey);

                cont = gCache.find("ddFeature", cacheKey);

                // Without refresh, a non-empty cached container answers at once from its first
                // element and the parameter record is not read; the finally block still runs on
                // that return. With refresh, any cached entry is removed so the value is read
                // again.
                if (_refreshCache == false)
                {
                    if (!EqualHelper.Equal(cont, ContainerHelper.connull))
                    {
                        return CastHelper.ToBoolean(PredefinedFunctions.qpeek(cont, 1));
                    }
                }
                else if (TrueFalseHelper.TrueFalse(cont))
                {
                    gCache.remove("ddFeature", cacheKey);
                }

                // Reached on a cache miss or a refresh: the value is read from the parameter
                // record, stored as a one-element container and returned. Later calls without
                // refresh then take it from the cache.
                res = (int) DragDropParameters_E2.find().TagAsyncGeneration_E2 != 0;

                cont = new object[1];
                PredefinedFunctions.AddToContainer(res, 0, cont);
                gCache.insert("ddFeature", cacheKey, cont);

                ret = res;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::checkAsyncDocuRef", 2393u);

                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.checkAsyncDocuRef", 2, "Fenvaza");
                }
            }

            return ret;
        }

        [DebuggerHidden]
        [Wrappable(false)]
        [Hookable(false)]
        public static bool checkAsyncDocuRef()
        {
            // Calls the full method with the default flag set, so bdefaultRefreshCache is ignored
            // and a cached value is used when present.
            bool bdefaultRefreshCache = false;

            return checkAsyncDocuRef(bdefaultRefreshCache, true);
        }

        [DebuggerHidden]
        [Wrappable(false)]
        [Hookable(false)]
        public static bool checkAsyncDocuRef([In] bool _refreshCache)
        {
            // The caller's flag is kept: true drops the cached entry and rereads the parameter,
            // and false uses the cache when it holds a value.
            return checkAsyncDocuRef(_refreshCache, false);
        }
    }
}
