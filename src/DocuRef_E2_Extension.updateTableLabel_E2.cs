using System;
using System.Diagnostics;

using Microsoft.Dynamics.Ax.Xpp;

using Dynamics.AX.Application.Attributes;
namespace Dynamics.AX.Application
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The piece of DocuRef_E2_Extension that no part holds: updateTableLabel_E2 with its copy flag, which
    /// the two shorter overloads in the class forward to.
    /// </summary>
    public sealed partial class DocuRef_E2_Extension
    {
        #region updateTableLabel_E2

        /// <summary>
        /// Stores the table label and the record identifiers of the referenced record on the document
        /// reference of the cursor, and whether the reference is a copy (isCopy_E2, read back by the tag
        /// generator), then rereads the cursor.
        /// </summary>
        public static void updateTableLabel_E2([In]Microsoft.Dynamics.Ax.Xpp.Common _cursor, [In]bool _isCopy, [In]bool _isCopyDefaulted)
        {
            XppPrePostArgs e = default(XppPrePostArgs);
            DocuRef docuRef = default(DocuRef);
            if (_isCopyDefaulted)
            {
                _isCopy = false;
            }
            if (__bre_DocuRef_Class_updateTableLabel_E2_pre != null || __ape_DocuRef_Class_updateTableLabel_E2_post != null)
            {
                e = new XppPrePostArgs(null);
                if (__bre_DocuRef_Class_updateTableLabel_E2_pre != null)
                {
                    e.addArg(@"_cursor", _cursor);
                    e.addArg(@"_isCopy", _isCopy);
                    __bre_DocuRef_Class_updateTableLabel_E2_pre(e);
                    _cursor = CastHelper.ObjectToCommon(e.getArg(@"_cursor")) as Common;
                    _isCopy = CastHelper.ToBoolean(e.getArg(@"_isCopy"));
                }
            }
            PredefinedFunctions.ttsbegin();
            docuRef = DocuRef.findRecId(_cursor.RecId, true);
            docuRef.setFieldValue(@"TableLabel_E2", EdtHelper.GetEdtStringTruncated(DocuRef_E2_Extension.tableLabelE2(docuRef), @"TableLabel"));
            docuRef.setFieldValue(@"RecordIdentifiers_E2", EdtHelper.GetEdtStringTruncated(DocuRef_E2_Extension.recordIdentifiers_E2(docuRef), @"FileDetails_E2"));
            docuRef.setFieldValue(@"isCopy_E2", _isCopy ? NoYes.Yes : NoYes.No);
            docuRef.doUpdate();
            PredefinedFunctions.ttscommit();
            _cursor.reread();
            if (__ape_DocuRef_Class_updateTableLabel_E2_post != null)
            {
                e.setArg(@"_cursor", _cursor);
                e.setArg(@"_isCopy", _isCopy);
                e.setCalledWhen(CalledWhenPost);
                __ape_DocuRef_Class_updateTableLabel_E2_post(e);
            }
        }
        #endregion
    }
}
