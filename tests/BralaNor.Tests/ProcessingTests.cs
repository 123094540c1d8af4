/*
 * Drives message intake and processing end to end through the server console. Each test feeds an
 * example order request to the SMRIFService process command via Receive. It then runs processing,
 * validation, a batch controller or cleanup and checks the stored rows. The console's process
 * command stops at a licence check, so ProcessBehindTheLicenceCheck calls the non-public run
 * method by reflection to reach the logic behind it. Message rows are re-read by RecId before
 * asserting, so the checks see what was stored rather than the buffer the test holds.
 */
using System;
using System.Linq;
using System.Reflection;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

namespace BralaNor.Tests
{
    public class ProcessingTests : ServerTest
    {
        /// <summary>
        /// Writes the request to a file named after the sequence number and hands its path to the
        /// service command. It then returns the one stored message with that sequence. Single
        /// throws if the service stored none or several, so tests that receive more than once use
        /// distinct sequence numbers.
        /// </summary>
        private SMRIFMessage Receive(long sequence, string customer = "C-100", string conversation = "")
        {
            this.Run("service SMRIFService process " + this.WriteFile(sequence + ".json", Requests.Order(sequence: sequence, customer: customer, conversation: conversation)));
            return Rows<SMRIFMessage>().Single(m => m.SequenceNumber == sequence);
        }

        /// <summary>What SMRIFMessageProcess.main does after its licence check.</summary>
        private static void ProcessBehindTheLicenceCheck(SMRIFMessage message, bool allowCustom = false)
            => Reflect.Invoke(typeof(SMRIFMessageProcess).GetMethod("run", BindingFlags.NonPublic | BindingFlags.Instance), new SMRIFMessageProcess(), new object[] { message, allowCustom, false });

        private static SMRIFMessage Reread(SMRIFMessage m) => Rows<SMRIFMessage>().Single(x => x.RecId == m.RecId);

        [Fact]
        public void ProcessesOneMessage()
        {
            SMRIFMessage message = this.Receive(7);
            // Through the console the process command only reports the missing licence and leaves
            // the status at NotProcessed.
            Assert.Contains("There is no valid licence", this.Run($"run SMRIFMessageProcess SMRIFMessage {message.RecId}"));
            Assert.Equal(SMRIFProcessStatusses.NotProcessed, Reread(message).Status);

            ProcessBehindTheLicenceCheck(message);

            Assert.Equal(SMRIFProcessStatusses.Succeeded, Reread(message).Status);
            ExampleOrder order = Rows<ExampleOrder>().Single();
            // Expected values come from Requests.Order: order SO-1 for customer C-100 with two
            // lines whose quantities, 2.5 and 3, add up to 5.5.
            Assert.Equal(("SO-1", "C-100", 2, 5.5m), (order.OrderNumber, order.CustomerAccount, order.Lines, order.TotalQty));
            Assert.Equal(NoYes.Yes, SMRIFResponse.findMessage(message.RecId).Success);
        }

        [Fact]
        public void AMessageWhoseContentTheTypeRejectsEndsFailed()
        {
            // An empty customer account makes the example order type reject the content. The same
            // text then appears in the log and in the response, and no order is written.
            SMRIFMessage message = this.Receive(7, customer: "");

            ProcessBehindTheLicenceCheck(message);

            Assert.Equal(SMRIFProcessStatusses.Failed, Reread(message).Status);
            Assert.Empty(Rows<ExampleOrder>());
            Assert.Equal("Order SO-1 has no customer account.", Rows<SMRIFMessageLog>().Single(l => l.Message == message.RecId).Text);
            SMRIFResponse response = SMRIFResponse.findMessage(message.RecId);
            Assert.Equal((NoYes.No, "Order SO-1 has no customer account."), (response.Success, response.ErrorMessage));
        }

        [Fact]
        public void CustomLogicIsProcessedOnlyWhereTheCallerAllowsIt()
        {
            SMRIFMessage message = this.Receive(7);
            // Saved with doUpdate so the stored row carries Custom logic, not only this buffer.
            message.ProcessLogic = Dynamics.AX.Application.ExtensibleEnumValues.SMRIFProcessLogicOptions_Values.Custom;
            message.doUpdate();

            // Without allowCustom the run throws and leaves a warning about custom processing
            // logic. With allowCustom the same message then processes to Succeeded.
            Assert.Throws<XppException>(() => ProcessBehindTheLicenceCheck(message));
            Assert.Contains("custom processing logic", Info.Current.lastText(Microsoft.Dynamics.Ax.Xpp.Exception.Warning));

            ProcessBehindTheLicenceCheck(message, allowCustom: true);
            Assert.Equal(SMRIFProcessStatusses.Succeeded, Reread(message).Status);
        }

        [Fact]
        public void ValidatesAMessage()
        {
            SMRIFMessage message = this.Receive(7);
            this.Run($"run SMRIFMessageValidate SMRIFMessage {message.RecId}");
            Assert.Equal(SMRIFProcessStatusses.Validated, Reread(message).Status);
        }

        [Theory]
        [InlineData("SequenceNumber=0", "The message has no sequence number.")]
        [InlineData("ProcessType=None", "The message has no process type.")]
        [InlineData("Company=xyz", "Company xyz does not exist.")]
        [InlineData("Status=Succeeded", "A message with status Succeeded cannot be processed again.")]
        [InlineData("Status=Cancelled", "A message with status Cancelled cannot be processed again.")]
        public void ValidationFailsAMessageWithTheReasonInItsLog(string change, string reason)
        {
            SMRIFMessage message = this.Receive(7);
            // The assertion below accepts only the reason, possibly repeated, among the message's
            // log texts. So this earlier line must be gone after validation.
            new SMRIFMessageLog { Message = message.RecId, Text = "an old line" }.Insert();
            // Each case either makes one field invalid (for example SequenceNumber=0, or company
            // xyz, which does not exist) or sets a final status that forbids processing again.
            this.Run($"update SMRIFMessage {message.RecId} {change}");

            this.Run($"run SMRIFMessageValidate SMRIFMessage {message.RecId}");

            Assert.Equal(SMRIFProcessStatusses.Failed, Reread(message).Status);
            Assert.Equal(new[] { reason }, Rows<SMRIFMessageLog>().Where(l => l.Message == message.RecId).Select(l => l.Text).Distinct());
        }

