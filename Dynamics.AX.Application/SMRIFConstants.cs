namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// Constants used by the interface framework.
    /// </summary>
    public class SMRIFConstants : XppObjectBase
    {
        public static string post { get { return "POST"; } }
        public static string applicationJson { get { return "application/json"; } }
        public static string authorization { get { return "Authorization"; } }
        public static string message { get { return "Message"; } }
        public static string content { get { return "Content"; } }
        public static string keyValue { get { return "KeyValue"; } }
        public static string key { get { return "Key"; } }
        public static string listValue { get { return "ListValue"; } }
        public static string stringValue { get { return "StringValue"; } }
        public static string realValue { get { return "RealValue"; } }
        public static string intValue { get { return "IntValue"; } }
        public static string enumValue { get { return "EnumValue"; } }
        public static string dateValue { get { return "DateValue"; } }
        public static string dateTimeValue { get { return "DateTimeValue"; } }
        public static string response { get { return "Response"; } }
        public static string overview { get { return "Overview"; } }
        /// <summary>
        /// This pattern has no fractional seconds and no zone offset.
        /// </summary>
        public static string stringToUTCDateTimeFormat { get { return "yyyy-MM-ddTHH:mm:ss"; } }
        public static string PackageCode { get { return "interface-framework"; } }

        /// <summary>
        /// Wrapper to add number of decimals exceptions; extensions fill the map.
        /// </summary>
        /// <returns>
        /// A <c>Map</c> of exception keys to numbers of decimals.
        /// </returns>
        public static Map numberOfDecimalExceptions()
        {
            // Each call returns a new map keyed by string with integer values. As shown it is
            // always empty, so any entries have to be added by whatever wraps this method.
            return new Map(Types.String, Types.Integer);
        }

        /// <summary>
        /// Wrapper to return a key value of a specific table and field
        /// </summary>
        /// <param name="_tableId">
        /// A <c>Integer</c> of the table id.
        /// </param>
        /// <param name="_fieldId">
        /// A <c>Integer</c> of the field id.
        /// </param>
        /// <returns>
        /// A <c>string</c> of key value pair connecting a table and field
        /// </returns>
        public static string numberOfDecimalsExceptionsKey(int _tableId, int _fieldId)
        {
            // Keys join the table id and field id with a pipe, so table 100, field 5 gives
            // "100|5". Entries in the exceptions map must be keyed in this same form to match.
            return PredefinedFunctions.strfmt("%1|%2", new object[] { _tableId, _fieldId });
        }
    }
}
