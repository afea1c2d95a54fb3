// Stand-in for the host: the SharePoint connection; a sign-in gives an authenticator for the host's address.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class OfficeSharePoint : XppObjectBase
    {
        public string Host { get; private set; }

        /// <summary>An authenticator for the SharePoint host; the stand-in has no external sign-in and
        /// refuses an empty or unparsable host.</summary>
        public static OfficeSharePoint GetAuthenticator(string _host)
        {
            if (string.IsNullOrWhiteSpace(_host) || Uri.CheckHostName(new UriBuilder(_host).Host) == UriHostNameType.Unknown)
            {
                throw new ArgumentException("No SharePoint host given.", nameof(_host));
            }
            return new OfficeSharePoint { Host = _host };
        }
    }
}
