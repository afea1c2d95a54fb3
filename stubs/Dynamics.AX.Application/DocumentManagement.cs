// Stand-in for the host: the DocumentManagement class (attach a file to a record, read an attachment's file, the
// addresses and the online viewer's information of a document). Its display methods are chain-of-command points.
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.DynamicsOnline.Infrastructure.Components.SharedServiceUnitStorage;

namespace Dynamics.AX.Application
{
    public class DocumentManagement : XppObjectBase
    {
        /// <summary>How long a link to a stored file stays valid.</summary>
        private static readonly TimeSpan linkExpiration = TimeSpan.FromMinutes(10);

        /// <summary>The file types that the online viewer shows.</summary>
        private static readonly string[] wopiFileTypes = { "doc", "docx", "rtf", "xls", "xlsx", "ppt", "pptx", "pdf" };

        public static DocumentManagement construct()
        {
            return new DocumentManagement();
        }

        /// <summary>The content of the attachment's file, or null when it has none.</summary>
        public static Stream getAttachmentStream(DocuRef _docuRef)
        {
            DocuValue docuValue = _docuRef.docuValue();
            if (docuValue.RecId == 0)
            {
                return null;
            }
            if (docuValue.StorageProviderId == DocuValue.StorageProviderBlob)
            {
                SharedServiceUnitStorageData data = new SharedServiceUnitStorage(null).GetData(docuValue.FileId.ToString("N"), DocuValue.StorageCategory, BlobUrlPermission.BlobSasRead, linkExpiration);
                return new MemoryStream(System.IO.File.ReadAllBytes(new Uri(data.BlobLink).LocalPath));
            }
            return docuValue.File == null ? null : new MemoryStream(docuValue.File);
        }

        /// <summary>A link to the attachment's file: its display address (getDisplayUrl, through its chain of command).</summary>
        public static string getAttachmentPublicUrl(DocuRef _docuRef)
        {
            return construct().getDisplayUrl(_docuRef);
        }

        /// <summary>The attachment's picture: the image itself for an image file, else the icon of its file type.</summary>
        public static ImageReference getThumbnail(DocuRef _docuRef)
        {
            DocuValue docuValue = _docuRef.docuValue();
            string fileType = (docuValue.FileType ?? "").TrimStart('.').ToLowerInvariant();
            if (docuValue.RecId != 0 && Array.IndexOf(new[] { "bmp", "gif", "jpeg", "jpg", "png", "tif", "tiff" }, fileType) >= 0)
            {
                Stream stream = getAttachmentStream(_docuRef);
                if (stream != null)
                {
                    MemoryStream memory = new MemoryStream();
                    stream.CopyTo(memory);
                    Image image = new Image();
                    image.setData(new object[] { memory.ToArray() });
                    return ImageReference.constructForImage(image);
                }
            }
            return ImageReference.constructForAotResource(string.IsNullOrEmpty(fileType) ? "DocumentFileIcon" : "DocumentFileIcon_" + fileType);
        }

        /// <summary>Attaches a file to a record: the document reference is inserted, the file is stored and
        /// becomes the reference's value (the reference is then updated).</summary>
        public static DocuRef attachFile(int _refTableId, long _refRecId, string _refDataAreaId, string _typeId, Stream _file, string _fileName, string _fileContentType, string _attachmentName)
        {
            DocuRef docuRef = new DocuRef();
            PredefinedFunctions.ttsbegin();
            docuRef.RefTableId = _refTableId;
            docuRef.RefRecId = _refRecId;
            docuRef.RefCompanyId = _refDataAreaId;
            docuRef.TypeId = _typeId;
            docuRef.Name = string.IsNullOrEmpty(_attachmentName) ? Path.GetFileNameWithoutExtension(_fileName ?? "") : _attachmentName;
            docuRef.insert();

            DocuValue docuValue = new DocuValue();
            docuValue.FileId = Guid.NewGuid();
            docuValue.OriginalFileName = _fileName ?? "";
            docuValue.FileName = Path.GetFileNameWithoutExtension(_fileName ?? "");
            docuValue.FileType = Path.GetExtension(_fileName ?? "").TrimStart('.');
            docuValue.StorageProviderId = DocuValue.StorageProviderBlob;
            SharedServiceUnitStorageData data = new SharedServiceUnitStorageData();
            data.Id = docuValue.FileId.ToString("N");
            data.Category = DocuValue.StorageCategory;
            data.Name = _fileName ?? "";
            data.Accessibility = Accessibility.AccessToCreatingTenantResourcesOnly;
            data.Retention = Retention.Unspecified;
            new SharedServiceUnitStorage(null).UploadData(data, _file);
            docuValue.insert();

            docuRef.selectForUpdate(true);
            docuRef.ValueRecId = docuValue.RecId;
            docuRef.update();
            PredefinedFunctions.ttscommit();
            return docuRef;
        }

