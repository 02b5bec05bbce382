namespace VCenterSoapSDK
{
    public class SoapWebRequestFactory : IWebRequestFactory
    {
        public IWebRequestBuilder GetWebRequest(string url)
        {
            return new SoapWebRequestBuilder(url);
        }
    }
}
