namespace Dynamics.AX.Application
{
    /// <summary>
    /// The <c>SMRIFTransferStates</c> enumeration provides the transfer statuses for messages.
    /// </summary>
    public enum SMRIFTransferStates
    {
        /// <summary>
        /// Message to transfer.
        /// </summary>
        ToTransfer = 0,

        /// <summary>
        /// Message transferred.
        /// </summary>
        Transferred = 1
    }
}
