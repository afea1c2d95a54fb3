// Stand-in for the host: the add-on vendor's licence server, as a small HTTP server on 127.0.0.1 that refuses every licence request.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Threading;

namespace Microsoft.Dynamics.Ax.Xpp
{
    /// <summary>
    /// Listens on 127.0.0.1 (a free port) and answers every request with 403 Forbidden and a licence
    /// result that grants nothing: no expiry date, licence type 0, no unblock. With AnswerBlocked set,
    /// the refusal also carries the block flag. It never grants a licence and never sends a key.
    /// The add-on reaches it through the endpoint setting (the DragDropFeatureTable_E2 row
    /// "ettachEndpoint"), which the test or example points at Start()'s address.
    /// </summary>
    public static class HostLicenseServer
    {
        private static readonly object sync = new object();
        private static TcpListener listener;
        private static string endpoint;
        private static readonly List<string> requests = new List<string>();

        /// <summary>Whether a refusal also carries the block flag (License_blocked = 1).</summary>
        public static bool AnswerBlocked { get; set; }

        /// <summary>The bodies of the requests received, in order.</summary>
        public static IReadOnlyList<string> Requests
        {
            get { lock (sync) { return requests.ToArray(); } }
        }

        /// <summary>Starts the server once and gives its address, e.g. http://127.0.0.1:41234/api/ddcall.</summary>
        public static string Start()
        {
            lock (sync)
            {
                if (endpoint != null)
                {
                    return endpoint;
                }
                listener = new TcpListener(IPAddress.Loopback, 0);
                listener.Start();
                int port = ((IPEndPoint)listener.LocalEndpoint).Port;
                endpoint = "http://127.0.0.1:" + port + "/api/ddcall";
                Thread thread = new Thread(Accept) { IsBackground = true, Name = "HostLicenseServer" };
                thread.Start();
                return endpoint;
            }
        }

        private static void Accept()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (System.Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Serve(client));
            }
        }

        private static void Serve(TcpClient _client)
        {
            using (_client)
            {
                try
                {
                    NetworkStream stream = _client.GetStream();
                    stream.ReadTimeout = 10000;
                    string body = ReadRequestBody(stream);
                    lock (sync)
                    {
                        requests.Add(body);
                    }
                    byte[] answer = Encoding.UTF8.GetBytes(Refusal(body));
                    string head = "HTTP/1.1 403 Forbidden\r\nContent-Type: application/json; charset=utf-8\r\nContent-Length: " + answer.Length + "\r\nConnection: close\r\n\r\n";
                    byte[] headBytes = Encoding.ASCII.GetBytes(head);
                    stream.Write(headBytes, 0, headBytes.Length);
                    stream.Write(answer, 0, answer.Length);
                    stream.Flush();
                }
                catch (IOException)
                {
                }
            }
        }

        /// <summary>Reads the request line and headers, then as many body bytes as Content-Length says.</summary>
        private static string ReadRequestBody(Stream _stream)
        {
            MemoryStream head = new MemoryStream();
            int matched = 0;
            byte[] end = { 13, 10, 13, 10 };
            while (matched < 4)
            {
                int b = _stream.ReadByte();
                if (b < 0)
                {
                    return "";
                }
                head.WriteByte((byte)b);
                matched = b == end[matched] ? matched + 1 : (b == 13 ? 1 : 0);
            }
            int length = 0;
            foreach (string line in Encoding.ASCII.GetString(head.ToArray()).Split("\r\n"))
            {
                if (line.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase))
                {
                    int.TryParse(line.Substring("Content-Length:".Length).Trim(), out length);
                }
            }
            byte[] body = new byte[length];
            int read = 0;
            while (read < length)
            {
                int n = _stream.Read(body, read, length - read);
                if (n <= 0)
                {
                    break;
                }
                read += n;
            }
            return Encoding.UTF8.GetString(body, 0, read);
        }

        /// <summary>The refusal: the requester's tenant and e-mail echoed, nothing granted.</summary>
        private static string Refusal(string _request)
        {
            string tenant = "";
            string email = "";
            try
            {
                using (JsonDocument document = JsonDocument.Parse(string.IsNullOrWhiteSpace(_request) ? "{}" : _request))
                {
                    if (document.RootElement.ValueKind == JsonValueKind.Object)
                    {
                        if (document.RootElement.TryGetProperty("License_aadtenant", out JsonElement t) && t.ValueKind == JsonValueKind.String)
                        {
                            tenant = t.GetString();
                        }
                        if (document.RootElement.TryGetProperty("License_adminEmail", out JsonElement e) && e.ValueKind == JsonValueKind.String)
                        {
                            email = e.GetString();
                        }
                    }
                }
            }
            catch (JsonException)
            {
            }
            Dictionary<string, object> answer = new Dictionary<string, object>
            {
                { "License_aadtenant", tenant },
                { "License_adminEmail", email },
                { "License_dynamicsURL", "" },
                { "License_expiryDate", "" },
                { "License_licenseType", 0 },
                { "License_unblock", 0 },
                { "License_reenable", 0 },
                { "License_blocked", AnswerBlocked ? 1 : 0 },
                { "Message", "Licence request refused." },
            };
            return JsonSerializer.Serialize(answer);
        }
    }
}
