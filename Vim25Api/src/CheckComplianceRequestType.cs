/*
 * Request payload for ProfileComplianceManager.CheckCompliance. It carries the target object and
 * two reference arrays, one of profiles and one of entities.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;


    #region CheckComplianceRequestType

    /// <summary>
    /// The data object type for ProfileComplianceManager.CheckCompliance.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CheckComplianceRequestType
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
        public ManagedObjectReference[] profile
        {
            // The profile and entity arrays are serialized separately as repeated elements, and
            // this type does not tie their lengths together.
            get;
            set;
        }

        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public ManagedObjectReference[] entity
        {
            get;
            set;
        }
    }


    #endregion
}
