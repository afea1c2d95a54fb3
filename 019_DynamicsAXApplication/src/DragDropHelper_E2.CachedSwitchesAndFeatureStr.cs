/*
 * Reads three drag-and-drop switches from the DragDropParameters_E2 record, and checks named
 * features against DragDropFeatureTable_E2, keeping each answer in SysGlobalObjectCache under the
 * scope "ddFeature". Each answer is stored as a one-element container whose key is the group
 * "_ddFeature" plus a per-check key, so all four checks share one cache scope and differ only in
 * the second key element. A check returns a cached hit when there is one; otherwise it reads the
 * table, inserts the result and returns it. The switch checks drop and reread their entry only
 * when refreshCache is true and _useDefault is false, which is what the one-argument overloads
 * pass; checkFeatureStr has no refresh path. Each main body runs inside a trace and a publisher
 * scope that are closed in a finally block, so both close on early returns and on exceptions.
 */
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
/// <summary>
/// Wrapper class representing the AOT class DragDropHelper_E2.
/// </summary>
public sealed partial class DragDropHelper_E2 : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
{
    #region Static Methods

    /// <summary>
    /// Main body behind the checkUseQueue overloads: with _useDefault true, any _refreshCache value
    /// is ignored, so only a call with (true, false) forces a reread. Once the flag is cached,
    /// later changes to UseTagQueue are not seen until such a refresh call.
    /// </summary>
    [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [Dynamics.AX.Application.Attributes.WrappableAttribute(false)]
    [Dynamics.AX.Application.Attributes.Hookable(false)]
    public static bool checkUseQueue(bool _refreshCache, bool _useDefault = true)
    {
        bool enter = false;
  // Runs before the try, so a failure here happens before any trace event or publisher scope is
  // opened.
  __InitStaticFields();
  try
  {
    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
        "xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp",
        "Dynamics.AX.Application.DragDropHelper_E2::checkUseQueue", 2786);
    // The returned flag is kept so the finally block leaves the scope only if this call actually
    // entered it.
    enter = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.checkUseQueue", 2, "Fenvaza");
    if (_useDefault)
    {
      _refreshCache = false;
    }

    bool           enabled;
    SysGlobalObjectCache     sCache;
    // This initial value is overwritten by the find below before it is ever read.
    object[]           cacheResult = ContainerHelper.connull;
    string           sCacheGroup = "_ddFeature";
    string           featurekey = "useQueue";

    sCache = new SysGlobalObjectCache();

    // Key is a two-slot container: slot 0 holds the packed group name, slot 1 the packed feature
    // key, matching the layout used by the other checks here.
    object[] cacheKey = new object[2];
    PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(sCacheGroup), 0, cacheKey);
    PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(featurekey), 1, cacheKey);

    // The cache contents persist beyond this instance, so the new SysGlobalObjectCache above still
    // sees entries that earlier calls inserted.
    cacheResult = sCache.find("ddFeature", cacheKey);

    // Cache hit path: an entry exists and no refresh was asked for. Example: a previous call
    // stored [true], so this returns true without touching the parameter table.
    if (!_refreshCache && !EqualHelper.Equal(cacheResult, ContainerHelper.connull))
    {
        // Reads the single flag that was stored in the one-element container.
        return CastHelper.ToBoolean(PredefinedFunctions.qpeek(cacheResult, 1));
    }
    else if (_refreshCache && TrueFalseHelper.TrueFalse(cacheResult))
    {
        // Removes the entry only when the lookup returned one; with refresh requested and nothing
        // cached, the code just falls through to read and insert.
        sCache.remove("ddFeature", cacheKey);
    }

    // Any nonzero UseTagQueue counts as enabled; for example 1 gives true and 0 gives false.
    enabled = DragDropParameters_E2.find().UseTagQueue != 0;

