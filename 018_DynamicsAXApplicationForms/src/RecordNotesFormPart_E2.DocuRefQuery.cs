/*
 * Lazily gets the Query of the DocuRef data source and caches it in _DocuRef_q. The data source
 * must exist on the first read. The setter replaces the cached value.
 */
namespace Dynamics.AX.Application.Forms
{
    public partial class RecordNotesFormPart_E2
    {
        private Query DocuRef_q
        {
            get
            {
                if (_DocuRef_q == null)
                {
                    FormObjectSet fos = this.dataSource("DocuRef");
                    _DocuRef_q = ((FormDataSource)fos).query() as Query;
                }
                return _DocuRef_q;
            }
            set
            {
                _DocuRef_q = value;
            }
        }
    }
}
