// Stand-in for the host: the File class (files to and from the user; reading a file behind a link).
using System;
using System.IO;
using System.Net.Http;

namespace Dynamics.AX.Application
{
    public class File : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        /// <summary>Files sent to the user, in the order sent (the stand-in's browser download folder).</summary>
        public static System.Collections.Generic.List<(string FileName, byte[] Content)> SentToUser { get; } = new System.Collections.Generic.List<(string, byte[])>();

        /// <summary>The content behind a link: a file:// link of the storage service or an http(s) address.</summary>
        public static Stream UseFileFromURL(string _url)
        {
            Uri uri = new Uri(_url);
            if (uri.IsFile)
            {
                return new MemoryStream(System.IO.File.ReadAllBytes(uri.LocalPath), false);
            }
            using (HttpClient client = new HttpClient())
            {
                return new MemoryStream(client.GetByteArrayAsync(uri).GetAwaiter().GetResult(), false);
            }
        }

        /// <summary>Puts a file in the temporary store; the result holds its download link.</summary>
        public static FileUploadTemporaryStorageResult SendFileToTempStore_GetResult(Stream _stream, string _fileName)
        {
            return FileUploadTemporaryStorageResult.store(_stream, _fileName);
        }

        /// <summary>Puts a file in the temporary store and gives its download link.</summary>
        public static string SendFileToTempStore(Stream _stream, string _fileName)
        {
            return FileUploadTemporaryStorageResult.store(_stream, _fileName).getDownloadUrl();
        }

        public static void SendFileToUser(Stream _stream, string _fileName)
        {
            SendFileToUser(_stream, _fileName, "");
        }

        /// <summary>Hands a file to the user: the stand-in keeps it in SentToUser.</summary>
        public static void SendFileToUser(Stream _stream, string _fileName, string _strategyClassName)
        {
            MemoryStream content = new MemoryStream();
            if (_stream != null)
            {
                if (_stream.CanSeek)
                {
                    _stream.Position = 0;
                }
                _stream.CopyTo(content);
            }
            lock (SentToUser)
            {
                SentToUser.Add((_fileName ?? "", content.ToArray()));
            }
        }
    }
}
