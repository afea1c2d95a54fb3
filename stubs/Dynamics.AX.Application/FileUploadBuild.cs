// Stand-in for the host: FileUploadBuild, the build-time side of the file upload control (its strategy class,
// accepted file types, size limit, style, image size).
namespace Dynamics.AX.Application
{
    public class FileUploadBuild : FormBuildControl
    {
        public FileUploadBuild()
        {
        }

        public FileUploadBuild(FormContainer _container) : base(_container)
        {
        }

        public virtual string baseFileUploadStrategyClassName(string _value) { return (string)Property("BaseFileUploadStrategyClassName", _value ?? "", true); }
        public virtual string baseFileUploadStrategyClassName() { return Property("BaseFileUploadStrategyClassName", ""); }
        public virtual string fileTypesAccepted(string _value) { return (string)Property("FileTypesAccepted", _value ?? "", true); }
        public virtual string fileTypesAccepted() { return Property("FileTypesAccepted", ""); }
        public virtual FileUploadStyle style(FileUploadStyle _value) { return (FileUploadStyle)Property("Style", _value, true); }
        public virtual FileUploadStyle style() { return Property("Style", FileUploadStyle.Standard); }
        public virtual int imageMaxWidth(int _value) { return (int)Property("ImageMaxWidth", _value, true); }
        public virtual int imageMaxWidth() { return Property("ImageMaxWidth", 0); }
        public virtual int imageMaxHeight(int _value) { return (int)Property("ImageMaxHeight", _value, true); }
        public virtual int imageMaxHeight() { return Property("ImageMaxHeight", 0); }
        public virtual string buttonText(string _value) { return (string)Property("ButtonText", _value ?? "", true); }
        public virtual string buttonText() { return Property("ButtonText", ""); }
    }
}