        // The display methods: each runs the chain of its wrappers, then the standard body.

        public virtual string getDisplayUrl(DocuRef _docuRef)
        {
            return DocumentManagementCoCHelper.getDisplayUrl(this, _docuRef);
        }

        /// <summary>A link to the document's file: the stored file's, or for a file kept in the record a link to it in
        /// the temporary store; an empty string when it has no file.</summary>
        internal string getDisplayUrlBody(DocuRef _docuRef)
        {
            DocuValue docuValue = _docuRef.docuValue();
            if (docuValue.RecId == 0)
            {
                return "";
            }
            if (docuValue.StorageProviderId != DocuValue.StorageProviderBlob)
            {
                return docuValue.File == null ? "" : File.SendFileToTempStore(new MemoryStream(docuValue.File), docuValue.OriginalFileName);
            }
            return new SharedServiceUnitStorage(null).GetData(docuValue.FileId.ToString("N"), DocuValue.StorageCategory, BlobUrlPermission.BlobSasRead, linkExpiration).BlobLink;
        }

        public virtual string getWopiRenderingUrl(DocuRef _docuRef, string _baseUrl)
        {
            return DocumentManagementCoCHelper.getWopiRenderingUrl(this, _docuRef, _baseUrl);
        }

        internal string getWopiRenderingUrlBody(DocuRef _docuRef, string _baseUrl)
        {
            if (!wopiCanDisplay(_docuRef))
            {
                return "";
            }
            return (_baseUrl ?? "") + "?src=" + Uri.EscapeDataString(getDisplayUrl(_docuRef));
        }

        public virtual DocumentManagementWopiActionInfo getWopiInfo(DocuRef _docuRef, string _baseUrl)
        {
            return DocumentManagementCoCHelper.getWopiInfo(this, _docuRef, _baseUrl);
        }

        internal DocumentManagementWopiActionInfo getWopiInfoBody(DocuRef _docuRef, string _baseUrl)
        {
            return DocumentManagementWopiActionInfo.construct(getWopiRenderingUrl(_docuRef, _baseUrl), "view");
        }

        public virtual bool wopiCanDisplay(DocuRef _docuRef)
        {
            return DocumentManagementCoCHelper.wopiCanDisplay(this, _docuRef);
        }

        internal bool wopiCanDisplayBody(DocuRef _docuRef)
        {
            DocuValue docuValue = _docuRef.docuValue();
            return docuValue.RecId != 0 && Array.IndexOf(wopiFileTypes, (docuValue.FileType ?? "").TrimStart('.').ToLowerInvariant()) >= 0;
        }

        public delegate string GetDisplayUrlDelegate(DocumentManagement _this, DocuRef _docuRef);
        public delegate string GetWopiRenderingUrlDelegate(DocumentManagement _this, DocuRef _docuRef, string _baseUrl);
        public delegate DocumentManagementWopiActionInfo GetWopiInfoDelegate(DocumentManagement _this, DocuRef _docuRef, string _baseUrl);
        public delegate bool WopiCanDisplayDelegate(DocumentManagement _this, DocuRef _docuRef);

