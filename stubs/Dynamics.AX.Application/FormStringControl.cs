// Stand-in for the host: a text control; its text is its bound field's value or its own.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// Text comes from the bound value, with null as empty and an enum as its number; label, lines
    /// and style are only stored, and most events do nothing.
    /// </summary>
    public class FormStringControl : FormControl
    {
        public FormStringControl()
        {
        }

        public FormStringControl(IntPtr _handle) : base(_handle)
        {
        }

        public virtual string text() { object v = BoundValue(); return v == null ? "" : v is Enum e ? Convert.ToInt32(e).ToString() : v.ToString(); }
        public virtual string text(string _text) { SetBoundValue(_text ?? ""); return text(); }
        public virtual string valueStr() { return text(); }
        public static readonly int __k_FormStringControlId = HostMetadata.ClassId("FormStringControl");
        private bool labelShown = true;
        private bool multipleLines;
        private string style = "";
        public virtual bool showLabel(bool _show) { labelShown = _show; return labelShown; }
        public virtual bool showLabel() { return labelShown; }
        public virtual bool multiLine(bool _multi) { multipleLines = _multi; return multipleLines; }
        public virtual bool multiLine() { return multipleLines; }
        public virtual string extendedStyle(string _style) { style = _style ?? ""; return style; }
        public virtual string extendedStyle() { return style; }
        public virtual void textChange() { }
        public virtual int sort(SortOrder _order) { dataSourceObject()?.SortOn(fieldId(), _order); return 1; }
        public virtual int mouseUp(int _x, int _y, int _button, bool _ctrl, bool _shift) { return 0; }
        public virtual void context() { }
        public virtual void pasted() { }
        public virtual int displayLength(int _length) { return _length; }

        internal override void SetValueFromHost(object _value) { text(_value?.ToString() ?? ""); }
    }
}
