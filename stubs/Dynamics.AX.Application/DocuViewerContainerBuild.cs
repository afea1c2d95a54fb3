// Stand-in for the host: DocuViewerContainerBuild, the build-time side of the document viewer container control
// (data source, annotator controller class, which actions are off, size). Each property is read with no value and
// set with one; the two-argument form (value, omitted) is what derived build classes override.
using System.Runtime.InteropServices;

namespace Dynamics.AX.Application
{
    public class DocuViewerContainerBuild : FormBuildContainerControl
    {
        private string annotatorControllerClassName = "";
        public string docuManagementOptionsClassName = "";
        public bool parmDisableDelete;
        public bool parmDisableUpload;
        public bool parmDisableURL;
        public bool parmDisableNotes;
        public bool parmDisableAnnotator;
        public bool parmDisableDocumentViewer;
        public int parmMaxWidth;
        public int parmMaxHeight;
        public bool parmShowScanProcessInfo;
        public bool parmIsPreviewForm;

        public DocuViewerContainerBuild()
        {
        }

        public DocuViewerContainerBuild(FormContainer _container) : base(_container)
        {
        }

        public virtual string imageAnnotatorControllerClassName([In] string _value, [In, DefaultParameterValue(true)] bool _omitted)
        {
            if (!_omitted)
            {
                annotatorControllerClassName = _value;
            }
            return annotatorControllerClassName;
        }

        public string imageAnnotatorControllerClassName() { return imageAnnotatorControllerClassName(default(string), true); }
        public string imageAnnotatorControllerClassName(string _value) { return imageAnnotatorControllerClassName(_value, false); }

        public virtual string dataSource([In] string _value, [In, DefaultParameterValue(true)] bool _omitted)
        {
            if (!_omitted)
            {
                Property("DataSource", _value ?? "", true);
            }
            return Property("DataSource", "");
        }

        public override string dataSource() { return dataSource(null, true); }
        public override string dataSource(string _value) { return dataSource(_value, false); }

        public virtual string parmDocuManagementOptionsClassName([In] string _value, [In, DefaultParameterValue(true)] bool _omitted)
        {
            if (!_omitted)
            {
                docuManagementOptionsClassName = _value;
            }
            return docuManagementOptionsClassName;
        }

        public string parmDocuManagementOptionsClassName() { return parmDocuManagementOptionsClassName(default(string), true); }
        public string parmDocuManagementOptionsClassName(string _value) { return parmDocuManagementOptionsClassName(_value, false); }

        public virtual bool disableDelete([In] bool _value, [In, DefaultParameterValue(true)] bool _omitted)
        {
            if (!_omitted)
            {
                parmDisableDelete = _value;
            }
            return parmDisableDelete;
        }

        public bool disableDelete() { return disableDelete(default(bool), true); }
        public bool disableDelete(bool _value) { return disableDelete(_value, false); }

        public virtual bool disableUpload([In] bool _value, [In, DefaultParameterValue(true)] bool _omitted)
        {
            if (!_omitted)
            {
                parmDisableUpload = _value;
            }
            return parmDisableUpload;
        }

        public bool disableUpload() { return disableUpload(default(bool), true); }
        public bool disableUpload(bool _value) { return disableUpload(_value, false); }

        public virtual bool disableURL([In] bool _value, [In, DefaultParameterValue(true)] bool _omitted)
        {
            if (!_omitted)
            {
                parmDisableURL = _value;
            }
            return parmDisableURL;
        }

        public bool disableURL() { return disableURL(default(bool), true); }
        public bool disableURL(bool _value) { return disableURL(_value, false); }

        public virtual bool disableNotes([In] bool _value, [In, DefaultParameterValue(true)] bool _omitted)
        {
            if (!_omitted)
            {
                parmDisableNotes = _value;
            }
            return parmDisableNotes;
        }

        public bool disableNotes() { return disableNotes(default(bool), true); }
        public bool disableNotes(bool _value) { return disableNotes(_value, false); }

        public virtual bool disableAnnotator([In] bool _value, [In, DefaultParameterValue(true)] bool _omitted)
        {
            if (!_omitted)
            {
                parmDisableAnnotator = _value;
            }
            return parmDisableAnnotator;
        }

        public bool disableAnnotator() { return disableAnnotator(default(bool), true); }
        public bool disableAnnotator(bool _value) { return disableAnnotator(_value, false); }

        public virtual bool disableDocumentViewer([In] bool _value, [In, DefaultParameterValue(true)] bool _omitted)
        {
            if (!_omitted)
            {
                parmDisableDocumentViewer = _value;
            }
            return parmDisableDocumentViewer;
        }

        public bool disableDocumentViewer() { return disableDocumentViewer(default(bool), true); }
        public bool disableDocumentViewer(bool _value) { return disableDocumentViewer(_value, false); }

        public virtual int maxWidth([In] int _value, [In, DefaultParameterValue(true)] bool _omitted)
        {
            if (!_omitted)
            {
                parmMaxWidth = _value;
            }
            return parmMaxWidth;
        }

        public int maxWidth() { return maxWidth(default(int), true); }
        public int maxWidth(int _value) { return maxWidth(_value, false); }

        public virtual int maxHeight([In] int _value, [In, DefaultParameterValue(true)] bool _omitted)
        {
            if (!_omitted)
            {
                parmMaxHeight = _value;
            }
            return parmMaxHeight;
        }

        public int maxHeight() { return maxHeight(default(int), true); }
        public int maxHeight(int _value) { return maxHeight(_value, false); }

        public virtual bool showScanProcessInfo([In] bool _value, [In, DefaultParameterValue(true)] bool _omitted)
        {
            if (!_omitted)
            {
                parmShowScanProcessInfo = _value;
            }
            return parmShowScanProcessInfo;
        }

        public bool showScanProcessInfo() { return showScanProcessInfo(default(bool), true); }
        public bool showScanProcessInfo(bool _value) { return showScanProcessInfo(_value, false); }

        public virtual bool isPreviewForm([In] bool _value, [In, DefaultParameterValue(true)] bool _omitted)
        {
            if (!_omitted)
            {
                parmIsPreviewForm = _value;
            }
            return parmIsPreviewForm;
        }

        public bool isPreviewForm() { return isPreviewForm(default(bool), true); }
        public bool isPreviewForm(bool _value) { return isPreviewForm(_value, false); }

    }
}
