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
        // The names the queue's code uses: the same stored numbers under the later names, and Pending in the gap at 1.
        None = Ready,
        Pending = 1,
        InProgress = Executing,
        Completed = Finished,
        Complete = Finished,
        Failed = Error,
        Cancelled = Canceled,
        Failed_SystemError = 6,
    }
}
