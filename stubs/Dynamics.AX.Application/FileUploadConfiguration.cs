// Stand-in for the host: the FileUploadConfiguration table (one record: upload limits and blob link lifetime).
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class FileUploadConfiguration : Common
    {
        public static readonly int __k_FileUploadConfigurationId;
        public static readonly int __k_File_BlobLinkExpirationTimeSpanInMinutes_ID;
        public static readonly int __k_File_MaxFileSizeInMegaBytes_ID;

        static FileUploadConfiguration()
        {
            __k_FileUploadConfigurationId = PredefinedFunctions.Tablename2id("FileUploadConfiguration");
            __k_File_BlobLinkExpirationTimeSpanInMinutes_ID = PredefinedFunctions.Fieldname2id(__k_FileUploadConfigurationId, "File_BlobLinkExpirationTimeSpanInMinutes");
            __k_File_MaxFileSizeInMegaBytes_ID = PredefinedFunctions.Fieldname2id(__k_FileUploadConfigurationId, "File_MaxFileSizeInMegaBytes");
        }

        public FileUploadConfiguration() : base(__k_FileUploadConfigurationId)
        {
        }

        public override int __tablehandle()
        {
            return __k_FileUploadConfigurationId;
        }

        public double File_BlobLinkExpirationTimeSpanInMinutes
        {
            get { return (double)Field(__k_File_BlobLinkExpirationTimeSpanInMinutes_ID); }
            set { FieldSet(value, __k_File_BlobLinkExpirationTimeSpanInMinutes_ID); }
        }

        public decimal File_MaxFileSizeInMegaBytes
        {
            get { return (decimal)Field(__k_File_MaxFileSizeInMegaBytes_ID); }
            set { FieldSet(value, __k_File_MaxFileSizeInMegaBytes_ID); }
        }

        /// <summary>The configuration record (empty values where none is stored).</summary>
        public static FileUploadConfiguration find()
        {
            FileUploadConfiguration configuration = new FileUploadConfiguration();
            HostRow row;
            lock (HostDatabase.Lock)
            {
                row = HostDatabase.Rows(__k_FileUploadConfigurationId).FirstOrDefault();
            }
            if (row != null)
            {
                configuration.LoadRow(row, true);
            }
            return configuration;
        }
    }
}
