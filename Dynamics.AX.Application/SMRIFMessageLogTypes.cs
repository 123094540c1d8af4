namespace Dynamics.AX.Application
{
    /// <summary>
    /// The <c>SMRIFMessageLogTypes</c> enum contains information about a message log type, such as none, warning, or error.
    /// </summary>
    public enum SMRIFMessageLogTypes
    {
        /// <summary>
        /// Zero is the enum default, so an unset log type reads as None.
        /// </summary>
        None = 0,

        Warning = 10,

        Error = 20
    }
}
