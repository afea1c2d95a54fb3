// Stand-in for the host: the result of a task started with Global::runAsync, handed to its callback.
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class AsyncTaskResult : XppObjectBase
    {
        private readonly object result;

        public AsyncTaskResult(object _result) { result = _result; }

        private readonly System.Exception exception;

        /// <summary>The result of a task that ended with an exception.</summary>
        public AsyncTaskResult(object _result, System.Exception _exception) { result = _result; exception = _exception; }

        /// <summary>The exception the task ended with, or null.</summary>
        public System.Exception getException() { return exception; }

        public object[] getResult() { return result as object[] ?? new object[] { result }; }
    }
}
