// Stand-in for the host: the kernel's argument object handed to a form or class when it is opened (xArgs).
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class xArgs : XppObjectBase
    {
        private string formName = "";
        private Common argsRecord;
        private XppObjectBase argsCaller;
        private object argsObject;
        private object argsParmObject;
        private string argsParm = "";
        private object argsParmEnum;
        private int argsParmEnumType;
        private Common argsLookupRecord;
        private string argsLookupField = "";
        private string argsMenuItemName = "";
        private int argsMenuItemType;
        private int argsOpenMode;

        public xArgs()
        {
        }

        public xArgs(string _name)
        {
            formName = _name ?? "";
        }

        public virtual string name() { return formName; }
        public virtual string name(string _name) { formName = _name ?? ""; return formName; }

        public virtual Common record() { return argsRecord; }
        public virtual Common record(Common _record) { argsRecord = _record; return argsRecord; }
        public virtual Common @record(Common _record, bool _useDefault) { return _useDefault ? argsRecord : record(_record); }

        /// <summary>The table id of the record handed over (0 when there is none).</summary>
        public virtual int dataset() { return argsRecord?.TableId ?? 0; }

        public virtual XppObjectBase caller() { return argsCaller; }
        public virtual XppObjectBase caller(object _caller) { argsCaller = _caller as XppObjectBase; return argsCaller; }

        /// <summary>The object made from these args (the form run, once the form is created).</summary>
        public virtual object @object() { return argsObject; }
        public virtual object @object(object _object) { argsObject = _object; return argsObject; }

        public virtual object parmObject() { return argsParmObject; }
        public virtual object parmObject(object _object) { argsParmObject = _object; return argsParmObject; }

        public virtual string parm() { return argsParm; }
        public virtual string parm(string _parm) { argsParm = _parm ?? ""; return argsParm; }

        public virtual object parmEnum() { return argsParmEnum; }
        public virtual object parmEnum(object _value) { argsParmEnum = _value; return argsParmEnum; }
        public virtual int parmEnumType() { return argsParmEnumType; }
        public virtual int parmEnumType(int _enumId) { argsParmEnumType = _enumId; return argsParmEnumType; }

        public virtual Common lookupRecord() { return argsLookupRecord; }
        public virtual Common lookupRecord(Common _record) { argsLookupRecord = _record; return argsLookupRecord; }
        public virtual string lookupField() { return argsLookupField; }
        public virtual string lookupField(string _field) { argsLookupField = _field ?? ""; return argsLookupField; }

        public virtual string menuItemName() { return argsMenuItemName; }
        public virtual string menuItemName(string _name) { argsMenuItemName = _name ?? ""; return argsMenuItemName; }
        public virtual int menuItemType() { return argsMenuItemType; }
        public virtual int menuItemType(int _type) { argsMenuItemType = _type; return argsMenuItemType; }
        public virtual int openMode() { return argsOpenMode; }
        public virtual int openMode(int _mode) { argsOpenMode = _mode; return argsOpenMode; }

        /// <summary>
        /// The body is empty in this stub, so the argument is ignored and no caller query is
        /// copied. In the host's Args, this call sets whether the caller's query is copied to the
        /// form being opened.
        /// </summary>
        public virtual void copyCallerQuery(CopyCallerQuery _copy) { }
    }
}
