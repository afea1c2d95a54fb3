// Stand-in for the host: labels (no label files: the label id is its text).
using System;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static class LabelHelper
    {
        /// <summary>Gives the label's id back as its text (no label files are loaded in the stand-in).</summary>
        public static string GetLabel(string _module, string _labelId) { return _labelId; }
    }
}
