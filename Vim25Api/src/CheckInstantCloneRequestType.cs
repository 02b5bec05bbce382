/*
 * Request payload for CheckInstantClone: the target object, the source VM, an instant clone spec
 * and the test types to run.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;


    #region CheckInstantCloneRequestType

    /// <summary>
    /// The data object type for CheckInstantClone.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CheckInstantCloneRequestType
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
        public VirtualMachineInstantCloneSpec spec
        {
            // A null value omits the spec element; the type itself has no required members.
            get;
            set;
        }

        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public string[] testType
        {
            // Written as one testType element per array entry, with no wrapper element.
            get;
            set;
        }
    }


    #endregion
}
