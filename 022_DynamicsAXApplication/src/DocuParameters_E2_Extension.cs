/*
 * Handles two button clicks on the DocuParameters form. One re-checks the license, the other
 * rebuilds document tags. Each button has an attributed handler that receives the form, plus an
 * overload that receives only the sender, casts sender.formRun() to the form and forwards. Both
 * routes end in a shared static method that does the work.
 */
using Dynamics.AX.Application.Attributes;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// The <c>DocuParameters_E2_Extension</c> class.
    /// </summary>
    [ExtensionOf("DocuParameters")]
    public sealed class DocuParameters_E2_Extension : XppObjectBase
    {

        public static void CheckForLicenseclicked(Forms.DocuParameters _this)
        {
            DragDropHelper_E2.checkForUpdatedLicense();
            // The data source is looked up by its name on the form run. Re-querying it afterwards
            // lets the form show what the license check just wrote.
            FormDataSource dragParams_ds = (FormDataSource)((xFormRun)_this).dataSource("DragDropParameters_E2");
            dragParams_ds.research();
        }

        [FormControlEventHandler("CheckForUpdatedLicense", FormControlEventType.Clicked)]
        public static void CheckForUpdatedLicense_OnClicked(Forms.DocuParameters _this, FormControl sender, FormControlEventArgs e)
        {
            DocuParameters_E2_Extension.CheckForLicenseclicked(_this);
        }

        public static void CheckForUpdatedLicense_OnClicked(FormControl sender, FormControlEventArgs e)
        {
            // The cast assumes the control sits on the DocuParameters form.
            DocuParameters_E2_Extension.CheckForUpdatedLicense_OnClicked((Forms.DocuParameters)sender.formRun(), sender, e);
        }

        public static void GenerateTagsClicked(Forms.DocuParameters _this)
        {
            // No is the default button, so accepting the dialog as shown fills only missing tags.
            DialogButton confimation = Box.yesNoCancel("Rebuild from scratch?" , DialogButton.No,
                "Rebuild tags" , "Rebuild all tags or just missing ones");
            bool rebuild = confimation == DialogButton.Yes;
            // Yes passes true and rebuilds every tag, No passes false and adds only missing ones,
            // and Cancel skips the call entirely.
            if (confimation != DialogButton.Cancel)
                TagGenerator_E2.initializeBaseDocTags(rebuild);
        }

        [FormControlEventHandler("GenerateMissingTags", FormControlEventType.Clicked)]
        public static void GenerateMissingTags_OnClicked(Forms.DocuParameters _this, FormControl sender, FormControlEventArgs e)
        {
            DocuParameters_E2_Extension.GenerateTagsClicked(_this);
        }

        public static void GenerateMissingTags_OnClicked(FormControl sender, FormControlEventArgs e)
        {
            DocuParameters_E2_Extension.GenerateMissingTags_OnClicked((Forms.DocuParameters)sender.formRun(), sender, e);
        }

    }
}