        /// <summary>The chain-of-command lists of DocumentManagement (filled by the boot from the
        /// [ExtensionOf("DocumentManagement")] classes) and the next-calls that the wrappers make. The entry call
        /// pushes 0 on a stack kept per instance and method; each next-call runs the handler at the top and moves
        /// it on; past the last handler the standard body runs.</summary>
        public static class DocumentManagementCoCHelper
        {
            public static List<GetDisplayUrlDelegate> getDisplayUrlList = new List<GetDisplayUrlDelegate>();
            public static List<Type> getDisplayUrlTypeList = new List<Type>();
            public static List<GetWopiRenderingUrlDelegate> getWopiRenderingUrlList = new List<GetWopiRenderingUrlDelegate>();
            public static List<Type> getWopiRenderingUrlTypeList = new List<Type>();
            public static List<GetWopiInfoDelegate> getWopiInfoList = new List<GetWopiInfoDelegate>();
            public static List<Type> getWopiInfoTypeList = new List<Type>();
            public static List<WopiCanDisplayDelegate> wopiCanDisplayList = new List<WopiCanDisplayDelegate>();
            public static List<Type> wopiCanDisplayTypeList = new List<Type>();


            public static string getDisplayUrl(DocumentManagement _this, DocuRef _docuRef)
            {
                return HostChain.Run(_this, "getDisplayUrl", () => __n60890c38901c75b712fcf346(_this, _docuRef));
            }

            public static string getWopiRenderingUrl(DocumentManagement _this, DocuRef _docuRef, string _baseUrl)
            {
                return HostChain.Run(_this, "getWopiRenderingUrl", () => __n999cfdc61927e81703fee50d(_this, _docuRef, _baseUrl));
            }

            public static DocumentManagementWopiActionInfo getWopiInfo(DocumentManagement _this, DocuRef _docuRef, string _baseUrl)
            {
                return HostChain.Run(_this, "getWopiInfo", () => __n51e3001aa0eb9e26df6617df(_this, _docuRef, _baseUrl));
            }

            public static bool wopiCanDisplay(DocumentManagement _this, DocuRef _docuRef)
            {
                return HostChain.Run(_this, "wopiCanDisplay", () => __nad9f14ab66ca86fa148e8b8b(_this, _docuRef));
            }

            /// <summary>next getDisplayUrl.</summary>
            public static string __n60890c38901c75b712fcf346(DocumentManagement _this, DocuRef _docuRef)
            {
                int pos = HostChain.Advance(_this, "getDisplayUrl", getDisplayUrlList.Count, getDisplayUrlTypeList);
                return pos >= 0 ? getDisplayUrlList[pos](_this, _docuRef) : _this.getDisplayUrlBody(_docuRef);
            }

            /// <summary>next getWopiRenderingUrl.</summary>
            public static string __n999cfdc61927e81703fee50d(DocumentManagement _this, DocuRef _docuRef, string _baseUrl)
            {
                int pos = HostChain.Advance(_this, "getWopiRenderingUrl", getWopiRenderingUrlList.Count, getWopiRenderingUrlTypeList);
                return pos >= 0 ? getWopiRenderingUrlList[pos](_this, _docuRef, _baseUrl) : _this.getWopiRenderingUrlBody(_docuRef, _baseUrl);
            }

            /// <summary>next getWopiInfo.</summary>
            public static DocumentManagementWopiActionInfo __n51e3001aa0eb9e26df6617df(DocumentManagement _this, DocuRef _docuRef, string _baseUrl)
            {
                int pos = HostChain.Advance(_this, "getWopiInfo", getWopiInfoList.Count, getWopiInfoTypeList);
                return pos >= 0 ? getWopiInfoList[pos](_this, _docuRef, _baseUrl) : _this.getWopiInfoBody(_docuRef, _baseUrl);
            }

            /// <summary>next wopiCanDisplay.</summary>
            public static bool __nad9f14ab66ca86fa148e8b8b(DocumentManagement _this, DocuRef _docuRef)
            {
                int pos = HostChain.Advance(_this, "wopiCanDisplay", wopiCanDisplayList.Count, wopiCanDisplayTypeList);
                return pos >= 0 ? wopiCanDisplayList[pos](_this, _docuRef) : _this.wopiCanDisplayBody(_docuRef);
            }
        }
    }
}
