/*
 * A summary of one datastore: its reference, name, URL, type and maintenance mode as strings or
 * references, its capacity and free space as longs, and its accessibility flags. Plain value
 * members are always serialized. uncommitted and multipleHostAccess are nullable and are written
 * only when set.
 */
using System;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:vim25")]
    public class DatastoreSummary : DynamicData
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference datastore { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string name { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string url { get; set; }

        /// <summary>
        /// capacity and freeSpace are plain longs, so an unset value goes out as 0 rather than
        /// being omitted.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long capacity { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long freeSpace { get; set; }

        /// <summary>
        /// Nullable so it can be absent. ShouldSerializeuncommitted returns HasValue, so null omits
        /// the element, while 0 is still written.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public long? uncommitted { get; set; }

        /// <summary>
        /// accessible is a plain bool and is always written, as false when unset;
        /// multipleHostAccess below is the nullable one.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool accessible { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? multipleHostAccess { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string type { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string maintenanceMode { get; set; }

        public bool ShouldSerializeuncommitted()
        {
            return this.uncommitted.HasValue;
        }

        public bool ShouldSerializemultipleHostAccess()
        {
            return this.multipleHostAccess.HasValue;
        }
    }
}
