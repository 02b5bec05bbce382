/*
 * Carries an adminPassword string and two Permission arrays, one for removal and one for addition,
 * as a plain serializable object.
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
    public class HostSecuritySpec : DynamicData  {

        /// <summary>
        /// Held and serialized as an ordinary string element whenever it is non-null; null leaves
        /// the element out.
        /// </summary>
        private string adminPasswordField;
        
        /// <summary>
        /// Each Permission becomes its own removePermission element without a wrapper, and
        /// addPermission works the same way. This class does not check whether a Permission appears
        /// in both arrays.
        /// </summary>
        private Permission[] removePermissionField;
        
        private Permission[] addPermissionField;

        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string adminPassword {
            get {
                return this.adminPasswordField;
            }
            set {
                this.adminPasswordField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Permission[] removePermission {
            get {
                return this.removePermissionField;
            }
            set {
                this.removePermissionField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public Permission[] addPermission {
            get {
                return this.addPermissionField;
            }
            set {
                this.addPermissionField = value;
            }
        }
    }
}
