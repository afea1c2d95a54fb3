// Stand-in for the host: the values of the DocuTypeGroup extensible enum, by symbol.
namespace Dynamics.AX.Application.ExtensibleEnumValues
{
    public sealed class DocuTypeGroup_Values
    {
        public static readonly Dynamics.AX.Application.DocuTypeGroup File = Dynamics.AX.Application.DocuTypeGroup.File;
        public static readonly Dynamics.AX.Application.DocuTypeGroup Note = Dynamics.AX.Application.DocuTypeGroup.Note;
        public static readonly Dynamics.AX.Application.DocuTypeGroup URL = Dynamics.AX.Application.DocuTypeGroup.URL;
        public static readonly Dynamics.AX.Application.DocuTypeGroup Image = Dynamics.AX.Application.DocuTypeGroup.Image;
    }
}
