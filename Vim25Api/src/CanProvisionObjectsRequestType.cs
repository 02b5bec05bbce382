/*
 * Request payload for CanProvisionObjects: a reference to the target object, an array of policy
 * batches and an optional flag. Every member is marked for both XmlSerializer, under the urn:vim25
 * namespace, and DataContractSerializer.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;


    #region CanProvisionObjectsRequestType

    /// <summary>
    /// The data object type for CanProvisionObjects.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CanProvisionObjectsRequestType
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
        public VsanNewPolicyBatch[] npbs
        {
            // Because the array carries [XmlElement], each batch is written as its own repeated
            // element with no wrapper. A null or empty array writes no elements.
            get;
            set;
        }

        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public bool? ignoreSatisfiability
        {
            get;
            set;
        }

        /// <summary>
        /// Used to serialize optional data members
        /// </summary>
        public bool ShouldSerializeignoreSatisfiability()
        {
            // XmlSerializer finds this method by its name pattern. Returning false while the
            // nullable has no value leaves the element out instead of writing a nil value.
            return this.ignoreSatisfiability.HasValue;
        }
    }


    #endregion
}
