/*
 * Resolves, by symbol name, the two SMRIFMessageTypes values used by the example model:
 * ExampleOrder for the inbound order message and ExampleCustomer for the triggers and the outbound
 * customer message. Both are looked up once, in the static constructor.
 */
namespace Dynamics.AX.Application.ExtensibleEnumValues
{
    /// <summary>
    /// The <c>SMRIFMessageTypes</c> values the example model adds.
    /// </summary>
    public sealed class SMRIFMessageTypes_Example_Values
    {
        public static readonly Dynamics.AX.Application.SMRIFMessageTypes ExampleOrder;

        public static readonly Dynamics.AX.Application.SMRIFMessageTypes ExampleCustomer;

        /// <summary>
        /// Runs before the first use of either field, so callers always get the resolved values.
        /// </summary>
        static SMRIFMessageTypes_Example_Values()
        {
            ExampleOrder = (Dynamics.AX.Application.SMRIFMessageTypes)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.EnumSymbol2EnumValue("SMRIFMessageTypes", "ExampleOrder");
            ExampleCustomer = (Dynamics.AX.Application.SMRIFMessageTypes)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.EnumSymbol2EnumValue("SMRIFMessageTypes", "ExampleCustomer");
        }
    }
}
