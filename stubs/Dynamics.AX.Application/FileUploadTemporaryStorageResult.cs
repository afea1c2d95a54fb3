// Stand-in for the host: the result of putting a file in the temporary store (a download link to it).
using System;
using System.IO;
using Microsoft.DynamicsOnline.Infrastructure.Components.SharedServiceUnitStorage;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// Stores the stream under a fresh id in the temporary-file category with a one-hour expiry,
    /// then keeps that id and a one-hour read link; openResult and deleteResult rely on both, so
    /// they only work on a result made by store.
    /// </summary>
    public class FileUploadTemporaryStorageResult : FileUploadResultBase
    {
        public const string Category = "temporary-file";
        private string fileId = "";
        private string downloadUrl = "";

        /// <summary>Stores the stream in the temporary category of the storage service (one hour).</summary>
        public static FileUploadTemporaryStorageResult store(Stream _stream, string _fileName)
        {
            FileUploadTemporaryStorageResult result = new FileUploadTemporaryStorageResult();
            SharedServiceUnitStorageData data = new SharedServiceUnitStorageData();
            data.Id = Guid.NewGuid().ToString("N");
            data.Category = Category;
            data.Name = _fileName ?? "";
            data.ExpirationDuration = TimeSpan.FromHours(1);
            SharedServiceUnitStorage storage = new SharedServiceUnitStorage(SharedServiceUnitStorage.GetDefaultStorageContext());
            storage.UploadData(data, _stream ?? new MemoryStream());
            result.@new(_fileName, "", true, "");
            result.fileId = data.Id;
            result.downloadUrl = storage.GetData(data.Id, Category, BlobUrlPermission.BlobSasRead, TimeSpan.FromHours(1)).BlobLink;
            return result;
        }

        public string getDownloadUrl()
        {
            return downloadUrl;
        }

        public string getFileId()
        {
            return fileId;
        }

        public override Stream openResult()
        {
            return File.UseFileFromURL(downloadUrl);
        }

        public override void deleteResult()
        {
            new SharedServiceUnitStorage(SharedServiceUnitStorage.GetDefaultStorageContext()).DeleteData(fileId, Category);
        }
    }
}
