/*
 * Deletes, in one transaction, every log row whose message ID equals the current message's RecId.
 */
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public partial class SMRIFMessageValidate
    {
        private const int EqualsOperator = 18;

        private void removeLogs()
        {
            SMRIFMessageLog log;

            log = new SMRIFMessageLog();

            PredefinedFunctions.ttsbegin();
            // The query on the log buffer is narrowed by the equality expression below, and every
            // match is then deleted.
            log.Find(log.__tablehandle());
            PredefinedFunctions.Where(
                (exprNode)PredefinedFunctions.newBinNode(
                    (exprNode)PredefinedFunctions.newFieldExpr(log, SMRIFMessageLog.__k_Message_ID),
                    new valueNode(message.RecId),
                    EqualsOperator),
                log);
            // Reads the message field, so that field must be set before this method is called.
            log.DeleteAll();
            PredefinedFunctions.ttscommit();
        }
    }
}
