// Stand-in for the host: the events of a form data source that handlers subscribe to.
namespace Dynamics.AX.Application
{
    public enum FormDataSourceEventType
    {
        Activated = 0,
        Refreshed = 1,
        QueryExecuted = 2,
        Initialized = 3,
        Created = 4,
        Deleted = 5,
        Written = 6,
        SelectionChanged = 7,
        Deleting = 8,
        Writing = 9,
        ValidatedWrite = 10,
        Creating = 11,
    }
}
