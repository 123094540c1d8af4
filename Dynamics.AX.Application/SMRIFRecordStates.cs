namespace Dynamics.AX.Application
{
    /// <summary>
    /// The <c>SMRIFRecordStates</c> enumeration contains values that describe how a record will be processed.
    /// </summary>
    public enum SMRIFRecordStates
    {
        /// <summary>
        /// No action.
        /// </summary>
        None = 0,

        /// <summary>
        /// Create the record.
        /// </summary>
        Create = 1,

        /// <summary>
        /// Update the record.
        /// </summary>
        Update = 2,

        /// <summary>
        /// Delete the record.
        /// </summary>
        Delete = 3
    }
}
