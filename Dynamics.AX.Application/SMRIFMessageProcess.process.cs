/*
 * Runs a message's type-specific processing and records the outcome on the message. On success, an
 * inbound message first gets a success response and then the message is set processed. If an
 * exception is caught, the message is set failed. The try prefix, try block level and retry count
 * are saved before the work and restored in the finally.
 */
using System;
using Microsoft.Dynamics.Ax.Xpp;
namespace Dynamics.AX.Application
{
    public partial class SMRIFMessageProcess
    {
        /// <summary>
        /// Processes the message by its type: on success the message is set to processed (an inbound message gets its
        /// success response), on an error it is set to failed with the infolog lines of the run.
        /// </summary>
        private void process()
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFMessageProcess.xpp",
                    @"Dynamics.AX.Application.SMRIFMessageProcess::process",70U);
                // First infolog line this run can add, handed to setFailed; for example, 12 lines
                // already logged give 13.
                int start = Global.infologLine() + 1;
                SMRIFAbstractMessageType messageType = this.message.type();
                int retryCount = PredefinedFunctions.SwapOutRetryCount();
                IntPtr tryPrefix = default(IntPtr);
                int tryStartLevel = PredefinedFunctions.TryStart(ref tryPrefix);
                int tryBlockLevel = 0;
                try
                {
                    tryBlockLevel = PredefinedFunctions.TryBlockLevelCount();
                    try
                    {
                        PredefinedFunctions.EnterTryBlock();
                        messageType.process();
                        // The response is created before setProcessed, so if creating it throws,
                        // the message is never set processed and the catch sets it failed.
                        if (this.message.Direction == SMRIFDirections.Inbound)
                        {
                            this.createResponse();
                        }
                        messageType.setProcessed();
                    }
                    catch (System.Exception)
                    {
                        // Restores the try depth, then rolls back the open transaction. This
                        // undoes the message type's partial work and any response changes made in
                        // this run.
                        PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                        PredefinedFunctions.ttsabort();
                        // When TryStart reported a nonzero level, the exception is rethrown to the
                        // enclosing handler instead of failing the message here.
                        if (tryStartLevel != 0)
                        {
                            throw;
                        }
                        this.setFailed(start);
                    }
                }
                finally
                {
                    PredefinedFunctions.delprefix(tryPrefix);
                    PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                    PredefinedFunctions.ReplaceRetryCount(retryCount);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFMessageProcess.xpp",
                    @"Dynamics.AX.Application.SMRIFMessageProcess::process",70U);
            }
        }

        /// <summary>
        /// Replaces the response of the inbound message by a success response.
        /// </summary>
        private void createResponse()
        {
            SMRIFResponse response = new SMRIFResponse();
            PredefinedFunctions.ttsbegin();
            response.Find(response.__tablehandle());
            // Deletes every earlier response row whose Message_ID is compared with this message's
            // RecId, so the message is left with only the new response.
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(response, SMRIFResponse.__k_Message_ID), new valueNode(this.message.RecId), 18), response);
            response.DeleteAll();
            response.Initvalue();
            response.initFromMessage(this.message);
            response.Success = NoYes.Yes;
            // An invalid response throws while the transaction is still open; the ttsabort in
            // process's catch then rolls it back, so the deleted rows return.
            if (!response.Validatewrite())
            {
                throw XppExceptions.Throw((int)Microsoft.Dynamics.Ax.Xpp.Exception.Error);
            }
            response.Insert();
            PredefinedFunctions.ttscommit();
        }
    }
}
