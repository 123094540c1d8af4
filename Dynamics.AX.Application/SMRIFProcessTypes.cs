namespace Dynamics.AX.Application
{
    /// <summary>
    /// The <c>SMRIFProcessTypes</c> enumeration provides the processing types for messages.
    /// </summary>
    public enum SMRIFProcessTypes
    {
        /// <summary>
        /// No type.
        /// </summary>
        None = 0,

        /// <summary>
        /// Asynchronous processing.
        /// </summary>
        Asynchronous = 10,

        /// <summary>
        /// Synchronous processing.
        /// </summary>
        Synchronous = 20
    }
}
