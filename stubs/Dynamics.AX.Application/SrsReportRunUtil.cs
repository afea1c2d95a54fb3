// Stand-in for the host: report helpers; the culture name of a language id ("en-us" -> "en-US").
using System.Globalization;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class SrsReportRunUtil : XppObjectBase
    {
        public static string getSpecificCultureName(string _languageId)
        {
            try
            {
                return CultureInfo.CreateSpecificCulture(string.IsNullOrEmpty(_languageId) ? "en-US" : _languageId).Name;
            }
            catch (CultureNotFoundException)
            {
                return _languageId ?? "";
            }
        }
    }
}
