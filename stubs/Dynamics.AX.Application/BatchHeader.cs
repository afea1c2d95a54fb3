// Stand-in for the host: BatchHeader, a batch job being set up or run (its tasks, recurrence, start time and
// log level, saved to BatchJob and Batch), and the batch server's run of the waiting tasks.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Dynamics.AX.Application
{
    public class BatchHeader : XppObjectBase
    {
        /// <summary>Batch.Status of a task: waiting for the batch server, running, ended or failed.</summary>
        public const int StatusWaiting = 1;
        public const int StatusExecuting = 2;
        public const int StatusEnded = 4;
        public const int StatusError = 3;

        [ThreadStatic]
        private static BatchHeader current;
        private readonly BatchJob batchJob;
        private readonly List<XppObjectBase> newTasks = new List<XppObjectBase>();

        protected BatchHeader(BatchJob _batchJob)
        {
            batchJob = _batchJob;
        }

        /// <summary>A new batch job.</summary>
        public static BatchHeader construct()
        {
            BatchJob job = new BatchJob();
            job.Status = StatusWaiting;
            return new BatchHeader(job);
        }

        /// <summary>The saved batch job of the id given, or null when there is none.</summary>
        public static BatchHeader construct(long _batchJobId)
        {
            BatchJob job = BatchJob.findRecId(_batchJobId, true);
            return job.RecId == 0 ? null : new BatchHeader(job);
        }

        /// <summary>The batch job whose task is running in this session, or null outside the batch server.</summary>
        public static BatchHeader getCurrentBatchHeader()
        {
            return current;
        }

        public long parmBatchHeaderId()
        {
            return batchJob.RecId;
        }

        /// <summary>Adds a task (a batch class object) to the job; it is saved with the job.</summary>
        public void addTask(XppObjectBase _task)
        {
            newTasks.Add(_task);
        }

        public object[] parmRecurrenceData()
        {
            return batchJob.RecurrenceData;
        }

        public object[] parmRecurrenceData(object[] _recurrenceData)
        {
            batchJob.RecurrenceData = _recurrenceData;
            return batchJob.RecurrenceData;
        }

        public BatchLogLevel parmLogLevel(BatchLogLevel _logLevel)
        {
            batchJob.LogLevel = (int)_logLevel;
            return _logLevel;
        }

        public utcdatetime parmStartDateTime(utcdatetime _startDateTime)
        {
            batchJob.OrigStartDateTime = _startDateTime;
            return batchJob.OrigStartDateTime;
        }

        /// <summary>Writes the job and its new tasks (class and packed parameters), waiting for the batch server.</summary>
        public void save()
        {
            PredefinedFunctions.ttsbegin();
            if (batchJob.RecId == 0)
            {
                batchJob.Caption = newTasks.Count > 0 ? Caption(newTasks[0]) : "";
                batchJob.insert();
            }
            else
            {
                batchJob.update();
            }
            foreach (XppObjectBase task in newTasks)
            {
                Batch batch = new Batch();
                batch.BatchJobId = batchJob.RecId;
                batch.ClassNumber = PredefinedFunctions.classidget(task);
                batch.Parameters = Pack(task);
                batch.Caption = Caption(task);
                batch.Status = StatusWaiting;
                batch.insert();
            }
            newTasks.Clear();
            PredefinedFunctions.ttscommit();
        }

        /// <summary>The batch server: runs every waiting task once, in order of creation, with its job as the
        /// current batch header; a task's class is made from its class id and unpacked from its parameters.
        /// Returns the number of tasks run.</summary>
        public static int runWaitingTasks()
        {
            int count = 0;
            List<long> waiting;
            lock (HostDatabase.Lock)
            {
                waiting = HostDatabase.Rows(Batch.__k_BatchId)
                    .Where(r => r.Values.TryGetValue(Batch.__k_Status_ID, out object s) && CastHelper.ObjectToInt(s) == StatusWaiting)
                    .Select(r => r.RecId).ToList();
            }
            foreach (long recId in waiting)
            {
                Batch batch = Batch.findRecId(recId, true);
                if (batch.RecId == 0 || batch.Status != StatusWaiting)
                {
                    continue;
                }
                batch.Status = StatusExecuting;
                batch.update();
                BatchHeader previous = current;
                current = construct(batch.BatchJobId);
                try
                {
                    Type type = HostMetadata.FindType(HostMetadata.ClassName(batch.ClassNumber), t => !t.IsEnum && !t.IsAbstract);
                    object task = Activator.CreateInstance(type);
                    if (task is RunBaseBatch runBaseBatch)
                    {
                        runBaseBatch.parmCurrentBatch(batch);
                    }
                    Call(task, "unpack", new object[] { batch.Parameters });
                    Call(task, "run", new object[0]);
                    batch.Status = StatusEnded;
                }
                catch (Exception e)
                {
                    Global.error((e.InnerException ?? e).Message);
                    batch.Status = StatusError;
                }
                finally
                {
                    current = previous;
                }
                batch.reread();
                batch.Status = batch.Status == StatusExecuting ? StatusEnded : batch.Status;
                batch.update();
                count++;
            }
            return count;
        }

        private static object[] Pack(XppObjectBase _task)
        {
            return Call(_task, "pack", new object[0]) as object[] ?? new object[0];
        }

        private static string Caption(XppObjectBase _task)
        {
            return _task is RunBase runBase ? runBase.caption() : _task.GetType().Name;
        }

        private static object Call(object _task, string _method, object[] _args)
        {
            MethodInfo method = _task.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .FirstOrDefault(m => string.Equals(m.Name, _method, StringComparison.OrdinalIgnoreCase) && m.GetParameters().Length == _args.Length);
            return method?.Invoke(_task, _args);
        }
    }
}
