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
        
        public static readonly Dynamics.AX.Application.ExtensibleEnumValues.SMRIFDirectConnectionHeaderValueTypes Static;

        /// <summary>
        /// Gets the extension enumeration value that is a member of the <c>SMRIFDirectConnectionHeaderValueTypes</c> extensible enumeration and that corresponds to the <c>Dynamic</c> label.
        /// Dynamic
        /// </summary>
        
        public static readonly Dynamics.AX.Application.ExtensibleEnumValues.SMRIFDirectConnectionHeaderValueTypes Dynamic;

        static SMRIFDirectConnectionHeaderValueTypes_Values()
        {
            Static = (Dynamics.AX.Application.ExtensibleEnumValues.SMRIFDirectConnectionHeaderValueTypes)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.EnumSymbol2EnumValue("SMRIFDirectConnectionHeaderValueTypes", "Static");
            Dynamic = (Dynamics.AX.Application.ExtensibleEnumValues.SMRIFDirectConnectionHeaderValueTypes)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.EnumSymbol2EnumValue("SMRIFDirectConnectionHeaderValueTypes", "Dynamic");
        }
    }
}
