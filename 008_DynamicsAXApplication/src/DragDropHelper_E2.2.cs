/*
 * Five feature switches for drag-and-drop documents (document reference security, basic document
 * links, copying purchase requisitions, copying sales quotes, and dynamic tag generation) are
 * exposed as boolean checks. Each check is memoised in the global object cache, under scope
 * "ddFeature" and a two-part key of "_ddFeature" plus the feature's name. On a miss or a forced
 * refresh it reads the matching field of DragDropParameters_E2.find(), stores the result, and
 * returns it. Each check has three overloads: the no-argument and one-argument forms both forward
 * to a two-argument form. The two-argument form does the trace and publisher-scope bookkeeping
 * around the cache lookup.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Dynamics.AX.Application.Attributes;

    public sealed partial class DragDropHelper_E2 : XppObjectBase
    {
        /// <summary>
        /// Returns the document reference security switch from the cache when possible. With
        /// _default true, any _refreshCache value is ignored and a cached value wins. With _default
        /// false and _refreshCache true, an existing entry is removed and the parameter field is
        /// re-read. For example, calling (true, false) after the field changed from No to Yes drops
        /// the cached false and returns and stores true.
        /// </summary>
        [
            EditorBrowsable(EditorBrowsableState.Never),
            OptionalParameterGeneratedMethod,
            Wrappable(false),
            Hookable(false)
        ]
        public static bool checkDocuRefSecurity([In] bool _refreshCache, [In][DefaultParameterValue(true)] bool _default)
        {
            // Starts false so the finally block leaves the publisher scope only if this call
            // actually entered it, including when a throw happens before or inside
            // EnterPublisherScope.
            bool enteredScope = false;
            __InitStaticFields();
            try
            {
                // The entry trace event is paired with the exit event in the finally block, so
                // both are written on every path, including early cache-hit returns and
                // exceptions.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::checkDocuRefSecurity", 2321u);
                // The returned flag records whether the scope was entered; the finally block
                // relies on it to decide whether to call LeavePublisherScope with the same three
                // arguments.
                enteredScope = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.checkDocuRefSecurity", 1, "Fenvaza");
                // _default marks a call from the no-argument overload, which must behave as a
                // plain cached read. So the refresh request is cleared whatever value was passed
                // with it.
                if (_default)
                {
                    _refreshCache = false;
                }
                bool b;
                SysGlobalObjectCache theCache = new SysGlobalObjectCache();
                // The key has two slots: a fixed "_ddFeature" tag and the feature name. Every
                // check in this class shares the "ddFeature" scope, and only the second slot keeps
                // their entries apart.
                object[] key = new object[2];
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack("_ddFeature"), 0, key);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack("docuRefSecurity"), 1, key);
                // A miss yields the null container, which the branches below test for.
                object[] bucket = theCache.find("ddFeature", key);
                if (!_refreshCache)
                {
                    // Only a non-null bucket counts as a hit. On a miss, control falls through to
                    // read the parameter table and populate the cache.
                    if (!EqualHelper.Equal(bucket, ContainerHelper.connull))
                    {
                        // Position 1 here addresses the single value written at index 0 on the
                        // miss path below.
                        return CastHelper.ToBoolean(PredefinedFunctions.qpeek(bucket, 1));
                    }
                }
                else if (TrueFalseHelper.TrueFalse(bucket))
                {
                    // This runs only on a refresh where an entry exists. The entry is dropped
                    // before the fresh value is inserted, and a refresh with nothing cached goes
                    // straight to the read.
                    theCache.remove("ddFeature", key);
                }
                // The parameter field is an enum, converted to bool through its integer value, so
                // the stored flag reflects the current DragDropParameters_E2 record.
                b = CastHelper.ToBoolean((int)DragDropParameters_E2.find().FollowDocuSecurity);
                // A new one-element container replaces the bucket. This means the value inserted
                // never reuses the container found in the cache.
                bucket = new object[1];
                PredefinedFunctions.AddToContainer(b, 0, bucket);
                theCache.insert("ddFeature", key, bucket);
                return b;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::checkDocuRefSecurity", 2321u);
                // This prevents leaving a scope that was never entered, for example when
                // EnterPublisherScope returned false or the trace call threw first.
                if (enteredScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.checkDocuRefSecurity", 1, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Plain cached read: passes _default true, so the first argument is ignored and a cached
        /// value is returned if present.
        /// </summary>
        [
            DebuggerHidden,
            Wrappable(false),
            Hookable(false)
        ]
        public static bool checkDocuRefSecurity()
        {
            return checkDocuRefSecurity(false, true);
        }

        /// <summary>
        /// Passes _default false so that the caller's _refreshCache is honoured; true forces a
        /// re-read and re-cache.
        /// </summary>
        [
            DebuggerHidden,
            Wrappable(false),
            Hookable(false)
        ]
        public static bool checkDocuRefSecurity([In] bool _refreshCache)
        {
            return checkDocuRefSecurity(_refreshCache, false);
        }

        /// <summary>
        /// Returns the basic document links switch. It uses the same cache scope, key layout and
        /// _default/_refreshCache rules as the security check, differing only in the key name
        /// "docuLink" and the parameter field read.
        /// </summary>
        [
            EditorBrowsable(EditorBrowsableState.Never),
            OptionalParameterGeneratedMethod,
            Wrappable(false),
            Hookable(false)
        ]
        public static bool checkDocuLink([In] bool _refreshCache, [In][DefaultParameterValue(true)] bool _default)
        {
            bool enteredScope = false;
            __InitStaticFields();
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::checkDocuLink", 2385u);
                enteredScope = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.checkDocuLink", 1, "Fenvaza");
                // A call from the no-argument overload never refreshes, even if _refreshCache
                // arrived true.
                if (_default)
                {
                    _refreshCache = false;
                }
                bool b;
                SysGlobalObjectCache theCache = new SysGlobalObjectCache();
                object[] key = new object[2];
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack("_ddFeature"), 0, key);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack("docuLink"), 1, key);
                object[] bucket = theCache.find("ddFeature", key);
                // If the feature is already cached and no refresh was asked for, the method
                // returns without touching DragDropParameters_E2.
                if (!_refreshCache)
                {
                    if (!EqualHelper.Equal(bucket, ContainerHelper.connull))
                    {
                        return CastHelper.ToBoolean(PredefinedFunctions.qpeek(bucket, 1));
                    }
                }
                else if (TrueFalseHelper.TrueFalse(bucket))
                {
                    theCache.remove("ddFeature", key);
                }
                // The BasicDocuLinks enum value is converted through its integer value, then
                // cached under "docuLink".
                b = CastHelper.ToBoolean((int)DragDropParameters_E2.find().BasicDocuLinks);
                bucket = new object[1];
                PredefinedFunctions.AddToContainer(b, 0, bucket);
                theCache.insert("ddFeature", key, bucket);
                return b;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::checkDocuLink", 2385u);
                if (enteredScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.checkDocuLink", 1, "Fenvaza");
                }
            }
        }

        [
            DebuggerHidden,
            Wrappable(false),
            Hookable(false)
        ]
        public static bool checkDocuLink()
        {
            // Cached read of the document links switch, as with the other no-argument overloads.
            return checkDocuLink(false, true);
        }

        [
            DebuggerHidden,
            Wrappable(false),
            Hookable(false)
        ]
        public static bool checkDocuLink([In] bool _refreshCache)
        {
            // A true argument here drops and rebuilds the "docuLink" entry.
            return checkDocuLink(_refreshCache, false);
        }

        /// <summary>
        /// Returns the purchase requisition copy switch. It follows the same cache-then-parameter
        /// path, keyed by "purchReq".
        /// </summary>
        [
            EditorBrowsable(EditorBrowsableState.Never),
            OptionalParameterGeneratedMethod,
            Wrappable(false),
            Hookable(false)
        ]
        public static bool checkpurchReq([In] bool _refreshCache, [In][DefaultParameterValue(true)] bool _default)
        {
            bool enteredScope = false;
            __InitStaticFields();
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::checkpurchReq", 2449u);
                enteredScope = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.checkpurchReq", 1, "Fenvaza");
                if (_default)
                {
                    _refreshCache = false;
                }
                bool b;
                SysGlobalObjectCache theCache = new SysGlobalObjectCache();
                object[] key = new object[2];
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack("_ddFeature"), 0, key);
                // The second key slot separates this entry from the other switches stored under
                // "ddFeature".
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack("purchReq"), 1, key);
                object[] bucket = theCache.find("ddFeature", key);
                if (!_refreshCache)
                {
                    if (!EqualHelper.Equal(bucket, ContainerHelper.connull))
                    {
                        return CastHelper.ToBoolean(PredefinedFunctions.qpeek(bucket, 1));
                    }
                }
                else if (TrueFalseHelper.TrueFalse(bucket))
                {
                    theCache.remove("ddFeature", key);
                }
                // The CopyPurchaseReq field is read only on a miss or a forced refresh.
                b = CastHelper.ToBoolean((int)DragDropParameters_E2.find().CopyPurchaseReq);
                bucket = new object[1];
                PredefinedFunctions.AddToContainer(b, 0, bucket);
                theCache.insert("ddFeature", key, bucket);
                return b;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::checkpurchReq", 2449u);
                if (enteredScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.checkpurchReq", 1, "Fenvaza");
                }
            }
        }

        [
            DebuggerHidden,
            Wrappable(false),
            Hookable(false)
        ]
        public static bool checkpurchReq()
        {
            // Cached read of the purchase requisition switch.
            return checkpurchReq(false, true);
        }

        [
            DebuggerHidden,
            Wrappable(false),
            Hookable(false)
        ]
        public static bool checkpurchReq([In] bool _refreshCache)
        {
            // Passing true refreshes the "purchReq" entry from the parameter table.
            return checkpurchReq(_refreshCache, false);
        }

        /// <summary>
        /// Returns the sales quote copy switch, keyed by "salesQuote". Its caching and refresh
        /// behaviour matches the other checks.
        /// </summary>
        [
            EditorBrowsable(EditorBrowsableState.Never),
            OptionalParameterGeneratedMethod,
            Wrappable(false),
            Hookable(false)
        ]
        public static bool checkSalesQuote([In] bool _refreshCache, [In][DefaultParameterValue(true)] bool _default)
        {
            bool enteredScope = false;
            __InitStaticFields();
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::checkSalesQuote", 2513u);
                enteredScope = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.checkSalesQuote", 1, "Fenvaza");
                if (_default)
                {
                    _refreshCache = false;
                }
                bool b;
                SysGlobalObjectCache theCache = new SysGlobalObjectCache();
                object[] key = new object[2];
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack("_ddFeature"), 0, key);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack("salesQuote"), 1, key);
                object[] bucket = theCache.find("ddFeature", key);
                if (!_refreshCache)
                {
                    if (!EqualHelper.Equal(bucket, ContainerHelper.connull))
                    {
                        return CastHelper.ToBoolean(PredefinedFunctions.qpeek(bucket, 1));
                    }
                }
                else if (TrueFalseHelper.TrueFalse(bucket))
                {
                    theCache.remove("ddFeature", key);
                }
                // The CopySalesQuote field is converted to bool and stored as the new cached
                // value.
                b = CastHelper.ToBoolean((int)DragDropParameters_E2.find().CopySalesQuote);
                bucket = new object[1];
                PredefinedFunctions.AddToContainer(b, 0, bucket);
                theCache.insert("ddFeature", key, bucket);
                return b;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::checkSalesQuote", 2513u);
                if (enteredScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.checkSalesQuote", 1, "Fenvaza");
                }
            }
        }

        [
            DebuggerHidden,
            Wrappable(false),
            Hookable(false)
        ]
        public static bool checkSalesQuote()
        {
            // Cached read of the sales quote switch.
            return checkSalesQuote(false, true);
        }

        [
            DebuggerHidden,
            Wrappable(false),
            Hookable(false)
        ]
        public static bool checkSalesQuote([In] bool _refreshCache)
        {
            // Passing true refreshes the "salesQuote" entry.
            return checkSalesQuote(_refreshCache, false);
        }

        /// <summary>
        /// Returns the dynamic tag generation switch. Note that the key name "dynamicTags" is
        /// plural, unlike the method name, so any code that clears this entry must use that exact
        /// string.
        /// </summary>
        [
            EditorBrowsable(EditorBrowsableState.Never),
            OptionalParameterGeneratedMethod,
            Wrappable(false),
            Hookable(false)
        ]
        public static bool checkDynamicTag([In] bool _refreshCache, [In][DefaultParameterValue(true)] bool _default)
        {
            bool enteredScope = false;
            __InitStaticFields();
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::checkDynamicTag", 2580u);
                enteredScope = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.checkDynamicTag", 1, "Fenvaza");
                if (_default)
                {
                    _refreshCache = false;
                }
                bool b;
                SysGlobalObjectCache theCache = new SysGlobalObjectCache();
                object[] key = new object[2];
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack("_ddFeature"), 0, key);
                // The key must match "dynamicTags" for a refresh here to remove the same entry
                // that earlier calls inserted.
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack("dynamicTags"), 1, key);
                object[] bucket = theCache.find("ddFeature", key);
                if (!_refreshCache)
                {
                    if (!EqualHelper.Equal(bucket, ContainerHelper.connull))
                    {
                        return CastHelper.ToBoolean(PredefinedFunctions.qpeek(bucket, 1));
                    }
                }
                else if (TrueFalseHelper.TrueFalse(bucket))
                {
                    theCache.remove("ddFeature", key);
                }
                // Reads TagDynamicGeneration_E2 on a miss or refresh, and caches and returns the
                // result.
                b = CastHelper.ToBoolean((int)DragDropParameters_E2.find().TagDynamicGeneration_E2);
                bucket = new object[1];
                PredefinedFunctions.AddToContainer(b, 0, bucket);
                theCache.insert("ddFeature", key, bucket);
                return b;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Ixronex\\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::checkDynamicTag", 2580u);
                if (enteredScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.checkDynamicTag", 1, "Fenvaza");
                }
            }
        }

        [
            DebuggerHidden,
            Wrappable(false),
            Hookable(false)
        ]
        public static bool checkDynamicTag()
        {
            // Cached read of the dynamic tag switch.
            return checkDynamicTag(false, true);
        }

        [
            DebuggerHidden,
            Wrappable(false),
            Hookable(false)
        ]
        public static bool checkDynamicTag([In] bool _refreshCache)
        {
            // Passing true drops and rebuilds the "dynamicTags" entry from the parameter table.
            return checkDynamicTag(_refreshCache, false);
        }
    }
}
