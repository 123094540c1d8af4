/*
 * Tests the data entities for the global parameters and the direct-connection headers, both
 * through the console's entity import and export commands and by writing entity buffers directly.
 * Import and Export wrap those commands and return the console output or the exported CSV. The
 * results are read back through Rows<T>, the staging tables and find(). The asserted outcomes pin
 * down four behaviours: which key an entity write matches on, how a partial import merges into an
 * existing row, which defaults a new row takes, and that a refused CSV row is kept in staging with
 * status Error.
 */
using System.Linq;
using Dynamics.AX.Application;
using Dynamics.AX.Application.ExtensibleEnumValues;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

namespace BralaNor.Tests
{
    public class EntityTests : ServerTest
    {
        /// <summary>
        /// Import header for the parameters entity. Its column order differs from the export header
        /// checked in ExportsTheGlobalParameters, and the second import there sends only three
        /// columns, so the tests rely on the import matching columns by name.
        /// </summary>
        private const string ParametersHeader = "Key,Environment,SenderSystem,OutAsyncConnectionType,OutAsyncDirectConnectionEndpoint,OutSyncConnectionType," +
            "OutSyncAzureServiceBusConnectionString,OutSyncAzureServiceBusTopic,MaxMessagesPerThread,MaxThreadsForParallelProcessing\n";

        /// <summary>
        /// Also used as the expected export header in ExportsTheHeaders, so the header entity
        /// imports and exports its columns in this same order.
        /// </summary>
        private const string HeadersHeader = "ProcessTypeFilter,HeaderKey,HeaderValueType,HeaderValue,HeaderDynamicValueType\n";

        /// <summary>
        /// Writes the CSV text through WriteFile, passes the returned path to the import command
        /// and returns the console output. The tests search that output for "n of m rows imported"
        /// and for refusal texts.
        /// </summary>
        private string Import(string entity, string file, string text) => this.Run($"entity {entity} import {this.WriteFile(file, text)}");

        /// <summary>
        /// Always exports to the same out.csv in the test folder and reads it back, so each call
        /// replaces the previous export.
        /// </summary>
        private string Export(string entity)
        {
            this.Run($"entity {entity} export {System.IO.Path.Combine(this.Folder, "out.csv")}");
            return System.IO.File.ReadAllText(System.IO.Path.Combine(this.Folder, "out.csv"));
        }

        /// <summary>
        /// Gives one "HeaderKey:TransferStatus" string per staging row, e.g. "X-Bad:Error". The
        /// test compares these in the order Rows returns them, which it expects to be the import
        /// order.
        /// </summary>
        private string[] StagingStatuses() => Rows<SMRIFDirectConnectionHeaderKeyValueStaging>().Select(s => s.HeaderKey + ":" + s.TransferStatus).ToArray();

