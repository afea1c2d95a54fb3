// Stand-in for the host: the SysRecurrenceUnit enum (the unit a batch recurrence repeats by).
namespace Dynamics.AX.Application
{
    public enum SysRecurrenceUnit
    {
        Minute = 0,
        Hour = 1,
        Day = 2,
        Week = 3,
        Month = 4,
        Year = 5,
    }
}
