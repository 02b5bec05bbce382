// One request the call-home server stand-in received: its path, query arguments and JSON body.
using System.Collections.Specialized;
using Newtonsoft.Json.Linq;

namespace CallHomeServer
{
    public class ReceivedRequest
    {
        public ReceivedRequest(string path, NameValueCollection query, JToken body)
        {
            Path = path;
            Query = query;
            Body = body;
        }

        public string Path { get; }
        public NameValueCollection Query { get; }
        public JToken Body { get; }
    }
}
