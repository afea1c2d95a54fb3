using Microsoft.Dynamics.Ax.Xpp;
using System;
using System.Collections.Generic;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// The <c>TagDefDeleteOrphanTaskBundle</c> class collects up to a record count of
    /// <c>TagDefDeleteOrphanTask</c> tasks and runs them, at once or as one batch task.
    /// </summary>
    [Serializable]
    public class TagDefDeleteOrphanTaskBundle : RunBaseBatch
    {
        private const int CurrentVersion = 1;

        private int recordCount;
        private List<TagDefDeleteOrphanTask> tasks = new List<TagDefDeleteOrphanTask>();

        public static TagDefDeleteOrphanTaskBundle construct()
        {
            return new TagDefDeleteOrphanTaskBundle();
        }

        /// <summary>
        /// The number of tasks that fills the bundle.
        /// </summary>
        public int parmRecordCount(int _recordCount)
        {
            recordCount = _recordCount;
            return recordCount;
        }

        public void addTask(TagDefDeleteOrphanTask _task)
        {
            tasks.Add(_task);
        }

        public bool isFull()
        {
            return tasks.Count >= recordCount;
        }

        public bool isEmpty()
        {
            return tasks.Count == 0;
        }

        /// <summary>
        /// Runs every task of the bundle.
        /// </summary>
        public override void run()
        {
            foreach (TagDefDeleteOrphanTask task in tasks)
            {
                task.run();
            }
        }

        /// <summary>
        /// Packs the record count and the record ids of the tasks, so that a batch task can run the bundle later.
        /// </summary>
        public override object[] pack()
        {
            List<object> recIds = new List<object>();
            foreach (TagDefDeleteOrphanTask task in tasks)
            {
                recIds.Add(task.parmRecId());
            }
            return new object[] { CurrentVersion, recordCount, recIds.ToArray() };
        }

        public override bool unpack(object[] _packedClass)
        {
            if (CastHelper.ObjectToInt(PredefinedFunctions.qpeek(_packedClass, 1)) != CurrentVersion)
            {
                return false;
            }
            recordCount = CastHelper.ObjectToInt(PredefinedFunctions.qpeek(_packedClass, 2));
            tasks = new List<TagDefDeleteOrphanTask>();
            foreach (object recId in (object[])PredefinedFunctions.qpeek(_packedClass, 3) ?? new object[0])
            {
                tasks.Add(TagDefDeleteOrphanTask.newTask(Convert.ToInt64(recId)));
            }
            return true;
        }
    }
}
