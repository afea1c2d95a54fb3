// Stand-in for the host: FileUploadIResultConfigurationExtensions (the one-argument call through the interface sets the strategy).
namespace Dynamics.AX.Application
{
    public static class FileUploadIResultConfigurationExtensions
    {
        /// <summary>The one-argument call through the interface sets the strategy.</summary>
        public static FileUploadIStrategy parmFileUploadStrategy(this FileUploadIResultConfiguration _configuration, FileUploadIStrategy _fileUploadStrategy)
        {
            return _configuration.parmFileUploadStrategy(_fileUploadStrategy, false);
        }
    }
}
