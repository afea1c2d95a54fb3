/*
 * A nested data source class for the DocuRef notes. It keeps back-references to the owning form,
 * and its executeQuery override uses them to reach callerDocCursor, Common and the sibling data
 * sources.
 */
namespace Dynamics.AX.Application.Forms
{
    public partial class RecordNotesFormPart_E2
    {
        private partial class DocuRefDataSource : FormDataSource
        {
            private RecordNotesFormPart_E2 form { get; set; }

            private RecordNotesFormPart_E2 element { get; set; }

            public DocuRefDataSource()
            {
            }

            /// <summary>
            /// Only this constructor sets form and element. executeQuery dereferences form, so it
            /// depends on an instance built this way.
            /// </summary>
            public DocuRefDataSource(nint _packedXppContext, object _context) :
                    base(_packedXppContext)
            {
                form = (RecordNotesFormPart_E2)_context;
                element = form;
            }

            public DocuRefDataSource(nint _packedXppContext) :
                    base(_packedXppContext)
            {
            }
        }
    }
}
