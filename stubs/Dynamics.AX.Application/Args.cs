// Stand-in for the host: Args, the argument object of X++ code (a form's name, record and caller).
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class Args : xArgs
    {
        public Args()
        {
        }

        public Args(string _name) : base(_name)
        {
        }

        public Args(object _caller)
        {
            caller(_caller);
        }

        /// <summary>Args with a caller and an object to hand over (a query, for a query run).</summary>
        public Args(object _caller, object _parmObject)
        {
            caller(_caller);
            parmObject(_parmObject);
        }
    }
}
