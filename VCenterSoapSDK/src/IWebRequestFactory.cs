namespace VCenterSoapSDK
{
    public interface IWebRequestFactory
    {
        IWebRequestBuilder GetWebRequest(string url);
    }
}
