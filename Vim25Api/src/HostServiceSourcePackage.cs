/*
 * Holds a sourcePackageName and a description as two strings in a plain serializable object;
 * HostService.sourcePackage holds one.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Vim25Api
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [DataContract]
    public class HostServiceSourcePackage : DynamicData  {
        
        /// <summary>
        /// Both strings are stored as given; either one that is null is left out of the XML while
        /// the other is still written.
        /// </summary>
        private string sourcePackageNameField;
        
        private string descriptionField;

        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string sourcePackageName {
            get {
                return this.sourcePackageNameField;
            }
            set {
                this.sourcePackageNameField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
}
