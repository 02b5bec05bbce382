using System;

namespace VCenterSoapSDK.Factory
{
    public class SDKCommandFactory
    {
        public IWebRequestFactory Create(string protocol, FormatterType formatterType)
        {
            if (protocol != "soap")
            {
                throw new NotSupportedException("Protocol '" + protocol + "' is not supported");
            }
            return new SoapWebRequestFactory();
        }
    }
}
