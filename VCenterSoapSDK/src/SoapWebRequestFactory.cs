namespace VCenterSoapSDK
{
    public class SoapWebRequestFactory : IWebRequestFactory
    {
        private readonly FormatterType m_formatterType;

        public SoapWebRequestFactory(FormatterType formatterType)
        {
            m_formatterType = formatterType;
        }

        public IWebRequestBuilder GetWebRequest(string url)
        {
            return new SoapWebRequestBuilder(url, m_formatterType);
        }
    }
}
