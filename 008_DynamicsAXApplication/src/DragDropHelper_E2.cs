/*
 * Resizes document images to thumbnails and manages a per-user SharePoint sign-in marker kept in
 * SysGlobalObjectCache. brv inserts the "gettoken" and "bginteraction" entries under the current
 * user id while OfficeSharePoint.GetAuthenticator runs, and removes them afterwards. The
 * Global.isRunningSyncEngine post handler (bru) reads "bginteraction", so during that window it
 * reports true to callers that come through the drag-and-drop classes. Each public entry point
 * calls its local body directly when its chain-of-command list is empty. Otherwise it pushes onto
 * a per-method stack, calls the matching DragDropHelper_E2CoCHelper method, and clears the stack
 * once it is empty again.
 */
namespace Dynamics.AX.Application
{
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using Microsoft.Dynamics.Platform.Integration.SharePoint;

    public sealed partial class DragDropHelper_E2 : XppObjectBase
    {
        /// <summary>
        /// Scales the image so its longer side is at most 120 pixels, keeping the aspect ratio;
        /// images already smaller keep their size. Pre and post delegates may replace the input
        /// image or the returned thumbnail.
        /// </summary>
        public static System.Drawing.Image brt([In] System.Drawing.Image _image)
        {
            XppPrePostArgs args = null;
            int imgScalingSizeDpiLow = 1;
            bool flag = false;
            __InitStaticFields();
            System.Drawing.Image thumbnailImage;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getThumbnailFromImage", 160U);
                flag = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.getThumbnailFromImage", 1, "Fenvaza");
                // args is created when either delegate is set, so the post delegate can reuse it
                // even when no pre delegate ran.
                if ((bpp != null) || (bpq != null))
                {
                    args = new XppPrePostArgs(null);
                    if (bpp != null)
                    {
                        args.addArg("_image", _image);
                        bpp(args);
                        _image = (System.Drawing.Image) args.getArg("_image");
                    }
                }
                System.Drawing.Image.GetThumbnailImageAbort callback = null;
                IntPtr callbackData = new IntPtr(0);
                int requiredThumbnailSize = 120;
                decimal scalingRatio = imgScalingSizeDpiLow;
                decimal num3 = 0M;
                // The longer side drives the ratio, e.g. 600x300 gives 600.
                num3 = (_image.Width > _image.Height) ? ((decimal) _image.Width) : ((decimal) _image.Height);
                // When the longer side is zero the ratio stays 1, which also keeps the division
                // below from running with a zero divisor.
                if (TrueFalseHelper.TrueFalse(num3))
                {
                    if (LessThanHelper.LessThan(num3, requiredThumbnailSize))
                    {
                        scalingRatio = imgScalingSizeDpiLow;
                    }
                    else
                    {
                        // Example: 600x300 gives 120/600 = 0.2, so the thumbnail is 120x60; an
                        // 80x50 image takes the branch above and stays 80x50.
                        scalingRatio = ((decimal) requiredThumbnailSize) / num3;
                    }
                }
                // Width and height are multiplied by the same ratio and converted to int, so
                // rounding can make the short side differ by one pixel from the exact value.
                System.Drawing.Image image = _image.GetThumbnailImage(CastHelper.RealToInt(MultiplyHelper.Multiply(_image.Width, scalingRatio)), CastHelper.RealToInt(MultiplyHelper.Multiply(_image.Height, scalingRatio)), callback, callbackData);
                thumbnailImage = image;
                // The post delegate sees the possibly replaced input image and may swap the
                // returned thumbnail through the return value.
                if (bpq != null)
                {
                    args.setArg("_image", _image);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(thumbnailImage);
                    bpq(args);
                    thumbnailImage = (System.Drawing.Image) args.getReturnValue();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getThumbnailFromImage", 160U);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.getThumbnailFromImage", 1, "Fenvaza");
                }
            }
            return thumbnailImage;
        }

        /// <summary>
        /// Runs after Global.isRunningSyncEngine and may change its return value through args.
        /// </summary>
        [Dynamics.AX.Application.Attributes.PostHandlerFor("Global", "isRunningSyncEngine"), DebuggerHidden]
        public static void Global_Post_isRunningSyncEngine([In] XppPrePostArgs args)
        {
            // With no chain-of-command entries the local body runs directly and no stack is
            // created.
            if (DragDropHelper_E2CoCHelper.Global_Post_isRunningSyncEngineList.Count <= 0)
            {
                bru(args);
            }
            else
            {
                try
                {
                    // The stack is created lazily so nested calls share one instance; each call
                    // pushes one entry and pops it in finally, so nesting depth equals Count.
                    if (bsw() == null)
                    {
                        bsx(new System.Collections.Generic.Stack<int>());
                    }
                    bsw().Push(0);
                    DragDropHelper_E2CoCHelper.cbi(null, args);
                }
                finally
                {
                    bsw().Pop();
                    // Clearing the stack at depth zero lets the next outermost call start from a
                    // fresh one.
                    if (bsw().Count <= 0)
                    {
                        bsx(null);
                    }
                }
            }
        }

        /// <summary>
        /// Only turns a false result into true, never the reverse. The result becomes true when the
        /// SPNonInteractive feature is on, brv has set "bginteraction" for the current user, and
        /// the call stack passes through the drag-and-drop classes.
        /// </summary>
        public static void bru([In] XppPrePostArgs args)
        {
            bool flag = false;
            __InitStaticFields();
            XppPrePostArgs prePostArgs = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::Global_Post_isRunningSyncEngine", 198U);
                flag = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.Global_Post_isRunningSyncEngine", 1, "Fenvaza");
                if ((bpr != null) || (bps != null))
                {
                    prePostArgs = new XppPrePostArgs(null);
                    if (bpr != null)
                    {
                        prePostArgs.addArg("args", args);
                        bpr(prePostArgs);
                        args = (XppPrePostArgs) prePostArgs.getArg("args");
                    }
                }
                // A true result from the original method or an earlier handler is left unchanged.
                bool flag2 = CastHelper.ToBoolean(args.getReturnValue());
                if (!flag2 && checkFeatureStr("SPNonInteractive"))
                {
                    SysGlobalObjectCache cache = new SysGlobalObjectCache();
                    // The cache key is a one-element container holding the user id as a string,
                    // matching the key brv builds, so both methods address the same entry.
                    string id = PredefinedFunctions.strfmt("%1", new object[] { PredefinedFunctions.curusrid() });
                    object[] containerToArray2 = new object[1];
                    PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(id), 0, containerToArray2);
                    bool flag3 = false;
                    // Reads the first element of the cached container; brv stores true there only
                    // while GetAuthenticator is running.
                    flag3 = CastHelper.ToBoolean(PredefinedFunctions.qpeek(cache.find("bginteraction", containerToArray2), 1));
                    if (flag3)
                    {
                        object[] callStackArray = xSession.xppCallStack();
                        string commaSeparatedCallStack = Global.con2Str(callStackArray, ",");
                        // The flag applies only when the X++ call stack passes through
                        // DragDropControl_E2 or a class whose name contains Helper_E2, so
                        // unrelated code running at the same time for the same user still gets
                        // false. The first entry is this handler itself, so the scan starts after it.
                        int callersStart = PredefinedFunctions.Strlen(CastHelper.ObjectToString(PredefinedFunctions.qpeek(callStackArray, 1))) + 2;
                        // StrScan returns 0 when the text is absent, so the flag is cleared only
                        // when neither name appears among the callers.
                        if ((PredefinedFunctions.StrScan(commaSeparatedCallStack, "DragDropControl_E2", callersStart, PredefinedFunctions.Strlen(commaSeparatedCallStack)) == 0) && (PredefinedFunctions.StrScan(commaSeparatedCallStack, "Helper_E2", callersStart, PredefinedFunctions.Strlen(commaSeparatedCallStack)) == 0))
                        {
                            flag3 = false;
                        }
                    }
                    // Written back even when false, which matches the false value that entered
                    // this branch.
                    args.setReturnValue(flag3);
                }
                // prePostArgs is non-null here because it was created whenever bpr or bps is set.
                if (bps != null)
                {
                    prePostArgs.setArg("args", args);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    bps(prePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::Global_Post_isRunningSyncEngine", 198U);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.Global_Post_isRunningSyncEngine", 1, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// The third parameter records whether _clear was left out. When it is true, _clear is
        /// forced to false, so getSPToken(host) behaves like getSPToken(host, false).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod, DebuggerHidden]
        public static bool getSPToken([In] string _host, [In] bool _clear, [In, DefaultParameterValue(true)] bool clear)
        {
            if (clear)
            {
                _clear = false;
            }
            // Dispatch follows the same stack pattern as Global_Post_isRunningSyncEngine, using
            // its own stack accessed through bsy and bsz.
            if (DragDropHelper_E2CoCHelper.getSPTokenList.Count <= 0)
            {
                return brv(_host, _clear, clear);
            }
            try
            {
                if (bsy() == null)
                {
                    bsz(new System.Collections.Generic.Stack<int>());
                }
                bsy().Push(0);
                return DragDropHelper_E2CoCHelper.cbj(null, _host, _clear, clear);
            }
            finally
            {
                bsy().Pop();
                if (bsy().Count <= 0)
                {
                    bsz(null);
                }
            }
        }

        /// <summary>
        /// Passes true as the third argument, marking _clear as omitted.
        /// </summary>
        [DebuggerHidden]
        public static bool getSPToken([In] string _host)
        {
            bool clear = false;
            return getSPToken(_host, clear, true);
        }

        /// <summary>
        /// Passes false so the caller's _clear is kept.
        /// </summary>
        [DebuggerHidden]
        public static bool getSPToken([In] string _host, [In] bool _clear)
        {
            return getSPToken(_host, _clear, false);
        }

        /// <summary>
        /// Returns false without signing in when a "gettoken" entry already exists for the current
        /// user; otherwise it runs GetAuthenticator and returns true. With _clear set, an existing
        /// entry is removed first, so the call goes ahead even if an earlier entry was left in the
        /// cache.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public static bool brv([In] string _host, [In] bool _clear, [In, DefaultParameterValue(true)] bool clear)
        {
            XppPrePostArgs args = null;
            bool flag = false;
            __InitStaticFields();
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getSPToken", 233U);
                flag = ManagedSessionState.EnterPublisherScope("class:DragDropHelper_E2.getSPToken", 1, "Fenvaza");
                if ((bpt != null) || (bpu != null))
                {
                    args = new XppPrePostArgs(null);
                    if (bpt != null)
                    {
                        args.addArg("_host", _host);
                        args.addArg("_clear", _clear);
                        bpt(args);
                        // The pre delegate may rewrite _host and _clear before they are used.
                        _host = CastHelper.ObjectToString(args.getArg("_host"));
                        _clear = CastHelper.ToBoolean(args.getArg("_clear"));
                    }
                }
                SysGlobalObjectCache cache = new SysGlobalObjectCache();
                string id = PredefinedFunctions.strfmt("%1", new object[] { PredefinedFunctions.curusrid() });
                object[] key = new object[1];
                // Same key layout as in bru: one container element holding the user id.
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(id), 0, key);
                object[] value = new object[1];
                PredefinedFunctions.AddToContainer(true, 0, value);
                // Removing before the lookup makes the check below always find no entry when
                // _clear is true.
                if (_clear)
                {
                    cache.remove("gettoken", key);
                }
                bool tokenPending = false;
                tokenPending = CastHelper.ToBoolean(PredefinedFunctions.qpeek(cache.find("gettoken", key), 1));
                bool flag3;
                // An existing entry means another sign-in is already in progress for this user, so
                // this call reports false.
                if (tokenPending)
                {
                    flag3 = false;
                }
                else
                {
                    // Both entries are set before GetAuthenticator runs, so isRunningSyncEngine
                    // checks made while it runs can see "bginteraction".
                    cache.insert("gettoken", key, value);
                    cache.insert("bginteraction", key, value);
                    try
                    {
                        IAuthenticator authenticator = OfficeSharePoint.GetAuthenticator(_host);
                    }
                    finally
                    {
                        // The markers are removed whether GetAuthenticator returns or throws.
                        cache.remove("bginteraction", key);
                        cache.remove("gettoken", key);
                    }
                    // True is reached only after GetAuthenticator returns; if it throws, the
                    // exception propagates after the entries are removed.
                    flag3 = true;
                }
                // The post delegate gets the final arguments and may override the result.
                if (bpu != null)
                {
                    args.setArg("_host", _host);
                    args.setArg("_clear", _clear);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(flag3);
                    bpu(args);
                    flag3 = CastHelper.ToBoolean(args.getReturnValue());
                }
                return flag3;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Ixronex\AxClass_DragDropHelper_E2.xpp", "Dynamics.AX.Application.DragDropHelper_E2::getSPToken", 233U);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:DragDropHelper_E2.getSPToken", 1, "Fenvaza");
                }
            }
        }

        /// <summary>
        /// Returns the container produced by brw, or by the chain-of-command helper when entries
        /// are registered, using the same stack-guarded dispatch as the other entry points.
        /// </summary>
        [DebuggerHidden]
        public static object[] getThumbnail([In] DocuRef _docuRef)
        {
            // An empty list skips the stack and calls brw directly.
            if (DragDropHelper_E2CoCHelper.getThumbnailList.Count <= 0)
            {
                return brw(_docuRef);
            }
            try
            {
                if (bta() == null)
                {
                    btb(new System.Collections.Generic.Stack<int>());
                }
                bta().Push(0);
                return DragDropHelper_E2CoCHelper.cbk(null, _docuRef);
            }
            finally
            {
                bta().Pop();
                if (bta().Count <= 0)
                {
                    btb(null);
                }
            }
        }
    }
}
