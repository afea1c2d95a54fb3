/*
 * An edit method for the note type. When _set is true it stores _docuType, and in every case it
 * returns the current selecteddocuType.
 */
namespace Dynamics.AX.Application.Forms
{
    public partial class RecordNotesFormPart_E2
    {
        public string editDocuType(bool _set, string _docuType)
        {
            if (_set)
            {
                selecteddocuType = _docuType;
            }
            return selecteddocuType;
        }
    }
}
