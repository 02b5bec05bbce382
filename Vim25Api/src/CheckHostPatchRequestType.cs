/*
 * Request payload for HostPatchManager.CheckHostPatch: the target object, two string arrays of
 * URLs and an operation spec.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;


    #region CheckHostPatchRequestType

    /// <summary>
    /// The data object type for HostPatchManager.CheckHostPatch.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CheckHostPatchRequestType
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
        public string[] metaUrls
        {
            // metaUrls and bundleUrls are each written as repeated elements without a wrapper.
            // Null or empty arrays write nothing, and the strings are not validated as URLs here.
            get;
            set;
        }

        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public string[] bundleUrls
        {
            get;
            set;
        }

        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public HostPatchManagerPatchManagerOperationSpec spec
        {
            // A null spec is omitted from the XML.
            get;
            set;
        }
    }


    #endregion
}
