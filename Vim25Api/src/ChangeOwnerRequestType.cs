/*
 * Request payload for ChangeOwner with four members: the target object reference, a name, a
 * datacenter reference and an owner string.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;


    #region ChangeOwnerRequestType

    /// <summary>
    /// The data object type for ChangeOwner.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class ChangeOwnerRequestType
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
        public string name
        {
            get;
            set;
        }

        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public ManagedObjectReference datacenter
        {
            // A null reference is omitted from the XML. The class itself does not require either
            // name or datacenter to be set.
            get;
            set;
        }

        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public string owner
        {
            // Sent as element text exactly as assigned.
            get;
            set;
        }
    }


    #endregion
}
