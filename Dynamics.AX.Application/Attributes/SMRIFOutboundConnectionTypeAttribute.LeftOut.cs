/*
 * Lets .NET attribute syntax carry an X++ SMRIFOutboundConnectionTypeAttribute: either constructor
 * builds the X++ attribute, and GetXppAttribute returns that same instance.
 */
using Microsoft.Dynamics.Ax.Xpp;
namespace Dynamics.AX.Application.Attributes
{
    public partial class SMRIFOutboundConnectionTypeAttribute : System.Attribute, Microsoft.Dynamics.Ax.Xpp.IXppNetAttribute
    {
        public SMRIFOutboundConnectionTypeAttribute()
        {
            xppAttribute = new Dynamics.AX.Application.SMRIFOutboundConnectionTypeAttribute();
        }
        public override Microsoft.Dynamics.Ax.Xpp.SysAttributeXpp GetXppAttribute()
        {
            return xppAttribute;
        }

        public SMRIFOutboundConnectionTypeAttribute(
            Dynamics.AX.Application.SMRIFOutboundConnectionTypes _connectorType)
        {
            // The enum value reaches the X++ attribute unchanged, so no string lookup happens
            // here.
            xppAttribute = new Dynamics.AX.Application.SMRIFOutboundConnectionTypeAttribute(_connectorType);
        }
    }
}
