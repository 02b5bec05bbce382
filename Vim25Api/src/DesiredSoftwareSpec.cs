/*
 * Groups two nested DynamicData-based objects, a base image part and a vendor add-on part.
 * Serializing this object writes each one as a child element holding its own fields, and leaves
 * out either part that is null.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class DesiredSoftwareSpec : DynamicData
    {
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DesiredSoftwareSpecBaseImageSpec baseImageSpec { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public DesiredSoftwareSpecVendorAddOnSpec vendorAddOnSpec { get; set; }
    }
}
