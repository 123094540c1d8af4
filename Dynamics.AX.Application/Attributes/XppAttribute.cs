/*
 * Gives the message type and the outbound connection type attribute classes each a private X++
 * attribute field.
 */
namespace Dynamics.AX.Application.Attributes
{
    using Microsoft.Dynamics.Ax.Xpp;

    public partial class SMRIFMessageTypeAttribute
    {
        private SysAttributeXpp xppAttribute;
    }

    public partial class SMRIFOutboundConnectionTypeAttribute
    {
        private SysAttributeXpp xppAttribute;
    }
}
