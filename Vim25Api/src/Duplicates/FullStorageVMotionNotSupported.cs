namespace Vim25Api
{
    /// <summary>Indicates that full (compute and storage) vMotion is not supported because the destination of the vMotion is not a member of the destination cluster.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class FullStorageVMotionNotSupported : MigrationFeatureNotSupported
    {
    }
}
