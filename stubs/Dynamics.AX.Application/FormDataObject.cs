// Stand-in for the host: a field of a form data source: its lookup, validate and modified (which the
// form's nested data field classes override), and its state (enabled, allow edit, visible).
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class FormDataObject : XppObjectBase
    {
        private FormDataSource owner;
        private int field;
        private bool isEnabled = true;
        private bool isAllowEdit = true;
        private bool isVisible = true;
        private bool isMandatory;

        public FormDataObject()
        {
        }

        public FormDataObject(IntPtr _handle)
        {
        }

        internal void Attach(FormDataSource _dataSource, int _fieldId)
        {
            owner = _dataSource;
            field = _fieldId;
        }

        public virtual FormDataSource datasource() { return owner; }
        public virtual FormDataSource dataSource() { return owner; }
        public virtual int id() { return field; }
        public virtual int fieldId() { return field; }
        public virtual string name() { return owner == null ? "" : HostMetadata.FieldName(owner.table(), field); }
        public virtual bool enabled() { return isEnabled; }
        public virtual bool enabled(bool _enabled) { isEnabled = _enabled; return isEnabled; }
        public virtual bool allowEdit() { return isAllowEdit; }
        public virtual bool allowEdit(bool _allowEdit) { isAllowEdit = _allowEdit; return isAllowEdit; }
        public virtual bool visible() { return isVisible; }
        public virtual bool visible(bool _visible) { isVisible = _visible; return isVisible; }
        public virtual bool mandatory() { return isMandatory; }
        public virtual bool mandatory(bool _mandatory) { isMandatory = _mandatory; return isMandatory; }

        /// <summary>The field's value on the data source's active record.</summary>
        public virtual object getValue() { return owner?.cursor()?.Field(field); }
        public virtual void setValue(object _value) { owner?.cursor()?.FieldSet(_value, field); }

        /// <summary>Validates the field on the active record (the table's validateField).</summary>
        public virtual bool validate()
        {
            Common cursor = owner?.cursor();
            return cursor == null || cursor.validateField(field);
        }

        /// <summary>Runs the table's modifiedField on the active record.</summary>
        public virtual void modified()
        {
            owner?.cursor()?.modifiedField(field);
        }

        public virtual void lookup(FormControl _formControl, string _filterStr)
        {
        }

        public virtual void jumpRef() { }
        public virtual int textChange() { return 1; }
    }
}
