// Stand-in for the host: ImageAnnotatorController, the base of the classes that give the image annotator its images.
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class ImageAnnotatorController : XppObjectBase
    {
        /// <summary>The record whose images are shown.</summary>
        public Common commonBuffer;

        /// <summary>The form that shows the annotator.</summary>
        public FormRun formRunObject;

        public virtual void setFormRunObject(FormRun _formRun)
        {
            formRunObject = _formRun;
        }

        public virtual Common parmCommonBuffer(Common _commonBuffer)
        {
            commonBuffer = _commonBuffer;
            return commonBuffer;
        }

        public virtual Common parmCommonBuffer()
        {
            return commonBuffer;
        }

        /// <summary>The images to show (DocuViewerContainerDocument objects); none in the base class.</summary>
        public virtual List getImageList()
        {
            return new List(Types.Class);
        }
    }
}
