/*
 * Wraps an array of ProfileDescriptionSection, serialized as repeated section elements directly
 * inside this record without a wrapper element; a null array emits none.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ProfileDescription : DynamicData {
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public ProfileDescriptionSection[] section { get; set; }
    }
}
