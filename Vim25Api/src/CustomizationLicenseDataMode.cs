namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public enum CustomizationLicenseDataMode
    {
        perServer,
        perSeat,
    }
}
