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
    }
}
