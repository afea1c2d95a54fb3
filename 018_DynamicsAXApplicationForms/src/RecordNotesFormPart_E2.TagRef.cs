/*
 * Lazily binds TagRef_E2 to the cursor of the data source with that name and caches it. When that
 * data source is absent, every read returns a new, uncached TagRef_E2. The setter replaces the
 * cache.
 */
namespace Dynamics.AX.Application.Forms
{
    public partial class RecordNotesFormPart_E2
    {
        private TagRef_E2 TagRef_E2
        {
            get
            {
                if (_TagRef_E2 == null)
                {
                    FormObjectSet fos = this.dataSource("TagRef_E2");
                    if (fos == null)
                    {
                        return new TagRef_E2();
                    }
                    _TagRef_E2 = fos.cursor() as TagRef_E2;
                }
                return _TagRef_E2;
            }
            set
            {
                _TagRef_E2 = value;
            }
        }
    }
}
