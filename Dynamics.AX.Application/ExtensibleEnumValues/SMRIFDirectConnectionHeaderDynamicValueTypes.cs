namespace Dynamics.AX.Application.ExtensibleEnumValues
{
    /// <summary>
    /// The <c>SMRIFDirectConnectionHeaderDynamicValueTypes_Values</c> class contains all extended enumeration values that belong to the
    /// <c>SMRIFDirectConnectionHeaderDynamicValueTypes</c> extensible enumeration.
    /// </summary>
    
    public sealed class SMRIFDirectConnectionHeaderDynamicValueTypes_Values
    {
        /// <summary>
        /// Gets the extension enumeration value that is a member of the <c>SMRIFDirectConnectionHeaderDynamicValueTypes</c> extensible enumeration and that corresponds to the <c>None</c> label.
        /// None
        /// </summary>
        
        public static readonly Dynamics.AX.Application.SMRIFDirectConnectionHeaderDynamicValueTypes None;

        /// <summary>
        /// Gets the extension enumeration value that is a member of the <c>SMRIFDirectConnectionHeaderDynamicValueTypes</c> extensible enumeration and that corresponds to the <c>MessageType</c> label.
        /// Message type
        /// </summary>
        
        public static readonly Dynamics.AX.Application.SMRIFDirectConnectionHeaderDynamicValueTypes MessageType;

        /// <summary>
        /// The enum declares no members, so its values exist only through these runtime name
        /// lookups. They run once, before the first read of either field. A failing lookup leaves
        /// the class throwing TypeInitializationException on every later access.
        /// </summary>
        static SMRIFDirectConnectionHeaderDynamicValueTypes_Values()
        {
            // Both strings must match the enum and symbol names exactly, because renaming a symbol
            // without updating them breaks the lookup.
            None = (Dynamics.AX.Application.SMRIFDirectConnectionHeaderDynamicValueTypes)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.EnumSymbol2EnumValue("SMRIFDirectConnectionHeaderDynamicValueTypes", "None");
            MessageType = (Dynamics.AX.Application.SMRIFDirectConnectionHeaderDynamicValueTypes)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.EnumSymbol2EnumValue("SMRIFDirectConnectionHeaderDynamicValueTypes", "MessageType");
        }
    }
}

namespace Dynamics.AX.Application
{
    /// <summary>
    /// The <c>SMRIFDirectConnectionHeaderDynamicValueTypes</c> extensible enumeration; its values are handed out by symbol.
    /// </summary>
    public enum SMRIFDirectConnectionHeaderDynamicValueTypes
    {
    }
}
