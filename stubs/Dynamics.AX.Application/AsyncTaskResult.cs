// Stand-in for the host: the result of a task started with Global::runAsync, handed to its callback.
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class AsyncTaskResult : XppObjectBase
    {
        private readonly object result;

        public AsyncTaskResult(object _result) { result = _result; }

        public object[] getResult() { return result as object[] ?? new object[] { result }; }
    }
}
