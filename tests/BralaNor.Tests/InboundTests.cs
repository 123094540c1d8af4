/*
 * Sends order requests built by Requests.Order to the service's process command and checks what
 * gets stored. The checks cover the message header, the order content and its lines, and how
 * sequence numbers come from the number sequence. They also cover the licence stop for a
 * synchronous message, refusals of malformed input that must leave every table empty, and a round
 * trip that feeds the example request written for a stored message back in as a new request.
 */
using System;
using System.Linq;
using Dynamics.AX.Application;
using Dynamics.AX.Application.ExtensibleEnumValues;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

namespace BralaNor.Tests
{
    public class InboundTests : ServerTest
    {
        /// <summary>
        /// Each body goes to a file named by a new GUID, so several receives in one test never
        /// overwrite each other. Returns the service's answer text.
        /// </summary>
        private string Receive(string body) => this.Run("service SMRIFService process " + this.WriteFile(Guid.NewGuid() + ".json", body));

        [Fact]
        public void ReceivesAnAsynchronousMessageWithItsContent()
        {
            string answer = this.Receive(Requests.Order());

            SMRIFMessage message = Rows<SMRIFMessage>().Single();
            // The answer carries the stored message's RecId and Success 1.
            Assert.Contains($"\"MessageRecId\":{message.RecId},\"Success\":1", answer);
            // An asynchronous request is stored as an inbound message and left NotProcessed.
            Assert.Equal((SMRIFDirections.Inbound, SMRIFProcessStatusses.NotProcessed, SMRIFMessageTypes_Example_Values.ExampleOrder), (message.Direction, message.Status, message.Type));
            Assert.Equal(("CRM", "SO-1", 7L), (message.SenderSystem, message.Reference, message.SequenceNumber));
            Assert.Equal(new DateTime(2024, 5, 1, 10, 0, 0), message.SenderCreatedDateTime.Value);
            ExampleOrderContent content = Rows<ExampleOrderContent>().Single();
            Assert.Equal((message.RecId, "C-100", NoYes.Yes), (content.Message, content.CustomerAccount, content.Urgent));
            // Lines are matched to their order by OrderContent. The quantities come back as
            // decimals 2.5 and 3.
            Assert.Equal(new[] { ("A1", 2.5m), ("B2", 3m) }, Rows<ExampleOrderLineContent>().Where(l => l.OrderContent == content.RecId).Select(l => (l.ItemId, l.Qty)));
        }

        [Fact]
        public void TakesTheSequenceNumberFromTheNumberSequence()
        {
            // Sequence 0 without a number sequence is refused before anything is stored.
            Assert.Contains("is not set up with a number sequence", this.Receive(Requests.Order(sequence: 0)));
            Assert.Empty(Rows<SMRIFMessage>());

            this.SetUpSequence();
            // With the number sequence set up, a sequence of 0 and a missing sequence are treated
            // alike: both draw the next number, giving 1 and then 2.
            this.Receive(Requests.Order(sequence: 0));
            this.Receive(Requests.Order(sequence: null));
            Assert.Equal(new[] { 1L, 2L }, Rows<SMRIFMessage>().Select(m => m.SequenceNumber));
        }

        [Fact]
        public void ASynchronousMessageIsStoredThenStopsAtTheLicenceCheck()
        {
            // Synchronous processing stores the message and its content first. The licence refusal
            // then appears in the answer without removing them, and the message stays
            // NotProcessed.
            string answer = this.Receive(Requests.Order(processType: "Synchronous"));

            Assert.Contains("There is no valid licence for package interface-framework.", answer);
            Assert.Equal(SMRIFProcessStatusses.NotProcessed, Rows<SMRIFMessage>().Single().Status);
            Assert.Single(Rows<ExampleOrderContent>());
        }

        /// <summary>
        /// Each case breaks one part of an otherwise valid request. The cases are a wrong content
        /// key, an unknown field, an enum value without a dot, an unknown enum, an unknown symbol,
        /// and an unknown message type.
        /// </summary>
        [Theory]
        [InlineData("Contents", "OrderNumber", "NoYes.Yes", "SMRIFMessageTypes.ExampleOrder", "must have the key Content")]
        [InlineData("Content", "OrderNo", "NoYes.Yes", "SMRIFMessageTypes.ExampleOrder", "Field OrderNo does not exist in table ExampleOrderContent.")]
        [InlineData("Content", "OrderNumber", "Yes", "SMRIFMessageTypes.ExampleOrder", "Enum value Yes is not of the form Enum.Symbol.")]
        [InlineData("Content", "OrderNumber", "NoYesX.Yes", "SMRIFMessageTypes.ExampleOrder", "Enum NoYesX does not exist.")]
        [InlineData("Content", "OrderNumber", "NoYes.Maybe", "SMRIFMessageTypes.ExampleOrder", "Symbol Maybe does not exist in enum NoYes.")]
        [InlineData("Content", "OrderNumber", "NoYes.Yes", "SMRIFMessageTypes.Bogus", "Symbol Bogus does not exist in enum SMRIFMessageTypes.")]
        public void RefusesInputItCannotStoreAndStoresNothing(string contentKey, string field, string urgent, string type, string refusal)
        {
            Assert.Contains(refusal, this.Receive(Requests.Order(contentKey: contentKey, orderField: field, urgent: urgent, type: type)));
            // Whatever part is refused, no message, content or line is left behind.
            Assert.Empty(Rows<SMRIFMessage>());
            Assert.Empty(Rows<ExampleOrderContent>());
            Assert.Empty(Rows<ExampleOrderLineContent>());
        }

        [Fact]
        public void TheExampleRequestOfAMessageCreatesTheSameMessage()
        {
            // The sequence is set up first. The comparison below leaves SequenceNumber out, so the
            // two messages may differ there.
            this.SetUpSequence();
            this.Receive(Requests.Order());
            SMRIFMessage first = Rows<SMRIFMessage>().Single();

            this.Run($"run ExampleShowRequestJson SMRIFMessage {first.RecId}");
            // The function is expected to write RecId.request.json to the test folder.
            string request = System.IO.File.ReadAllText(System.IO.Path.Combine(this.Folder, first.RecId + ".request.json"));
            // Parsing checks only that the file is valid JSON, since JsonDocument.Parse throws
            // otherwise. The document is disposed straight away.
            System.Text.Json.JsonDocument.Parse(request).Dispose();
            this.Receive(request);

            SMRIFMessage second = Rows<SMRIFMessage>().Single(m => m.RecId != first.RecId);
            Assert.Equal((first.Type, first.ProcessType, first.Reference, first.SenderSystem, first.UserName, first.SenderCreatedDateTime),
                (second.Type, second.ProcessType, second.Reference, second.SenderSystem, second.UserName, second.SenderCreatedDateTime));
            var contents = Rows<ExampleOrderContent>();
            // Relies on Rows returning the first message's content before the second's.
            Assert.Equal(contents[0].CustomerAccount, contents[1].CustomerAccount);
            Assert.Equal(Rows<ExampleOrderLineContent>().Where(l => l.OrderContent == contents[0].RecId).Select(l => (l.ItemId, l.Qty)),
                Rows<ExampleOrderLineContent>().Where(l => l.OrderContent == contents[1].RecId).Select(l => (l.ItemId, l.Qty)));
        }
    }
}
