/*
 * Static entry points for tagging document references, shaped so the framework's async runner can
 * call them: each takes a parameter container and a cancellation token and returns a one-element
 * result container. processAsyncDataExecutionResult is the completion callback that shows a task's
 * result or error to the user. The private createChildDocuRefTagsAsync overloads check a shared
 * global object cache and schedule background work only when the given key's first cached element
 * is false.
 */
namespace Dynamics.AX.Application
{
    using System.Threading;
    using Microsoft.Dynamics.Ax.Xpp;

    public partial class TagGenerator_E2 : XppObjectBase
    {
        /// <summary>
        /// Fills an in-memory DocuRef buffer from four container elements (RecId, RefRecId,
        /// RefTableId, company id) and passes it to GenerateTags; the buffer is not read from the
        /// database.
        /// </summary>
        public static object[] generateDocuRefTagsAsyncSingle(object[] @params, CancellationToken cancellationToken)
        {
            string result = PredefinedFunctions.GetNullString();

            // Any container that does not hold exactly four elements returns the null-string
            // result without tagging anything.
            if (PredefinedFunctions.qlen(@params) != 4)
            {
                return new object[] { result };
            }

            try
            {
                DocuRef docuRef = new DocuRef();
                long recId = CastHelper.ObjectToInt64(PredefinedFunctions.qpeek(@params, 1));
                long refRecId = CastHelper.ObjectToInt64(PredefinedFunctions.qpeek(@params, 2));
                int refTableId = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(@params, 3));
                // The company id is truncated here to the DataAreaId length and again below to the
                // SelectableDataArea length before it is assigned.
                string refCompanyId = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(PredefinedFunctions.qpeek(@params, 4)), "DataAreaId");

                docuRef.RecId = recId;
                docuRef.RefRecId = refRecId;
                docuRef.RefTableId = refTableId;
                docuRef.RefCompanyId = EdtHelper.GetEdtStringTruncated(refCompanyId, "SelectableDataArea");

                GenerateTags(docuRef, false, true);
            }
            catch (System.Exception)
            {
                // Tagging failures of a single record are ignored.
            }

            // The result is the null string whether tagging succeeded, failed or was skipped, so
            // the callback never shows a message for this task.
            return new object[] { result };
        }

        /// <summary>
        /// A null task result does nothing.
        /// </summary>
        public static void processAsyncDataExecutionResult(AsyncTaskResult taskResult)
        {
            object[] result = ContainerHelper.connull;
            System.Exception exception = null;

            if (taskResult != null)
            {
                result = taskResult.getResult();
                exception = taskResult.getException();

                if (exception == null)
                {
                    // For example, a result container holding only spaces trims to length zero, so
                    // no info message appears.
                    if (PredefinedFunctions.Strlen(Global.strLRTrim(Global.con2Str(result))) != 0)
                    {
                        Global.info(Global.con2Str(result));
                    }
                }
                else
                {
                    Global.error(exception.Message);
                }
            }
        }

        public static object[] createDocTagsAsync(object[] @params, CancellationToken cancellationToken)
        {
            string result = PredefinedFunctions.GetNullString();

            try
            {
                initializeRelatedDocTags(@params);
            }
            catch (System.Exception)
            {
                // The original exception is discarded; callers only see the generic error text.
                throw XppExceptions.Throw((int)Global.error("Error Initializing Tags"));
            }

            SysGlobalObjectCache globalObjectCache = new SysGlobalObjectCache();
            // The cache is read only after initialization, so the message reflects the key's state
            // once initializeRelatedDocTags has run.
            object[] cacheResult = globalObjectCache.find(TagConstants_E2.TagDocPopulationGlobalCacheScope, new object[] { TagConstants_E2.TagDocPopulationKey });
            bool found = CastHelper.ToBoolean(PredefinedFunctions.qpeek(cacheResult, 1));

            if (!found)
            {
                result = "Document Tag References Created";
            }

            return new object[] { result };
        }

        public static object[] createDocTagsAsyncSingle(object[] @params, CancellationToken cancellationToken)
        {
            string result = PredefinedFunctions.GetNullString();

            try
            {
                initializeRelatedDocTags(@params);
            }
            catch (System.Exception)
            {
                throw XppExceptions.Throw((int)Global.error("Error Initializing Tags"));
            }

            return new object[] { result };
        }

        private static void createChildDocuRefTagsAsync()
        {
            // Schedules with an empty parameter container and the default population key.
            createChildDocuRefTagsAsync(ContainerHelper.connull);
        }

        private static void createChildDocuRefTagsAsync(object[] @params)
        {
            createChildDocuRefTagsAsync(@params, TagConstants_E2.TagDocPopulationKey);
        }

        private static void createChildDocuRefTagsAsync(object[] @params, string _cacheKey)
        {
            // The token source is created locally and never cancelled here, so the scheduled task
            // always receives a token that is not cancelled.
            CancellationTokenSource source = new CancellationTokenSource();
            SysGlobalObjectCache globalObjectCache = new SysGlobalObjectCache();
            object[] cacheResult = globalObjectCache.find(TagConstants_E2.TagDocPopulationGlobalCacheScope, new object[] { _cacheKey });
            bool found = CastHelper.ToBoolean(PredefinedFunctions.qpeek(cacheResult, 1));

            if (!found)
            {
                // The task method is named by string, so renaming a target method breaks
                // scheduling only at run time.
                Global.runAsync(__k_TagGenerator_E2Id, "createChildDocTagsAsyncSingle", @params, source.Token, __k_TagGenerator_E2Id, "processAsyncDataExecutionResult");
            }
        }
    }
}
