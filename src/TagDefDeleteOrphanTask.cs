using Microsoft.Dynamics.Ax.Xpp;
using System;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// The <c>TagDefDeleteOrphanTask</c> class deletes one orphaned tag definition: a
    /// <c>TagDefinition_E2</c> row whose record no longer exists.
    /// </summary>
    [Serializable]
    public class TagDefDeleteOrphanTask : XppObjectBase
    {
        private const int EqualOperator = 18;

        private long recId;

        /// <summary>
        /// Creates the task for a tag definition.
        /// </summary>
        /// <param name="_recId">
        /// The <c>RecId</c> of the <c>TagDefinition_E2</c> row.
        /// </param>
        /// <returns>
        /// The task.
        /// </returns>
        public static TagDefDeleteOrphanTask newTask(long _recId)
        {
            TagDefDeleteOrphanTask task = new TagDefDeleteOrphanTask();
            task.parmRecId(_recId);
            return task;
        }

        public long parmRecId(long _recId)
        {
            recId = _recId;
            return recId;
        }

        public long parmRecId()
        {
            return recId;
        }

        /// <summary>
        /// Deletes the tag definition, as a set-based delete of its row.
        /// </summary>
        public void run()
        {
            TagDefinition_E2 tagDefinition = new TagDefinition_E2();

            PredefinedFunctions.ttsbegin();
            tagDefinition.Find(tagDefinition.__tablehandle());
            PredefinedFunctions.Where(
                PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(tagDefinition, PredefinedFunctions.Fieldname2id(tagDefinition.__tablehandle(), "RecId")),
                    new valueNode(recId),
                    EqualOperator),
                tagDefinition);
            tagDefinition.DeleteAll();
            PredefinedFunctions.ttscommit();
        }
    }
}
