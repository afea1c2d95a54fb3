namespace Dynamics.AX.Application
{
    
    
    /// <summary>
    /// Represents the DragDropDisableEnable_E2 enum.
    /// </summary>
    public enum DragDropDisableEnable_E2
    {
        /// <summary>
        /// Disable is 0, so an enum field that was never assigned reads as Disable.
        /// </summary>
        Disable = 0,
        Enable = 1,
    }
}
