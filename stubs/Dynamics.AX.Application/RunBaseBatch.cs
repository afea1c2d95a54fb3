// Stand-in for the host: RunBaseBatch, a RunBase class that can also run as a task of a batch job.
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class RunBaseBatch : RunBase
    {
        private Batch currentBatch;

        public virtual bool canGoBatchJournal()
        {
            return false;
        }

        protected virtual bool canRunInNewSession()
        {
            return true;
        }

        /// <summary>The batch task this object runs as (set by the batch server), or an empty buffer.</summary>
        public virtual Batch parmCurrentBatch(Batch _currentBatch)
        {
            currentBatch = _currentBatch;
            return this.parmCurrentBatch();
        }

        public virtual Batch parmCurrentBatch()
        {
            if (currentBatch == null)
            {
                currentBatch = new Batch();
                currentBatch.SetNullCursor();
            }
            return currentBatch;
        }

        /// <summary>Whether the object runs as a task of a batch job.</summary>
        public virtual bool isInBatch()
        {
            return currentBatch != null && currentBatch.RecId != 0;
        }
    }
}
