namespace Dynamics.AX.Application
{
    
    
    /// <summary>
    /// Represents the DragDropLicenseType_E2 enum.
    /// </summary>
    public enum DragDropLicenseType_E2
    {
        /// <summary>
        /// Free is 0, so an unassigned licence field reads as Free rather than Blocked or Disabled.
        /// </summary>
        Free = 0,
        Basic = 1,
        Extra = 2,
        Full = 3,
        Trial = 4,
        Blocked = 5,
        Disabled = 6,
    }
}
