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
        
        public static readonly Dynamics.AX.Application.SMRIFProcessLogicOptions Standard;

        /// <summary>
        /// Gets the extension enumeration value that is a member of the <c>SMRIFProcessLogicOptions</c> extensible enumeration and that corresponds to the <c>Custom</c> label.
        /// Custom code logic
        /// </summary>
        
        public static readonly Dynamics.AX.Application.SMRIFProcessLogicOptions Custom;

        /// <summary>
        /// Both values are looked up by name once, before first use, because the enum declares no
        /// members of its own. If either lookup throws, every access to this class throws
        /// TypeInitializationException.
        /// </summary>
        static SMRIFProcessLogicOptions_Values()
        {
            // The symbol strings must stay identical to the enum's symbol names, or this lookup
            // breaks after a rename.
            Standard = (Dynamics.AX.Application.SMRIFProcessLogicOptions)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.EnumSymbol2EnumValue("SMRIFProcessLogicOptions", "Standard");
            Custom = (Dynamics.AX.Application.SMRIFProcessLogicOptions)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.EnumSymbol2EnumValue("SMRIFProcessLogicOptions", "Custom");
        }
    }
}

namespace Dynamics.AX.Application
{
    /// <summary>
    /// The <c>SMRIFProcessLogicOptions</c> extensible enumeration; its values are handed out by symbol.
    /// </summary>
    public enum SMRIFProcessLogicOptions
    {
    }
}