    // Replaces the looked-up container with a fresh one-element container holding only the new
    // flag, which is what the hit path reads back.
    cacheResult = new object[1];
    PredefinedFunctions.AddToContainer(enabled, 0, cacheResult);
    sCache.insert("ddFeature", cacheKey, cacheResult);

    return enabled;
  }
  finally
  {
    // Logs the exit with the same source and method identifiers as the enter event, on every
    // return path.
    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::checkUseQueue", 2786);
    if (enter)
    {
      Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.checkUseQueue", 2, "Fenvaza");
    }
  }
    }


    [System.Diagnostics.DebuggerHiddenAttribute]
    [Dynamics.AX.Application.Attributes.WrappableAttribute(false)]
    [Dynamics.AX.Application.Attributes.Hookable(false)]
    public static bool checkUseQueue()
    {
        bool refreshCache = default(bool);
        // Passes true for _useDefault, which forces _refreshCache to false whatever refreshCache
        // holds.
        return checkUseQueue(refreshCache, true);
    }


    /// <summary>
    /// Passes false for _useDefault, so the caller's _refreshCache is honored and true forces a
    /// reread of the parameter record.
    /// </summary>
    [System.Diagnostics.DebuggerHiddenAttribute]
    [Dynamics.AX.Application.Attributes.WrappableAttribute(false)]
    [Dynamics.AX.Application.Attributes.Hookable(false)]
    public static bool checkUseQueue(bool _refreshCache)
    {
        return checkUseQueue(_refreshCache, false);
    }


    /// <summary>
    /// Same flow as checkUseQueue, but keyed by "thumbnail" and backed by the ImageThumbs field; a
    /// cached thumbnail flag stays until a refresh call.
    /// </summary>
    [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [Dynamics.AX.Application.Attributes.WrappableAttribute(false)]
    [Dynamics.AX.Application.Attributes.Hookable(false)]
    public static bool checkThumbnail(bool _refreshCache, bool _useDefault = true)
    {
        bool enter = false;
  __InitStaticFields();
  try
  {
    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
        "xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp",
        "Dynamics.AX.Application.DragDropHelper_E2::checkThumbnail", 2853);
    enter = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.checkThumbnail", 2, "Fenvaza");
    if (_useDefault)
    {
      _refreshCache = false;
    }

    bool           enabled;
    SysGlobalObjectCache     sCache;
    object[]           cacheResult = ContainerHelper.connull;
    string           sCacheGroup = "_ddFeature";
    string           featurekey = "thumbnail";

    sCache = new SysGlobalObjectCache();

    object[] cacheKey = new object[2];
    PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(sCacheGroup), 0, cacheKey);
    PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(featurekey), 1, cacheKey);

    cacheResult = sCache.find("ddFeature", cacheKey);

    if (!_refreshCache && !EqualHelper.Equal(cacheResult, ContainerHelper.connull))
    {
        return CastHelper.ToBoolean(PredefinedFunctions.qpeek(cacheResult, 1));
    }
    else if (_refreshCache && TrueFalseHelper.TrueFalse(cacheResult))
    {
        sCache.remove("ddFeature", cacheKey);
    }

    // Nonzero ImageThumbs means enabled.
    enabled = DragDropParameters_E2.find().ImageThumbs != 0;

    cacheResult = new object[1];
    PredefinedFunctions.AddToContainer(enabled, 0, cacheResult);
    sCache.insert("ddFeature", cacheKey, cacheResult);

    return enabled;
  }
  finally
  {
    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::checkThumbnail", 2853);
    if (enter)
    {
      Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.checkThumbnail", 2, "Fenvaza");
    }
  }
    }


    /// <summary>
    /// Passes true for _useDefault, which forces _refreshCache to false, so this overload never
    /// rereads while an entry is cached.
    /// </summary>
    [System.Diagnostics.DebuggerHiddenAttribute]
    [Dynamics.AX.Application.Attributes.WrappableAttribute(false)]
    [Dynamics.AX.Application.Attributes.Hookable(false)]
    public static bool checkThumbnail()
    {
        bool refreshCache = default(bool);
        return checkThumbnail(refreshCache, true);
    }


    /// <summary>
    /// Honors _refreshCache, because _useDefault is false.
    /// </summary>
    [System.Diagnostics.DebuggerHiddenAttribute]
    [Dynamics.AX.Application.Attributes.WrappableAttribute(false)]
    [Dynamics.AX.Application.Attributes.Hookable(false)]
    public static bool checkThumbnail(bool _refreshCache)
    {
        return checkThumbnail(_refreshCache, false);
    }


    /// <summary>
    /// Same flow as checkUseQueue, keyed by "showHelp" and backed by HideHelpLink, so the returned
    /// true means the help link is hidden, not shown.
    /// </summary>
    [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [Dynamics.AX.Application.Attributes.WrappableAttribute(false)]
    [Dynamics.AX.Application.Attributes.Hookable(false)]
    public static bool checkHideHelp(bool _refreshCache, bool _useDefault = true)
    {
        bool enter = false;
  __InitStaticFields();
  try
  {
    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
        "xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp",
        "Dynamics.AX.Application.DragDropHelper_E2::checkHideHelp", 2920);
    enter = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.checkHideHelp", 2, "Fenvaza");
    if (_useDefault)
    {
      _refreshCache = false;
    }

    bool           enabled;
    SysGlobalObjectCache     sCache;
    object[]           cacheResult = ContainerHelper.connull;
    string           sCacheGroup = "_ddFeature";
    string           featurekey = "showHelp";

    sCache = new SysGlobalObjectCache();

    object[] cacheKey = new object[2];
    PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(sCacheGroup), 0, cacheKey);
    PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(featurekey), 1, cacheKey);

    cacheResult = sCache.find("ddFeature", cacheKey);

    if (!_refreshCache && !EqualHelper.Equal(cacheResult, ContainerHelper.connull))
    {
        return CastHelper.ToBoolean(PredefinedFunctions.qpeek(cacheResult, 1));
    }
    else if (_refreshCache && TrueFalseHelper.TrueFalse(cacheResult))
    {
        sCache.remove("ddFeature", cacheKey);
    }

    // Nonzero HideHelpLink gives true.
    enabled = DragDropParameters_E2.find().HideHelpLink != 0;

    cacheResult = new object[1];
    PredefinedFunctions.AddToContainer(enabled, 0, cacheResult);
    sCache.insert("ddFeature", cacheKey, cacheResult);

    return enabled;
  }
  finally
  {
    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::checkHideHelp", 2920);
    if (enter)
    {
      Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.checkHideHelp", 2, "Fenvaza");
    }
  }
    }


    [System.Diagnostics.DebuggerHiddenAttribute]
    [Dynamics.AX.Application.Attributes.WrappableAttribute(false)]
    [Dynamics.AX.Application.Attributes.Hookable(false)]
    public static bool checkHideHelp()
    {
        bool refreshCache = default(bool);
        return checkHideHelp(refreshCache, true);
    }


    /// <summary>
    /// Honors _refreshCache; the parameterless overload above ignores it.
    /// </summary>
    [System.Diagnostics.DebuggerHiddenAttribute]
    [Dynamics.AX.Application.Attributes.WrappableAttribute(false)]
    [Dynamics.AX.Application.Attributes.Hookable(false)]
    public static bool checkHideHelp(bool _refreshCache)
    {
        return checkHideHelp(_refreshCache, false);
    }


    /// <summary>
    /// Main body for feature checks by name: answers from the cache when present, otherwise returns
    /// false when isdisabled() is true, false when the feature row exists and is set to Disabled,
    /// and true in every other case. _company is reset when _useDefault is true and is not
    /// otherwise read.
    /// </summary>
    [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [Dynamics.AX.Application.Attributes.WrappableAttribute(false)]
    [Dynamics.AX.Application.Attributes.Hookable(false)]
    public static bool checkFeatureStr(string _feature, bool _company, bool _useDefault = true)
    {
        bool enter = false;
  __InitStaticFields();
  try
  {
    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
        "xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp",
        "Dynamics.AX.Application.DragDropHelper_E2::checkFeatureStr", 2984);
    enter = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.checkFeatureStr", 2, "Fenvaza");
    if (_useDefault)
    {
      _company = false;
    }

    bool           enabled;
    SysGlobalObjectCache     sGoc;
    object[]           cacheResult;
    string           sCacheGroup;
    DragDropFeatureTable_E2     featureTable;
    string           featurekey;

    sCacheGroup = "_ddFeature";
    // Key and lookup both use the value truncated to the DragDropLicenseStr_E2 length, so two
    // names that differ only past that length share one cache entry and one table row.
    featurekey = EdtHelper.GetEdtStringTruncated(_feature, "DragDropLicenseStr_E2");
    enabled = false;
    _feature = EdtHelper.GetEdtStringTruncated(_feature, "DragDropLicenseStr_E2");
    // get the feature value
    sGoc = new SysGlobalObjectCache();
    object[] cacheKey = new object[2];
    PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(sCacheGroup), 0, cacheKey);
    PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(featurekey), 1, cacheKey);
    // No refresh path exists here: a cached answer is returned even if the feature row has changed
    // since.
    cacheResult = sGoc.find("ddFeature", cacheKey);
    // Stores the answer under the same key, so the next call is served from the cache.
    void checkFeatureCache(bool _enabled)
    {
        cacheResult = new object[1];
        PredefinedFunctions.AddToContainer(_enabled, 0, cacheResult);
        sGoc.insert("ddFeature", cacheKey, cacheResult);
    }
    // A cached false is returned just like a cached true; only an empty container counts as a
    // miss.
    if (!EqualHelper.Equal(cacheResult, ContainerHelper.connull))
        {
            enabled = CastHelper.ToBoolean(PredefinedFunctions.qpeek(cacheResult, 1));
            return enabled;
        }
    // Returns without writing to the cache, so this condition is checked again on every uncached
    // call.
    if (isdisabled())
        return false;
    // A missing row is not an error: the code then treats the feature as enabled.
    featureTable = DragDropFeatureTable_E2.find(_feature);
    // Both parts are needed: the record must exist and its DragDropFunctionality must equal
    // Disabled. Example: no row for the feature name gives true, which is then cached.
    if (TrueFalseHelper.TrueFalse(featureTable) && featureTable.DragDropFunctionality == ExtensibleEnumValues.DragDropFunctionalityType_E2_Values.Disabled)
    {
        checkFeatureCache(false);
        return false;
    }
    // Caches true both for a found row set to anything other than Disabled and for a missing row.
    checkFeatureCache(true);
    return true;
  }
  finally
  {
    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::checkFeatureStr", 2984);
    if (enter)
    {
      Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.checkFeatureStr", 2, "Fenvaza");
    }
  }
    }


    /// <summary>
    /// Passes true for _useDefault, which resets company to false; the result depends only on
    /// _feature.
    /// </summary>
    [System.Diagnostics.DebuggerHiddenAttribute]
    [Dynamics.AX.Application.Attributes.WrappableAttribute(false)]
    [Dynamics.AX.Application.Attributes.Hookable(false)]
    public static bool checkFeatureStr(string _feature)
    {
        bool company = default(bool);
        return checkFeatureStr(_feature, company, true);
    }


    /// <summary>
    /// Passes _company through with _useDefault false, but the main body does not read it, so the
    /// result matches the one-argument overload.
    /// </summary>
    [System.Diagnostics.DebuggerHiddenAttribute]
    [Dynamics.AX.Application.Attributes.WrappableAttribute(false)]
    [Dynamics.AX.Application.Attributes.Hookable(false)]
    public static bool checkFeatureStr(string _feature, bool _company)
    {
        return checkFeatureStr(_feature, _company, false);
    }


    #endregion
}
}
