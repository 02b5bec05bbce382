/*
 * Request payload for CheckClone. It bundles the target object, the source VM, a folder, a clone
 * name, a clone spec and the list of test types to run.
 */
namespace Vim25Api
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;


    #region CheckCloneRequestType

    /// <summary>
    /// The data object type for CheckClone.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class CheckCloneRequestType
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
        public ManagedObjectReference folder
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
        public VirtualMachineCloneSpec spec
        {
            // This is a nested spec object; like the other reference members, null is omitted from
            // the XML.
            get;
            set;
        }

        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public string[] testType
        {
            // Written as repeated testType elements, one per string and with no wrapper. A null or
            // empty array writes none, and the strings are not checked against any list here.
            get;
            set;
        }
    }


    #endregion
}
