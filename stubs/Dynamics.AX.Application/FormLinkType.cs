// Stand-in for the host: how a form data source follows another one.
namespace Dynamics.AX.Application
{
    public enum FormLinkType
    {
        Passive = 0,
        Delayed = 1,
        Active = 2,
        InnerJoin = 3,
        OuterJoin = 4,
        ExistJoin = 5,
        NotExistJoin = 6,
    }
}
