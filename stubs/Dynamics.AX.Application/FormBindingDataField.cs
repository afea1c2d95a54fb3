// Stand-in for the host: a binding of a control property to a field of a form data source.
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class FormBindingDataField : FormBinding
    {
        private string dataSourceName = "";
        private string dataFieldName = "";

        public FormBindingDataField()
        {
        }

        public FormBindingDataField(string _dataSource, string _dataField)
        {
            dataSourceName = _dataSource ?? "";
            dataFieldName = _dataField ?? "";
        }

        public virtual void @new() { }
        public virtual string parmDataSource(string _name) { dataSourceName = _name ?? ""; return dataSourceName; }
        public virtual string parmDataSource() { return dataSourceName; }
        public virtual string parmDataField(string _name) { dataFieldName = _name ?? ""; return dataFieldName; }
        public virtual string parmDataField() { return dataFieldName; }

        /// <summary>The bound field's value on the data source's active record.</summary>
        public override object getValue(FormRun _formRun)
        {
            FormDataSource ds = _formRun?.dataSource(dataSourceName) as FormDataSource;
            Common cursor = ds?.cursor();
            return cursor == null ? null : cursor.Field(HostMetadata.FieldId(cursor.TableId, dataFieldName));
        }
    }
}
