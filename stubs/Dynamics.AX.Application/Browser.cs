// Stand-in for the host: Browser, which opens an address in the user's browser. The stand-in keeps the
// addresses opened, in order.
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class Browser : XppObjectBase
    {
        public static List<string> Navigated { get; } = new List<string>();

        public void navigate(string _url, bool _openInNewTab, bool _showExitWarning)
        {
            lock (Navigated)
            {
                Navigated.Add(_url ?? "");
            }
        }

        public void navigate(string _url, bool _openInNewTab)
        {
            navigate(_url, _openInNewTab, false);
        }

        public void navigate(string _url)
        {
            navigate(_url, false, false);
        }
    }
}
