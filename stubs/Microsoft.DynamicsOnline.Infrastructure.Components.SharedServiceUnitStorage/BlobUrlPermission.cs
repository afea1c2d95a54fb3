// Stand-in for the host: what a blob link of the storage service allows.
namespace Microsoft.DynamicsOnline.Infrastructure.Components.SharedServiceUnitStorage
{
    public enum BlobUrlPermission
    {
        BlobSasRead = 0,
        BlobSasWrite = 1,
    }
}
