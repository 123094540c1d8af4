// Stand-in of the outside HTTP systems the framework calls, on http://127.0.0.1:<port>/:
//   POST /token     an OAuth token endpoint (client credentials): it knows one client id and secret and refuses others;
//   POST /messages  the middleware that receives outbound messages: it wants a bearer token the token endpoint issued
//                   and a JSON body with a Message, and answers {"Success": 1, "ErrorMessage": ""};
//                   /messages?status=<code> makes it answer that status instead.
// Every request (method, path, headers, body) is recorded and printed.
// Start: dotnet run --project stubs/Middleware -- <port> <client id> <client secret> [<token lifetime in seconds>]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;

namespace Middleware
{
    public sealed class Request
    {
        public string Method;
        public string Path;
        public Dictionary<string, string> Headers;
        public string Body;
    }

    public sealed class Server : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string clientId, clientSecret;
        private readonly int tokenLifetime;
        private readonly HashSet<string> tokens = new HashSet<string>();
        private readonly List<Request> received = new List<Request>();

        /// <summary>Told of every request received (the program prints it).</summary>
        public Action<Request> Received = r => { };

        public Server(int port, string clientId, string clientSecret, int tokenLifetime = 3600)
        {
            this.clientId = clientId;
            this.clientSecret = clientSecret;
            this.tokenLifetime = tokenLifetime;
            this.Url = "http://127.0.0.1:" + port + "/";
            this.listener.Prefixes.Add(this.Url);
            this.listener.Start();
            Task.Run(this.Listen);
        }

        public string Url { get; }

        /// <summary>The requests received so far, oldest first.</summary>
        public Request[] Requests { get { lock (this.received) return this.received.ToArray(); } }

        private async Task Listen()
        {
            while (this.listener.IsListening)
            {
                HttpListenerContext context;
                try { context = await this.listener.GetContextAsync(); } catch (Exception) { return; }
                var request = new Request
                {
                    Method = context.Request.HttpMethod,
                    Path = context.Request.Url.PathAndQuery,
                    Headers = context.Request.Headers.AllKeys.ToDictionary(k => k, k => context.Request.Headers[k], StringComparer.OrdinalIgnoreCase),
                    Body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd()
                };
                lock (this.received) this.received.Add(request);
                this.Received(request);
                (int status, object answer) = context.Request.Url.AbsolutePath.TrimEnd('/') switch
                {
                    "/token" => this.Token(request),
                    "/messages" => this.Message(request, context.Request.QueryString["status"]),
                    _ => (404, new { error = "No endpoint " + context.Request.Url.AbsolutePath })
                };
                byte[] bytes = Encoding.UTF8.GetBytes(JsonSerializer.Serialize(answer));
                context.Response.StatusCode = status;
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        private (int, object) Token(Request request)
        {
            // The client id and secret are read from the form body only; an OAuth token endpoint
            // also accepts them in an HTTP Basic Authorization header, which this stub never
            // reads, so such a client gets the invalid_client answer.
            Dictionary<string, string> form = request.Body.Split('&', StringSplitOptions.RemoveEmptyEntries)
                .Select(p => p.Split('=', 2)).ToDictionary(p => WebUtility.UrlDecode(p[0]), p => p.Length > 1 ? WebUtility.UrlDecode(p[1]) : "");
            if (request.Method != "POST" || form.GetValueOrDefault("grant_type") != "client_credentials")
            {
                return (400, new { error = "unsupported_grant_type", error_description = "Only client_credentials is supported." });
            }
            if (form.GetValueOrDefault("client_id") != this.clientId || form.GetValueOrDefault("client_secret") != this.clientSecret)
            {
                return (401, new { error = "invalid_client", error_description = "The client id or secret is wrong." });
            }
            string token = Convert.ToBase64String(Guid.NewGuid().ToByteArray()).TrimEnd('=');
            lock (this.tokens) this.tokens.Add(token);
            long expiresOn = DateTimeOffset.UtcNow.ToUnixTimeSeconds() + this.tokenLifetime;
            return (200, new
            {
                token_type = "Bearer",
                expires_in = this.tokenLifetime.ToString(),
                expires_on = expiresOn.ToString(),
                resource = form.GetValueOrDefault("resource") ?? "",
                access_token = token
            });
        }

        private (int, object) Message(Request request, string status)
        {
            string auth = request.Headers.GetValueOrDefault("Authorization") ?? "";
            bool known;
            // A token stays known for the life of the server: the expires_on time sent with it is
            // never checked here. An OAuth resource server refuses a token once it has expired, so
            // the stub never answers 401 for an expired token.
            lock (this.tokens) known = auth.StartsWith("Bearer ") && this.tokens.Contains(auth.Substring(7));
            if (!known) return (401, new { Success = 0, ErrorMessage = "No valid bearer token." });
            try
            {
                using JsonDocument body = JsonDocument.Parse(request.Body);
                if (!body.RootElement.TryGetProperty("Message", out JsonElement message) || message.ValueKind != JsonValueKind.Object)
                {
                    return (400, new { Success = 0, ErrorMessage = "The body has no Message." });
                }
            }
            catch (JsonException e)
            {
                return (400, new { Success = 0, ErrorMessage = "The body is not JSON: " + e.Message });
            }
            if (int.TryParse(status, out int code)) return (code, new { Success = 0, ErrorMessage = "Answered status " + code + " as asked." });
            return (200, new { Success = 1, ErrorMessage = "" });
        }

        public void Dispose() => this.listener.Close();
    }

    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 3 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("Usage: Middleware <port> <client id> <client secret> [<token lifetime in seconds>]");
                return 1;
            }
            using var server = new Server(port, args[1], args[2], args.Length > 3 ? int.Parse(args[3]) : 3600);
            server.Received = r =>
            {
                lock (server)
                {
                    Console.WriteLine(r.Method + " " + r.Path);
                    foreach (var h in r.Headers) Console.WriteLine("  " + h.Key + ": " + h.Value);
                    Console.WriteLine("  " + r.Body);
                }
            };
            Console.WriteLine("Listening on " + server.Url + " (token endpoint " + server.Url + "token, middleware " + server.Url + "messages); Ctrl+C stops it.");
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            return 0;
        }
    }
}
