// Stand-in for the host: the infolog. Messages are kept in order and can be printed; the infolog's
// delegates (docu_reSearch, onActivate) are the static fields that handlers subscribe to.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class Info : XppObjectBase
    {
        public delegate void docu_reSearchType(FormRun _callerForm);
        public delegate void onActivateType(FormRun _formRun, Info _info);

        public static docu_reSearchType __nbde54522a5de8a70dab41029;
        public static onActivateType __n99c473ceeb82cd677fa97e7a;

        private static readonly List<(ExceptionKind Kind, string Text)> messages = new List<(ExceptionKind, string)>();
        private static SysInfologLevel level = SysInfologLevel.All;

        public static IReadOnlyList<(ExceptionKind Kind, string Text)> Messages { get { lock (messages) return messages.ToList(); } }

        public static ExceptionKind Add(ExceptionKind _kind, string _text)
        {
            lock (messages)
            {
                messages.Add((_kind, _text ?? ""));
            }
            return _kind;
        }

        public static string LastMessage()
        {
            lock (messages)
            {
                return messages.Count > 0 ? messages[messages.Count - 1].Text : "";
            }
        }

        public static void ClearAll()
        {
            lock (messages)
            {
                messages.Clear();
            }
        }

        public static string Print()
        {
            return string.Join(Environment.NewLine, Messages.Select(m => m.Kind + ": " + m.Text));
        }

        public void clear() { ClearAll(); }
        public ExceptionKind add(ExceptionKind _kind, string _text) { return Add(_kind, _text); }

        /// <summary>The form that was activated last (the host tracks it for the infolog's actions).</summary>
        public object LastActivatedForm { get; private set; }
        public void setLastActivatedForm(object _formRun) { LastActivatedForm = _formRun; }
        public void clear(int _from) { lock (messages) { if (_from < messages.Count) messages.RemoveRange(Math.Max(_from, 0), messages.Count - Math.Max(_from, 0)); } }
        public int line() { lock (messages) return messages.Count; }
        public int num() { return line(); }
        public SysInfologLevel infologLevel() { return level; }
        public void setInfoLogLevel(SysInfologLevel _level) { level = _level; }

        /// <summary>Raised by the host when the documents of a form's record are looked up again (the docu_reSearch delegate).</summary>
        public void docu_reSearch(FormRun _callerForm)
        {
            __nbde54522a5de8a70dab41029?.Invoke(_callerForm);
        }

        /// <summary>Raised by the host when a form becomes the active one (the onActivate delegate).</summary>
        public void onActivate(FormRun _formRun)
        {
            __n99c473ceeb82cd677fa97e7a?.Invoke(_formRun, this);
        }
    }
}
