/*
 * Lazily gets the QueryRun of the Common data source and caches it in _Common_qr. The data source
 * must exist on the first read. The setter replaces the cached value.
 */
namespace Dynamics.AX.Application.Forms
{
    public partial class RecordNotesFormPart_E2
    {
        private QueryRun Common_qr
        {
            get
            {
                if (_Common_qr == null)
                {
                    FormObjectSet fos = this.dataSource("Common");
                    _Common_qr = ((FormDataSource)fos).queryRun() as QueryRun;
                }
                return _Common_qr;
            }
            set
            {
                _Common_qr = value;
            }
        }
    }
}
