// Stand-in for the host: DocumentFileHelper, checks on document links.
using System;

namespace Dynamics.AX.Application
{
    public static class DocumentFileHelper
    {
        /// <summary>Whether the text is an absolute http or https address.</summary>
        public static bool checkUrl(string _url)
        {
            return Uri.TryCreate(_url ?? "", UriKind.Absolute, out Uri uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }
    }
}