        [Fact]
        public void TheBatchPicksTheWaitingMessagesAndStopsAtTheLicenceCheck()
        {
            SMRIFMessage waiting = this.Receive(7), failed = this.Receive(8), done = this.Receive(9);
            // Two commands in one Run make message 8 Failed and message 9 Succeeded, leaving only
            // 7 waiting.
            this.Run($"update SMRIFMessage {failed.RecId} Status=Failed", $"update SMRIFMessage {done.RecId} Status=Succeeded");

            string output = this.Run("run SMRIFMessageProcessController");

            // The whole batch run prints the licence message exactly once.
            Assert.Single(output.Split('\n'), l => l.Contains("There is no valid licence"));
            // A fresh controller's data contract exposes the query the batch uses. Walking it must
            // yield the waiting message and nothing else, so the Failed and Succeeded rows are
            // left out.
            var contract = (SMRIFMessageProcessDataContract)((SysOperationServiceController)Reflect.New(typeof(SMRIFMessageProcessController))).getDataContractObject();
            var run = new QueryRun(contract.getQuery());
            Assert.True(run.next());
            Assert.Equal(waiting.RecId, run.get(SMRIFMessage.__k_SMRIFMessageId).RecId);
            Assert.False(run.next());
        }

        [Fact]
        public void TheParallelJobFansMessagesOutOverBatchTasks()
        {
            SMRIFGlobalParameters parameters = SMRIFGlobalParameters.find();
            // With two messages per thread, messages 1 and 2 share one thread and message 3 gets
            // another. Messages 4 and 5 share conversation conv and go to their own task.
            this.Run($"update SMRIFGlobalParameters {parameters.RecId} MaxMessagesPerThread=2");
            SMRIFMessage[] single = { this.Receive(1), this.Receive(2), this.Receive(3) };
            this.Receive(4, conversation: "conv"); this.Receive(5, conversation: "conv");

            string output = this.Run("run SMRIFMessageParallelProcessController");

            Guid[] threads = single.Select(m => Reread(m).BatchProcessingThreadId).ToArray();
            Assert.Equal(threads[0], threads[1]);
            Assert.NotEqual(threads[1], threads[2]);
            Batch[] tasks = Rows<Batch>();
            Assert.Equal(new[] { "Process messages in parallel", "Process messages of conversation conv" }, tasks.Take(2).Select(t => t.Caption));
            // The first task, the parallel job itself, finishes and the next three end in Error.
            // The three licence messages counted below match those three tasks.
            Assert.Equal(new[] { BatchStatus.Finished, BatchStatus.Error, BatchStatus.Error, BatchStatus.Error }, tasks.Take(4).Select(t => t.Status));
            // Every task after the first must depend on it through a batch constraint.
            Assert.Equal(tasks.Length - 1, Rows<BatchConstraints>().Count(c => c.DependsOnBatchId == tasks[0].RecId));
            Assert.Equal(3, output.Split('\n').Count(l => l.Contains("There is no valid licence")));
        }

        [Fact]
        public void AConversationTaskTakesTenMessagesThatAreNotRunningOrDone()
        {
            // X++ list of the RecIds handed to the conversation controller, in the order they were
            // received.
            var ids = new List(Types.Int64);
            for (int i = 1; i <= 11; i++) ids.addEnd(this.Receive(i, conversation: "conv").RecId);
            SMRIFMessage[] messages = Rows<SMRIFMessage>();
            // Messages 1, 2 and 3 become Succeeded, Executing and Failed; this relies on Rows
            // returning them in insertion order.
            this.Run($"update SMRIFMessage {messages[0].RecId} Status=Succeeded", $"update SMRIFMessage {messages[1].RecId} Status=Executing", $"update SMRIFMessage {messages[2].RecId} Status=Failed");

            SMRIFMessageProcessController controller = SMRIFMessageProcessController.constructForConversation("conv", ids);

            var run = new QueryRun(((SMRIFMessageProcessDataContract)controller.getDataContractObject()).getQuery());
            var picked = new System.Collections.Generic.List<long>();
            while (run.next()) picked.Add(run.get(SMRIFMessage.__k_SMRIFMessageId).RecId);
            // The expected picks are indexes 2 to 9: eight of the first ten. The Failed message
            // stays in, while the Succeeded and Executing ones drop out. The eleventh stays out
            // even though it is waiting.
            Assert.Equal(messages.Skip(2).Take(8).Select(m => m.RecId), picked);
        }

        [Fact]
        public void CleansUpTheMessagesTheRangeSelects()
        {
            SMRIFMessage done = this.Receive(7), waiting = this.Receive(8);
            this.Run($"update SMRIFMessage {done.RecId} Status=Succeeded");

            // The Status=Succeeded range selects only message 7, so only message 8 survives the
            // cleanup.
            this.Run("run SysOperationServiceController SMRIFMessageCleanupService.cleanUp Status=Succeeded");

            Assert.Equal(new[] { waiting.RecId }, Rows<SMRIFMessage>().Select(m => m.RecId));
        }
    }
}
