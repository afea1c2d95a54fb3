/*
 * Lazily binds TagDefinition_E2 to the cursor of the data source with that name and caches it in
 * _TagDefinition_E2. If the data source is missing, every read returns a new, uncached record, so
 * values set on it are not kept. The setter replaces the cache.
 */
namespace Dynamics.AX.Application.Forms
{
    public partial class RecordNotesFormPart_E2
    {
        private Dynamics.AX.Application.TagDefinition_E2 TagDefinition_E2
        {
            get
            {
                if (_TagDefinition_E2 == null)
                {
                    FormObjectSet fos = this.dataSource("TagDefinition_E2");
                    if (fos == null)
                    {
                        return new Dynamics.AX.Application.TagDefinition_E2();
                    }
                    _TagDefinition_E2 = fos.cursor() as Dynamics.AX.Application.TagDefinition_E2;
                }
                return _TagDefinition_E2;
            }
            set
            {
                _TagDefinition_E2 = value;
            }
        }
    }
}
