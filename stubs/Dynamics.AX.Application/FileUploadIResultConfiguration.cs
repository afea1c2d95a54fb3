// Stand-in for the host: FileUploadIResultConfiguration, the interface of an upload result that is told which strategy made it.
namespace Dynamics.AX.Application
{
    public interface FileUploadIResultConfiguration
    {
        FileUploadIStrategy parmFileUploadStrategy(FileUploadIStrategy _fileUploadStrategy, bool _isDefault);
    }
}
