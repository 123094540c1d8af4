namespace Dynamics.AX.Application.ExtensibleEnumValues
{
    /// <summary>
    /// The <c>SMRIFDirectConnectionHeaderValueTypes_Values</c> class contains all extended enumeration values that belong to the
    /// <c>SMRIFDirectConnectionHeaderValueTypes</c> extensible enumeration.
    /// </summary>
    
    public sealed class SMRIFDirectConnectionHeaderValueTypes_Values
    {
        /// <summary>
        /// Gets the extension enumeration value that is a member of the <c>SMRIFDirectConnectionHeaderValueTypes</c> extensible enumeration and that corresponds to the <c>Static</c> label.
        /// Static
        /// </summary>
        
        public static readonly Dynamics.AX.Application.SMRIFDirectConnectionHeaderValueTypes Static;

        /// <summary>
        /// Gets the extension enumeration value that is a member of the <c>SMRIFDirectConnectionHeaderValueTypes</c> extensible enumeration and that corresponds to the <c>Dynamic</c> label.
        /// Dynamic
        /// </summary>
        
        public static readonly Dynamics.AX.Application.SMRIFDirectConnectionHeaderValueTypes Dynamic;

        /// <summary>
        /// With an empty enum declaration, these lookups are the only way code gets Static or
        /// Dynamic. They run once, before first use. Any lookup that throws here makes the whole
        /// class unusable through TypeInitializationException.
        /// </summary>
        static SMRIFDirectConnectionHeaderValueTypes_Values()
        {
            // The enum and symbol names are matched by string, so they must follow any rename of
            // the enum or its symbols.
            Static = (Dynamics.AX.Application.SMRIFDirectConnectionHeaderValueTypes)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.EnumSymbol2EnumValue("SMRIFDirectConnectionHeaderValueTypes", "Static");
            Dynamic = (Dynamics.AX.Application.SMRIFDirectConnectionHeaderValueTypes)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.EnumSymbol2EnumValue("SMRIFDirectConnectionHeaderValueTypes", "Dynamic");
        }
    }
}

namespace Dynamics.AX.Application
{
    /// <summary>
    /// The <c>SMRIFDirectConnectionHeaderValueTypes</c> extensible enumeration; its values are handed out by symbol.
    /// </summary>
    public enum SMRIFDirectConnectionHeaderValueTypes
    {
    }
}
