/*
 * Lets .NET attribute syntax carry an X++ message-type attribute: each constructor builds the
 * inner X++ attribute, and GetXppAttribute returns that stored object.
 */
namespace Dynamics.AX.Application.Attributes
{
    using Dynamics.AX.Application;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.MetaModel;
    using System;

    public partial class SMRIFMessageTypeAttribute : Attribute, IXppNetAttribute
    {
        public SMRIFMessageTypeAttribute()
        {
            this.xppAttribute = new Dynamics.AX.Application.SMRIFMessageTypeAttribute();
        }

        public SysAttributeXpp GetXppAttribute()
        {
            return this.xppAttribute;
        }

        public SMRIFMessageTypeAttribute(string _messageType)
        {
            // The string is split at its first dot into enum name and symbol; for "A.B" the enum
            // "A" and symbol "B" are looked up. Without a dot, IndexOf gives -1 and Substring
            // throws ArgumentOutOfRangeException.
            this.xppAttribute = new Dynamics.AX.Application.SMRIFMessageTypeAttribute((SMRIFMessageTypes) PredefinedFunctions.EnumSymbol2EnumValue(_messageType.Substring(0, _messageType.IndexOf('.')), _messageType.Substring(_messageType.IndexOf('.') + 1)));
        }
    }
}
