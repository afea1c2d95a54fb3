/*
 * Reports whether each of five drag-and-drop features is enabled, by reading a flag from the
 * DragDropParameters_E2 record and caching it in SysGlobalObjectCache. Every feature has three
 * overloads: a no-argument one, one taking a refresh flag, and a hidden one that also says whether
 * the default was used. Every path ends in checkFeatureCached. That method returns the cached flag
 * when one exists, and otherwise reads the parameter through a delegate and stores the result
 * under a key built by ddFeatureCacheKey.
 */
using System;

using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;

using Microsoft.Dynamics.Ax.Xpp;

using Dynamics.AX.Application.Attributes;

namespace Dynamics.AX.Application
{
    public sealed partial class DragDropHelper_E2 : XppObjectBase
    {
        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute]
        [Wrappable(false), Hookable(false)]
        public static bool checkDocuRefSecurity([In] bool _refreshCache, [In, DefaultParameterValue(true)] bool _useDefaultRefreshCache)
        {
            // When _useDefaultRefreshCache is true, as in the overload without arguments, a refresh
            // is suppressed even if _refreshCache was passed as true.
            if (_useDefaultRefreshCache)
            {
                _refreshCache = false;
            }
            // The lambda runs only when checkFeatureCached misses the cache or is told to refresh.
            // On a cache hit, the parameter record is not read.
            return checkFeatureCached("docuRefSecurity", _refreshCache, () => (int)DragDropParameters_E2.find().FollowDocuSecurity);
        }
        [DebuggerHidden]
        [Wrappable(false), Hookable(false)]
        public static bool checkDocuRefSecurity() { bool refreshCache = default; return checkDocuRefSecurity(refreshCache, true); }
        [DebuggerHidden]
        [Wrappable(false), Hookable(false)]
        public static bool checkDocuRefSecurity([In] bool _refreshCache) { return checkDocuRefSecurity(_refreshCache, false); }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute]
        [Wrappable(false), Hookable(false)]
        public static bool checkDocuLink([In] bool _refreshCache, [In, DefaultParameterValue(true)] bool _useDefaultRefreshCache)
        {
            if (_useDefaultRefreshCache)
            {
                _refreshCache = false;
            }
            // The string "docuLink" is the cache identity for this feature. Reusing it for another
            // feature would make the two share one cached flag.
            return checkFeatureCached("docuLink", _refreshCache, () => (int)DragDropParameters_E2.find().BasicDocuLinks);
        }
        [DebuggerHidden]
        [Wrappable(false), Hookable(false)]
        public static bool checkDocuLink() { bool refreshCache = default; return checkDocuLink(refreshCache, true); }
        [DebuggerHidden]
        [Wrappable(false), Hookable(false)]
        public static bool checkDocuLink([In] bool _refreshCache) { return checkDocuLink(_refreshCache, false); }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute]
        [Wrappable(false), Hookable(false)]
        public static bool checkpurchReq([In] bool _refreshCache, [In, DefaultParameterValue(true)] bool _useDefaultRefreshCache)
        {
            if (_useDefaultRefreshCache)
            {
                _refreshCache = false;
            }
            return checkFeatureCached("purchReq", _refreshCache, () => (int)DragDropParameters_E2.find().CopyPurchaseReq);
        }
        [DebuggerHidden]
        [Wrappable(false), Hookable(false)]
        public static bool checkpurchReq() { bool refreshCache = default; return checkpurchReq(refreshCache, true); }
        [DebuggerHidden]
        [Wrappable(false), Hookable(false)]
        public static bool checkpurchReq([In] bool _refreshCache) { return checkpurchReq(_refreshCache, false); }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute]
        [Wrappable(false), Hookable(false)]
        public static bool checkSalesQuote([In] bool _refreshCache, [In, DefaultParameterValue(true)] bool _useDefaultRefreshCache)
        {
            if (_useDefaultRefreshCache)
            {
                _refreshCache = false;
            }
            return checkFeatureCached("salesQuote", _refreshCache, () => (int)DragDropParameters_E2.find().CopySalesQuote);
        }
        [DebuggerHidden]
        [Wrappable(false), Hookable(false)]
        public static bool checkSalesQuote() { bool refreshCache = default; return checkSalesQuote(refreshCache, true); }
        [DebuggerHidden]
        [Wrappable(false), Hookable(false)]
        public static bool checkSalesQuote([In] bool _refreshCache) { return checkSalesQuote(_refreshCache, false); }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute]
        [Wrappable(false), Hookable(false)]
        public static bool checkDynamicTag([In] bool _refreshCache, [In, DefaultParameterValue(true)] bool _useDefaultRefreshCache)
        {
            if (_useDefaultRefreshCache)
            {
                _refreshCache = false;
            }
            // The cache name "dynamicTags" need not match the method name. It only has to differ
            // from the names the other features use.
            return checkFeatureCached("dynamicTags", _refreshCache, () => (int)DragDropParameters_E2.find().TagDynamicGeneration_E2);
        }
        [DebuggerHidden]
        [Wrappable(false), Hookable(false)]
        public static bool checkDynamicTag() { bool refreshCache = default; return checkDynamicTag(refreshCache, true); }
        [DebuggerHidden]
        [Wrappable(false), Hookable(false)]
        public static bool checkDynamicTag([In] bool _refreshCache) { return checkDynamicTag(_refreshCache, false); }

        /// <summary>
        /// On a lookup without refresh and a hit, returns the stored flag. Otherwise it drops any
        /// existing entry, evaluates _parameterValue, caches the result as a one-element container
        /// and returns it.
        /// </summary>
        private static bool checkFeatureCached(string _feature, bool _refreshCache, Func<int> _parameterValue)
        {
            // All features share this owner and scope, so the feature name is the only part of the
            // key that tells them apart.
            const string owner = "ddFeature";
            const string scope = "_ddFeature";

            SysGlobalObjectCache cache = new SysGlobalObjectCache();
            object[] cached = cache.find(owner, ddFeatureCacheKey(scope, _feature));

            if (!_refreshCache)
            {
                // A missing entry comes back as the empty container. Anything else is treated as a
                // stored flag.
                if (!EqualHelper.Equal(cached, (object[])ContainerHelper.connull))
                {
                    // X++ container positions start at 1, so this reads the single flag that was
                    // placed at array index 0 when the entry was stored.
                    return CastHelper.ToBoolean((object)PredefinedFunctions.qpeek((object)cached, 1));
                }
            }
            else if (TrueFalseHelper.TrueFalse(cached))
            {
                // The old entry is removed before the fresh value is inserted below under the same
                // key.
                cache.remove(owner, ddFeatureCacheKey(scope, _feature));
            }

            bool enabled = CastHelper.ToBoolean(_parameterValue());
            object[] value = new object[1];
            PredefinedFunctions.AddToContainer((object)enabled, 0, value);
            // The value is stored after a refresh as well, so the next call without refresh gets a
            // cache hit.
            cache.insert(owner, ddFeatureCacheKey(scope, _feature), value);
            return enabled;
        }

        /// <summary>
        /// Returns a two-element key with each element packed as its own container: the scope at
        /// index 0 and the feature at index 1. For example, scope "_ddFeature" with feature
        /// "purchReq" yields the key of packed "_ddFeature", then packed "purchReq".
        /// </summary>
        private static object[] ddFeatureCacheKey(string _scope, string _feature)
        {
            object[] key = new object[2];
            PredefinedFunctions.AddToContainer((object)PredefinedFunctions.ContainerPack((object)_feature), 1, key);
            PredefinedFunctions.AddToContainer((object)PredefinedFunctions.ContainerPack((object)_scope), 0, key);
            return key;
        }
    }
}
