// Stand-in for the host: the EcoResProductImage table (image of a record made from an attached image file): the fields and methods the add-on uses.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [CompilerType(CompilerElementType.Table)]
    public class EcoResProductImage : Common
    {
        public static readonly int __k_EcoResProductImageId;
        public static readonly int __k_RefRecId_ID;
        public static readonly int __k_RefRecord_ID;
        public static readonly int __k_RefCompanyId_ID;
        public static readonly int __k_ImageFormat_ID;
        public static readonly int __k_MediumSize_ID;
        public static readonly int __k_ThumbnailSize_ID;

        static EcoResProductImage()
        {
            __k_EcoResProductImageId = PredefinedFunctions.Tablename2id("EcoResProductImage");
            __k_RefRecId_ID = PredefinedFunctions.Fieldname2id(__k_EcoResProductImageId, "RefRecId");
            __k_RefRecord_ID = PredefinedFunctions.Fieldname2id(__k_EcoResProductImageId, "RefRecord");
            __k_RefCompanyId_ID = PredefinedFunctions.Fieldname2id(__k_EcoResProductImageId, "RefCompanyId");
            __k_ImageFormat_ID = PredefinedFunctions.Fieldname2id(__k_EcoResProductImageId, "ImageFormat");
            __k_MediumSize_ID = PredefinedFunctions.Fieldname2id(__k_EcoResProductImageId, "MediumSize");
            __k_ThumbnailSize_ID = PredefinedFunctions.Fieldname2id(__k_EcoResProductImageId, "ThumbnailSize");
        }

        public EcoResProductImage() : base(__k_EcoResProductImageId)
        {
        }

        public override int __tablehandle()
        {
            return __k_EcoResProductImageId;
        }

        public long RefRecId
        {
            get { return (long)this.Field(__k_RefRecId_ID); }
            set { this.FieldSet(value, __k_RefRecId_ID); }
        }

        public long RefRecord
        {
            get { return (long)this.Field(__k_RefRecord_ID); }
            set { this.FieldSet(value, __k_RefRecord_ID); }
        }

        public string RefCompanyId
        {
            get { return (string)this.Field(__k_RefCompanyId_ID); }
            set { this.FieldSet(value, __k_RefCompanyId_ID); }
        }

        public string ImageFormat
        {
            get { return (string)this.Field(__k_ImageFormat_ID); }
            set { this.FieldSet(value, __k_ImageFormat_ID); }
        }

        public object[] MediumSize
        {
            get { return (object[])this.Field(__k_MediumSize_ID); }
            set { this.FieldSet(value, __k_MediumSize_ID); }
        }

        public object[] ThumbnailSize
        {
            get { return (object[])this.Field(__k_ThumbnailSize_ID); }
            set { this.FieldSet(value, __k_ThumbnailSize_ID); }
        }

        /// <summary>Makes the image record of an attached image: linked to the attachment (RefRecId) and its record
        /// (RefRecord), with the file's content (a container of its bytes) as the medium and thumbnail sizes.
        /// The content is the one the document value holds; a file kept elsewhere gives an empty image.</summary>
        public static void create(DocuRef _docuRef)
        {
            DocuValue docuValue = _docuRef.docuValue();
            byte[] content = docuValue.File;
            EcoResProductImage image = new EcoResProductImage();
            image.RefRecId = _docuRef.RecId;
            image.RefRecord = _docuRef.RefRecId;
            image.RefCompanyId = _docuRef.RefCompanyId;
            image.ImageFormat = docuValue.FileType;
            image.MediumSize = content != null && content.Length > 0 ? new object[] { content } : new object[0];
            image.ThumbnailSize = image.MediumSize;
            PredefinedFunctions.ttsbegin();
            image.insert();
            PredefinedFunctions.ttscommit();
        }
    }
}
