// Stand-in for the host: where an extension places its item: at the start of its container, at its beginning, after a sibling, or at the end.
namespace Microsoft.Dynamics.AX.Metadata.Core.MetaModel
{
    public enum ExtensionItemPositionType
    {
        Start = 0,
        Begin = 1,
        AfterItem = 2,
        End = 3,
    }
}
