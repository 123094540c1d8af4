namespace Dynamics.AX.Application
{
    /// <summary>
    /// The <c>SMRIFProcessStatusses</c> enumeration provides the processing statuses for messages.
    /// </summary>
    public enum SMRIFProcessStatusses
    {
        /// <summary>
        /// Not processed.
        /// </summary>
        NotProcessed = 0,

        /// <summary>
        /// Processing failed.
        /// </summary>
        Failed = 10,

        /// <summary>
        /// Processing succeeded.
        /// </summary>
        Succeeded = 20,

        /// <summary>
        /// Processing cancelled.
        /// </summary>
        Cancelled = 30,

        /// <summary>
        /// Processing is running.
        /// </summary>
        Executing = 40,

        /// <summary>
        /// Processing is pending.
        /// </summary>
        Pending = 50,

        /// <summary>
        /// Validation passed.
        /// </summary>
        Validated = 60
    }
}
