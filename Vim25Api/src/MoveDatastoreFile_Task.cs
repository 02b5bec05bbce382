namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:vim25")]
    public class MoveDatastoreFile_Task : MoveDatastoreFileRequestType
    {
    }
}
