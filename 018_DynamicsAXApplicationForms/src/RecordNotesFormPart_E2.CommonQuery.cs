/*
 * Lazily gets the Query of the Common data source and caches it in _Common_q. The data source must
 * exist on the first read. The setter replaces the cached value.
 */
namespace Dynamics.AX.Application.Forms
{
    public partial class RecordNotesFormPart_E2
    {
        private Query Common_q
        {
            get
            {
                if (_Common_q == null)
                {
                    FormObjectSet fos = this.dataSource("Common");
                    _Common_q = ((FormDataSource)fos).query() as Query;
                }
                return _Common_q;
            }
            set
            {
                _Common_q = value;
            }
        }
    }
}
