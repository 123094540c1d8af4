namespace Dynamics.AX.Application
{
    /// <summary>
    /// The <c>SMRIFOutboundConnectionTypes</c> enumeration provides the ways for sending outbound messages.
    /// </summary>
    public enum SMRIFOutboundConnectionTypes
    {
        /// <summary>
        /// Direct connection.
        /// </summary>
        DirectConnection = 0,

        /// <summary>
        /// Azure Service Bus.
        /// </summary>
        AzureServiceBus = 2
    }
}
