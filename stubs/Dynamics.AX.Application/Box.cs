// Stand-in for the host: message boxes. The host's answers are taken from HostForms.BoxAnswers in
// order; with no answer queued, the box's default button is the answer.
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class Box : XppObjectBase
    {
        private static DialogButton Answer(string _text, DialogButton _default)
        {
            DialogButton answer = HostForms.NextBoxAnswer(_text, _default);
            HostForms.Log("box: " + _text + " -> " + answer);
            return answer;
        }

        /// <summary>
        /// The title and help text are ignored in this stub; the host's Box shows them in the
        /// dialog it opens.
        /// </summary>
        public static DialogButton yesNoCancel(string _text, DialogButton _default, string _title) { return Answer(_text, _default); }
        public static DialogButton yesNoCancel(string _text, DialogButton _default, string _title, string _helpText) { return Answer(_text, _default); }
        public static DialogButton yesNo(string _text, DialogButton _default) { return Answer(_text, _default); }
        public static DialogButton yesNo(string _text, DialogButton _default, string _title) { return Answer(_text, _default); }
        public static DialogButton yesNo(string _text, DialogButton _default, string _title, string _helpText) { return Answer(_text, _default); }
        public static DialogButton okCancel(string _text, DialogButton _default) { return Answer(_text, _default); }
        public static DialogButton okCancel(string _text, DialogButton _default, string _title) { return Answer(_text, _default); }
        public static DialogButton okCancel(string _text, DialogButton _default, string _title, string _helpText) { return Answer(_text, _default); }
        /// <summary>
        /// This stub ignores the title and writes the text to the infolog through Global.info,
        /// while the host's Box::info opens a dialog box.
        /// </summary>
        public static void info(string _text) { Global.info(_text); }
        public static void info(string _text, string _title) { Global.info(_text); }
        /// <summary>
        /// This stub ignores the default button and title and writes to the infolog through
        /// Global.warning, while the host's Box::warning opens a dialog box.
        /// </summary>
        public static void warning(string _text) { Global.warning(_text); }
        public static void warning(string _text, DialogButton _default, string _title) { Global.warning(_text); }
    }
}
