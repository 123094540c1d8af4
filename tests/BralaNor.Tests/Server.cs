/*
 * Provides the base every test class derives from. The constructor starts a server console that
 * writes into an in-memory StringWriter and points the application's file folder at a new
 * temporary directory. Dispose deletes that directory. Tests drive the server with console lines
 * through Run, pass it request files made with WriteFile and Requests, and read tables directly
 * with Rows. Requests builds the JSON body of an example order message whose fields tests can
 * vary.
 */
using System;
using System.IO;
using System.Linq;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BralaNor.Tests
{
    /// <summary>The server console as a user drives it: each test starts a fresh session.</summary>
    public abstract class ServerTest : IDisposable
    {
        /// <summary>
        /// Collects everything the console prints during the test; Run slices out the part each
        /// call added.
        /// </summary>
        private readonly StringWriter output = new StringWriter();
        protected readonly Aos.Console Console;
        /// <summary>
        /// A new temporary directory per test instance, since xUnit creates one instance for each
        /// test.
        /// </summary>
        protected readonly string Folder = Directory.CreateTempSubdirectory("bralanor").FullName;

        protected ServerTest()
        {
            this.Console = new Aos.Console(this.output);
            this.Console.Start();
            // File.Folder is a static member, so tests running at once would overwrite each
            // other's folder. Test parallelization is turned off for the assembly.
            Dynamics.AX.Application.File.Folder = this.Folder;
        }

        /// <summary>Runs console commands and returns what they printed.</summary>
        protected string Run(params string[] lines)
        {
            // Remembering the length before the commands lets one call run several lines and still
            // return only the output those lines printed.
            int start = this.output.GetStringBuilder().Length;
            foreach (string line in lines) this.Console.Execute(line);
            return this.output.ToString().Substring(start);
        }

        /// <summary>Sets up the number sequence of the message numbers from the console.</summary>
        protected void SetUpSequence()
        {
            this.Run("insert NumberSequenceTable NumberSequence=SMRIF");
            // Points the single number sequence reference at the single sequence just inserted.
            // Single throws if either table holds any other number of rows.
            this.Run($"update NumberSequenceReference {Rows<NumberSequenceReference>().Single().RecId} NumberSequenceId={Rows<NumberSequenceTable>().Single().RecId}");
        }

        protected string WriteFile(string name, string text)
        {
            string path = Path.Combine(this.Folder, name);
            System.IO.File.WriteAllText(path, text);
            return path;
        }

        protected static T[] Rows<T>() where T : Common, new()
        {
            var buffer = new T();
            // Searches the table through the buffer's own handle and collects each row NextRec
            // reaches; an empty table gives an empty array.
            buffer.Search(buffer.__tablehandle());
            var rows = new System.Collections.Generic.List<T>();
            while (buffer.NextRec()) rows.Add((T)buffer.data());
            return rows.ToArray();
        }

        public void Dispose() => Directory.Delete(this.Folder, true);
    }
}

namespace BralaNor.Tests
{
    /// <summary>Request bodies of the custom service for the example order message type.</summary>
    public static class Requests
    {
        /// <summary>
        /// A null sequence drops the SequenceNumber key entirely, which differs from passing 0. The
        /// other parameters let tests vary the process type, message type, content key, order field
        /// and urgent flag. The two lines carry Qty 2.5 as a real and 3 as an int, totalling 5.5.
        /// </summary>
        public static string Order(string processType = "Asynchronous", long? sequence = 7, string customer = "C-100", string conversation = "",
            string type = "SMRIFMessageTypes.ExampleOrder", string contentKey = "Content", string orderField = "OrderNumber", string urgent = "NoYes.Yes")
            => "{\"Message\": {" + (sequence == null ? "" : $"\"SequenceNumber\": {sequence},") +
               $"\"Type\": \"{type}\", \"ProcessType\": \"SMRIFProcessTypes.{processType}\", \"Company\": \"dat\", \"Environment\": \"TEST\"," +
               "\"UserId\": \"u1\", \"UserName\": \"User One\", \"SenderSystem\": \"CRM\", \"TargetSystem\": \"D365\", \"Reference\": \"SO-1\"," +
               $"\"SenderCreatedDateTime\": \"2024-05-01T10:00:00\", \"ConversationId\": \"{conversation}\"," +
               $"\"KeyValue\": {{\"Key\": \"{contentKey}\", \"ListValue\": [" +
               $"{{\"Key\": \"{orderField}\", \"StringValue\": \"SO-1\"}}, {{\"Key\": \"CustomerAccount\", \"StringValue\": \"{customer}\"}}," +
               $"{{\"Key\": \"Urgent\", \"EnumValue\": \"{urgent}\"}}," +
               "{\"Key\": \"Lines\", \"ListValue\": [" +
               "{\"Key\": \"Content\", \"ListValue\": [{\"Key\": \"ItemId\", \"StringValue\": \"A1\"}, {\"Key\": \"Qty\", \"RealValue\": 2.5}]}," +
               "{\"Key\": \"Content\", \"ListValue\": [{\"Key\": \"ItemId\", \"StringValue\": \"B2\"}, {\"Key\": \"Qty\", \"IntValue\": 3}]}]}]}}}";
    }
}
