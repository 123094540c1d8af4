// Stand-in of Microsoft.ServiceBus.Messaging (WindowsAzure.ServiceBus, .NET Framework only, not served here): a topic
// is a folder. The connection string names the folder (Endpoint=file:///path/ or the path itself); each message sent
// to a topic is written as <folder>/<topic>/<MessageId>.json with its label, content type, properties and body.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json;

namespace Microsoft.ServiceBus.Messaging
{
    public class BrokeredMessage : IDisposable
    {
        private readonly byte[] body;

        /// <summary>
        /// The stream is read to its end here and, with ownsStream, disposed at once, so later
        /// changes to it do not reach the message; the library's BrokeredMessage keeps the stream
        /// and reads it when the message is sent.
        /// </summary>
        public BrokeredMessage(Stream stream, bool ownsStream)
        {
            using var copy = new MemoryStream();
            stream.CopyTo(copy);
            this.body = copy.ToArray();
            if (ownsStream) stream.Dispose();
        }

        public string Label { get; set; } = "";
        public string ContentType { get; set; } = "";
        public string MessageId { get; set; } = Guid.NewGuid().ToString("N");
        public IDictionary<string, object> Properties { get; } = new Dictionary<string, object>();

        /// <summary>The message size in bytes: the body and the properties.</summary>
        public long Size => this.body.Length + this.Properties.Sum(p => Encoding.UTF8.GetByteCount(p.Key) + Encoding.UTF8.GetByteCount(Convert.ToString(p.Value) ?? ""));

        internal string Body => Encoding.UTF8.GetString(this.body);

        public void Dispose() { }
    }

    public class TopicClient
    {
        private readonly string folder;

        private TopicClient(string folder) { this.folder = folder; }

        public static TopicClient CreateFromConnectionString(string connectionString, string path)
        {
            string root = (connectionString ?? "").Split(';').Select(p => p.Trim())
                .Where(p => p.StartsWith("Endpoint=", StringComparison.OrdinalIgnoreCase)).Select(p => p.Substring("Endpoint=".Length)).FirstOrDefault() ?? connectionString;
            if (string.IsNullOrWhiteSpace(root) || string.IsNullOrWhiteSpace(path)) throw new ArgumentException("A connection string and a topic are needed.");
            if (root.StartsWith("file://", StringComparison.OrdinalIgnoreCase)) root = new Uri(root).LocalPath;
            else if (root.Contains("://")) throw new ArgumentException("The stand-in Service Bus reaches a topic folder only (Endpoint=file:///path/): " + root);
            return new TopicClient(Path.Combine(root, path));
        }

        public void Send(BrokeredMessage message)
        {
            Directory.CreateDirectory(this.folder);
            var record = new Dictionary<string, object>
            {
                ["Label"] = message.Label,
                ["ContentType"] = message.ContentType,
                ["MessageId"] = message.MessageId,
                ["Properties"] = message.Properties.ToDictionary(p => p.Key, p => Convert.ToString(p.Value)),
                ["Body"] = message.Body
            };
            string name = string.Concat(message.MessageId.Split(Path.GetInvalidFileNameChars()));
            System.IO.File.WriteAllText(Path.Combine(this.folder, name + ".json"), JsonSerializer.Serialize(record, new JsonSerializerOptions { WriteIndented = true }));
        }

        /// <summary>
        /// Close does nothing in this stub, so Send still writes files afterwards; the library's
        /// TopicClient closes its connection and cannot send once closed.
        /// </summary>
        public void Close() { }
    }
}
