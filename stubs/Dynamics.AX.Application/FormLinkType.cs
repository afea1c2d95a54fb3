// Stand-in for the host: how a form data source follows another one (linked) or joins it.
namespace Dynamics.AX.Application
{
    public enum FormLinkType
    {
        Delayed = 0,
        Active = 1,
        Passive = 2,
        InnerJoin = 3,
        OuterJoin = 4,
        ExistJoin = 5,
        NotExistJoin = 6,
    }
}
