// Stand-in for the host: the Batch table (batch task: the class to run, its packed parameters and its job): the fields and methods the add-on uses.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [CompilerType(CompilerElementType.Table)]
    public class Batch : Common
    {
        public static readonly int __k_BatchId;
        public static readonly int __k_BatchJobId_ID;
        public static readonly int __k_ClassNumber_ID;
        public static readonly int __k_Parameters_ID;
        public static readonly int __k_Caption_ID;
        public static readonly int __k_Status_ID;

        static Batch()
        {
            __k_BatchId = PredefinedFunctions.Tablename2id("Batch");
            __k_BatchJobId_ID = PredefinedFunctions.Fieldname2id(__k_BatchId, "BatchJobId");
            __k_ClassNumber_ID = PredefinedFunctions.Fieldname2id(__k_BatchId, "ClassNumber");
            __k_Parameters_ID = PredefinedFunctions.Fieldname2id(__k_BatchId, "Parameters");
            __k_Caption_ID = PredefinedFunctions.Fieldname2id(__k_BatchId, "Caption");
            __k_Status_ID = PredefinedFunctions.Fieldname2id(__k_BatchId, "Status");
        }

        public Batch() : base(__k_BatchId)
        {
        }

        public override int __tablehandle()
        {
            return __k_BatchId;
        }

        public long BatchJobId
        {
            get { return (long)this.Field(__k_BatchJobId_ID); }
            set { this.FieldSet(value, __k_BatchJobId_ID); }
        }

        public int ClassNumber
        {
            get { return (int)this.Field(__k_ClassNumber_ID); }
            set { this.FieldSet(value, __k_ClassNumber_ID); }
        }

        public object[] Parameters
        {
            get { return (object[])this.Field(__k_Parameters_ID); }
            set { this.FieldSet(value, __k_Parameters_ID); }
        }

        public string Caption
        {
            get { return (string)this.Field(__k_Caption_ID); }
            set { this.FieldSet(value, __k_Caption_ID); }
        }

        /// <summary>
        /// Status is a plain int here, where the host's Batch.Status field is the BatchStatus enum;
        /// callers compare it with the BatchHeader status constants.
        /// </summary>
        public int Status
        {
            get { return (int)this.Field(__k_Status_ID); }
            set { this.FieldSet(value, __k_Status_ID); }
        }

        /// <summary>The task of the RecId given.</summary>
        public static Batch findRecId(long _recId, bool _forUpdate = false)
        {
            return HostFind.First<Batch>(HostMetadata.RecIdField, _recId, _forUpdate);
        }
    }
}
