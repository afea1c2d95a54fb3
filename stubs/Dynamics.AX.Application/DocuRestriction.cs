// Stand-in for the host: the DocuRestriction enum (who may see a document).
namespace Dynamics.AX.Application
{
    public enum DocuRestriction
    {
        Internal = 0,
        External = 1,
    }
}
