/*
 * Lazily gets the QueryRun of the DocuRef data source and caches it in _DocuRef_qr. The data
 * source must exist on the first read. The setter replaces the cached value.
 */
namespace Dynamics.AX.Application.Forms
{
    public partial class RecordNotesFormPart_E2
    {
        private QueryRun DocuRef_qr
        {
            get
            {
                if (_DocuRef_qr == null)
                {
                    FormObjectSet fos = this.dataSource("DocuRef");
                    _DocuRef_qr = ((FormDataSource)fos).queryRun() as QueryRun;
                }
                return _DocuRef_qr;
            }
            set
            {
                _DocuRef_qr = value;
            }
        }
    }
}
