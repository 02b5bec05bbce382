/*
 * A DynamicData subclass with optional reservation, expandableReservation, limit and overheadLimit
 * values plus a shares reference. Each optional value is Nullable and paired with a
 * ShouldSerialize method, so XmlSerializer writes only the values that are set.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract()]
    [XmlType(Namespace="urn:vim25")]
    public class ResourceAllocationInfo : DynamicData {
        [DataMember()]
        [XmlElement()]    
        public Nullable<long> reservation
        {
            get;set;
        }
        /// <summary>
        /// Setting reservation to null leaves the element out, while 0 returns true and is written,
        /// so zero and unset stay distinct.
        /// </summary>
        public bool ShouldSerializereservation() { return reservation != null; }


        [DataMember()]
        [XmlElement()]    
        public Nullable<bool> expandableReservation
        {
            get;set;
        }
        public bool ShouldSerializeexpandableReservation() { return expandableReservation != null; }


        [DataMember()]
        [XmlElement()]    
        public Nullable<long> limit
        {
            get;set;
        }
        public bool ShouldSerializelimit() { return limit != null; }


        /// <summary>
        /// This is a reference type, so it needs no ShouldSerialize method; XmlSerializer leaves
        /// out a null shares.
        /// </summary>
        [DataMember()]
        [XmlElement()]    
        public SharesInfo shares
        {
            get;set;
        }

        [DataMember()]
        [XmlElement()]    
        public Nullable<long> overheadLimit
        {
            get;set;
        }
        public bool ShouldSerializeoverheadLimit() { return overheadLimit != null; }
    }
}
