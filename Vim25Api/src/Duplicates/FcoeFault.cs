/*
 * Base fault whose XmlInclude lets XmlSerializer write and read FcoeFaultPnicHasNoPortSet wherever
 * FcoeFault is the declared type.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    [XmlInclude(typeof(FcoeFaultPnicHasNoPortSet))]
    [System.Serializable()]
    public class FcoeFault : VimFault
    {
    }
}
