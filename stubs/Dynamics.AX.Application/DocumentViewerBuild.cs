// Stand-in for the host: DocumentViewerBuild, the build-time side of the document viewer control.
namespace Dynamics.AX.Application
{
    public class DocumentViewerBuild : FormBuildControl
    {
        public DocumentViewerBuild()
        {
        }

        public DocumentViewerBuild(FormContainer _container) : base(_container)
        {
        }

        public virtual string parmDocuManagementOptionsClassName(string _value) { return (string)Property("DocuManagementOptionsClassName", _value ?? "", true); }
        public virtual string parmDocuManagementOptionsClassName() { return Property("DocuManagementOptionsClassName", ""); }
        public virtual bool disableDelete(bool _value) { return (bool)Property("DisableDelete", _value, true); }
        public virtual bool disableDelete() { return Property("DisableDelete", false); }
        public virtual bool disableUpload(bool _value) { return (bool)Property("DisableUpload", _value, true); }
        public virtual bool disableUpload() { return Property("DisableUpload", false); }
        public virtual bool showScanProcessInfo(bool _value) { return (bool)Property("ShowScanProcessInfo", _value, true); }
        public virtual bool showScanProcessInfo() { return Property("ShowScanProcessInfo", false); }
        public virtual FormWidth widthMode(FormWidth _value) { return (FormWidth)Property("WidthMode", _value, true); }
        public virtual FormWidth widthMode() { return Property("WidthMode", default(FormWidth)); }
        public virtual FormHeight heightMode(FormHeight _value) { return (FormHeight)Property("HeightMode", _value, true); }
        public virtual FormHeight heightMode() { return Property("HeightMode", default(FormHeight)); }
    }
}
