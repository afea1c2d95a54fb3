// Stand-in for the host: the DocuTypeGroup extensible enum (what kind of document a document type holds).
namespace Dynamics.AX.Application
{
    public enum DocuTypeGroup
    {
        File = 0,
        Note = 1,
        URL = 2,
        Image = 3,
        Document = 4,
        Worksheet = 5,
    }
}
