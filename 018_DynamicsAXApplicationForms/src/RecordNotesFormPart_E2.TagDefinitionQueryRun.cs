/*
 * Lazily gets the QueryRun of the TagDefinition_E2 data source and caches it in
 * _TagDefinition_E2_qr. The data source must exist on the first read. The setter replaces the
 * cached value.
 */
namespace Dynamics.AX.Application.Forms
{
    public partial class RecordNotesFormPart_E2
    {
        private QueryRun TagDefinition_E2_qr
        {
            get
            {
                if (_TagDefinition_E2_qr == null)
                {
                    FormObjectSet fos = this.dataSource("TagDefinition_E2");
                    _TagDefinition_E2_qr = ((FormDataSource)fos).queryRun() as QueryRun;
                }
                return _TagDefinition_E2_qr;
            }
            set
            {
                _TagDefinition_E2_qr = value;
            }
        }
    }
}
