// Stand-in for the host: the interface of an upload result that is told which strategy made it.
namespace Dynamics.AX.Application
{
    public interface FileUploadIResultConfiguration
    {
        FileUploadIStrategy parmFileUploadStrategy(FileUploadIStrategy _fileUploadStrategy, bool _isDefault);
    }

    public static class FileUploadIResultConfigurationExtensions
    {
        /// <summary>The one-argument call through the interface sets the strategy.</summary>
        public static FileUploadIStrategy parmFileUploadStrategy(this FileUploadIResultConfiguration _configuration, FileUploadIStrategy _fileUploadStrategy)
        {
            return _configuration.parmFileUploadStrategy(_fileUploadStrategy, false);
        }
    }
}
