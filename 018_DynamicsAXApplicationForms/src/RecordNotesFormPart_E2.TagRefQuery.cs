/*
 * Lazily gets the Query of the TagRef_E2 data source and caches it in _TagRef_E2_q. The data
 * source must exist on the first read. The setter replaces the cached value.
 */
namespace Dynamics.AX.Application.Forms
{
    public partial class RecordNotesFormPart_E2
    {
        private Query TagRef_E2_q
        {
            get
            {
                if (_TagRef_E2_q == null)
                {
                    FormObjectSet fos = this.dataSource("TagRef_E2");
                    _TagRef_E2_q = ((FormDataSource)fos).query() as Query;
                }
                return _TagRef_E2_q;
            }
            set
            {
                _TagRef_E2_q = value;
            }
        }
    }
}
