// Stand-in for the host: ImageAnnotator, the control that shows the images of a record for annotation. Its
// controller (the class its build names) gives the images; they are fetched again when the record changes. On a
// form's design it is bound to a data source: its build is applied then, and its data source's new active record
// fetches the images.
using System;
using System.Collections.Generic;
using Dynamics.AX.Application.Attributes;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [FormControl("ImageAnnotator", "", "ImageAnnotatorBuild")]
    public class ImageAnnotator : FormControl
    {
        private Common dataSourceRecord;
        private ImageAnnotatorController controller;
        private List images = new List(Types.Class);

        public ImageAnnotator()
        {
        }

        public ImageAnnotator(IntPtr _handle) : base(_handle)
        {
        }

        /// <summary>Bound to a data source on the form's design: the build is applied, and each record that becomes
        /// active fetches its images.</summary>
        internal override void AfterAttach()
        {
            FormDataSource dataSource = string.IsNullOrEmpty(build()?.dataSource()) ? null : dataSourceObject();
            if (dataSource != null)
            {
                applyBuild();
                dataSource.OnActivated += (_sender, _e) => ReferencedRecordChangeCommand();
            }
        }

        /// <summary>The record whose images are shown (when none is set, the active record of the control's data source).</summary>
        public virtual void setFormDataSourceRecord(Common _record)
        {
            dataSourceRecord = _record;
        }

        /// <summary>Applies the build: makes the controller of the class that the build names, tied to the form.</summary>
        public virtual void applyBuild()
        {
            ImageAnnotatorBuild annotatorBuild = build() as ImageAnnotatorBuild;
            string className = annotatorBuild?.imageAnnotatorControllerClassName() ?? "";
            controller = null;
            if (!string.IsNullOrEmpty(className))
            {
                controller = ClassFactory.makeObjectOnServer(Global.className2Id(className)) as ImageAnnotatorController;
                controller?.setFormRunObject(formRun());
            }
        }

        /// <summary>The record changed: the controller gives the images of the record now shown.</summary>
        public virtual void ReferencedRecordChangeCommand()
        {
            images = new List(Types.Class);
            if (controller == null)
            {
                return;
            }
            Common record = dataSourceRecord;
            if (record == null || record.RecId == 0)
            {
                record = dataSourceObject()?.cursor();
            }
            if (record == null || record.RecId == 0)
            {
                return;
            }
            controller.parmCommonBuffer(record);
            images = controller.getImageList() ?? new List(Types.Class);
        }

        /// <summary>The images shown, for printing: how many there are, and their names.</summary>
        public override string HostValueText()
        {
            List<string> names = new List<string>();
            ListEnumerator enumerator = images.getEnumerator();
            while (enumerator.Movenext())
            {
                names.Add(((DocuViewerContainerDocument)enumerator.Current()).parmName());
            }
            return images.elements() + " image(s)" + (names.Count == 0 ? "" : ": " + string.Join(", ", names));
        }
    }
}
