// Stand-in for the host: DialogRunbase, the dialog of a RunBase class with its fields. The stand-in has no
// screen: run() is the user pressing OK, the fields keeping their values unless the host action gave answers
// for them (by label) in DialogRunbase.Answers beforehand.
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class DialogRunbase : XppObjectBase
    {
        /// <summary>What the user types into the next dialogs, by field label; used once and emptied.</summary>
        public static Dictionary<string, object> Answers { get; } = new Dictionary<string, object>(System.StringComparer.OrdinalIgnoreCase);

        private readonly string caption;
        private readonly XppObjectBase caller;
        private readonly List<DialogField> fields = new List<DialogField>();
        private bool isClosedOk;

        public DialogRunbase(string _caption, XppObjectBase _caller)
        {
            caption = _caption;
            caller = _caller;
        }

        public string parmCaption()
        {
            return caption;
        }

        /// <summary>Adds a field of the type named, with its starting value, label and help text.</summary>
        public DialogField addFieldValue(string _typeName, object _value, string _label, string _helpText)
        {
            DialogField field = new DialogField(_typeName, _label, _helpText);
            field.value(_value);
            fields.Add(field);
            return field;
        }

        /// <summary>Shows the dialog and waits for OK: the answers given are typed in, then OK is pressed.</summary>
        public bool run()
        {
            foreach (DialogField field in fields)
            {
                if (Answers.TryGetValue(field.label(), out object answer))
                {
                    field.value(answer);
                }
            }
            Answers.Clear();
            isClosedOk = true;
            return isClosedOk;
        }

        public bool closedOk()
        {
            return this.isClosedOk;
        }
    }
}
