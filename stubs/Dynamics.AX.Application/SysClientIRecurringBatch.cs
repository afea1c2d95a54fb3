// Stand-in for the host: SysClientIRecurringBatch, a batch class that keeps itself scheduled: the host asks
// shouldBeRunning() and calls schedule() when it should run.
namespace Dynamics.AX.Application
{
    public interface SysClientIRecurringBatch
    {
        bool shouldBeRunning();
        void schedule();
    }
}
