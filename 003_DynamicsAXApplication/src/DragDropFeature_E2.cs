/*
 * Gives the drag-and-drop features fixed stored numbers, 0 through 13, each value used once.
 */
namespace Dynamics.AX.Application
{
    
    
    /// <summary>
    /// Represents the DragDropFeature_E2 enum.
    /// </summary>
    public enum DragDropFeature_E2
    {
        /// <summary>
        /// Standard is 0, so an unset field of this type reads as Standard.
        /// </summary>
        Standard = 0,
        Email = 1,
        Notes = 2,
        UI = 3,
        Payment = 4,
        ZipExtraction = 5,
        Thumbnails = 6,
        DropToColumn = 7,
        BackgroundThumbnail = 8,
        ColumnRelation = 9,
        Elysian_license = 10,
        Help_text = 11,
        Outlook_dt = 12,
        Picture = 13,
    }
}
