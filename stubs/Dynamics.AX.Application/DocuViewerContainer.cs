// Stand-in for the host: DocuViewerContainer, the document viewer container control; its static lookup of the
// record a listed document stands for.
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class DocuViewerContainer : XppObjectBase
    {
        /// <summary>The record of the table with the RecId (an empty buffer when there is none).</summary>
        public static Common findRecord(int _tableId, long _recId)
        {
            System.Type type = HostMetadata.TableType(_tableId);
            Common record = type != null ? (Common)System.Activator.CreateInstance(type) : new Common(_tableId);
            HostRow row = _recId == 0 ? null : HostDatabase.FindRow(_tableId, _recId);
            if (row != null)
            {
                record.LoadRow(row, true);
            }
            return record;
        }
    }
}
