/*
 * Groups a base image spec and a vendor add-on spec, each a separate DynamicData type with string
 * members. Both are serialized as nested urn:vim25 elements, and a null part is omitted.
 */
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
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
