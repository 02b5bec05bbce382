using System;
using System.Net;

namespace Ixdavan.WebApi.Rpc.ClientBuilder
{
    [Serializable]
    public class WebApiResponseException : Exception
    {
        public WebApiResponseException(HttpStatusCode httpStatusCode, string message) : base(message)
        {
            HttpStatusCode = httpStatusCode;
        }

        public HttpStatusCode HttpStatusCode { get; }
    }
}
