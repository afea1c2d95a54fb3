/*
 * Builds the picture shown for a document attachment, and also holds small helpers and the factory
 * methods of the drag-and-drop helper. For image files, getThumbnail puts a pending mark in the
 * global object cache and looks for a stored product image through findProductImage. A stored row
 * with empty medium-size data is deleted, and EcoResProductImage.create is asked for a new one. As
 * a last step it scales the attachment stream itself into a JPEG, and each path that yields a
 * picture removes the pending mark first. Zip and mail attachments get fixed icon resources, and
 * other types fall back to DocumentManagement.getThumbnail.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using System;

    public sealed partial class DragDropHelper_E2 : XppObjectBase
    {
        /// <summary>
        /// Cache scope shared by every find, insert and remove of the pending mark, so all of them
        /// see the same entries.
        /// </summary>
        private const string ThumbnailCacheScope = "thumbnail";
        /// <summary>
        /// Operator codes handed to newBinNode: the first for each field-to-value comparison, the
        /// second to join the two comparisons in findProductImage.
        /// </summary>
        private const int OperatorEqual = 18;
        private const int OperatorAnd = 13;

        /// <summary>
        /// Returns a container describing the picture for _docuRef. When the DocuValue has RecId
        /// zero, all type checks are skipped and the generic document-management thumbnail is used.
        /// </summary>
        public static object[] getThumbnail(DocuRef _docuRef)
        {
            ImageReference imageRef = null;
            DocuValue docuValue = _docuRef.docuValue();
            if (docuValue.RecId != 0)
            {
                // FileType may carry a dot, so ".PNG" becomes "PNG" here, and isImage then
                // lowercases it to match.
                if (isImage(PredefinedFunctions.@remove(docuValue.FileType, ".")))
                {
                    // This icon is what gets returned when thumbnails are switched off, the
                    // feature is off, or generation is already pending.
                    imageRef = ImageReference.constructForAotResource("ImageFileIcon_E2");
                    if (!checkThumbnail())
                    {
                        return imageRef.pack();
                    }
                    if (!checkFeature(DragDropFeature_E2.BackgroundThumbnail))
                    {
                        return imageRef.pack();
                    }
                    SysGlobalObjectCache cache = new SysGlobalObjectCache();
                    // The key is the attachment RecId as text, wrapped by cacheKeyContainer in the
                    // same way for every cache call.
                    string cacheKey = PredefinedFunctions.strfmt("%1", new object[] { _docuRef.RecId });
                    bool foundThumbnail = false;
                    object[] cachedValue = cache.find(ThumbnailCacheScope, cacheKeyContainer(cacheKey));
                    // A true first element means an earlier call set the pending mark and has not
                    // yet removed it, so this call returns the icon instead of generating a second
                    // thumbnail.
                    foundThumbnail = CastHelper.ToBoolean(PredefinedFunctions.qpeek(cachedValue, 1));
                    if (foundThumbnail)
                    {
                        return imageRef.pack();
                    }

                    // The pending mark is set before any slow work, so other requests for the same
                    // attachment see it while this one runs.
                    object[] pendingValue = new object[1];
                    PredefinedFunctions.AddToContainer(true, 0, pendingValue);
                    cache.insert(ThumbnailCacheScope, cacheKeyContainer(cacheKey), pendingValue);

                    EcoResProductImage productImage = findProductImage(_docuRef);
                    if (productImage.RecId != 0 && PredefinedFunctions.qlen(productImage.MediumSize) > 0)
                    {
                        Image thumbnail = new Image();
                        thumbnail.setData(productImage.MediumSize);
                        cache.@remove(ThumbnailCacheScope, cacheKeyContainer(cacheKey));
                        return ImageReference.constructForImage(thumbnail).pack();
                    }
                    // A stored row with empty MediumSize is deleted inside a transaction and the
                    // buffer is reset, so the RecId check below treats it as missing and calls
                    // create.
                    if (productImage.RecId != 0 && PredefinedFunctions.qlen(productImage.MediumSize) == 0)
                    {
                        EcoResProductImage staleImage = new EcoResProductImage();
                        PredefinedFunctions.ttsbegin();
                        staleImage.Find(staleImage.__tablehandle());
                        PredefinedFunctions.Where(
                            PredefinedFunctions.newBinNode(
                                PredefinedFunctions.newFieldExpr(staleImage, PredefinedFunctions.Fieldname2id(staleImage.__tablehandle(), "RecId")),
                                new valueNode(productImage.RecId),
                                OperatorEqual),
                            staleImage);
                        staleImage.DeleteAll();
                        PredefinedFunctions.ttscommit();
                        productImage = new EcoResProductImage();
                        productImage.SetNullCursor();
                    }
                    if (productImage.RecId == 0)
                    {
                        EcoResProductImage.create(_docuRef);
                    }
                    // After a possible create, the lookup runs again, and a row that now has
                    // medium-size data is returned the same way as in the first lookup.
                    productImage = findProductImage(_docuRef);
                    if (productImage.RecId != 0 && PredefinedFunctions.qlen(productImage.MediumSize) > 0)
                    {
                        Image thumbnail = new Image();
                        thumbnail.setData(productImage.MediumSize);
                        cache.@remove(ThumbnailCacheScope, cacheKeyContainer(cacheKey));
                        return ImageReference.constructForImage(thumbnail).pack();
                    }
                    // Fallback when no stored image has data. The attachment is copied into memory
                    // and rewound to position zero so FromStream reads from the start, then
                    // reduced by getThumbnailFromImage and saved as JPEG. This path returns a
                    // Binary container rather than a packed ImageReference.
                    System.IO.Stream fileStream = DocumentManagement.getAttachmentStream(_docuRef);
                    System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
                    fileStream.CopyTo(memoryStream);
                    memoryStream.Position = 0;
                    System.Drawing.Image image = System.Drawing.Image.FromStream(memoryStream);
                    System.Drawing.Image smallImage = getThumbnailFromImage(image);
                    System.IO.MemoryStream ms = new System.IO.MemoryStream();
                    smallImage.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                    cache.@remove(ThumbnailCacheScope, cacheKeyContainer(cacheKey));
                    return Binary.constructFromMemoryStream(ms).Getcontainer();
                }

                // Non-image types are compared in both dotted and bare forms, because FileType is
                // used here as stored, without removing the dot.
                string fileType = docuValue.FileType;
                if (EqualHelper.Equal(fileType, ".zip") || EqualHelper.Equal(fileType, "zip"))
                {
                    return ImageReference.constructForAotResource("zipFileIcon_E2").pack();
                }
                if (EqualHelper.Equal(fileType, ".msg") || EqualHelper.Equal(fileType, "msg")
                    || EqualHelper.Equal(fileType, ".eml") || EqualHelper.Equal(fileType, "eml"))
                {
                    return ImageReference.constructForAotResource("emailFileIcon_E2").pack();
                }
            }
            // Still null here for a missing DocuValue and for any non-image type other than zip or
            // mail.
            if (imageRef == null)
            {
                imageRef = DocumentManagement.getThumbnail(_docuRef);
            }

            return imageRef.pack();
        }

        /// <summary>
        /// Packs the key string into a one-element container, so find, insert and remove all get
        /// the same key shape.
        /// </summary>
        private static object[] cacheKeyContainer(string _cacheKey)
        {
            object[] key = new object[1];
            PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(_cacheKey), 0, key);
            return key;
        }

        /// <summary>
        /// Selects the first EcoResProductImage whose RefRecId equals the attachment RecId and
        /// whose RefRecord equals the attachment RefRecId. When nothing matches, the returned
        /// buffer has RecId zero, which getThumbnail tests.
        /// </summary>
        private static EcoResProductImage findProductImage(DocuRef _docuRef)
        {
            EcoResProductImage productImage = new EcoResProductImage();
            productImage.Find(productImage.__tablehandle());
            productImage.FirstOnly();
            binNode refRecIdMatch = PredefinedFunctions.newBinNode(
                PredefinedFunctions.newFieldExpr(productImage, PredefinedFunctions.Fieldname2id(productImage.__tablehandle(), "RefRecId")),
                new valueNode(_docuRef.RecId),
                OperatorEqual);
            binNode refRecordMatch = PredefinedFunctions.newBinNode(
                PredefinedFunctions.newFieldExpr(productImage, PredefinedFunctions.Fieldname2id(productImage.__tablehandle(), "RefRecord")),
                new valueNode(_docuRef.RefRecId),
                OperatorEqual);
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(refRecIdMatch, refRecordMatch, OperatorAnd), productImage);
            productImage.EndFind();
            return productImage;
        }

        /// <summary>
        /// Lowercases the extension, given without a dot, and checks it against a fixed list, so
        /// "JPG" is true; anything else, including an empty string, is false.
        /// </summary>
        public static bool isImage(string _fileType)
        {
            string fileType = PredefinedFunctions.Strlwr(_fileType);
            if (fileType == "png" || fileType == "tiff" || fileType == "tif" || fileType == "jpeg" || fileType == "jpg" || fileType == "bmp" || fileType == "gif" || fileType == "icon" || fileType == "memorydmp" || fileType == "wmf" || fileType == "exif" || fileType == "emf")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Reads the attachment through its DocuActionFile and returns the bytes as Base64; a null
        /// stream leaves the buffer empty. The cast throws if the action built for _docuRef is not
        /// a DocuActionFile.
        /// </summary>
        public static string getDocuStreamString64(DocuRef _docuRef)
        {
            DocuActionFile fileDesc = (DocuActionFile)DocuAction.newDocuRef(_docuRef);
            System.IO.Stream fileStream = fileDesc.getStream(_docuRef);
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            if (fileStream != null)
            {
                fileStream.CopyTo(ms);
            }

            if (ms != null)
            {
                return Convert.ToBase64String(ms.ToArray());
            }
            return "";
        }

        /// <summary>
        /// Overload without a field map; it passes null for that argument.
        /// </summary>
        public static DragDropHelper_E2 construct(FormRun _caller, FormDataSourceSelector_E2 _dsSelector, Map _dsMap)
        {
            return construct(_caller, _dsSelector, _dsMap, null);
        }

        /// <summary>
        /// Sets the caller form, data source selector, data source map and optional field map on a
        /// new instance, without checking any argument.
        /// </summary>
        public static DragDropHelper_E2 construct(FormRun _caller, FormDataSourceSelector_E2 _dsSelector, Map _dsMap, Map _fieldsMap)
        {
            return new DragDropHelper_E2 { callerForm = _caller, fdsSelector = _dsSelector, fdsMap = _dsMap, fieldMap = _fieldsMap };
        }
    }
}
