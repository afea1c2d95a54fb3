/*
 * Scales images to thumbnails of at most 120 pixels on the longest side, and coordinates per-user
 * SharePoint token requests through the global object cache. getSPToken marks the current user
 * with a "gettoken" flag, and a "bginteraction" flag when the SPNonInteractive feature is on,
 * while it obtains an authenticator, then removes them. While "bginteraction" is set, the
 * isRunningSyncEngine post-handler replaces the result with that flag, keeping it true only when
 * the named callers appear on the call stack. The shorter getSPToken overloads pass fixed flags to
 * the three-argument one.
 */
using Microsoft.Dynamics.Ax.Xpp;
using Dynamics.AX.Application.Attributes;
using XppSys = Microsoft.Dynamics.Ax.Xpp.SysGlobalObjectCache;

namespace Dynamics.AX.Application
{
    public sealed partial class DragDropHelper_E2 : XppObjectBase
    {
        /// <summary>
        /// Keeps the aspect ratio: a 600x300 image scales by 120/600 = 0.2 to 120x60, while an
        /// 80x40 image stays 80x40 with factor 1.
        /// </summary>
        public static System.Drawing.Image getThumbnailFromImageBase(System.Drawing.Image _image)
        {
            const int maxThumbImageSize = 120;
            const int standardDistance = 1;

            // GetThumbnailImage is given no abort callback and a zero callback-data pointer.
            System.Drawing.Image.GetThumbnailImageAbort imageAbort = null;
            System.IntPtr ptr = System.IntPtr.Zero;
            int imgWidth;
            int imgHeight;
            decimal scaleFactor = standardDistance;
            decimal longestSide;

            longestSide = (_image.Width > _image.Height) ? _image.Width : _image.Height;
            // A zero-sized image keeps factor 1, which avoids dividing by zero.
            if (longestSide != 0)
            {
                if (longestSide < maxThumbImageSize)
                {
                    scaleFactor = standardDistance;
                }
                else
                {
                    // longestSide is decimal, so this is decimal division: a longest side of 1000
                    // gives 0.12, not the 0 that integer division would.
                    scaleFactor = maxThumbImageSize / longestSide;
                }
            }

            imgWidth = CastHelper.RealToInt(_image.Width * scaleFactor);
            imgHeight = CastHelper.RealToInt(_image.Height * scaleFactor);

            return _image.GetThumbnailImage(imgWidth, imgHeight, imageAbort, ptr);
        }

        [PostHandlerFor("Global", "isRunningSyncEngine")]
        public static void Global_Post_isRunningSyncEngine(XppPrePostArgs args)
        {
            // When the original call returned true, its result is left untouched.
            if (CastHelper.ToBoolean(args.getReturnValue()))
            {
                //do nothing, we are syncengine
            }
            else
            {
                XppSys globalObjCache = new XppSys();
                string userId = PredefinedFunctions.curusrid();
                object[] userKey = new object[1];
                // The key is a one-element container holding the packed user id, built the same
                // way in getSPToken so that lookups match its inserts.
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(userId), 0, userKey);

                // We are only running batch if it is in bginteractive context
                object[] bgInteraction = globalObjCache.find("bginteraction", userKey);
                // With no cache entry, the original return value stands.
                if (!EqualHelper.Equal(bgInteraction, (object[])ContainerHelper.connull))
                {
                    bool isRunningBatch = CastHelper.ToBoolean(PredefinedFunctions.qpeek(bgInteraction, 1));
                    if (isRunningBatch)
                    {
                        object[] callStack = xSession.xppCallStack();
                        string strStack = Global.con2Str(callStack, ",");
                        // Code is reported as running unattended only if one of these names
                        // appears among its callers. The first entry is this handler itself,
                        // whose class name holds Helper_E2, so the scan starts after it.
                        int callersStart = PredefinedFunctions.Strlen(CastHelper.ObjectToString(PredefinedFunctions.qpeek(callStack, 1))) + 2;
                        if (PredefinedFunctions.StrScan(strStack, "DragDropControl_E2", callersStart, PredefinedFunctions.Strlen(strStack)) == 0
                            && PredefinedFunctions.StrScan(strStack, "Helper_E2", callersStart, PredefinedFunctions.Strlen(strStack)) == 0)
                        {
                            isRunningBatch = false;
                        }
                    }
                    // This overwrites the original result, so it can also set false when neither
                    // name was found.
                    args.setReturnValue(isRunningBatch);
                }
            }
        }

        /// <summary>
        /// Reconnect defaults to true, so the three-argument overload forces _clear to false.
        /// </summary>
        public static bool getSPToken(string _host)
        {
            return getSPToken(_host, false, true);
        }

        /// <summary>
        /// Passing reconnect as false lets _clear take effect.
        /// </summary>
        public static bool getSPToken(string _host, bool _clear)
        {
            return getSPToken(_host, _clear, false);
        }

        public static bool getSPToken(string _host, bool _clear, bool _reconnect)
        {
            bool ret;

            //if _reconnect is true, override _clear
            if (_reconnect)
            {
                _clear = false;
            }

            XppSys globalObjCache = new XppSys();
            string userId = PredefinedFunctions.curusrid();
            object[] userKey = new object[1];
            PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(userId), 0, userKey);

            //new login first time
            if (_clear)
            {
                // Clearing drops flags left by an earlier request so that they cannot block this
                // one.
                globalObjCache.remove("gettoken", userKey);
                globalObjCache.remove("bginteraction", userKey);
            }

            object[] tokenRequest = globalObjCache.find("gettoken", userKey);
            bool tokenRequested = false;
            if (!EqualHelper.Equal(tokenRequest, (object[])ContainerHelper.connull))
            {
                tokenRequested = CastHelper.ToBoolean(PredefinedFunctions.qpeek(tokenRequest, 1));
            }

            // A request already running for this user makes the call return false without
            // authenticating.
            if (tokenRequested)
            {
                ret = false;
            }
            else
            {
                bool BgHasFeatureClientSPNonInteractive = checkFeatureStr("SPNonInteractive");

                object[] tokenFlag = new object[1];
                PredefinedFunctions.AddToContainer(true, 0, tokenFlag);
                // The flag is set before authenticating, so any nested call during it sees a
                // request in progress.
                globalObjCache.insert("gettoken", userKey, tokenFlag);
                if (BgHasFeatureClientSPNonInteractive)
                {
                    object[] interactionFlag = new object[1];
                    PredefinedFunctions.AddToContainer(true, 0, interactionFlag);
                    globalObjCache.insert("bginteraction", userKey, interactionFlag);
                }

                try
                {
                    // The authenticator is not used; ret becomes true only when this call does not
                    // throw, and any exception propagates after the finally block.
                    var authenticator = OfficeSharePoint.GetAuthenticator(_host);
                    ret = true;
                }
                finally
                {
                    // Removing the flags in finally, even on failure, keeps later calls and the
                    // post-handler from seeing a stale request.
                    if (BgHasFeatureClientSPNonInteractive)
                    {
                        globalObjCache.remove("bginteraction", userKey);
                    }
                    globalObjCache.remove("gettoken", userKey);
                }
            }
            return ret;
        }
    }
}
