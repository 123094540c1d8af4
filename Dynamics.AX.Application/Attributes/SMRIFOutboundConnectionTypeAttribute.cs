/*
 * Lets .NET attribute syntax carry an X++ outbound-connection-type attribute: each constructor
 * builds the inner X++ attribute, and GetXppAttribute returns that stored object.
 */
namespace Dynamics.AX.Application.Attributes
{
    using Dynamics.AX.Application;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.MetaModel;
    using System;

    public partial class SMRIFOutboundConnectionTypeAttribute : Attribute, IXppNetAttribute
    {
        /// <summary>
        /// With no argument, the connection type is left to the X++ attribute's parameterless
        /// constructor.
        /// </summary>
        public SMRIFOutboundConnectionTypeAttribute()
        {
            this.xppAttribute = new Dynamics.AX.Application.SMRIFOutboundConnectionTypeAttribute();
        }

        public SysAttributeXpp GetXppAttribute()
        {
            return this.xppAttribute;
        }

        /// <summary>
        /// The enum value is passed straight through, so no symbol lookup happens here.
        /// </summary>
        public SMRIFOutboundConnectionTypeAttribute(SMRIFOutboundConnectionTypes _outboundConnectionType)
        {
            this.xppAttribute = new Dynamics.AX.Application.SMRIFOutboundConnectionTypeAttribute(_outboundConnectionType);
        }
    }
}
