/*
 * An argument record holding the target reference in _this plus two reference arrays, add and
 * remove; each array entry becomes a repeated element with no wrapper.
 */
using System.Runtime.Serialization;
using System;
using System.Xml.Serialization;
using Vim25Api;

namespace Vim25Api
{
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25", TypeName = "ModifyListViewRequestType")]
    public class ModifyListViewRequestType
    {
        [DataMember]
        [XmlElement]
        public ManagedObjectReference _this { get; set; }
        /// <summary>
        /// A null or empty add array writes no add elements; the type does not check add and remove
        /// for overlap.
        /// </summary>
        [DataMember()]
        [XmlElement("add")]
        public ManagedObjectReference[] add { get; set; }
        [DataMember()]
        [XmlElement("remove")]
        public ManagedObjectReference[] remove { get; set; }
    }
}
