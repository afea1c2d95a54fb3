// Stand-in for the host: how a row of a form data source is identified: a container of entries
// [table name, field name, value], one per identifying field (the stand-in identifies rows by RecId).
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class FormRowSelectionUtil : XppObjectBase
    {
        public static object[] getRecordIdentificationFieldList(FormDataSource _dataSource)
        {
            Common record = _dataSource?.cursor();
            if (record == null)
            {
                return new object[0];
            }
            return new object[] { new object[] { HostMetadata.TableName(record.TableId), "RecId", record.RecId } };
        }
    }
}
