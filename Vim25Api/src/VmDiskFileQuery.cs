/*
 * Extends FileQuery with a VmDiskFileQueryFilter and a VmDiskFileQueryFlags object. XmlSerializer
 * leaves out either one when it is null.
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
    public class VmDiskFileQuery : FileQuery
    {
        [XmlElementAttribute()]
        [DataMember()]
        public VmDiskFileQueryFilter filter { get; set; }

        [XmlElementAttribute()]
        [DataMember()]
        public VmDiskFileQueryFlags details { get; set; }

        public VmDiskFileQuery()
        {
        }
    }
}
