/*
 * Reports whether drag-and-drop features are switched on, and remembers each answer in
 * SysGlobalObjectCache under the "ddFeature" scope. Each entry is keyed by the pair ["_ddFeature",
 * feature key] and holds a one-element container with the boolean. checkDynamicTag and
 * checkThumbnail read a flag from the DragDropParameters_E2 record and can be told to drop and
 * rebuild their entry. checkFeatureStr and checkFeature return a cached answer when there is one;
 * otherwise they decide from the feature table, or from the license type, a SysConfig record and
 * its tag date, and then store the result. checkTableId is a plain filter with no cache; every
 * method runs its body inside enter/exit tracing and a publisher scope that is left in a finally
 * block.
 */
#pragma warning disable 108
#pragma warning disable 162

namespace Dynamics.AX.Application
{
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using Dynamics.AX.Application.Attributes;

    public sealed partial class DragDropHelper_E2 : XppObjectBase
    {
        /// <summary>
        /// Full form behind both checkDynamicTag overloads; when e is true the caller omitted
        /// _refreshCache, so it is forced to false. With _refreshCache false, a cached entry is
        /// returned as is and a miss falls through to reading TagDynamicGeneration_E2. With true,
        /// any existing entry is removed first, so the parameter is re-read and the new value
        /// replaces the old one in the cache.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [WrappableAttribute(false), HookableAttribute(false)]
        public static System.Boolean checkDynamicTag(
            [In] System.Boolean _refreshCache,
            [In][DefaultParameterValueAttribute(true)] System.Boolean e)
        {
            // Records whether EnterPublisherScope succeeded, so the finally block only calls
            // LeavePublisherScope when the scope was actually entered.
            System.Boolean i = default;

            // Runs before any cache or table access so that static state is ready on every entry
            // path.
            DragDropHelper_E2.__InitStaticFields();

            System.Boolean r__ = default;

            try
            {
                // Paired with the exit trace in the finally block, so every return or exception
                // still logs a matching exit event.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::checkDynamicTag", 2206u);

                i = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.checkDynamicTag", 1, "Fenvaza");

                // The no-argument overload passes e = true, which makes the default for
                // _refreshCache false, meaning the cached value is used.
                if (e)
                {
                    _refreshCache = false;
                }

                System.Boolean enabled = false;

                SysGlobalObjectCache sgoc = null;
                // Starts as the empty container, which is also what a cache miss is compared
                // against.
                System.Object[] cacheResult = ContainerHelper.connull;
                System.String sCacheGroup = "_ddFeature";
                System.String featurekey = "dynamicTags";

                sgoc = new SysGlobalObjectCache();

                // The lookup runs even when a refresh is requested, because the refresh branch
                // needs to know whether there is an entry to remove.
                cacheResult = sgoc.find("ddFeature", new System.Object[] { sCacheGroup, featurekey });
                if (!_refreshCache)
                {
                    // A non-empty container means a hit; element 1 is the stored boolean. A miss
                    // here does not return, it drops through to the parameter read below.
                    if (!EqualHelper.Equal(cacheResult, ContainerHelper.connull))
                    {
                        enabled = CastHelper.ToBoolean(PredefinedFunctions.qpeek(cacheResult, 1));
                        r__ = enabled;

                        return r__;
                    }
                }
                else
                {
                    // A non-empty container counts as true, so the remove call is only made when
                    // an entry exists.
                    if (TrueFalseHelper.TrueFalse(cacheResult))
                    {
                        sgoc.remove("ddFeature", new System.Object[] { sCacheGroup, featurekey });
                    }
                }
                // Reached on a cache miss or on a refresh; the result is cached even when it is
                // false, so later calls skip this read.
                enabled = CastHelper.ToBoolean(DragDropParameters_E2.find().TagDynamicGeneration_E2);
                cacheResult = new System.Object[] { enabled };

                // The key container must match the one used by find and remove above exactly, or
                // later lookups will miss this entry.
                sgoc.insert("ddFeature", new System.Object[] { sCacheGroup, featurekey }, cacheResult);
                r__ = enabled;

                return r__;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::checkDynamicTag", 2206u);

                // Leaves the publisher scope only if the matching EnterPublisherScope returned
                // true.
                if (i)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.checkDynamicTag", 1, "Fenvaza");
                }
            }

        }

