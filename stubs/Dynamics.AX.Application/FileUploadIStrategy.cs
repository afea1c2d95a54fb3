// Stand-in for the host: the interface of an upload strategy whose results read back through it.
namespace Dynamics.AX.Application
{
    public interface FileUploadIStrategy
    {
        double getBlobLinkExpirationTimeSpanInMinutes();
    }
}
