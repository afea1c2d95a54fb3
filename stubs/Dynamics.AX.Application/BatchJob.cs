// Stand-in for the host: the BatchJob table (batch job: recurrence, start time and log level of a set of tasks): the fields and methods the add-on uses.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [CompilerType(CompilerElementType.Table)]
    public class BatchJob : Common
    {
        public static readonly int __k_BatchJobId;
        public static readonly int __k_Caption_ID;
        public static readonly int __k_RecurrenceData_ID;
        public static readonly int __k_OrigStartDateTime_ID;
        public static readonly int __k_LogLevel_ID;
        public static readonly int __k_Status_ID;

        static BatchJob()
        {
            __k_BatchJobId = PredefinedFunctions.Tablename2id("BatchJob");
            __k_Caption_ID = PredefinedFunctions.Fieldname2id(__k_BatchJobId, "Caption");
            __k_RecurrenceData_ID = PredefinedFunctions.Fieldname2id(__k_BatchJobId, "RecurrenceData");
            __k_OrigStartDateTime_ID = PredefinedFunctions.Fieldname2id(__k_BatchJobId, "OrigStartDateTime");
            __k_LogLevel_ID = PredefinedFunctions.Fieldname2id(__k_BatchJobId, "LogLevel");
            __k_Status_ID = PredefinedFunctions.Fieldname2id(__k_BatchJobId, "Status");
        }

        public BatchJob() : base(__k_BatchJobId)
        {
        }

        public override int __tablehandle()
        {
            return __k_BatchJobId;
        }

        public string Caption
        {
            get { return (string)this.Field(__k_Caption_ID); }
            set { this.FieldSet(value, __k_Caption_ID); }
        }

        public object[] RecurrenceData
        {
            get { return (object[])this.Field(__k_RecurrenceData_ID); }
            set { this.FieldSet(value, __k_RecurrenceData_ID); }
        }

        public Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime OrigStartDateTime
        {
            get { return (Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime)this.Field(__k_OrigStartDateTime_ID); }
            set { this.FieldSet(value, __k_OrigStartDateTime_ID); }
        }

        /// <summary>
        /// LogLevel is a plain int here, where the host's field is the BatchLogLevel enum;
        /// BatchHeader.parmLogLevel casts the enum to store it.
        /// </summary>
        public int LogLevel
        {
            get { return (int)this.Field(__k_LogLevel_ID); }
            set { this.FieldSet(value, __k_LogLevel_ID); }
        }

        /// <summary>
        /// Status is a plain int here, where the host's BatchJob.Status field is the BatchStatus
        /// enum.
        /// </summary>
        public int Status
        {
            get { return (int)this.Field(__k_Status_ID); }
            set { this.FieldSet(value, __k_Status_ID); }
        }

        /// <summary>The job of the RecId given.</summary>
        public static BatchJob findRecId(long _recId, bool _forUpdate = false)
        {
            return HostFind.First<BatchJob>(HostMetadata.RecIdField, _recId, _forUpdate);
        }
    }
}
