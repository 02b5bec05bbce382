/*
 * Records a backing type and a backing file name, both plain strings, as a VmFaultToleranceIssue
 * subtype. The base class registers this type through XmlInclude, and null strings are omitted
 * from the XML.
 */
namespace Vim25Api
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System;
    using System.Runtime.Serialization;

    [Serializable()]
    [XmlTypeAttribute(Namespace = "urn:vim25")]
    [DataContract()]
    public class VmFaultToleranceInvalidFileBacking : VmFaultToleranceIssue
    {
        [XmlElementAttribute()]
        [DataMember()]
        public string backingType { get; set; }

        [XmlElementAttribute()]
        [DataMember()]
        public string backingFilename { get; set; }

        public VmFaultToleranceInvalidFileBacking()
        {
        }
    }
}
