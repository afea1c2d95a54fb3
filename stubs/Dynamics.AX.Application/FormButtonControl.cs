// Stand-in for the host: a button; a click runs its clicked.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// The text falls back to the label while no text is set; buttonDisplay, normalImage,
    /// imageLocation and defaultButton store nothing here, unlike the host, where they set the
    /// button's property.
    /// </summary>
    public class FormButtonControl : FormControl
    {
        public FormButtonControl()
        {
        }

        public FormButtonControl(IntPtr _handle) : base(_handle)
        {
        }

        private string buttonText = "";
        public virtual void clicked() { }
        private bool bigButton;
        public virtual bool big(bool _big) { bigButton = _big; return bigButton; }
        public virtual bool big() { return bigButton; }
        public virtual string text() { return buttonText != "" ? buttonText : label(); }
        public virtual string text(string _text) { buttonText = _text ?? ""; return buttonText; }
        public virtual int buttonDisplay(FormButtonDisplay _display) { return (int)_display; }
        public virtual string normalImage(string _image) { return _image ?? ""; }
        public virtual void imageLocation(int _location) { }
        public virtual bool defaultButton(bool _default) { return _default; }

        internal override void HostClicked() { clicked(); }
    }
}
