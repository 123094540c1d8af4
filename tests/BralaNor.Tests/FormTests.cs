/*
 * Tests the message form, its action menu items and the functions that show a message's detail or
 * response or download its JSON. Messages are created by sending order requests to the service
 * command. The message form's init is expected to throw at the licence check;
 * MessageFormBehindTheLicenceCheck keeps the form object and runs it so that its data sources hold
 * rows. RunOnMarkedRows then marks rows on the message data source and passes its cursor in Args
 * to a MenuFunction, and the tests read statuses back from the table. ParametersFormTests checks
 * that the parameters form shows only the fields of the chosen connection types.
 */
using System;
using System.Linq;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

namespace BralaNor.Tests
{
    public class FormTests : ServerTest
    {
        /// <summary>
        /// Sends an order request with the given sequence number and returns the stored message
        /// whose SequenceNumber matches. Within one test each call needs a different sequence, or
        /// Single fails.
        /// </summary>
        private SMRIFMessage Receive(long sequence)
        {
            this.Run("service SMRIFService process " + this.WriteFile(sequence + ".json", Requests.Order(sequence: sequence)));
            return Rows<SMRIFMessage>().Single(m => m.SequenceNumber == sequence);
        }

        /// <summary>The message form as it stands after its init met the licence refusal: its data sources, queried.</summary>
        private static Dynamics.AX.Application.Forms.SMRIFMessage MessageFormBehindTheLicenceCheck()
        {
            var form = new Dynamics.AX.Application.Forms.SMRIFMessage(new Args("SMRIFMessage"));
            // The licence checker in this setup refuses every package, so init must throw an
            // XppException. The form object is still kept and run.
            Assert.Throws<XppException>(() => form.init());
            form.run();
            return form;
        }

        /// <summary>
        /// Marks each RecId on the data source, then hands the data source's cursor to the action
        /// menu item through Args.record. The menu item is expected to act on the marked rows only.
        /// </summary>
        private static void RunOnMarkedRows(string menuItem, FormDataSource messages, params long[] marked)
        {
            foreach (long recId in marked) messages.mark(recId);
            var args = new Args(menuItem);
            args.record(messages.cursor());
            new MenuFunction(menuItem, MenuItemType.Action).run(args);
        }

        /// <summary>
        /// Reads the row again by RecId, because the buffer passed in still holds the status it had
        /// when it was received.
        /// </summary>
        private static SMRIFProcessStatusses Status(SMRIFMessage m) => Rows<SMRIFMessage>().Single(x => x.RecId == m.RecId).Status;

        [Fact]
        public void BrowsesMessagesWithTheirLogLinesAndDetail()
        {
            // Two messages, sequence 7 and 8; only the first gets a log line.
            SMRIFMessage first = this.Receive(7), second = this.Receive(8);
            new SMRIFMessageLog { Message = first.RecId, Text = "line of the first" }.Insert();
            // Opening the form from the console reports the licence refusal in its output.
            Assert.Contains("There is no valid licence", this.Run("form SMRIFMessage"));

            var form = MessageFormBehindTheLicenceCheck();
            FormDataSource messages = form.SMRIFMessage_ds, log = form.SMRIFMessageLog_ds;
            // The data source lists the later message (8) before the earlier one (7).
            Assert.Equal(new[] { second.RecId, first.RecId }, messages.Rows.Select(r => r.RecId));
            // The log data source shows nothing until a message is current.
            Assert.Empty(log.Rows);
            messages.positionToRecord(first);
            // After positioning on the first message, the log shows only that message's line.
            Assert.Equal("line of the first", ((SMRIFMessageLog)log.Rows.Single()).Text);

            FormRun opened = null;
            // The hook captures whichever form the jump opens. For an ExampleOrder message the
            // jump from the RecId field opens ExampleOrderContent, filtered to that message.
            FormRun.Opened = f => opened = f;
            messages.@object(Metadata.RecIdField).jumpRef();
            Assert.Equal("ExampleOrderContent", opened.GetType().Name);
            Assert.Equal(first.RecId, ((ExampleOrderContent)opened.DataSources[0].Rows.Single()).Message);
        }

        [Fact]
        public void CancelsTheMarkedMessagesButNotASucceededOne()
        {
            SMRIFMessage a = this.Receive(1), b = this.Receive(2), done = this.Receive(3);
            // Marks the third message Succeeded through the console before the form is opened.
            this.Run($"update SMRIFMessage {done.RecId} Status=Succeeded");
            var form = MessageFormBehindTheLicenceCheck();

            RunOnMarkedRows("SMRIFMessageCancel", form.SMRIFMessage_ds, a.RecId, b.RecId);
            // Both marked messages become Cancelled, and the action also sets StatusDateTime.
            Assert.Equal(new[] { SMRIFProcessStatusses.Cancelled, SMRIFProcessStatusses.Cancelled }, new[] { Status(a), Status(b) });
            Assert.False(Rows<SMRIFMessage>().Single(m => m.RecId == a.RecId).StatusDateTime.IsNull);

            form.run();
            // Cancelling a Succeeded message throws. The reason is left as the last warning in the
            // infolog, and the status stays Succeeded.
            Assert.Throws<XppException>(() => RunOnMarkedRows("SMRIFMessageCancel", form.SMRIFMessage_ds, done.RecId));
            Assert.Equal("A message with status Succeeded cannot be cancelled.", Info.Current.lastText(Microsoft.Dynamics.Ax.Xpp.Exception.Warning));
            Assert.Equal(SMRIFProcessStatusses.Succeeded, Status(done));
        }