        [Fact]
        public void ImportsTheGlobalParametersThenUpdatesThem()
        {
            // One row with Key 0 that sets every column of the header. The tuples below check that
            // each value, including the enum names and the two counts 500 and 4, lands in its
            // field.
            Assert.Contains("1 of 1 rows imported", this.Import("SMRIFGlobalParametersEntity", "params.csv",
                ParametersHeader + "0,TEST,D365,DirectConnection,http://127.0.0.1:5000/in,AzureServiceBus,Endpoint=sb://bus/;SharedAccessKey=k,orders,500,4\n"));
            SMRIFGlobalParameters row = Rows<SMRIFGlobalParameters>().Single();
            Assert.Equal(("TEST", "D365", SMRIFOutboundConnectionTypes.DirectConnection, "http://127.0.0.1:5000/in"), (row.Environment, row.SenderSystem, row.OutAsyncConnectionType, row.OutAsyncDirectConnectionEndpoint));
            Assert.Equal((SMRIFOutboundConnectionTypes.AzureServiceBus, "Endpoint=sb://bus/;SharedAccessKey=k", "orders", 500, 4),
                (row.OutSyncConnectionType, row.OutSyncAzureServiceBusConnectionString, row.OutSyncAzureServiceBusTopic, row.MaxMessagesPerThread, row.MaxThreadsForParallelProcessing));
            SMRIFGlobalParametersStaging staged = Rows<SMRIFGlobalParametersStaging>().Single();
            // The expected staging values tie the definition group to the file name without its
            // extension ("params") and the execution id to that name plus "-1".
            Assert.Equal(("params", "params-1", DMFTransferStatus.Completed, "TEST"), (staged.DefinitionGroup, staged.ExecutionId, staged.TransferStatus, staged.Environment));

            // Second import with only Key, Environment and MaxThreadsForParallelProcessing.
            this.Import("SMRIFGlobalParametersEntity", "params2.csv", "Key,Environment,MaxThreadsForParallelProcessing\n0,PROD,2\n");
            SMRIFGlobalParameters updated = Rows<SMRIFGlobalParameters>().Single();
            // The same RecId comes back with Environment PROD and 2 threads, while SenderSystem
            // D365 and MaxMessagesPerThread 500 keep their values from the first import. An import
            // that names fewer columns therefore updates only those columns of the existing row
            // and does not replace it.
            Assert.Equal((row.RecId, "PROD", "D365", 500, 2), (updated.RecId, updated.Environment, updated.SenderSystem, updated.MaxMessagesPerThread, updated.MaxThreadsForParallelProcessing));
        }

        [Fact]
        public void ExportsTheGlobalParameters()
        {
            // Only four fields are given. The export still shows OutAsyncConnectionType
            // DirectConnection, MaxMessagesPerThread 1000 and MaxThreadsForParallelProcessing 8,
            // which are the table defaults also checked at the end of
            // EntityWritesFindTheirRecordByTheKeyAndStartFromTheTableDefaults.
            this.Run("insert SMRIFGlobalParameters Environment=TEST SenderSystem=D365 OutSyncConnectionType=AzureServiceBus OutSyncAzureServiceBusTopic=orders");

            // Carriage returns are removed from the export before comparing, so the check does not
            // depend on the line endings the exporter writes.
            Assert.Equal("Key,Environment,SenderSystem,OutAsyncAzureServiceBusConnectionString,OutAsyncAzureServiceBusTopic,OutAsyncConnectionType,OutAsyncDirectConnectionEndpoint," +
                "OutSyncAzureServiceBusConnectionString,OutSyncAzureServiceBusTopic,OutSyncConnectionType,OutSyncDirectConnectionEndpoint,MaxMessagesPerThread,MaxThreadsForParallelProcessing\n" +
                "0,TEST,D365,,,DirectConnection,,,orders,AzureServiceBus,,1000,8\n", Export("SMRIFGlobalParametersEntity").Replace("\r", ""));
        }

        [Fact]
        public void ImportsHeadersAndRefusesADynamicHeaderWithAValue()
        {
            // Three rows. The third, X-Bad, has HeaderValueType Dynamic but also a static value
            // "abc", which the entity must refuse while still importing the first two rows.
            string output = this.Import("SMRIFDirectConnectionHeaderKeyValueEntity", "headers.csv", HeadersHeader +
                "None,X-Source,Static,D365,None\nAsynchronous,X-Type,Dynamic,,MessageType\nNone,X-Bad,Dynamic,abc,MessageType\n");

            Assert.Contains("A header with a dynamic value type cannot have a static header value.", output);
            Assert.Contains("2 of 3 rows imported", output);
            // The refused row still gets a staging row, marked Error, but never reaches the target
            // table.
            Assert.Equal(new[] { "X-Source:Completed", "X-Type:Completed", "X-Bad:Error" }, StagingStatuses());
            var rows = Rows<SMRIFDirectConnectionHeaderKeyValue>();
            Assert.Equal(new[] { "X-Source", "X-Type" }, rows.Select(r => r.HeaderKey));
            // rows[1] is X-Type. Its enum columns were given by symbol name in the CSV and come
            // back as the matching enum values.
            Assert.Equal((SMRIFProcessTypes.Asynchronous, SMRIFDirectConnectionHeaderValueTypes_Values.Dynamic, SMRIFDirectConnectionHeaderDynamicValueTypes_Values.MessageType),
                (rows[1].ProcessTypeFilter, rows[1].HeaderValueType, rows[1].HeaderDynamicValueType));

            // Same ProcessTypeFilter None and HeaderKey X-Source as the first row, so the import
            // finds that record and updates it.
            this.Import("SMRIFDirectConnectionHeaderKeyValueEntity", "again.csv", HeadersHeader + "None,X-Source,Static,CRM,None\n");
            // The first row keeps its RecId and now holds CRM. The dynamic X-Type row is untouched
            // and still has an empty HeaderValue.
            Assert.Equal(new[] { (rows[0].RecId, "CRM"), (rows[1].RecId, "") }, Rows<SMRIFDirectConnectionHeaderKeyValue>().Select(r => (r.RecId, r.HeaderValue)));
        }

