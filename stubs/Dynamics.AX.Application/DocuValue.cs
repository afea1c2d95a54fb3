// Stand-in for the host: the DocuValue table (the file of a document: name, type, id and where its content is).
using System;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class DocuValue : Common
    {
        public static readonly int __k_DocuValueId;
        public static readonly int __k_FileName_ID;
        public static readonly int __k_FileType_ID;
        public static readonly int __k_OriginalFileName_ID;
        public static readonly int __k_FileId_ID;
        public static readonly int __k_Path_ID;
        public static readonly int __k_StorageProviderId_ID;
        public static readonly int __k_File_ID;

        static DocuValue()
        {
            __k_DocuValueId = PredefinedFunctions.Tablename2id("DocuValue");
            __k_FileName_ID = PredefinedFunctions.Fieldname2id(__k_DocuValueId, "FileName");
            __k_FileType_ID = PredefinedFunctions.Fieldname2id(__k_DocuValueId, "FileType");
            __k_OriginalFileName_ID = PredefinedFunctions.Fieldname2id(__k_DocuValueId, "OriginalFileName");
            __k_FileId_ID = PredefinedFunctions.Fieldname2id(__k_DocuValueId, "FileId");
            __k_Path_ID = PredefinedFunctions.Fieldname2id(__k_DocuValueId, "Path");
            __k_StorageProviderId_ID = PredefinedFunctions.Fieldname2id(__k_DocuValueId, "StorageProviderId");
            __k_File_ID = PredefinedFunctions.Fieldname2id(__k_DocuValueId, "File");
        }

        /// <summary>StorageProviderId of a file kept in the storage service; 0 is a file kept in the record (File).</summary>
        public const int StorageProviderBlob = 1;

        /// <summary>The storage service category of document files.</summary>
        public const string StorageCategory = "documents";

        public DocuValue() : base(__k_DocuValueId)
        {
        }

        public override int __tablehandle()
        {
            return __k_DocuValueId;
        }

        public string FileName
        {
            get { return (string)Field(__k_FileName_ID); }
            set { FieldSet(value, __k_FileName_ID); }
        }

        /// <summary>The file extension, without the dot.</summary>
        public string FileType
        {
            get { return (string)Field(__k_FileType_ID); }
            set { FieldSet(value, __k_FileType_ID); }
        }

        public string OriginalFileName
        {
            get { return (string)Field(__k_OriginalFileName_ID); }
            set { FieldSet(value, __k_OriginalFileName_ID); }
        }

        public Guid FileId
        {
            get { return (Guid)Field(__k_FileId_ID); }
            set { FieldSet(value, __k_FileId_ID); }
        }

        public string Path
        {
            get { return (string)Field(__k_Path_ID); }
            set { FieldSet(value, __k_Path_ID); }
        }

        public int StorageProviderId
        {
            get { return (int)Field(__k_StorageProviderId_ID); }
            set { FieldSet(value, __k_StorageProviderId_ID); }
        }

        public byte[] File
        {
            get { return (byte[])Field(__k_File_ID); }
            set { FieldSet(value, __k_File_ID); }
        }

        /// <summary>The file name with its extension.</summary>
        public string fileName()
        {
            return string.IsNullOrEmpty(FileType) ? FileName ?? "" : FileName + "." + FileType;
        }

        public static DocuValue find(long _recId)
        {
            return find(_recId, false);
        }

        public static DocuValue find(long _recId, bool _forUpdate)
        {
            DocuValue docuValue = new DocuValue();
            docuValue.selectForUpdate(_forUpdate);
            HostRow row = _recId == 0 ? null : HostDatabase.FindRow(__k_DocuValueId, _recId);
            if (row != null)
            {
                docuValue.LoadRow(row, true);
            }
            return docuValue;
        }

        /// <summary>Deletes the record and the stored content of its file.</summary>
        public override void delete()
        {
            if (StorageProviderId == StorageProviderBlob && FileId != Guid.Empty)
            {
                new Microsoft.DynamicsOnline.Infrastructure.Components.SharedServiceUnitStorage.SharedServiceUnitStorage(null).DeleteData(FileId.ToString("N"), StorageCategory);
            }
            base.delete();
        }
    }
}
