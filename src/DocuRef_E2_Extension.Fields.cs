using Microsoft.Dynamics.Ax.Xpp;

using Dynamics.AX.Application.Attributes;
namespace Dynamics.AX.Application
{
    /// <summary>
    /// The fields that the add-on's DocuRef table extension adds to DocuRef, with their types, as the class
    /// reads and writes them by name: the e-mail text kept for searching, the label and identifiers of the
    /// referenced record, and the copy and parent flags.
    /// </summary>
    [TableExtensionField("DocuRef", "FileContentStr_E2", typeof(string))]
    [TableExtensionField("DocuRef", "TableLabel_E2", typeof(string))]
    [TableExtensionField("DocuRef", "RecordIdentifiers_E2", typeof(string))]
    [TableExtensionField("DocuRef", "isCopy_E2", typeof(NoYes))]
    [TableExtensionField("DocuRef", "isParent_E2", typeof(NoYes))]
    public sealed partial class DocuRef_E2_Extension
    {
    }
}
