/*
 * Lazily binds DocuRef to the cursor of the DocuRef data source and caches it. When that data
 * source is absent, every read returns a new, uncached DocuRef. The add-note handler fills and
 * inserts notes through this cursor.
 */
namespace Dynamics.AX.Application.Forms
{
    public partial class RecordNotesFormPart_E2
    {
        private DocuRef DocuRef
        {
            get
            {
                if (_DocuRef == null)
                {
                    FormObjectSet fos = this.dataSource("DocuRef");
                    if (fos == null)
                    {
                        return new DocuRef();
                    }
                    _DocuRef = fos.cursor() as DocuRef;
                }
                return _DocuRef;
            }
            set
            {
                _DocuRef = value;
            }
        }
    }
}
