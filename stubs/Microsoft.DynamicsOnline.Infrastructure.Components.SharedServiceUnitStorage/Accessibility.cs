// Stand-in for the host: who may reach a blob of the storage service.
namespace Microsoft.DynamicsOnline.Infrastructure.Components.SharedServiceUnitStorage
{
    public enum Accessibility
    {
        AccessToCreatingTenantResourcesOnly = 0,
    }
}
