// Stand-in for the host: DialogField, one field of a dialog (its type, label, help text and value).
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class DialogField : XppObjectBase
    {
        private readonly string typeName;
        private readonly string fieldLabel;
        private readonly string help;
        private object fieldValue;

        public DialogField(string _typeName, string _label, string _helpText)
        {
            typeName = _typeName;
            fieldLabel = _label ?? "";
            help = _helpText ?? "";
        }

        public object value()
        {
            return fieldValue;
        }

        public object value(object _value)
        {
            fieldValue = _value;
            return fieldValue;
        }

        public string label()
        {
            return fieldLabel;
        }

        public string helpText()
        {
            return help;
        }
    }
}
