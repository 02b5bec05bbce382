/*
 * Request payload for CheckAnswerFileStatus: the target object reference and an array of host
 * references.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;


    #region CheckAnswerFileStatusRequestType

    /// <summary>
    /// The data object type for CheckAnswerFileStatus.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CheckAnswerFileStatusRequestType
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
        public ManagedObjectReference[] host
        {
            // Each array entry becomes a separate host element with no wrapping element, so an
            // empty array and null both produce no host elements.
            get;
            set;
        }
    }


    #endregion
}
