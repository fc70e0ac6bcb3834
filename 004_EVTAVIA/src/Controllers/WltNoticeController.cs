/*
 * Serves one server-sent-event stream over Web API: both actions hand their request to one static
 * ServerSentEvent instance, and the internal Send overloads push messages through that same
 * instance.
 */
using System.Net.Http;
using ServerSentEvent4Net;
using System.Web;
using System.Web.Http;

using BLL;
using Singletons;



namespace EVTAVIA.Controllers
{
    public class WltNoticeController : ApiController
    {
        /// <summary>
        /// Static, so every request and every Send caller share one instance; its second setting is
        /// true only when the configured integer is nonzero.
        /// </summary>
        static readonly ServerSentEvent SSE = new ServerSentEvent(IntConstants.GetInt(93244), IntConstants.GetInt(93248) != 0, IntConstants.GetInt(93252));

        public HttpResponseMessage Get(HttpRequestMessage request)
        {
            return SSE.HandleRequest(request);
        }

        /// <summary>
        /// Does exactly what Get does, so both routes reach the same stream.
        /// </summary>
        public HttpResponseMessage WLTNotice(HttpRequestMessage request)
        {
            return SSE.HandleRequest(request);
        }

        internal static void Send(string s)
        {
            SSE.SendMsg(s);
        }

        internal static void Send(string s, string eventType)
        {
            SSE.SendMsg(s, eventType);
        }
    }
}
