namespace Dynamics.AX.Application.ExtensibleEnumValues
{
    /// <summary>
    /// The <c>SMRIFMessageTypes_Values</c> class contains all extended enumeration values that belong to the
    /// <c>SMRIFMessageTypes</c> extensible enumeration.
    /// </summary>
    
    public sealed class SMRIFMessageTypes_Values
    {
        /// <summary>
        /// Gets the extension enumeration value that is a member of the <c>SMRIFMessageTypes</c> extensible enumeration and that corresponds to the <c>None</c> label.
        /// None
        /// </summary>
        
        public static readonly Dynamics.AX.Application.SMRIFMessageTypes None;

        /// <summary>
        /// The enum is empty, so None is reachable only through this lookup. The string constructor
        /// of SMRIFMessageTypeAttribute resolves symbols in the same way.
        /// </summary>
        static SMRIFMessageTypes_Values()
        {
            None = (Dynamics.AX.Application.SMRIFMessageTypes)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.EnumSymbol2EnumValue("SMRIFMessageTypes", "None");
        }
    }
}

namespace Dynamics.AX.Application
{
    /// <summary>
    /// The <c>SMRIFMessageTypes</c> extensible enumeration; its values are handed out by symbol.
    /// </summary>
    public enum SMRIFMessageTypes
    {
    }
}
