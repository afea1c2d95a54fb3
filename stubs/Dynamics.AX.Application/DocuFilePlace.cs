// Stand-in for the host: the DocuFilePlace extensible enum (where a document type keeps its files).
namespace Dynamics.AX.Application
{
    public enum DocuFilePlace
    {
        Archive = 0,
        Database = 1,
        SharePoint = 2,
        Azure = 3,
    }
}
