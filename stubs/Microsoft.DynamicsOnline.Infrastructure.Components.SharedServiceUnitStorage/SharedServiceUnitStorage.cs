// Stand-in for the host: the shared file storage service. Blobs are files in a local folder named by the
// setting HOST_STORAGE_FOLDER (environment variable; default: <temp>/host-storage), one sub-folder per
// category, each blob beside a small metadata file (name, expiry).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace Microsoft.DynamicsOnline.Infrastructure.Components.SharedServiceUnitStorage
{
    public class SharedServiceUnitStorage
    {
        private static string folder;
        private readonly string context;

        /// <summary>The folder that holds the blobs: the HOST_STORAGE_FOLDER setting, or one under the temp folder.</summary>
        public static string StorageFolder
        {
            get
            {
                if (string.IsNullOrEmpty(folder))
                {
                    string setting = Environment.GetEnvironmentVariable("HOST_STORAGE_FOLDER");
                    folder = string.IsNullOrEmpty(setting) ? Path.Combine(Path.GetTempPath(), "host-storage") : setting;
                }
                return folder;
            }
            set { folder = value; }
        }

        public SharedServiceUnitStorage(string _storageContext)
        {
            context = string.IsNullOrEmpty(_storageContext) ? GetDefaultStorageContext() : _storageContext;
        }

        public static string GetDefaultStorageContext()
        {
            return "default";
        }

        private string blobPath(string _id, string _category)
        {
            if (string.IsNullOrEmpty(_id) || _id.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || _id.Contains(".."))
            {
                throw new ArgumentException("Invalid blob id: " + _id);
            }
            string dir = Path.Combine(StorageFolder, context, string.IsNullOrEmpty(_category) ? "default" : _category);
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, _id);
        }

        /// <summary>Records the metadata of a blob whose content is already in place.</summary>
        public void CreateData(SharedServiceUnitStorageData _data)
        {
            string path = blobPath(_data.Id, _data.Category);
            if (!File.Exists(path))
            {
                throw new SharedServiceUnitNotFoundException("The blob " + _data.Id + " does not exist.") { Id = _data.Id };
            }
            writeMeta(path, _data);
        }

        /// <summary>Stores the stream's content as the blob and records its metadata.</summary>
        public void UploadData(SharedServiceUnitStorageData _data, Stream _stream)
        {
            try
            {
                // A folder that cannot be made is a failed write too.
                string path = blobPath(_data.Id, _data.Category);
                using (FileStream file = File.Create(path))
                {
                    if (_stream != null)
                    {
                        if (_stream.CanSeek)
                        {
                            _stream.Position = 0;
                        }
                        _stream.CopyTo(file);
                    }
                }
                writeMeta(path, _data);
            }
            catch (IOException e)
            {
                throw new Microsoft.WindowsAzure.Storage.StorageException("The blob " + _data.Id + " could not be written: " + e.Message, e);
            }
        }

        public SharedServiceUnitStorageData GetData(string _id, string _category, BlobUrlPermission _permission, TimeSpan _linkExpiration)
        {
            return GetData(_id, _category, _permission, _linkExpiration, false);
        }

        /// <summary>The blob's metadata with a link to its content; throws when it is missing or expired.</summary>
        public SharedServiceUnitStorageData GetData(string _id, string _category, BlobUrlPermission _permission, TimeSpan _linkExpiration, bool _downloadOnly)
        {
            string path = blobPath(_id, _category);
            SharedServiceUnitStorageData data = readMeta(path);
            if (!File.Exists(path) || data == null)
            {
                throw new SharedServiceUnitNotFoundException("The blob " + _id + " does not exist.");
            }
            if (data.ExpirationDate != default(DateTime) && data.ExpirationDate < DateTime.UtcNow)
            {
                throw new SharedServiceUnitNotFoundException("The blob " + _id + " has expired.") { Id = data.Id, Name = data.Name, ExpirationDate = data.ExpirationDate };
            }
            // The permission, link expiry and download-only flag are ignored: the link is the blob
            // file's own URI, which stays readable for as long as the file exists.
            data.BlobLink = new Uri(path).AbsoluteUri;
            return data;
        }

        public void DeleteData(string _id, string _category)
        {
            string path = blobPath(_id, _category);
            File.Delete(path);
            File.Delete(path + ".meta");
        }

        private static void writeMeta(string _path, SharedServiceUnitStorageData _data)
        {
            DateTime expires = _data.ExpirationDuration > TimeSpan.Zero ? DateTime.UtcNow.Add(_data.ExpirationDuration) : default(DateTime);
            File.WriteAllLines(_path + ".meta", new[]
            {
                _data.Id ?? "",
                _data.Category ?? "",
                _data.Name ?? "",
                expires.Ticks.ToString(CultureInfo.InvariantCulture),
                ((int)_data.Accessibility).ToString(CultureInfo.InvariantCulture),
                ((int)_data.Retention).ToString(CultureInfo.InvariantCulture),
            });
        }

        private static SharedServiceUnitStorageData readMeta(string _path)
        {
            if (!File.Exists(_path + ".meta"))
            {
                return null;
            }
            string[] lines = File.ReadAllLines(_path + ".meta");
            SharedServiceUnitStorageData data = new SharedServiceUnitStorageData();
            data.Id = lines.Length > 0 ? lines[0] : "";
            data.Category = lines.Length > 1 ? lines[1] : "";
            data.Name = lines.Length > 2 ? lines[2] : "";
            long ticks = lines.Length > 3 ? long.Parse(lines[3], CultureInfo.InvariantCulture) : 0;
            data.ExpirationDate = ticks == 0 ? default(DateTime) : new DateTime(ticks, DateTimeKind.Utc);
            data.Accessibility = lines.Length > 4 ? (Accessibility)int.Parse(lines[4], CultureInfo.InvariantCulture) : default(Accessibility);
            data.Retention = lines.Length > 5 ? (Retention)int.Parse(lines[5], CultureInfo.InvariantCulture) : default(Retention);
            return data;
        }
    }
}
