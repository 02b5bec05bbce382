/*
 * Derives from DynamicData and adds three independent string members, each written as its own
 * element under urn:vim25.
 */
namespace Vim25Api
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;


    #region ChangesInfoEventArgument

    /// <summary>
    /// Description of the modified, added and deleted items of a change.
    /// </summary>
    [Serializable]
    [DataContract]
    [XmlType(Namespace = "urn:vim25")]
    public class ChangesInfoEventArgument : DynamicData
    {
        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public string modified
        {
            // Each of the three members is a single string rather than a list, and this type does
            // not define how items are joined inside it.
            get;
            set;
        }

        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public string added
        {
            get;
            set;
        }

        /// <remarks/>
        [DataMember]
        [XmlElement()]
        public string deleted
        {
            // A null value drops this element from the XML while the other two are still written.
            get;
            set;
        }
    }


    #endregion
}
