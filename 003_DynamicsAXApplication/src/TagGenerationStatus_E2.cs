namespace Dynamics.AX.Application
{
    
    
    /// <summary>
    /// Represents the TagGenerationStatus_E2 enum.
    /// </summary>
    public enum TagGenerationStatus_E2
    {
        /// <summary>
        /// No member is 1; Executing is 2.
        /// </summary>
        Ready = 0,
        Executing = 2,
        Finished = 3,
        Error = 4,
        Canceled = 5,
    }
}
