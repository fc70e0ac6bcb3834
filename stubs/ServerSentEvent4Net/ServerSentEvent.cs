// Stand-in for the ServerSentEvent4Net package (not served here): the part WltNoticeController uses.
// Each client's response is a text/event-stream kept open through Web API's PushStreamContent.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;

namespace ServerSentEvent4Net
{
    public class ServerSentEvent
    {
        private readonly int noOfMessagesToRemember;
        private readonly bool generateMessageIds;
        private readonly List<StreamWriter> clients = new List<StreamWriter>();
        private readonly LinkedList<KeyValuePair<long, string>> messages = new LinkedList<KeyValuePair<long, string>>();
        private readonly Timer heartbeat;
        private long lastId;

        /// <summary>
        /// noOfMessagesToRemember: how many sent messages a client reconnecting with Last-Event-ID gets again;
        /// generateMessageIds: number the messages (id:); heartbeatInterval: milliseconds between keep-alive comments (0: none).
        /// </summary>
        public ServerSentEvent(int noOfMessagesToRemember, bool generateMessageIds = false, int heartbeatInterval = 0)
        {
            this.noOfMessagesToRemember = noOfMessagesToRemember;
            this.generateMessageIds = generateMessageIds;
            if (heartbeatInterval > 0)
            {
                heartbeat = new Timer(state => Write(":\n\n"), null, heartbeatInterval, heartbeatInterval);
            }
        }

        public HttpResponseMessage HandleRequest(HttpRequestMessage request)
        {
            long lastEventId = -1;
            IEnumerable<string> values;
            if (request.Headers.TryGetValues("Last-Event-ID", out values))
            {
                long.TryParse(values.FirstOrDefault(), out lastEventId);
            }
            HttpResponseMessage response = new HttpResponseMessage(HttpStatusCode.OK) { RequestMessage = request };
            // Under ASP.NET the status line and headers leave only with the first bytes of the body:
            // a comment line (EventSource skips it) opens the stream as soon as the client connects.
            bool hosted = System.Web.HttpContext.Current != null;
            response.Content = new PushStreamContent((stream, content, context) =>
            {
                StreamWriter client = new StreamWriter(stream, new UTF8Encoding(false));
                lock (clients)
                {
                    if (hosted)
                    {
                        client.Write(":\n\n");
                    }
                    if (lastEventId >= 0)
                    {
                        foreach (KeyValuePair<long, string> message in messages.Where(m => m.Key > lastEventId))
                        {
                            client.Write(message.Value);
                        }
                    }
                    client.Flush();
                    clients.Add(client);
                }
            }, new MediaTypeHeaderValue("text/event-stream"));
            response.Headers.CacheControl = new CacheControlHeaderValue { NoCache = true };
            // nginx in front passes each notice on as it is written instead of holding it in its buffer.
            response.Headers.Add("X-Accel-Buffering", "no");
            return response;
        }

        public void SendMsg(string data)
        {
            SendMsg(data, null);
        }

        public void SendMsg(string data, string eventType)
        {
            StringBuilder sb = new StringBuilder();
            long id = Interlocked.Increment(ref lastId);
            if (generateMessageIds)
            {
                sb.Append("id:").Append(id).Append('\n');
            }
            if (!string.IsNullOrEmpty(eventType))
            {
                sb.Append("event:").Append(eventType).Append('\n');
            }
            foreach (string line in (data ?? "").Split('\n'))
            {
                sb.Append("data:").Append(line.TrimEnd('\r')).Append('\n');
            }
            sb.Append('\n');
            lock (clients)
            {
                if (noOfMessagesToRemember > 0)
                {
                    messages.AddLast(new KeyValuePair<long, string>(id, sb.ToString()));
                    while (messages.Count > noOfMessagesToRemember)
                    {
                        messages.RemoveFirst();
                    }
                }
            }
            Write(sb.ToString());
        }

        /// <summary>
        /// Writes to every client; a client whose connection is gone is dropped.
        /// </summary>
        private void Write(string text)
        {
            lock (clients)
            {
                foreach (StreamWriter client in clients.ToList())
                {
                    try
                    {
                        client.Write(text);
                        client.Flush();
                    }
                    catch (Exception)
                    {
                        clients.Remove(client);
                    }
                }
            }
        }
    }
}
