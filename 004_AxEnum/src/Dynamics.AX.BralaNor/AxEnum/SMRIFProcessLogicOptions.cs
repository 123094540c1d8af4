namespace Dynamics.AX.Application.ExtensibleEnumValues
{
    /// <summary>
    /// The <c>SMRIFProcessLogicOptions_Values</c> class contains all extended enumeration values that belong to the
    /// <c>SMRIFProcessLogicOptions</c> extensible enumeration.
    /// </summary>
    
    public sealed class SMRIFProcessLogicOptions_Values
    {
        /// <summary>
        /// Gets the extension enumeration value that is a member of the <c>SMRIFProcessLogicOptions</c> extensible enumeration and that corresponds to the <c>Standard</c> label.
        /// Framework standard logic
        /// </summary>
        
        public static readonly Dynamics.AX.Application.ExtensibleEnumValues.SMRIFProcessLogicOptions Standard;

        /// <summary>
        /// Gets the extension enumeration value that is a member of the <c>SMRIFProcessLogicOptions</c> extensible enumeration and that corresponds to the <c>Custom</c> label.
        /// Custom code logic
        /// </summary>
        
        public static readonly Dynamics.AX.Application.ExtensibleEnumValues.SMRIFProcessLogicOptions Custom;

        static SMRIFProcessLogicOptions_Values()
        {
            Standard = (Dynamics.AX.Application.ExtensibleEnumValues.SMRIFProcessLogicOptions)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.EnumSymbol2EnumValue("SMRIFProcessLogicOptions", "Standard");
            Custom = (Dynamics.AX.Application.ExtensibleEnumValues.SMRIFProcessLogicOptions)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.EnumSymbol2EnumValue("SMRIFProcessLogicOptions", "Custom");
        }
    }
}
