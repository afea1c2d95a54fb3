// Stand-in for the host: DocuActionFile, the action of file documents: it stores a file for a DocuRef and reads it back.
using System;
using System.IO;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.DynamicsOnline.Infrastructure.Components.SharedServiceUnitStorage;

namespace Dynamics.AX.Application
{
    public class DocuActionFile : DocuAction
    {
        public static readonly int __k_DocuActionFileId = PredefinedFunctions.ClassName2Id("DocuActionFile");

        public override bool canArchive()
        {
            return true;
        }

        /// <summary>Stores the file as the document's DocuValue (in the record for Database types, else in the
        /// storage service), then links it to the DocuRef: inserted first where it is new, then updated with the value.</summary>
        public virtual void attachFile(DocuRef _docuRef, string _fileName, string _contentType, Stream _stream)
        {
            DocuType type = docuType ?? _docuRef.docuType();
            string extension = Path.GetExtension(_fileName ?? "");
            DocuValue docuValue = new DocuValue();
            docuValue.FileName = Path.GetFileNameWithoutExtension(_fileName ?? "");
            docuValue.FileType = extension.TrimStart('.');
            docuValue.OriginalFileName = _fileName ?? "";
            docuValue.FileId = Guid.NewGuid();

            MemoryStream content = new MemoryStream();
            if (_stream != null)
            {
                if (_stream.CanSeek)
                {
                    _stream.Position = 0;
                }
                _stream.CopyTo(content);
            }
            if (type.FilePlace == DocuFilePlace.Database)
            {
                docuValue.File = content.ToArray();
                docuValue.StorageProviderId = 0;
            }
            else
            {
                SharedServiceUnitStorageData data = new SharedServiceUnitStorageData();
                data.Id = docuValue.FileId.ToString("N");
                data.Category = DocuValue.StorageCategory;
                data.Name = _fileName ?? "";
                new SharedServiceUnitStorage(SharedServiceUnitStorage.GetDefaultStorageContext()).UploadData(data, content);
                docuValue.StorageProviderId = DocuValue.StorageProviderBlob;
                docuValue.Path = data.Category + "/" + data.Id;
            }

            PredefinedFunctions.ttsbegin();
            docuValue.insert();
            if (_docuRef.RecId == 0)
            {
                if (string.IsNullOrEmpty(_docuRef.Name))
                {
                    _docuRef.Name = docuValue.FileName;
                }
                _docuRef.insert();
            }
            _docuRef.ValueRecId = docuValue.RecId;
            _docuRef.update();
            PredefinedFunctions.ttscommit();
        }

        /// <summary>The content of the document's file, or null when it has none.</summary>
        public virtual Stream getStream(DocuRef _docuRef)
        {
            return getStream(_docuRef.docuValue());
        }

        public static Stream getStream(DocuValue _docuValue)
        {
            if (_docuValue.RecId == 0)
            {
                return null;
            }
            if (_docuValue.StorageProviderId != DocuValue.StorageProviderBlob)
            {
                return _docuValue.File == null ? null : new MemoryStream(_docuValue.File, false);
            }
            SharedServiceUnitStorageData data = new SharedServiceUnitStorage(SharedServiceUnitStorage.GetDefaultStorageContext())
                .GetData(_docuValue.FileId.ToString("N"), DocuValue.StorageCategory, BlobUrlPermission.BlobSasRead, TimeSpan.FromMinutes(10));
            return File.UseFileFromURL(data.BlobLink);
        }
    }
}
