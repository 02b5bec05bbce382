/*
 * Request payload for CheckCompatibility: the target object, a VM reference, a host reference and
 * a resource pool reference, plus the test types to run.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;


    #region CheckCompatibilityRequestType

    /// <summary>
    /// The data object type for CheckCompatibility.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CheckCompatibilityRequestType
    {
        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public ManagedObjectReference _this
        {
            get;
            set;
        }

        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public ManagedObjectReference vm
        {
            get;
            set;
        }

        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public ManagedObjectReference host
        {
            // host and pool are independent references, and this type does not require either. A
            // null one is simply left out of the XML.
            get;
            set;
        }

        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public ManagedObjectReference pool
        {
            get;
            set;
        }

        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public string[] testType
        {
            // Written as one testType element per entry, with no wrapper.
            get;
            set;
        }
    }


    #endregion
}
