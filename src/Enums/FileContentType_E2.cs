namespace Dynamics.AX.Application
{
    /// <summary>
    /// The FileContentType_E2 extensible enum: its values are named in ExtensibleEnumValues.FileContentType_E2_Values (part 003).
    /// </summary>
    public enum FileContentType_E2
    {
        Text = 0,
        Html = 1,
    }
}
