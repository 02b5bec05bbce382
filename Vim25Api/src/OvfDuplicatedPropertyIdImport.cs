/*
 * A member-less subtype that derives from OvfExport and appears among OvfExport's XmlInclude
 * types.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class OvfDuplicatedPropertyIdImport : OvfExport {
    }
}
