// Stand-in for the host: the framework's MIME mapping by file name (the common extensions; empty for unknown ones).
using System;
using System.Collections.Generic;
using System.IO;

namespace System.Web
{
    public static class MimeMapping
    {
        private static readonly Dictionary<string, string> types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { ".pdf", "application/pdf" }, { ".jpg", "image/jpeg" }, { ".jpeg", "image/jpeg" }, { ".png", "image/png" },
            { ".gif", "image/gif" }, { ".bmp", "image/bmp" }, { ".tif", "image/tiff" }, { ".tiff", "image/tiff" },
            { ".txt", "text/plain" }, { ".csv", "text/csv" }, { ".htm", "text/html" }, { ".html", "text/html" },
            { ".xml", "text/xml" }, { ".json", "application/json" }, { ".zip", "application/zip" },
            { ".msg", "application/vnd.ms-outlook" }, { ".eml", "message/rfc822" },
            { ".doc", "application/msword" }, { ".docx", "application/vnd.openxmlformats-officedocument.wordprocessingml.document" },
            { ".xls", "application/vnd.ms-excel" }, { ".xlsx", "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet" },
            { ".ppt", "application/vnd.ms-powerpoint" }, { ".pptx", "application/vnd.openxmlformats-officedocument.presentationml.presentation" },
        };

        public static string GetMimeMapping(string _fileName)
        {
            // A null name is taken as having no extension, and an extension not listed gives an
            // empty string, whereas System.Web throws on null and gives application/octet-stream.
            string extension = Path.GetExtension(_fileName ?? "");
            return types.TryGetValue(extension, out string type) ? type : "";
        }
    }
}
