/*
 * Checks table upkeep from the console and the rules tables enforce. It runs an insert, select,
 * update and delete of an OAuth configuration row. It checks the header rule that refuses a static
 * value on a dynamic header. It checks that find creates the global parameters record once, with
 * its defaults.
 */
using System.Linq;
using Dynamics.AX.Application;
using Xunit;

namespace BralaNor.Tests
{
    public class TableTests : ServerTest
    {
        [Fact]
        public void MaintainsATableFromTheConsole()
        {
            Assert.Contains("inserted", this.Run("insert SMRIFOAuthConfiguration ConfigurationId=A ClientId=c"));
            long recId = Rows<SMRIFOAuthConfiguration>().Single().RecId;
            Assert.Contains("| A ", this.Run("select SMRIFOAuthConfiguration"));

            this.Run($"update SMRIFOAuthConfiguration {recId} ClientId=d");
            Assert.Equal("d", SMRIFOAuthConfiguration.find("A").ClientId);

            this.Run($"delete SMRIFOAuthConfiguration {recId}");
            Assert.Empty(Rows<SMRIFOAuthConfiguration>());
        }

        [Fact]
        public void HeaderRowsFollowTheirValueTypeRule()
        {
            // The refused insert prints the rule's message and writes no row.
            string refused = this.Run("insert SMRIFDirectConnectionHeaderKeyValue HeaderKey=X-Type HeaderValueType=Dynamic HeaderValue=abc");
            Assert.Contains("A header with a dynamic value type cannot have a static header value.", refused);
            Assert.Empty(Rows<SMRIFDirectConnectionHeaderKeyValue>());

            this.Run("insert SMRIFDirectConnectionHeaderKeyValue HeaderKey=X-Static HeaderValueType=Static HeaderValue=abc");
            Assert.Equal("abc", Rows<SMRIFDirectConnectionHeaderKeyValue>().Single().HeaderValue);
        }

        [Fact]
        public void GlobalParametersAreCreatedOnceWithTheirDefaults()
        {
            SMRIFGlobalParameters parameters = SMRIFGlobalParameters.find();
            Assert.Equal(1000, parameters.MaxMessagesPerThread);
            Assert.Equal(8, parameters.MaxThreadsForParallelProcessing);
            // A second find returns the same record, and the table holds only that one row.
            Assert.Equal(parameters.RecId, SMRIFGlobalParameters.find().RecId);
            Assert.Single(Rows<SMRIFGlobalParameters>());
        }
    }
}
