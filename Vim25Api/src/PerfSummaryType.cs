namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public enum PerfSummaryType
    {
        average,
        maximum,
        minimum,
        latest,
        summation,
        none,
    }
}
