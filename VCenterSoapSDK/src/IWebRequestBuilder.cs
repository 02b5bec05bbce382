using System.Collections.Generic;
using System.Net;

namespace VCenterSoapSDK
{
    /// <summary>
    /// Sends one SDK command, named by the "method" parameter, with the other parameters as its
    /// arguments. Get reads the response body as T; Put only checks that the command succeeded.
    /// </summary>
    public interface IWebRequestBuilder
    {
        T Get<T>(Dictionary<string, object> parameters, CookieContainer cookies);

        void Put(Dictionary<string, object> parameters, CookieContainer cookies);
    }
}
