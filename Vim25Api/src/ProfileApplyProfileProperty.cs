/*
 * Names a property and holds its sub-profiles as an ApplyProfile array, written as repeated
 * profile elements with no wrapper.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Vim25Api{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ProfileApplyProfileProperty : DynamicData {
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public string propertyName { get; set; }
        
        /// <summary>
        /// array is a plain bool stored next to the list; this class does not tie its value to how
        /// many profiles the array holds.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.Runtime.Serialization.DataMember()]
        public bool array { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("profile")]
        [System.Runtime.Serialization.DataMember(Name="profile")]
        public ApplyProfile[] profile { get; set; }
    }
}
