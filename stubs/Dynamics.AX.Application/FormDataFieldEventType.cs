// Stand-in for the host: the events of a data field of a form data source.
namespace Dynamics.AX.Application
{
    public enum FormDataFieldEventType
    {
        Modified = 0,
        Validated = 1,
        Validating = 2,
        Lookup = 3,
    }
}
