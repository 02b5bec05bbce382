/*
 * Request payload for CheckForUpdates with two members: the target object reference and a version
 * string.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;


    #region CheckForUpdatesRequestType

    /// <summary>
    /// The data object type for CheckForUpdates.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CheckForUpdatesRequestType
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
        public string version
        {
            // Sent verbatim. A null value drops the version element from the XML, and this type
            // does not parse or compare the value.
            get;
            set;
        }
    }


    #endregion
}
