// Stand-in for the host: the values of the DocuFilePlace extensible enum, by symbol.
namespace Dynamics.AX.Application.ExtensibleEnumValues
{
    public sealed class DocuFilePlace_Values
    {
        public static readonly Dynamics.AX.Application.DocuFilePlace Archive = Dynamics.AX.Application.DocuFilePlace.Archive;
        public static readonly Dynamics.AX.Application.DocuFilePlace Database = Dynamics.AX.Application.DocuFilePlace.Database;
        public static readonly Dynamics.AX.Application.DocuFilePlace SharePoint = Dynamics.AX.Application.DocuFilePlace.SharePoint;
        public static readonly Dynamics.AX.Application.DocuFilePlace Azure = Dynamics.AX.Application.DocuFilePlace.Azure;
    }
}
