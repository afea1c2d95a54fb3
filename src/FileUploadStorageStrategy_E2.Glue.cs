namespace Dynamics.AX.Application
{
    using System.IO;

    public partial class FileUploadStorageStrategy_E2
    {
        /// <summary>
        /// Uploads a stream under a file name with no content type, extension or metadata
        /// (the two-argument call of DocumentManagement_Ixronex_Extension).
        /// </summary>
        public FileUploadResultBase uploadFile(Stream _stream, string _fileName)
        {
            return this.uploadFile(_stream, _fileName, null, null, null);
        }
    }
}
