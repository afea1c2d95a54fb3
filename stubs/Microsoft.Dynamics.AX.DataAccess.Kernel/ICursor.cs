// Stand-in for the host: the kernel's cursor interface that a table buffer can be built over.
namespace Microsoft.Dynamics.AX.DataAccess.Kernel
{
    public interface ICursor
    {
    }
}
