// Stand-in for the host: the Company class (creates the one parameters row of a company when it is missing).
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class Company : XppObjectBase
    {
        /// <summary>Inserts the parameters row that a find did not find: the empty buffer is initialized and inserted.</summary>
        public static void createParameter(Common _parameters)
        {
            if (TrueFalseHelper.TrueFalse(_parameters))
            {
                return;
            }
            PredefinedFunctions.ttsbegin();
            _parameters.clear();
            _parameters.initValue();
            _parameters.insert();
            PredefinedFunctions.ttscommit();
        }
    }
}
