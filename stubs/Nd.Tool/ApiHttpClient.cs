// Stand-in for Nd.Tool's ApiHttpClient: the base of SdpAppClient, posting JSON and parsing the reply.
using System.Net;
using System.Text;

namespace Nd.Tool
{
    public abstract class ApiHttpClient
    {
        public abstract string HttpPostJson(string url, object instance);

        protected abstract T ParseResult<T>(string json);

        public T HttpPostJson<T>(string url, object instance)
        {
            return ParseResult<T>(HttpPostJson(url, instance));
        }

        protected WebClient CreateWebClient()
        {
            return new WebClient { Encoding = Encoding.UTF8 };
        }
    }
}
