namespace Dynamics.AX.Application
{
    /// <summary>
    /// The <c>SMRIFDirections</c> enumeration provides the inbound/outbound direction for messages.
    /// </summary>
    public enum SMRIFDirections
    {
        /// <summary>
        /// No direction.
        /// </summary>
        None = 0,

        /// <summary>
        /// Message is processed inbound.
        /// </summary>
        Inbound = 10,

        /// <summary>
        /// Message is processed outbound.
        /// </summary>
        Outbound = 20
    }
}
