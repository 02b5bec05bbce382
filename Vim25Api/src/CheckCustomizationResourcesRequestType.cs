/*
 * Request payload for CustomizationSpecManager.CheckCustomizationResources, holding the target
 * object reference and a guest OS string.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;


    #region CheckCustomizationResourcesRequestType

    /// <summary>
    /// The data object type for CustomizationSpecManager.CheckCustomizationResources.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CheckCustomizationResourcesRequestType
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
        public string guestOs
        {
            // A plain string passed through as element text. A null value omits the element, and
            // no format is enforced here.
            get;
            set;
        }
    }


    #endregion
}