        /// <summary>
        /// Default overload: passes e = true, so _refreshCache ends up false and a cached value is
        /// preferred.
        /// </summary>
        [DebuggerHiddenAttribute()]
        [WrappableAttribute(false), HookableAttribute(false)]
        public static System.Boolean checkDynamicTag()
        {
            System.Boolean _refreshCache = default;

            return DragDropHelper_E2.checkDynamicTag(_refreshCache, true);
        }

        /// <summary>
        /// Passes e = false so the caller's _refreshCache is kept; true forces the parameter flag
        /// to be re-read and re-cached.
        /// </summary>
        [DebuggerHiddenAttribute()]
        [WrappableAttribute(false), HookableAttribute(false)]
        public static System.Boolean checkDynamicTag([In] System.Boolean _refreshCache)
        {
            return DragDropHelper_E2.checkDynamicTag(_refreshCache, false);
        }

        /// <summary>
        /// Same cache-then-parameter flow as checkDynamicTag, but under the feature key "thumbnail"
        /// and backed by the ImageThumbs field. A refresh on either method leaves the other's cache
        /// entry untouched.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [WrappableAttribute(false), HookableAttribute(false)]
        public static System.Boolean checkThumbnail(
            [In] System.Boolean _refreshCache,
            [In][DefaultParameterValueAttribute(true)] System.Boolean e)
        {
            System.Boolean i = default;

            DragDropHelper_E2.__InitStaticFields();

            System.Boolean r__ = default;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::checkThumbnail", 2273u);

                i = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.checkThumbnail", 1, "Fenvaza");

                // As in checkDynamicTag, e marks an omitted argument and forces the default of
                // false.
                if (e)
                {
                    _refreshCache = false;
                }

                System.Boolean enabled = false;

                SysGlobalObjectCache sgoc = null;
                System.Object[] cacheResult = ContainerHelper.connull;
                System.String sCacheGroup = "_ddFeature";
                System.String featurekey = "thumbnail";

                sgoc = new SysGlobalObjectCache();

                // Looked up before branching, so the refresh path can tell whether a stale entry
                // exists.
                cacheResult = sgoc.find("ddFeature", new System.Object[] { sCacheGroup, featurekey });
                if (!_refreshCache)
                {
                    if (!EqualHelper.Equal(cacheResult, ContainerHelper.connull))
                    {
                        enabled = CastHelper.ToBoolean(PredefinedFunctions.qpeek(cacheResult, 1));
                        r__ = enabled;

                        return r__;
                    }
                }
                else
                {
                    // Removes only an existing entry; the insert below then writes a fresh value
                    // in either case.
                    if (TrueFalseHelper.TrueFalse(cacheResult))
                    {
                        sgoc.remove("ddFeature", new System.Object[] { sCacheGroup, featurekey });
                    }
                }
                // The value written to the cache comes from ImageThumbs, so a change to that field
                // only shows up after the entry is missing or refreshed.
                enabled = CastHelper.ToBoolean(DragDropParameters_E2.find().ImageThumbs);
                cacheResult = new System.Object[] { enabled };

                sgoc.insert("ddFeature", new System.Object[] { sCacheGroup, featurekey }, cacheResult);
                r__ = enabled;

                return r__;
            }
            finally
            {
                // Exit trace mirrors the enter trace and runs on every path out of the method.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::checkThumbnail", 2273u);

                if (i)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.checkThumbnail", 1, "Fenvaza");
                }
            }

        }

        /// <summary>
        /// No-argument form: cached value preferred, refresh off.
        /// </summary>
        [DebuggerHiddenAttribute()]
        [WrappableAttribute(false), HookableAttribute(false)]
        public static System.Boolean checkThumbnail()
        {
            System.Boolean _refreshCache = default;

            return DragDropHelper_E2.checkThumbnail(_refreshCache, true);
        }

        /// <summary>
        /// Honours the caller's refresh choice by passing e = false.
        /// </summary>
        [DebuggerHiddenAttribute()]
        [WrappableAttribute(false), HookableAttribute(false)]
        public static System.Boolean checkThumbnail([In] System.Boolean _refreshCache)
        {
            return DragDropHelper_E2.checkThumbnail(_refreshCache, false);
        }

        /// <summary>
        /// Decides whether a feature named by a string is enabled: the cache is checked first, then
        /// the global disable check, then the feature table. A feature is off only when its table
        /// row exists with DragDropFunctionality set to Disabled. A missing row counts as enabled
        /// and is cached as true.
        /// </summary>
        [WrappableAttribute(false), HookableAttribute(false)]
        public static System.Boolean checkFeatureStr([In] System.String _feature)
        {
            System.Boolean e = default;

            DragDropHelper_E2.__InitStaticFields();

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::checkFeatureStr", 2337u);

                e = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.checkFeatureStr", 1, "Fenvaza");

                System.String _edtFeature;
                System.Boolean enabled;
                SysGlobalObjectCache _sgoc;
                System.Object[] _cacheResult;
                System.String _sCacheGroup;
                System.String _featurekey;
                DragDropFeatureTable_E2 _featureTable;
                System.Boolean RETURN;

                // Local helper that stores the result under the same key used for the lookup, so
                // the next call for this string hits the cache.
                void insertCache(System.Boolean _enabled)
                {
                    _cacheResult = new System.Object[] { _enabled };
                    _sgoc.insert("ddFeature", new System.Object[] { _sCacheGroup, _featurekey }, _cacheResult);
                }

                _edtFeature = _feature;

                // The string is cut to the length of the DragDropLicenseStr_E2 type before it is
                // used for the feature table lookup.
                _edtFeature = EdtHelper.GetEdtStringTruncated(_edtFeature, "DragDropLicenseStr_E2");

                _sgoc = null;
                _cacheResult = ContainerHelper.connull;
                _sCacheGroup = "_ddFeature";
                // The cache key is the string as passed in, not the truncated copy.
                _featurekey = _feature;

                enabled = false;
                _sgoc = new SysGlobalObjectCache();

                // A hit returns immediately, so the isdisabled check and the table read only
                // happen on a miss.
                _cacheResult = _sgoc.find("ddFeature", new System.Object[] { _sCacheGroup, _featurekey });
                if (!EqualHelper.Equal(_cacheResult, ContainerHelper.connull))
                {
                    enabled = CastHelper.ToBoolean(PredefinedFunctions.qpeek(_cacheResult, 1));
                    RETURN = enabled;

                    return RETURN;
                }

                // This path returns false without calling insertCache, so it runs again on every
                // later call until a value is cached.
                if (isdisabled())
                {
                    RETURN = false;

                    return RETURN;
                }

                // Looks up the feature row with the truncated name.
                _featureTable = DragDropFeatureTable_E2.find(_edtFeature);

                // Both parts are needed: a missing row fails the first test and falls through to
                // the enabled result below.
                if (TrueFalseHelper.TrueFalse(_featureTable)
                    && _featureTable.DragDropFunctionality == DragDropFunctionalityType_E2.Disabled)
                {
                    insertCache(false);
                    RETURN = false;
                    return RETURN;
                }

                // Reached when there is no row or the row is not Disabled, so unknown feature
                // names come out as enabled.
                insertCache(true);
                RETURN = true;
                return RETURN;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::checkFeatureStr", 2337u);

                if (e)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.checkFeatureStr", 1, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Decides whether an enum feature is licensed, caching every outcome once it gets past the
        /// first lookup. The order is: cache hit, global disable, license type None, missing
        /// SysConfig record (only Core allowed), then date-based unlocks for two features, and
        /// finally the ProofOfSignal rule. This method offers no way to skip the cache, so a stored
        /// answer is returned as long as the entry exists.
        /// </summary>
        [WrappableAttribute(false), HookableAttribute(false)]
        public static System.Boolean checkFeature([In] DragDropFeature_E2 _feature)
        {
            System.Boolean e = default;

            DragDropHelper_E2.__InitStaticFields();

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::checkFeature", 2468u);

                e = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.checkFeature", 1, "Fenvaza");

                // Operator codes passed to newBinNode to build the equality and AND parts of the
                // query ranges below.
                const System.Int32 operatorEqual = 18;
                const System.Int32 operatorAnd = 13;

                DragDropFeature_E2 _edtFeature;
                DragDropLicenseType_E2 funcResult;
                System.Boolean enabled;
                SysGlobalObjectCache _sgoc;
                System.Object[] _cacheResult;
                System.String _sCacheGroup;
                System.String _featurekey;
                SysConfig _sysConfig;
                TagDefinition_E2 _tagDefinition;
                System.DateTime _featureDate;
                System.Boolean RETURN;

                // Stores the result under the enum-name key, so each feature enum value gets its
                // own cache entry.
                void insertCache(System.Boolean _enabled)
                {
                    _cacheResult = new System.Object[] { _enabled };
                    _sgoc.insert("ddFeature", new System.Object[] { _sCacheGroup, _featurekey }, _cacheResult);
                }

                _edtFeature = _feature;

                _sgoc = null;
                _cacheResult = ContainerHelper.connull;
                _sCacheGroup = "_ddFeature";
                // Uses the enum's name as the key, so entries for different features never collide
                // within the "_ddFeature" group.
                _featurekey = PredefinedFunctions.Enum2Str(_edtFeature);

                enabled = false;
                _sgoc = new SysGlobalObjectCache();

                // An existing entry wins over every check below, including isdisabled.
                _cacheResult = _sgoc.find("ddFeature", new System.Object[] { _sCacheGroup, _featurekey });
                if (!EqualHelper.Equal(_cacheResult, ContainerHelper.connull))
                {
                    enabled = CastHelper.ToBoolean(PredefinedFunctions.qpeek(_cacheResult, 1));
                    RETURN = enabled;

                    return RETURN;
                }

                // Unlike checkFeatureStr, the disabled outcome is cached here, so later calls
                // return false from the cache.
                if (isdisabled())
                {
                    insertCache(false);
                    RETURN = false;

                    return RETURN;
                }

                // The license type is read once and used twice: the None check now, and the
                // ProofOfSignal check near the end.
                funcResult = DragDropParameters_E2.find().getFunc(true);

                // With no license, every feature, Core included, is cached as false.
                if (funcResult == DragDropLicenseType_E2.None)
                {
                    insertCache(false);
                    RETURN = false;

                    return RETURN;
                }

                // The SysConfig record is fetched by a select with two equality ranges joined by
                // AND; the Find, Where and EndFind calls must stay in this order.
                _sysConfig = new SysConfig();

                _sysConfig.Find(_sysConfig.__tablehandle());

                // Both the configType and the id must match; the record found supplies the RecId
                // and dataAreaId used for the tag lookup.
                PredefinedFunctions.Where(
                    PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_sysConfig, SysConfig.__k_configType_ID), new valueNode(4), operatorEqual),
                        PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_sysConfig, SysConfig.__k_id_ID), new valueNode(2222), operatorEqual),
                        operatorAnd),
                    _sysConfig);

                _sysConfig.EndFind();

                // Without a matching SysConfig record only Core is enabled. For example, Core
                // returns and caches true, and ConnectMerge returns and caches false.
                if (!TrueFalseHelper.TrueFalse(_sysConfig))
                {
                    insertCache(_edtFeature == DragDropFeature_E2.Core);
                    RETURN = _edtFeature == DragDropFeature_E2.Core;

                    return RETURN;
                }

                // Selects the first tag definition that points at the SysConfig record found
                // above, matching on table id, RecId and company.
                _tagDefinition = new TagDefinition_E2();

                _tagDefinition.Find(_tagDefinition.__tablehandle());

                // Set before the range is applied, so at most one tag definition is read even if
                // several refer to the same record.
                _tagDefinition.FirstOnly();

                PredefinedFunctions.Where(
                    PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newBinNode(
                            PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_tagDefinition, TagDefinition_E2.__k_RefTableId_ID), new valueNode(SysConfig.__k_SysConfigId), operatorEqual),
                            PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_tagDefinition, TagDefinition_E2.__k_RefRecId_ID), new valueNode(_sysConfig.RecId), operatorEqual),
                            operatorAnd),
                        PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_tagDefinition, TagDefinition_E2.__k_RefCompanyId_ID), new valueNode(_sysConfig.dataAreaId), operatorEqual),
                        operatorAnd),
                    _tagDefinition);

                _tagDefinition.EndFind();

                // The tag name is read as a date; that date unlocks features newer than a fixed
                // cutoff.
                _featureDate = PredefinedFunctions.Str2Date(_tagDefinition.TagName, 321);

                // Only ConnectMerge and SrsExportLicence can be unlocked by the date. If the date
                // is not after the cutoff, they break out and go through the license rules below.
                switch (_edtFeature)
                {
                    case DragDropFeature_E2.ConnectMerge:
                        // Strictly later than the cutoff is required; a tag date equal to the
                        // cutoff does not unlock the feature.
                        if (_featureDate > PredefinedFunctions.Mkdate(1, 7, 2023))
                        {
                            insertCache(true);
                            RETURN = true;

                            return RETURN;
                        }
                        break;
                    // Same pattern as ConnectMerge, with its own later cutoff.
                    case DragDropFeature_E2.SrsExportLicence:
                        if (_featureDate > PredefinedFunctions.Mkdate(31, 10, 2023))
                        {
                            insertCache(true);
                            RETURN = true;

                            return RETURN;
                        }
                        break;
                }

                // Any license type other than ProofOfSignal ends here with false for every feature
                // not already unlocked above.
                if (funcResult != DragDropLicenseType_E2.ProofOfSignal)
                {
                    insertCache(false);
                    RETURN = false;

                    return RETURN;
                }
                // Under ProofOfSignal only ImageRecognitionText is enabled. With a SysConfig
                // record present, Core falls through to false like any other feature.
                if (_edtFeature == DragDropFeature_E2.ImageRecognitionText)
                {
                    insertCache(true);
                    RETURN = true;

                    return RETURN;
                }

                // Fallback for a ProofOfSignal license and any other feature; the false result is
                // cached as well.
                insertCache(false);
                RETURN = false;

                return RETURN;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::checkFeature", 2468u);

                if (e)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.checkFeature", 1, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Filters which tables may be used: returns true unless the id is excluded by
        /// excludeTableFromLookup, is zero, or is the DocuRef, DragDropParameters_E2 or SysConfig
        /// table. No cache is involved, so each call evaluates the checks again.
        /// </summary>
        [WrappableAttribute(false), HookableAttribute(false)]
        public static System.Boolean checkTableId([In] System.Int32 _tableId)
        {
            System.Boolean e = default;

            DragDropHelper_E2.__InitStaticFields();

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::checkTableId", 2487u);

                e = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.checkTableId", 1, "Fenvaza");

                System.Boolean RETURN;

                // Checked first, so it applies even to table ids the later tests would also
                // reject.
                if (excludeTableFromLookup(_tableId))
                {
                    RETURN = false;
                    return RETURN;
                }

                // Zero is rejected as a table id; for example, checkTableId(0) returns false.
                if (_tableId == 0)
                {
                    RETURN = false;

                    return RETURN;
                }

                // Document references and this module's own parameter and configuration tables are
                // always refused.
                if (_tableId == DocuRef.__k_DocuRefId
                    || _tableId == DragDropParameters_E2.__k_DragDropParameters_E2Id
                    || _tableId == SysConfig.__k_SysConfigId)
                {
                    RETURN = false;
                    return RETURN;
                }

                // Any other non-zero id that is not excluded passes.
                RETURN = true;

                return RETURN;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::checkTableId", 2487u);

                if (e)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.checkTableId", 1, "Fenvaza");
                }
            }
        }

    }
}
