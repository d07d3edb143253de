namespace Qualedor.Database.Enums
{
    /// <summary>
    /// Contain all pharmacy status types for the transfers
    /// </summary>
    public enum PharmacyTransferStatus
    {
        /// <summary>
        /// Error is 3 here, but 3 is Canceled in PharmacyOrderStatus.
        /// </summary>
        Pending = 0,
        InProgress = 1,
        Success = 2,
        Error = 3,
        Canceled = 4,
    }
}
