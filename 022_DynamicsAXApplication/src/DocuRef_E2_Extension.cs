namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Dynamics.AX.Application.Attributes;
    
    
    /// <summary>
    /// The <c>DocuRef_E2_Extension</c> class extends the <c>DocuRef</c> table with table label, record identifier and file detail members.
    /// </summary>
    [ExtensionOf("DocuRef")]
    public sealed class DocuRef_E2_Extension : XppObjectBase
    {
        // Class id assigned by the runtime
        public static readonly int __k_DocuRef_E2_ExtensionId;
        private static System.Runtime.CompilerServices.ConditionalWeakTable<DocuRef, DocuRef_E2_Extension> __HostToExtensionMap__;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DocuRef_E2_Extension()
        {
            try
            {
                __HostToExtensionMap__ = new System.Runtime.CompilerServices.ConditionalWeakTable<DocuRef, DocuRef_E2_Extension>();
                __k_DocuRef_E2_ExtensionId = PredefinedFunctions.ClassName2Id("DocuRef_E2_Extension");
            }
            catch (System.Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        public override int handle()
        {
            return __k_DocuRef_E2_ExtensionId;
        }

        public static DocuRef_E2_Extension __GetExtensionFromHost__(DocuRef _this)
        {
            return __HostToExtensionMap__.GetOrCreateValue(_this);
        }

        public static object[] getThumbnail_E2(DocuRef _this, DocuRef _docuRef)
        {
            return DocumentManagement.getThumbnailAsContainer(_docuRef);
        }

        public static void insert(DocuRef _this, long _interCompanyFromRecId)
        {
            DocuRef.DocuRefCoCHelper.__n46720a636037894659642cf8(_this, _interCompanyFromRecId, false);
            TagGenerator_E2.GenerateTags(_this);
        }

        public static void update(DocuRef _this, long _interCompanyFromRecId)
        {
            _this.setFieldValue("TableLabel_E2", EdtHelper.GetEdtStringTruncated(tableLabelE2(_this), "TableLabel"));
            _this.setFieldValue("RecordIdentifiers_E2", EdtHelper.GetEdtStringTruncated(recordIdentifiers_E2(_this), "FileDetails_E2"));
            DocuRef.DocuRefCoCHelper.__n32602140ce0e22558b25fdd0(_this, _interCompanyFromRecId, false);
        }

        public static string tableLabelE2(DocuRef _this)
        {
            string result = EdtHelper.GetEdtStringTruncated("", "TableLabel");
            DictTable dictTable = _this.refDictTable();
            if (TrueFalseHelper.TrueFalse(dictTable))
            {
                result = EdtHelper.GetEdtStringTruncated(dictTable.Label(), "TableLabel");
            }
            return result;
        }

        public static string fileIdentifier_E2(DocuRef _this)
        {
            return EdtHelper.GetEdtStringTruncated(PredefinedFunctions.strfmt("%1  |  %2", new object[] { _this.Name, DragDropRecordID_E2.construct(_this.refCommon()).getConcatenatedIdentifiers() }), "FileDetails_E2");
        }

        public static string fileDetails_E2(DocuRef _this)
        {
            return EdtHelper.GetEdtStringTruncated(PredefinedFunctions.strfmt("%1\n%3\n\n **%2**", new object[] { _this.Name, tableLabelE2(_this), _this.createdDateTime }), "FileDetails_E2");
        }

        public static string recordIdentifiers_E2(DocuRef _this)
        {
            return EdtHelper.GetEdtStringTruncated(PredefinedFunctions.strfmt("%1", new object[] { DragDropRecordID_E2.construct(_this.refCommon()).getIdentifiers() }), "FileDetails_E2");
        }

        public static void updateTableLabel_E2(Common _cursor)
        {
            DocuRef docuRef = new DocuRef();
            PredefinedFunctions.ttsbegin();
            docuRef = DocuRef.findRecId(_cursor.RecId, true);
            docuRef.setFieldValue("TableLabel_E2", EdtHelper.GetEdtStringTruncated(tableLabelE2(docuRef), "TableLabel"));
            docuRef.setFieldValue("RecordIdentifiers_E2", EdtHelper.GetEdtStringTruncated(recordIdentifiers_E2(docuRef), "FileDetails_E2"));
            docuRef.doUpdate();
            PredefinedFunctions.ttscommit();
            _cursor.Reread();
        }
    }
}
