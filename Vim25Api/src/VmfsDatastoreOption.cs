/*
 * DynamicData pairing info, typed as VmfsDatastoreBaseOption, with spec, typed as
 * VmfsDatastoreSpec. Both base types declare XmlInclude subclasses, so either property can carry a
 * subclass instance tagged by xsi:type.
 */
using System.Runtime.Serialization;
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContractAttribute()]
    public class VmfsDatastoreOption : DynamicData {
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public VmfsDatastoreBaseOption info { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        [DataMemberAttribute()]
        public VmfsDatastoreSpec spec { get; set; }
    }
}
