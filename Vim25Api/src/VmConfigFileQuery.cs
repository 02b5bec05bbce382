/*
 * FileQuery subtype pairing a filter, which limits matches, with a details flags object, which
 * selects what to return. Its XmlInclude registers TemplateConfigFileQuery.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TemplateConfigFileQuery))]
    public class VmConfigFileQuery : FileQuery {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VmConfigFileQueryFilter filter {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VmConfigFileQueryFlags details {
            get;
            set;
        }
    }
}
