namespace VCenterSoapSDK
{
    /// <summary>
    /// How a request builder turns response bodies into objects.
    /// </summary>
    public enum FormatterType
    {
        XMLSerializer
    }
}
