// Stand-in for the account, component (CCM), BOM (CBM) and project (CPM) web services that
// Renrano.Soap calls (servers that can't be had). It knows no accounts and signs nobody in: every
// request is answered 401 Unauthorized ("sign-in required"), and the sign-in and licence routes
// refuse as well. It records each request, so a caller can see what the client sent.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Renrano.Soap.Server
{
    /// <summary>
    /// One request as the stand-in received it.
    /// </summary>
    public sealed class ReceivedRequest
    {
        public string Method { get; internal set; }
        public string Path { get; internal set; }
        public string Query { get; internal set; }
        public IDictionary<string, string> Headers { get; internal set; }
    }

    /// <summary>
    /// A small HTTP/1.1 listener on this machine (127.0.0.1 and a free port unless given) that
    /// refuses every request. It reads the request line, the headers and a body of the given
    /// Content-Length, so bodiless POSTs without that header (as Mono's client sends them) are
    /// taken as well.
    /// </summary>
    public sealed class SoapStandInServer : IDisposable
    {
        private readonly TcpListener listener;
        private readonly List<ReceivedRequest> requests = new List<ReceivedRequest>();
        private Thread thread;
        private volatile bool running;

        public Uri BaseUri { get; }

        /// <summary>
        /// host is the name the clients use in their addresses; the listener takes every
        /// connection to the loopback address on the port.
        /// </summary>
        public SoapStandInServer(int port = 0, string host = "127.0.0.1")
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            BaseUri = new Uri($"http://{host}:{((IPEndPoint)listener.LocalEndpoint).Port}/");
        }

        /// <summary>
        /// The requests received so far, oldest first.
        /// </summary>
        public IReadOnlyList<ReceivedRequest> Requests
        {
            get { lock (requests) return requests.ToArray(); }
        }

        public void Start()
        {
            running = true;
            thread = new Thread(Serve) { IsBackground = true, Name = "Renrano.Soap.Server" };
            thread.Start();
        }

        private void Serve()
        {
            while (running)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ =>
                {
                    try
                    {
                        using (client)
                        {
                            Answer(client.GetStream());
                        }
                    }
                    catch (Exception)
                    {
                        // A client that went away must not stop the server.
                    }
                });
            }
        }

        private void Answer(NetworkStream stream)
        {
            var requestLine = ReadLine(stream);
            if (string.IsNullOrEmpty(requestLine)) return;
            var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (var line = ReadLine(stream); !string.IsNullOrEmpty(line); line = ReadLine(stream))
            {
                var colon = line.IndexOf(':');
                if (colon > 0) headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
            }
            if (headers.TryGetValue("Content-Length", out var length) && int.TryParse(length, out var count))
            {
                var body = new byte[count];
                for (int read = 0; read < count;)
                {
                    var n = stream.Read(body, read, count - read);
                    if (n <= 0) break;
                    read += n;
                }
            }

            var parts = requestLine.Split(' ');
            var target = parts.Length > 1 ? parts[1] : "/";
            var query = target.IndexOf('?');
            var path = query < 0 ? target : target.Substring(0, query);
            lock (requests)
            {
                requests.Add(new ReceivedRequest
                {
                    Method = parts[0],
                    Path = path,
                    Query = query < 0 ? string.Empty : target.Substring(query),
                    Headers = headers,
                });
            }

            var lower = path.ToLowerInvariant();
            string reason = lower.Contains("license") || lower.Contains("licence")
                ? "no licence is granted"
                : lower.Contains("signin") || lower.Contains("sign_in") || lower.Contains("login")
                    ? "sign-in refused"
                    : "sign-in required";

            var bytes = Encoding.UTF8.GetBytes("{\"error\":\"unauthorized\",\"message\":\"" + reason + "\"}");
            var head = Encoding.ASCII.GetBytes(
                "HTTP/1.1 401 Unauthorized\r\n" +
                "Content-Type: application/json; charset=utf-8\r\n" +
                "WWW-Authenticate: Bearer\r\n" +
                "Content-Length: " + bytes.Length + "\r\n" +
                "Connection: close\r\n\r\n");
            stream.Write(head, 0, head.Length);
            stream.Write(bytes, 0, bytes.Length);
            stream.Flush();
        }

        private static string ReadLine(Stream stream)
        {
            var line = new StringBuilder();
            int c;
            while ((c = stream.ReadByte()) >= 0)
            {
                if (c == '\n') break;
                if (c != '\r') line.Append((char)c);
            }
            return line.ToString();
        }

        public void Dispose()
        {
            running = false;
            try
            {
                listener.Stop();
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>
    /// Runs the stand-in: "Renrano.Soap.Server [port]" on localhost (port 80 by default, the
    /// address of the service bases in ApplicationPath), until Enter is pressed.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = args.Length > 0 && int.TryParse(args[0], out var p) ? p : 80;
            using (var server = new SoapStandInServer(port, "localhost"))
            {
                server.Start();
                Console.WriteLine("Renrano.Soap stand-in listening on " + server.BaseUri + " (every request is refused)");
                Console.ReadLine();
            }
            return 0;
        }
    }
}
