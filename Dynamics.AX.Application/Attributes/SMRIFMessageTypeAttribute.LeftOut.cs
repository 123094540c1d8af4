/*
 * Lets .NET attribute syntax carry an X++ SMRIFMessageTypeAttribute: each constructor builds the
 * X++ attribute, and GetXppAttribute returns that instance.
 */
using Microsoft.Dynamics.Ax.Xpp;
namespace Dynamics.AX.Application.Attributes
{
    public partial class SMRIFMessageTypeAttribute : System.Attribute, Microsoft.Dynamics.Ax.Xpp.IXppNetAttribute
    {
        public SMRIFMessageTypeAttribute()
        {
            xppAttribute = new Dynamics.AX.Application.SMRIFMessageTypeAttribute();
        }
        public override Microsoft.Dynamics.Ax.Xpp.SysAttributeXpp GetXppAttribute()
        {
            return xppAttribute;
        }
        public SMRIFMessageTypeAttribute(
            System.String _messageType)
        {
            // Splits the text at its first dot, passing the part before as the enum name and the
            // rest as the symbol, so "X.Y" looks up symbol "Y" in enum "X"; text with no dot makes
            // Substring(0, -1) throw ArgumentOutOfRangeException.
            xppAttribute = new Dynamics.AX.Application.SMRIFMessageTypeAttribute(
                (Dynamics.AX.Application.SMRIFMessageTypes)PredefinedFunctions.EnumSymbol2EnumValue(
                    _messageType.Substring(0, _messageType.IndexOf('.')),
                    _messageType.Substring(_messageType.IndexOf('.') + 1)));
        }
    }
}
