/*
 * Holds one VLAN range as two int bounds, which are used as the items of
 * FcoeConfigFcoeSpecification.vlanRange.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    [System.Serializable()]
    public class FcoeConfigVlanRange : DynamicData
    {
        
        /// <summary>
        /// Both bounds are value types, so they are always written. A bound that was never set goes
        /// out as 0.
        /// </summary>
        [DataMember]
        [XmlElement(IsNullable=false)]
        public int vlanLow
        {
            get;
            set;
        }
        
        [DataMember]
        [XmlElement(IsNullable=false)]
        public int vlanHigh
        {
            get;
            set;
        }
    }
}
