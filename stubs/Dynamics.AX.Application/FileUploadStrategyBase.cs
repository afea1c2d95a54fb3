// Stand-in for the host: FileUploadStrategyBase, how an upload control stores an uploaded file and which
// result class describes it.
using System.IO;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public abstract class FileUploadStrategyBase : XppObjectBase
    {
        public virtual string getResultClassName()
        {
            return "";
        }

        public abstract FileUploadResultBase uploadFile(Stream _stream, string _fileName, string _contentType, string _fileExtension, string _metaData, bool _strictContentType = true, bool _strictFileExtension = true, bool _strictMetaData = true);

        /// <summary>The largest file the strategy takes: the file upload configuration's, else 1000 MB.</summary>
        public virtual decimal maxFileSizeInMegaBytes()
        {
            decimal configured = FileUploadConfiguration.find().File_MaxFileSizeInMegaBytes;
            return configured > 0 ? configured : 1000m;
        }

        /// <summary>The file types the strategy takes, as a filter (empty: any).</summary>
        public virtual string allowedFileTypes()
        {
            return "";
        }
    }
}
