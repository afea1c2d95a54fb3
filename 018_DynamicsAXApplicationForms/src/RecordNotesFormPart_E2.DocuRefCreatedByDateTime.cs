/*
 * A display method on the DocuRef data source. It formats a note as "creator : time", with the
 * creation time shifted into the user's preferred time zone.
 */
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.Forms
{
    public partial class RecordNotesFormPart_E2
    {
        private partial class DocuRefDataSource
        {
            /// <summary>
            /// This attribute marks the value as cacheable on the client, so it is not necessarily
            /// recomputed on every read.
            /// </summary>
            [Dynamics.AX.Application.Attributes.SysClientCacheDataMethod(true)]
            public string createdByDateTime(DocuRef _docuref)
            {
                return PredefinedFunctions.strfmt("%1 : %2", new object[] { _docuref.createdBy, DateTimeUtil.applyTimeZoneOffset(_docuref.createdDateTime, DateTimeUtil.getUserPreferredTimeZone()) });
            }
        }
    }
}
