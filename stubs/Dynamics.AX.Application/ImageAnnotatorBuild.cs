// Stand-in for the host: ImageAnnotatorBuild, the definition (build time) of an image annotator control: the class
// of its controller (which gives the images), its data source and its largest size.
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class ImageAnnotatorBuild : FormBuildControl
    {
        public ImageAnnotatorBuild()
        {
        }

        public ImageAnnotatorBuild(FormContainer _container) : base(_container)
        {
        }

        public virtual string imageAnnotatorControllerClassName(string _value) { return (string)Property("ImageAnnotatorControllerClassName", _value ?? "", true); }
        public virtual string imageAnnotatorControllerClassName() { return Property("ImageAnnotatorControllerClassName", ""); }
        public virtual int maxWidth(int _value) { return (int)Property("MaxWidth", _value, true); }
        public virtual int maxWidth() { return Property("MaxWidth", 0); }
        public virtual int maxHeight(int _value) { return (int)Property("MaxHeight", _value, true); }
        public virtual int maxHeight() { return Property("MaxHeight", 0); }
    }
}
