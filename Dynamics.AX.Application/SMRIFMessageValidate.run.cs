/*
 * Validates a message in two transactional stages and records the outcome through its type:
 * failed, pending or validated. The company check runs first in the current company. If it fails,
 * the message is marked failed and nothing else runs. Field checks, pre-validation and the main
 * validation then run under the message's own company. Each stage rolls back its transaction on
 * any exception.
 */
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public partial class SMRIFMessageValidate
    {
        /// <param name="_message">
        /// A parameter of type <c>SMRIFMessage</c>.
        /// </param>
        private void run(SMRIFMessage _message)
        {
            bool validateResult = true;

            // removeLogs reads this field, so it has to be assigned before that call.
            message = _message;

            this.removeLogs();

            try
            {
                PredefinedFunctions.ttsbegin();
                // Marks the first infolog line this step adds; the same value is passed to
                // setFailed or setPending.
                start = Global.infologLine() + 1;
                if (!message.type().validateCompany())
                {
                    throw XppExceptions.Throw((int)Exception.Error);
                }
                PredefinedFunctions.ttscommit();
            }
            catch (System.Exception)
            {
                PredefinedFunctions.ttsabort();
                message.type().setFailed(start);
                return;
            }

            // All later checks and status updates run with the message's company as the current
            // company.
            using (PredefinedFunctions.changecompany(message.Company))
            {
                try
                {
                    PredefinedFunctions.ttsbegin();
                    start = Global.infologLine() + 1;
                    if (!message.type().validateMessageSpecificFields())
                    {
                        throw XppExceptions.Throw((int)Exception.Error);
                    }
                    // The flag is false only while preValidate runs, so a failure there marks the
                    // message pending rather than failed.
                    validateResult = false;
                    if (!message.type().preValidate())
                    {
                        throw XppExceptions.Throw((int)Exception.Error);
                    }
                    validateResult = true;
                    if (!message.type().validate())
                    {
                        throw XppExceptions.Throw((int)Exception.Error);
                    }
                    message.type().setValidated();
                    PredefinedFunctions.ttscommit();
                }
                catch (System.Exception)
                {
                    PredefinedFunctions.ttsabort();
                    // For example, a false result from validateMessageSpecificFields or validate
                    // leaves the flag true and gives setFailed, while a false result from
                    // preValidate gives setPending.
                    if (validateResult)
                    {
                        message.type().setFailed(start);
                    }
                    else
                    {
                        message.type().setPending(start);
                    }
                }
            }
        }
    }
}
