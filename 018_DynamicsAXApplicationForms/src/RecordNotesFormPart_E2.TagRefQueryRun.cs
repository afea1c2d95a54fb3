/*
 * Lazily gets the QueryRun of the TagRef_E2 data source and caches it in _TagRef_E2_qr. The data
 * source must exist on the first read. The setter replaces the cached value.
 */
namespace Dynamics.AX.Application.Forms
{
    public partial class RecordNotesFormPart_E2
    {
        private QueryRun TagRef_E2_qr
        {
            get
            {
                if (_TagRef_E2_qr == null)
                {
                    FormObjectSet fos = this.dataSource("TagRef_E2");
                    _TagRef_E2_qr = ((FormDataSource)fos).queryRun() as QueryRun;
                }
                return _TagRef_E2_qr;
            }
            set
            {
                _TagRef_E2_qr = value;
            }
        }
    }
}
