/*
 * Keeps per-form document type and restriction choices for the drag-and-drop form part, and shows
 * its optional controls. Each form instance gets its own extension object from a weak table, so
 * the edit methods, the modified handler and the getters all read and write the same fields for
 * that form. The init method shows controls based on parameters and user settings, and
 * updateCallerDocu fills the record caption.
 */
using System.Runtime.CompilerServices;
using Dynamics.AX.Application.Attributes;
using Dynamics.AX.Application.ExtensibleEnumValues;
using Dynamics.AX.Application.Forms;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [ExtensionOf("DragDropFormPart_E2")]
    public sealed class DragDropFormPart_E2_ettach_Extension : XppObjectBase
    {
        /// <summary>
        /// Weak keys tie each state entry to its form's lifetime, so entries are not kept after the
        /// form is collected.
        /// </summary>
        private static readonly ConditionalWeakTable<DragDropFormPart_E2, DragDropFormPart_E2_ettach_Extension> hostToExtensionMap =
            new ConditionalWeakTable<DragDropFormPart_E2, DragDropFormPart_E2_ettach_Extension>();

        /// <summary>
        /// Starts empty and restrictionSet starts false, so the getters return these defaults until
        /// a value is set.
        /// </summary>
        public string selecteddocuType = string.Empty;
        public DocuRestriction selectedRestriction;
        public bool restrictionSet;

        public static DragDropFormPart_E2_ettach_Extension __GetExtensionFromHost__(DragDropFormPart_E2 _host)
        {
            // On first access for a host, this creates a new extension with default field values
            // and reuses it on later calls.
            return hostToExtensionMap.GetOrCreateValue(_host);
        }

        /// <summary>
        /// Follows the edit-method pattern: a set call stores the value and marks it as chosen, and
        /// every call returns the stored value. A read with _set false before any set returns the
        /// default restriction while isRestrictionSet stays false.
        /// </summary>
        public static DocuRestriction editDocuRestriction(DragDropFormPart_E2 _this, bool _set, DocuRestriction _restriction)
        {
            if (_set)
            {
                __GetExtensionFromHost__(_this).selectedRestriction = _restriction;
                __GetExtensionFromHost__(_this).restrictionSet = true;
            }
            return __GetExtensionFromHost__(_this).selectedRestriction;
        }

        public static string editDocuType(DragDropFormPart_E2 _this, bool _set, string _docuType)
        {
            // Truncation keeps the stored value within the DocuTypeId length.
            if (_set)
                __GetExtensionFromHost__(_this).selecteddocuType = EdtHelper.GetEdtStringTruncated(_docuType, "DocuTypeId");
            return __GetExtensionFromHost__(_this).selecteddocuType;
        }

        [FormControlEventHandler("DocumentType", FormControlEventType.Modified)]
        public static void DocumentType_OnModified(DragDropFormPart_E2 _this, FormControl sender, FormControlEventArgs e)
        {
            FormStringControl senderForm = sender as FormStringControl;

            // Stores the typed text under the same truncation rule as editDocuType.
            __GetExtensionFromHost__(_this).selecteddocuType = EdtHelper.GetEdtStringTruncated(senderForm.text(), "DocuTypeId");

            DocuType docuType = DocuType.find(__GetExtensionFromHost__(_this).selecteddocuType);

            // Only SharePoint-placed document types lead to a token request, and only when the
            // SPPrePrompt feature check passes.
            if (docuType.FilePlace == DocuFilePlace_Values.SharePoint)
            {
                if (DragDropHelper_E2.checkFeatureStr("SPPrePrompt"))
                    DragDropHelper_E2.getSPToken(docuType.Host);
            }
        }

        public static void DocumentType_OnModified(FormControl sender, FormControlEventArgs e)
        {
            // Gets the host form from the control's form run and passes it on to the main handler.
            DocumentType_OnModified((DragDropFormPart_E2)sender.formRun(), sender, e);
        }

        public static string getDocuType(DragDropFormPart_E2 _this)
        {
            return __GetExtensionFromHost__(_this).selecteddocuType;
        }

        public static DocuRestriction getDocuRestriction(DragDropFormPart_E2 _this)
        {
            return __GetExtensionFromHost__(_this).selectedRestriction;
        }

        public static bool isRestrictionSet(DragDropFormPart_E2 _this)
        {
            return __GetExtensionFromHost__(_this).restrictionSet;
        }

        public static void init(DragDropFormPart_E2 _this)
        {
            // The host's own init runs first, so parameters and design controls are ready before
            // they are read below.
            DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.__nedf5550e2b3a412e32b4d4bc(_this);

            DragDropParameters_E2 ddpar = _this.parameters;

            // Document type and restriction controls are considered only for the Address license
            // function.
            if (ddpar.getFunc(true) == DragDropLicenseType_E2.Address)
            {
                // Both the parameter and the current user's setting must be something other than
                // No. Editing is then also enabled on the Common data source.
                if (ddpar.DocumentTypeSelection != NoYes.No && !((DragDropExpanded_E2)SysUserInfo.find().getFieldValue("DocumentTypeSelection_E2")
                    == DragDropExpanded_E2_Values.No))
                {
                    FormControl doctypeFC = _this.design().controlName("DocumentType");

                    if (TrueFalseHelper.TrueFalse(doctypeFC))
                        doctypeFC.visible(true);

                    ((FormDataSource)_this.dataSource("Common")).MakeReflectionCall("allowEdit", new object[] { true });
                }

                if (ddpar.DocumentRestrictionSelection != NoYes.No && !((DragDropExpanded_E2)SysUserInfo.find().getFieldValue("DocumentRestrictionSelection_E2")
                    == DragDropExpanded_E2_Values.No))
                {
                    FormControl docresFC = _this.design().controlName("Restriction");

                    if (TrueFalseHelper.TrueFalse(docresFC))
                        docresFC.visible(true);

                    ((FormDataSource)_this.dataSource("Common")).MakeReflectionCall("allowEdit", new object[] { true });
                }
            }

            // Record identifiers do not depend on the license function and need only the parameter
            // and user setting.
            if (ddpar.ShowRecordIdentifiers != NoYes.No && !((DragDropExpanded_E2)SysUserInfo.find().getFieldValue("ShowRecordIdentifiers_E2")
                == DragDropExpanded_E2_Values.No))
            {
                FormControl recordtxtFC = _this.design().controlName("RecordTxt");

                if (TrueFalseHelper.TrueFalse(recordtxtFC))
                    recordtxtFC.visible(true);
            }
        }

        public static void updateCallerDocu(DragDropFormPart_E2 _this)
        {
            // The host's own update runs first. The caption is only rewritten when a caller cursor
            // is present.
            DragDropFormPart_E2.DragDropFormPart_E2CoCHelper.__n1af9cbc1f787f3bb8de7d7ac(_this);

            Common callerDocCursor = _this.callerDocCursor;

            if (TrueFalseHelper.TrueFalse(callerDocCursor))
            {
                FormStaticTextControl recordtxtFC = (FormStaticTextControl)_this.design().controlName("RecordTxt");

                // Produces text such as "Customers :  <identifiers>", with the table label, a
                // colon and two spaces before the identifiers.
                recordtxtFC.text(PredefinedFunctions.strfmt("%1 :  %2", new object[] { SysDictTable.newTableId(callerDocCursor.TableId).Label(), DragDropRecordID_E2.construct(callerDocCursor).getIdentifiers() }));
            }
        }
    }
}
