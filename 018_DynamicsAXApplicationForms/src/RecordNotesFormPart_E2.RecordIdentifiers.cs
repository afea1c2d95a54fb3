/*
 * A display method that returns Common's concatenated identifiers, built by DragDropRecordID_E2
 * with the argument 2, as a string.
 */
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.Forms
{
    public partial class RecordNotesFormPart_E2
    {
        public string recordIdentifiers_E2()
        {
            return PredefinedFunctions.strfmt("%1", new object[] { DragDropRecordID_E2.construct(Common).getConcatenatedIdentifiers(2) });
        }
    }
}
