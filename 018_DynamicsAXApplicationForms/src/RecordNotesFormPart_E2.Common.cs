/*
 * Lazily resolves Common to the cursor of the data source named Common and caches it. If that data
 * source is missing, every read returns a new, uncached Common. The setter lets init and
 * updateCallerDocu retarget it.
 */
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.Forms
{
    public partial class RecordNotesFormPart_E2
    {
        private Common Common
        {
            get
            {
                if (_Common == null)
                {
                    FormObjectSet fos = this.dataSource("Common");
                    if (fos == null)
                    {
                        return new Common();
                    }
                    _Common = fos.cursor() as Common;
                }
                return _Common;
            }
            set
            {
                _Common = value;
            }
        }
    }
}
