// Stand-in for the host: the SharePoint connection; a sign-in gives an authenticator for the host's address.
using System;
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class OfficeSharePoint : XppObjectBase
    {
        public string Host { get; private set; }

        /// <summary>Whether the sign-in may prompt the user: not while the sync engine (or code that
        /// reports itself as unattended through its post handlers) runs.</summary>
        public bool Interactive { get; private set; }

        /// <summary>The sign-ins made, in order.</summary>
        public static List<OfficeSharePoint> SignIns { get; } = new List<OfficeSharePoint>();

        /// <summary>An authenticator for the SharePoint host; the stand-in has no external sign-in and
        /// refuses an empty or unparsable host.</summary>
        public static OfficeSharePoint GetAuthenticator(string _host)
        {
            if (string.IsNullOrWhiteSpace(_host) || Uri.CheckHostName(new UriBuilder(_host).Host) == UriHostNameType.Unknown)
            {
                throw new ArgumentException("No SharePoint host given.", nameof(_host));
            }
            OfficeSharePoint signIn = new OfficeSharePoint { Host = _host, Interactive = !Global.isRunningSyncEngine() };
            lock (SignIns)
            {
                SignIns.Add(signIn);
            }
            return signIn;
        }
    }
}
