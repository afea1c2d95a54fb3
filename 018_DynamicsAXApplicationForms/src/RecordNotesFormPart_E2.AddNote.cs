/*
 * A nested button control tied to its owning notes form. Only the two-argument constructor sets
 * form and element, and the click handler reads both of them.
 */
namespace Dynamics.AX.Application.Forms
{
    public partial class RecordNotesFormPart_E2
    {
        private partial class AddNote : FormButtonControl
        {
            private RecordNotesFormPart_E2 form { get; set; }

            private RecordNotesFormPart_E2 element { get; set; }

            public AddNote()
            {
            }

            public AddNote(nint _packedXppContext, object _context) :
                    base(_packedXppContext)
            {
                // This cast throws InvalidCastException when the context object is not a
                // RecordNotesFormPart_E2.
                form = (RecordNotesFormPart_E2)_context;
                element = form;
            }

            public AddNote(nint _packedXppContext) :
                    base(_packedXppContext)
            {
            }
        }
    }
}
