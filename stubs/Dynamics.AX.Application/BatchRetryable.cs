// Stand-in for the host: BatchRetryable, a batch task that says whether it may be run again after a failure.
namespace Dynamics.AX.Application
{
    public interface BatchRetryable
    {
        bool isRetryable();
    }
}
