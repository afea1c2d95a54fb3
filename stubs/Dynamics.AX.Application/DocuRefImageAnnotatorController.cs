// Stand-in for the host: DocuRefImageAnnotatorController, which gives the image annotator the image attachments of a record (or, on a document, that document's image).
using System;
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class DocuRefImageAnnotatorController : ImageAnnotatorController
    {
        /// <summary>Whether the viewer selects a document when none is the default attachment.</summary>
        public bool selectOneByDefault;

        private static readonly string[] imageFileTypes = { "bmp", "gif", "jpeg", "jpg", "png", "tif", "tiff" };

        /// <summary>The image attachments of the record, as viewer documents; a chain-of-command point.</summary>
        public override List getImageList()
        {
            return DocuRefImageAnnotatorControllerCoCHelper.getImageList(this);
        }

        internal List getImageListBody()
        {
            List documents = new List(Types.Class);
            if (commonBuffer == null || commonBuffer.RecId == 0)
            {
                return documents;
            }
            DocuRef defaultDocuRef = findDefaultAttachmentEnabledDocuRef(commonBuffer.dataAreaId, commonBuffer.TableId, commonBuffer.RecId);
            // On a document itself (the viewer of a DocuRef data source) the image is that document's; else the record's images.
            foreach (DocuRef docuRef in commonBuffer.TableId == DocuRef.__k_DocuRefId ? new List<DocuRef> { DocuRef.findRecId(commonBuffer.RecId) } : DocuRef.findAllForRecord(commonBuffer))
            {
                DocuValue docuValue = docuRef.docuValue();
                if (docuValue.RecId == 0 || Array.IndexOf(imageFileTypes, (docuValue.FileType ?? "").ToLowerInvariant()) < 0)
                {
                    continue;
                }
                DocuViewerContainerDocument document = DocuViewerContainerDocument.construct();
                document.parmCommonBufferTableId(DocuRef.__k_DocuRefId);
                document.parmCommonBufferRecId(docuRef.RecId);
                document.parmSelected(docuRef.RecId == defaultDocuRef.RecId ? 1 : 0);
                document.parmName(docuRef.Name);
                document.parmFileId(docuValue.FileId.ToString("D"));
                document.parmFileType(docuValue.FileType);
                document.parmDocuTypeId(docuRef.TypeId);
                document.parmDocuNotes(docuRef.Notes);
                documents.addEnd(document);
            }
            return documents;
        }

        /// <summary>The attachment of the record marked as its default attachment; a chain-of-command point.</summary>
        public static DocuRef findDefaultAttachmentEnabledDocuRef(string _refDataAreaId, int _refTableId, long _refRecId)
        {
            return DocuRefImageAnnotatorControllerCoCHelper.findDefaultAttachmentEnabledDocuRef(_refDataAreaId, _refTableId, _refRecId);
        }

        internal static DocuRef findDefaultAttachmentEnabledDocuRefBody(string _refDataAreaId, int _refTableId, long _refRecId)
        {
            DocuRef docuRef = new DocuRef();
            docuRef.Find(docuRef.__tablehandle());
            docuRef.FirstOnly();
            binNode company = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefCompanyId_ID), new valueNode(_refDataAreaId), 18);
            binNode table = PredefinedFunctions.newBinNode(company, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefTableId_ID), new valueNode(_refTableId), 18), 13);
            binNode record = PredefinedFunctions.newBinNode(table, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_RefRecId_ID), new valueNode(_refRecId), 18), 13);
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(record, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(docuRef, DocuRef.__k_DefaultAttachment_ID), new valueNode(1), 18), 13), docuRef);
            docuRef.EndFind();
            return docuRef;
        }

        public delegate List GetImageListDelegate(DocuRefImageAnnotatorController _this);
        public delegate DocuRef FindDefaultAttachmentEnabledDocuRefDelegate(string _refDataAreaId, int _refTableId, long _refRecId);

        /// <summary>The chain-of-command lists (filled by the boot from the [ExtensionOf("DocuRefImageAnnotatorController")]
        /// classes) and the next-calls that the wrappers make. The entry call pushes 0 on a stack kept per
        /// instance (one shared stack for the static method); each next-call runs the handler at the top and moves
        /// it on; past the last handler the standard body runs.</summary>
        public static class DocuRefImageAnnotatorControllerCoCHelper
        {
            public static List<GetImageListDelegate> getImageListList = new List<GetImageListDelegate>();
            public static List<Type> getImageListTypeList = new List<Type>();
            public static List<FindDefaultAttachmentEnabledDocuRefDelegate> findDefaultAttachmentEnabledDocuRefList = new List<FindDefaultAttachmentEnabledDocuRefDelegate>();


            public static List getImageList(DocuRefImageAnnotatorController _this)
            {
                return HostChain.Run(_this, "getImageList", () => __n0311ba98e9b00c912b3e6264(_this));
            }

            public static DocuRef findDefaultAttachmentEnabledDocuRef(string _refDataAreaId, int _refTableId, long _refRecId)
            {
                return HostChain.Run(null, "findDefaultAttachmentEnabledDocuRef", () => __ncc633a165c20c2528aa15201(null, _refDataAreaId, _refTableId, _refRecId));
            }

            /// <summary>next getImageList.</summary>
            public static List __n0311ba98e9b00c912b3e6264(DocuRefImageAnnotatorController _this)
            {
                int pos = HostChain.Advance(_this, "getImageList", getImageListList.Count, getImageListTypeList);
                return pos >= 0 ? getImageListList[pos](_this) : _this.getImageListBody();
            }

            /// <summary>next findDefaultAttachmentEnabledDocuRef (a static method: the chain is kept on one key).</summary>
            public static DocuRef __ncc633a165c20c2528aa15201(DocuRefImageAnnotatorController _this, string _refDataAreaId, int _refTableId, long _refRecId)
            {
                if (!HostChain.Running(null, "findDefaultAttachmentEnabledDocuRef"))
                {
                    return findDefaultAttachmentEnabledDocuRef(_refDataAreaId, _refTableId, _refRecId);
                }
                int pos = HostChain.Advance(null, "findDefaultAttachmentEnabledDocuRef", findDefaultAttachmentEnabledDocuRefList.Count, null);
                return pos >= 0 ? findDefaultAttachmentEnabledDocuRefList[pos](_refDataAreaId, _refTableId, _refRecId) : findDefaultAttachmentEnabledDocuRefBody(_refDataAreaId, _refTableId, _refRecId);
            }
        }
    }
}
