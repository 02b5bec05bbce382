/*
 * Request payload for CheckCustomizationSpec: the target object reference and the
 * CustomizationSpec to check.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;


    #region CheckCustomizationSpecRequestType

    /// <summary>
    /// The data object type for CheckCustomizationSpec.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CheckCustomizationSpecRequestType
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
        public CustomizationSpec spec
        {
            // The spec is nested in the request XML as one element. A null spec is left out rather
            // than written empty.
            get;
            set;
        }
    }


    #endregion
}
