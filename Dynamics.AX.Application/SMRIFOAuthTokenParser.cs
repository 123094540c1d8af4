/*
 * Builds a token from the JSON an OAuth token endpoint returns. It requires an access token and
 * turns the expiry into a UTC date-time.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    [CompilerType(CompilerElementType.Class)]
    public sealed class SMRIFOAuthTokenParser : XppObjectBase
    {
        private static readonly int classId = PredefinedFunctions.ClassName2Id("SMRIFOAuthTokenParser");

        public override int handle()
        {
            return classId;
        }

        /// <summary>
        /// Reads the token endpoint's answer (token_type, access_token, expires_on in seconds since 1970) into a token.
        /// </summary>
        public static SMRIFOAuthToken parse(string _configurationId, string _response)
        {
            SMRIFJsonDeserializer deserializer = SMRIFJsonDeserializer.loadJson(_response);
            string accessToken = CastHelper.ObjectToString(deserializer.getValue("access_token"));
            // Only access_token is required here; a missing or empty one raises the labelled error
            // naming the configuration.
            if (string.IsNullOrEmpty(accessToken))
            {
                throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(LabelHelper.GetLabel("SMRIF", "SMRIF110"), _configurationId)));
            }
            // expires_on is counted in seconds from midnight at the start of 1970; for example,
            // 3600 gives one o'clock that day.
            utcdatetime expiresOn = DateTimeUtil.addSeconds(DateTimeUtil.newDateTime(new Date { DateValue = new System.DateTime(1970, 1, 1) }, 0), CastHelper.ObjectToInt64(deserializer.getValue("expires_on")));
            return SMRIFOAuthToken.construct(CastHelper.ObjectToString(deserializer.getValue("token_type")), accessToken, expiresOn);
        }
    }
}
