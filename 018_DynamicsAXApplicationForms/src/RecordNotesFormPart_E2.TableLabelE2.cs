/*
 * Returns a table's label, by default the label of Common's table. It returns an empty string when
 * no DictTable is obtained for the id.
 */
namespace Dynamics.AX.Application.Forms
{
    public partial class RecordNotesFormPart_E2
    {
        public string tableLabelE2(int _tableId, bool _useDefaultTableId = true)
        {
            if (_useDefaultTableId)
            {
                _tableId = Common.TableId;
            }
            string label = "";
            // For example, with _useDefaultTableId true and Common on table 77, this resolves
            // table 77 whatever _tableId was passed.
            Microsoft.Dynamics.Ax.Xpp.DictTable dt = (Microsoft.Dynamics.Ax.Xpp.DictTable)new Microsoft.Dynamics.Ax.Xpp.DictTable(_tableId).VerifyKernelClass();
            if (dt != null)
            {
                label = dt.Label();
            }
            return label;
        }
    }
}
