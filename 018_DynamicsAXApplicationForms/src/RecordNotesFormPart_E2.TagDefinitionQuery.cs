/*
 * Lazily gets the Query of the TagDefinition_E2 data source and caches it in _TagDefinition_E2_q.
 * The data source must exist on the first read. The setter replaces the cached value.
 */
namespace Dynamics.AX.Application.Forms
{
    public partial class RecordNotesFormPart_E2
    {
        private Query TagDefinition_E2_q
        {
            get
            {
                if (_TagDefinition_E2_q == null)
                {
                    FormObjectSet fos = this.dataSource("TagDefinition_E2");
                    _TagDefinition_E2_q = ((FormDataSource)fos).query() as Query;
                }
                return _TagDefinition_E2_q;
            }
            set
            {
                _TagDefinition_E2_q = value;
            }
        }
    }
}
