/*
 * Request parameters that combine the target object reference with a DatabaseSizeParam value, sent
 * as dbSizeParam.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class EstimateDatabaseSizeRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this { get; set; }

        [DataMember]
        [XmlElement]
        public DatabaseSizeParam dbSizeParam { get; set; }
    }
}
