// Stand-in for the host: how long the storage service keeps a blob beyond its expiry.
namespace Microsoft.DynamicsOnline.Infrastructure.Components.SharedServiceUnitStorage
{
    public enum Retention
    {
        Unspecified = 0,
    }
}
