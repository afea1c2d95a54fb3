// Stand-in for the host: how a file upload control shows itself.
namespace Dynamics.AX.Application
{
    public enum FileUploadStyle
    {
        Standard = 0,
        MinimalWithFilename = 1,
        FileTypesAndSize = 2,
    }
}