        [Fact]
        public void SetsTheMarkedMessagesNotProcessedButNotAnExecutingOne()
        {
            SMRIFMessage failed = this.Receive(1), running = this.Receive(2);
            // One message is Failed and one is Executing.
            this.Run($"update SMRIFMessage {failed.RecId} Status=Failed", $"update SMRIFMessage {running.RecId} Status=Executing");
            var form = MessageFormBehindTheLicenceCheck();

            RunOnMarkedRows("SMRIFMessageSetNotProcessed", form.SMRIFMessage_ds, failed.RecId);
            // A Failed message can be set back to NotProcessed.
            Assert.Equal(SMRIFProcessStatusses.NotProcessed, Status(failed));

            form.run();
            // An Executing message is refused with a warning and keeps its status.
            Assert.Throws<XppException>(() => RunOnMarkedRows("SMRIFMessageSetNotProcessed", form.SMRIFMessage_ds, running.RecId));
            Assert.Equal("A message that is being processed cannot be set to not processed.", Info.Current.lastText(Microsoft.Dynamics.Ax.Xpp.Exception.Warning));
            Assert.Equal(SMRIFProcessStatusses.Executing, Status(running));
        }

        [Fact]
        public void ShowsTheDetailOfAMessage()
        {
            SMRIFMessage message = this.Receive(7);
            // The console runs the menu item with the message as its record.
            string shown = this.Run($"run SMRIFMessageShowDetail SMRIFMessage {message.RecId}");
            Assert.Contains("Form ExampleOrderContent opened", shown);
            // The second data source of the opened form holds two rows, the two order lines (A1
            // and B2) that Requests.Order sends, as ReceivesAnAsynchronousMessageWithItsContent
            // checks.
            Assert.Equal(2, this.Console.Form.DataSources[1].Rows.Count);
            // Run without a record, the function reports that it got none.
            Assert.Contains("SMRIFMessageShowDetail: no record was handed to this function.", this.Run("run SMRIFMessageShowDetail"));
        }

        [Fact]
        public void ShowsTheResponseOfAMessageOnly()
        {
            SMRIFMessage answered = this.Receive(1), other = this.Receive(2);
            // Before any SMRIFResponse rows exist, the function only reports that there is none.
            Assert.Contains("There is no response for this message.", this.Run($"run SMRIFMessageShowResponse SMRIFMessage {answered.RecId}"));
            // Each of the two messages gets a response row, so the check below proves the opened
            // form is filtered to the chosen message.
            foreach (SMRIFMessage m in new[] { answered, other })
            {
                var response = new SMRIFResponse();
                response.initFromMessage(m);
                response.Insert();
            }

            Assert.Contains("Form SMRIFResponse opened", this.Run($"run SMRIFMessageShowResponse SMRIFMessage {answered.RecId}"));
            Assert.Equal(answered.RecId, ((SMRIFResponse)this.Console.Form.DataSources[0].Rows.Single()).Message);
        }

        [Fact]
        public void DownloadsOnlyTheJsonOfAnOutboundMessage()
        {
            SMRIFMessage inbound = this.Receive(7);
            // A received order is inbound, so the download is refused. The test also checks that
            // no RecId.json file was written to the test folder.
            Assert.Contains("Only the JSON of an outbound message can be downloaded.", this.Run($"run SMRIFDownloadOutboundJSON SMRIFMessage {inbound.RecId}"));
            Assert.False(System.IO.File.Exists(System.IO.Path.Combine(this.Folder, inbound.RecId + ".json")));
        }

        [Fact]
        public void BrowsesTheOutboundQueue()
        {
            // Two queue rows in different record and transfer states, inserted through the
            // console.
            this.Run("insert SMRIFOutboundEntityQueue Reference=C-1 RecordState=Create TransferState=ToTransfer",
                "insert SMRIFOutboundEntityQueue Reference=C-2 RecordState=Delete TransferState=Transferred");
            string shown = this.Run("form SMRIFOutboundEntityQueue");
            Assert.Contains("C-1", shown);
            Assert.Contains("Transferred", shown);
            // The queue form shows both rows, with no filter on their states.
            Assert.Equal(2, this.Console.Form.DataSources[0].Rows.Count);
        }
    }
}

namespace BralaNor.Tests
{
    public class ParametersFormTests : ServerTest
    {
        [Fact]
        public void TheParametersFormShowsTheFieldsOfTheChosenConnectionTypes()
        {
            // After the form opens there is exactly one parameters row. Because the default async
            // connection type is DirectConnection (see the parameters export test), the direct
            // endpoint field is shown and the Service Bus topic field is not.
            string opened = this.Run("form SMRIFGlobalParameters");
            Assert.Single(Rows<SMRIFGlobalParameters>());
            Assert.Contains("Unique number of the messages of the interface framework", opened);
            Assert.Contains("OutAsyncDirectConnectionEndpoint", opened);
            Assert.DoesNotContain("OutAsyncAzureServiceBusTopic", opened);

            // Changes the async connection type on the open form, then shows the form again.
            string shown = this.Run("set SMRIFGlobalParameters OutAsyncConnectionType=AzureServiceBus", "show SMRIFGlobalParameters");

            Assert.Equal(SMRIFOutboundConnectionTypes.AzureServiceBus, SMRIFGlobalParameters.find().OutAsyncConnectionType);
            Assert.Contains("OutAsyncAzureServiceBusTopic", shown);
            // The async side now shows the Service Bus topic and hides both the direct endpoint
            // and the OAuth configuration. The sync side still shows its direct endpoint, so each
            // side's fields follow only its own connection type.
            Assert.DoesNotContain("OutAsyncDirectConnectionEndpoint", shown);
            Assert.DoesNotContain("OutAsyncOAuthConfig", shown);
            Assert.Contains("OutSyncDirectConnectionEndpoint", shown);
        }
    }
}
