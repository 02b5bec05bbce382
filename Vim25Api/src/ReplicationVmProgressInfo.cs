/*
 * A progress record on DynamicData with three counters that are always written and two optional
 * byte counts. The optional pair use Nullable<long> with ShouldSerialize methods, so XmlSerializer
 * drops their elements when they are unset.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api
{
    [Serializable]
    [DataContract()]
    [XmlType(Namespace="urn:vim25")]
    public class ReplicationVmProgressInfo : DynamicData {
        /// <summary>
        /// This is a value type, so it is always emitted; an instance that was never set writes
        /// progress as 0.
        /// </summary>
        [DataMember()]
        [XmlElement()]    
        public int progress
        {
            get;set;
        }

        [DataMember()]
        [XmlElement()]    
        public long bytesTransferred
        {
            get;set;
        }

        [DataMember()]
        [XmlElement()]    
        public long bytesToTransfer
        {
            get;set;
        }

        [DataMember()]
        [XmlElement()]    
        public Nullable<long> checksumTotalBytes
        {
            get;set;
        }
        /// <summary>
        /// A null value leaves the element out, while 0 still returns true and is written.
        /// </summary>
        public bool ShouldSerializechecksumTotalBytes() { return checksumTotalBytes != null; }


        [DataMember()]
        [XmlElement()]    
        public Nullable<long> checksumComparedBytes
        {
            get;set;
        }
        public bool ShouldSerializechecksumComparedBytes() { return checksumComparedBytes != null; }
    }
}
