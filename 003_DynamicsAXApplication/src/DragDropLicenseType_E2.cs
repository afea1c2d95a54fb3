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
        // Names the add-on's later code uses. None is the value an unset field reads (0); the others are new
        // values that the licence computation never gives for a licence it did not validate.
        None = 0,
        Warning = 7,
        Address = 8,
        All = 9,
        BusinessEdition = 10,
        C3 = 11,
        Extended = 12,
        InitialViewer = 13,
        IsEnabledFree = 14,
        IsLicensed = 15,
        IsTrial = 16,
        Normal = 17,
        Operational = 18,
        Perpetual = 19,
        PersonalAttachment = 20,
        PersonalJournalExcelUpload = 21,
        PersonalShortAttachment = 22,
        Premium = 23,
        Read = 24,
        RestrictedAccess = 25,
        Single_User_app = 26,
        Standard = 27,
        Subscription = 28,
        Task = 29,
        Viewer = 30,
    }
}
