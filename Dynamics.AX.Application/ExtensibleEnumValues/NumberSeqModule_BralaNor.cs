namespace Dynamics.AX.Application.ExtensibleEnumValues
{
    /// <summary>
    /// The <c>NumberSeqModule_BralaNor_Values</c> class contains all extended enumeration values declared in the model <c>BralaNor</c>
    /// that belongs to the <c>NumberSeqModule</c> extensible enumeration.
    /// </summary>
    
    public sealed class NumberSeqModule_BralaNor_Values
    {
        /// <summary>
        /// Gets the extension enumeration value that is a member of the <c>NumberSeqModule</c> extensible enumeration and that corresponds to the <c>SMRIF</c> label.
        /// SMRIF
        /// </summary>
        
        public static readonly Dynamics.AX.Application.NumberSeqModule SMRIF;

        /// <summary>
        /// Runs once, before SMRIF is first read. If the lookup throws here, every later access to
        /// this class throws TypeInitializationException.
        /// </summary>
        static NumberSeqModule_BralaNor_Values()
        {
            // Resolved by symbol name at runtime rather than fixed at compile time.
            SMRIF = (Dynamics.AX.Application.NumberSeqModule)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.EnumSymbol2EnumValue("NumberSeqModule", "SMRIF");
        }
    }
}
