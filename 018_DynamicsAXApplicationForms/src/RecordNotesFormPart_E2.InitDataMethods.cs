using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.Forms
{
    public partial class RecordNotesFormPart_E2
    {
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitDataMethods()
        {
            this.addDisplayMethod("editDocuType", 2, 16, PredefinedFunctions.Typename2id("DocuTypeIdNote"), 0);
            this.addDisplayMethod("recordIdentifiers_E2", 1, 16, PredefinedFunctions.Typename2id("FileDetails_E2"), 0);
            this.addDisplayMethod("tableLabelE2", 1, 16, PredefinedFunctions.Typename2id("TableLabel"), 0);
            this.addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "Common", true);
            this.addDisplayMethod("fileExtension", 1, 16, PredefinedFunctions.Typename2id("smmFileExtension"), 0, "DocuRef", true);
            this.addDisplayMethod("fileType", 1, 16, PredefinedFunctions.Typename2id("FilenameType"), 0, "DocuRef", true);
            this.addDisplayMethod("tableLabel", 1, 16, PredefinedFunctions.Typename2id("TableLabel"), 0, "DocuRef", true);
            this.addDisplayMethod("firstLine", 1, 16, PredefinedFunctions.Typename2id("FirstLine"), 0, "DocuRef", true);
            this.addDisplayMethod("isValueAttached", 1, 20, PredefinedFunctions.Typename2id("DocuIsValueAttached"), 0, "DocuRef", true);
            this.addDisplayMethod("originalFileName", 1, 16, PredefinedFunctions.Typename2id("Filename"), 0, "DocuRef", true);
            this.addDisplayMethod("refCaption", 1, 16, PredefinedFunctions.Typename2id("TableCaption"), 0, "DocuRef", true);
            this.addDisplayMethod("refTablename", 1, 16, PredefinedFunctions.Typename2id("TableName"), 0, "DocuRef", true);
            this.addDisplayMethod("url", 1, 16, PredefinedFunctions.Typename2id("URL"), 0, "DocuRef", true);
            this.addDisplayMethod("DocuRef_E2_Extension.getThumbnail_E2", 3, 7, 0, Dynamics.AX.Application.DocuRef.__k_DocuRefId, "DocuRef", true);
            this.addDisplayMethod("DocuRef_E2_Extension.tableLabelE2", 1, 16, PredefinedFunctions.Typename2id("TableLabel"), 0, "DocuRef", true);
            this.addDisplayMethod("DocuRef_E2_Extension.fileIdentifier_E2", 1, 16, PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef", true);
            this.addDisplayMethod("DocuRef_E2_Extension.fileDetails_E2", 1, 16, PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef", true);
            this.addDisplayMethod("DocuRef_E2_Extension.recordIdentifiers_E2", 1, 16, PredefinedFunctions.Typename2id("FileDetails_E2"), 0, "DocuRef", true);
            this.addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "DocuRef", true);
            this.addDisplayMethod("createdByDateTime", 3, 0, 0, Dynamics.AX.Application.DocuRef.__k_DocuRefId, "DocuRef", false);
            this.addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "TagRef_E2", true);
            this.addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "TagDefinition_E2", true);
            if (RecordNotesFormPart_E2.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
                RecordNotesFormPart_E2.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("RecordNotesFormPart_E2");
            RecordNotesFormPart_E2.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions((xFormRun)this);
        }
    }
}
