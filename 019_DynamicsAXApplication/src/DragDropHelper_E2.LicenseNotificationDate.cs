/*
 * Resets the drag-and-drop license notification state and reports a model version.
 * manageLicenseNotificationDate deletes any existing "dragDrop" tag definition, stores today's
 * date through getSetCheckDate, recreates the tag while tolerating a duplicate key, calls funcTest
 * with the user's email, then clears four feature entries from the global object cache. td runs
 * before this work and tf after it, and both get the same args object. The funcTest overloads
 * forward to a four-argument version with fixed flag values, and versionNum formats the first
 * model found in one module as a dotted version string.
 */
using System;
using Dynamics.AX.Application.Attributes;
using Microsoft.Dynamics.AX.Metadata.MetaModel;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public sealed partial class DragDropHelper_E2 : XppObjectBase
    {
        public static void manageLicenseNotificationDate()
        {
            XppPrePostArgs prePostArgs = null;
            DragDropParameters_E2      dragDropParameters;
            TagDefinition_E2           tagDef, tagDefUpdate;
            SysInfologLevel            infologLvl;
            int                        tryRetries;
            int                        tryStart;
            int                        blockLevelCount = 0;
            IntPtr                     tryHandle;
            const string ddFeature = "ddFeature";
            const string DDFeature = "_ddFeature";
            const string dragDrop = "dragDrop";

            // The args object is built only when td or tf is set, and the tf call at the end
            // checks tf the same way, so it never receives a null args object.
            if (td != null || tf != null)
            {
                prePostArgs = new XppPrePostArgs(null);
                if (td != null)
                {
                    td(prePostArgs);
                }
            }

            dragDropParameters  = DragDropParameters_E2.find();
            tagDef              = TagDefinition_E2.findFromCursor(dragDrop, dragDropParameters);

            // An existing tag is looked up again by its name and deleted in its own transaction,
            // so the create below starts without it. When no tag exists, this step is skipped.
            if (TrueFalseHelper.TrueFalse(tagDef))
            {
                PredefinedFunctions.ttsbegin();
                tagDefUpdate = TagDefinition_E2.findFromCursor(tagDef.TagName,
                                                            dragDropParameters, true);
                tagDefUpdate.Delete();
                PredefinedFunctions.ttscommit();
            }

            // The infolog level is saved before the insert so the duplicate-key handler can
            // restore it afterwards.
            infologLvl = ((Info)XppObjectBase.GetInfologVar()).infologLevel();
            // The date passed is today in the user's preferred time zone, not the server's.
            getSetCheckDate(true, DateTimeUtil.getSystemDate(DateTimeUtil.getUserPreferredTimeZone()));

            // The retry count and try handle are saved here so the finally block can restore them
            // whether or not the insert fails.
            tryRetries = PredefinedFunctions.SwapOutRetryCount();
            tryStart = PredefinedFunctions.TryStart(out tryHandle);
            try
            {
                blockLevelCount = PredefinedFunctions.TryBlockLevelCount();
                try
                {
                    PredefinedFunctions.EnterTryBlock();
                    PredefinedFunctions.ttsbegin();
                    tagDef = TagDefinition_E2.createTagFromRecord(dragDropParameters, dragDrop);
                    PredefinedFunctions.ttscommit();
                }
                catch (DuplicateKeyException)
                {
                    // A duplicate key means the tag already exists. The block level and infolog
                    // level are reset and the method carries on without rethrowing.
                    PredefinedFunctions.SetTryBlockLevelCount(blockLevelCount);
                    PredefinedFunctions.catchUCDK(tryStart);
                    ((Info)XppObjectBase.GetInfologVar()).setInfoLogLevel(infologLvl);
                }
            }
            finally
            {
                PredefinedFunctions.delprefix(tryHandle);
                PredefinedFunctions.SetTryBlockLevelCount(blockLevelCount);
                PredefinedFunctions.ReplaceRetryCount(tryRetries);
            }

            funcTest(true, SysUserInfo.getUserEmail(PredefinedFunctions.curusrid()));

            var sharedCache = new SysGlobalObjectCache();
            DragDropFeature_E2[] features =
            {
                DragDropFeature_E2.Elysian_license,
                DragDropFeature_E2.Help_text,
                DragDropFeature_E2.Outlook_dt,
                DragDropFeature_E2.Picture
            };
            foreach (DragDropFeature_E2 feature in features)
            {
                // Each key is a two-element container with the "_ddFeature" prefix at index 0 and
                // the feature's enum name at index 1. It is removed under the "ddFeature" scope,
                // so each of the four features loses its cached entry.
                object[] cacheKey = new object[2];
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(DDFeature), 0, cacheKey);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(PredefinedFunctions.Enum2Str(feature)), 1, cacheKey);
                sharedCache.remove(ddFeature, cacheKey);
            }

            if (tf != null)
            {
                prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                tf(prePostArgs);
            }
        }

        /// <summary>
        /// Passes false and null, with true for both trailing flags.
        /// </summary>
        [WrappableAttribute(false)]
        private static void funcTest()
        {
            bool   _requestTrial = false;
            string _adminEmail = null;

            funcTest(_requestTrial, _adminEmail, true, true);
        }

        /// <summary>
        /// Keeps the caller's trial flag, passes a null email, and passes false, then true, as the
        /// flags.
        /// </summary>
        [WrappableAttribute(false)]
        private static void funcTest(bool _requestTrial)
        {
            string _adminEmail = null;

            funcTest(_requestTrial, _adminEmail, false, true);
        }

        /// <summary>
        /// Both values come from the caller, and both trailing flags are false.
        /// </summary>
        [WrappableAttribute(false)]
        private static void funcTest(
            bool _requestTrial,
            string _adminEmail
        )
        {
            funcTest(_requestTrial, _adminEmail, false, false);
        }

        [WrappableAttribute(false), HookableAttribute(false)]
        public static string versionNum()
        {
            ModelInfo modelInfo;
            System.Collections.IEnumerator modelInfoEnumerator;
            string res;
            const string ModelName = "Ixronex";

            modelInfoEnumerator  =  ((System.Collections.IEnumerable)MetadataSupport.GetModelsInModuleSortedByDisplayName(ModelName)).GetEnumerator();

            // Only the first model in display-name order is read. If the module has no model, an
            // empty string is returned.
            if (TrueFalseHelper.TrueFalse(modelInfoEnumerator.MoveNext()))
            {
                modelInfo   = (ModelInfo)modelInfoEnumerator.Current;
                res         = PredefinedFunctions.strfmt("%2.%3.%4.%5", new object[]
                                    {
                                        modelInfo.DisplayName,
                                        modelInfo.VersionMajor,
                                        modelInfo.VersionMinor,
                                        modelInfo.VersionBuild,
                                        modelInfo.VersionRevision
                                    });
            }
            else
            {
                res = "";
            }
            return res;
        }
    }
}
