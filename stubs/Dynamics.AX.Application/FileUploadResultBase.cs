// Stand-in for the host: FileUploadResultBase, the result of an upload (file name, content type, status,
// message) that the upload control hands back packed and opens to read the file.
using System;
using System.IO;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class FileUploadResultBase : XppObjectBase
    {
        protected string fileName = "";
        protected string fileContentType = "";
        protected bool uploadStatus;
        protected string logMessage = "";

        public FileUploadResultBase()
        {
        }

        public virtual void @new(string _fileName, string _fileContentType, bool _uploadStatus, string _logMessage)
        {
            fileName = _fileName ?? "";
            fileContentType = _fileContentType ?? "";
            uploadStatus = _uploadStatus;
            logMessage = _logMessage ?? "";
        }

        public virtual string getfileName()
        {
            return fileName;
        }

        public string getFileName()
        {
            return getfileName();
        }

        public virtual string getFileContentType()
        {
            return fileContentType;
        }

        public virtual bool getUploadStatus()
        {
            return uploadStatus;
        }

        public virtual string getLogMessage()
        {
            return logMessage;
        }

        /// <summary>The uploaded file's content.</summary>
        public virtual Stream openResult()
        {
            return null;
        }

        /// <summary>Removes the uploaded file from where the upload put it.</summary>
        public virtual void deleteResult()
        {
        }

        /// <summary>Virus scan of the uploaded file: the stand-in has no scanner, so every file passes.</summary>
        public virtual bool scanResult()
        {
            return true;
        }
    }
}
