/*
 * Posts the token request of a configuration and returns the body text. A failure status or an
 * HTTP transport error becomes an X++ error.
 */
namespace Dynamics.AX.Application
{
    using System.Net.Http;
    using Microsoft.Dynamics.Ax.Xpp;

    public sealed partial class SMRIFOAuthTokenRequest
    {
        /// <summary>
        /// Posts the client credentials to the token endpoint of the configuration and returns the answer.
        /// </summary>
        private string sendTokenRequest()
        {
            string answer;
            try
            {
                HttpResponseMessage response = httpClient.PostAsync(configuration.TokenEndpoint, this.requestBody()).GetAwaiter().GetResult();
                // The body is read before the status check, so the error for a failure status can
                // include the endpoint's answer.
                answer = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                if (!response.IsSuccessStatusCode)
                {
                    // This X++ exception is not an HttpRequestException, so the catch below lets
                    // it pass unchanged.
                    throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(LabelHelper.GetLabel("SMRIF", "SMRIF53"), (int)response.StatusCode, answer)));
                }
            }
            catch (HttpRequestException exception)
            {
                throw XppExceptions.Throw((int)Global.error(exception.Message));
            }
            finally
            {
                // dispose runs whether the request succeeds or throws.
                this.dispose();
            }
            return answer;
        }
    }
}