        [Fact]
        public void ExportsTheHeaders()
        {
            this.Run("insert SMRIFDirectConnectionHeaderKeyValue HeaderKey=X-Source HeaderValue=D365",
                "insert SMRIFDirectConnectionHeaderKeyValue ProcessTypeFilter=Synchronous HeaderKey=X-Type HeaderValueType=Dynamic HeaderDynamicValueType=MessageType");

            Assert.Equal(HeadersHeader + "None,X-Source,Static,D365,None\nSynchronous,X-Type,Dynamic,,MessageType\n",
                Export("SMRIFDirectConnectionHeaderKeyValueEntity").Replace("\r", ""));
        }

        [Fact]
        public void EntityWritesFindTheirRecordByTheKeyAndStartFromTheTableDefaults()
        {
            // Inserting through the entity creates the row in SMRIFDirectConnectionHeaderKeyValue.
            var entity = new SMRIFDirectConnectionHeaderKeyValueEntity { HeaderKey = "X-Source", HeaderValue = "D365" };
            entity.Insert();
            Assert.Equal("D365", Rows<SMRIFDirectConnectionHeaderKeyValue>().Single().HeaderValue);

            // A second insert with the same key (default ProcessTypeFilter, X-Source) must throw.
            // TtsAbort after each expected failure ends the open transaction before the next
            // write.
            Assert.Throws<XppException>(() => new SMRIFDirectConnectionHeaderKeyValueEntity { HeaderKey = "X-Source" }.Insert());
            Database.TtsAbort();
            // Synchronous plus X-Source matches no record, because the existing row has the
            // default filter, so the update throws. This shows that ProcessTypeFilter is part of
            // the key the entity looks up.
            Assert.Throws<XppException>(() => new SMRIFDirectConnectionHeaderKeyValueEntity { ProcessTypeFilter = SMRIFProcessTypes.Synchronous, HeaderKey = "X-Source" }.Update());
            Database.TtsAbort();
            // After both failures exactly one row remains, so neither failed write changed the
            // table.
            Assert.Single(Rows<SMRIFDirectConnectionHeaderKeyValue>());

            // Delete is given only the key fields, yet it finds and removes the stored row.
            new SMRIFDirectConnectionHeaderKeyValueEntity { HeaderKey = "X-Source" }.Delete();
            Assert.Empty(Rows<SMRIFDirectConnectionHeaderKeyValue>());

            // Only Environment is set. find() then shows the new parameters row with the table
            // defaults 1000 and 8 rather than zeros, so an entity insert starts from a
            // default-initialised table buffer.
            new SMRIFGlobalParametersEntity { Environment = "TEST" }.Insert();
            Assert.Equal(("TEST", 1000, 8), (SMRIFGlobalParameters.find().Environment, SMRIFGlobalParameters.find().MaxMessagesPerThread, SMRIFGlobalParameters.find().MaxThreadsForParallelProcessing));
        }
    }
}
