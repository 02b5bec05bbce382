namespace Vim25Api {
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    ///Represents the VAppEntityConfigInfo data object.
    ///</summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VAppEntityConfigInfo : DynamicData {
        private System.Nullable<int> startOrderField;
        
        private System.Nullable<int> startDelayField;
        
        private System.Nullable<bool> waitingForGuestField;
        
        private System.Nullable<int> stopDelayField;
        
        private System.Nullable<bool> destroyWithParentField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public ManagedObjectReference key {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string tag {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> startOrder {
            get {
                return this.startOrderField;
            }
            set {
                this.startOrderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> startDelay {
            get {
                return this.startDelayField;
            }
            set {
                this.startDelayField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> waitingForGuest {
            get {
                return this.waitingForGuestField;
            }
            set {
                this.waitingForGuestField = value;
            }
        }
        
        /// <summary>
        /// startAction and stopAction are strings. They are omitted only when null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string startAction {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<int> stopDelay {
            get {
                return this.stopDelayField;
            }
            set {
                this.stopDelayField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string stopAction {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public System.Nullable<bool> destroyWithParent {
            get {
                return this.destroyWithParentField;
            }
            set {
                this.destroyWithParentField = value;
            }
        }
        
        /// <summary>
        /// Each method below gates one nullable property. A value of 0 or false is still written;
        /// only null is skipped.
        /// </summary>
        public bool ShouldSerializestartOrder() {
            return startOrderField!=null;
        }
        
        public bool ShouldSerializestartDelay() {
            return startDelayField!=null;
        }
        
        public bool ShouldSerializewaitingForGuest() {
            return waitingForGuestField!=null;
        }
        
        public bool ShouldSerializestopDelay() {
            return stopDelayField!=null;
        }
        
        public bool ShouldSerializedestroyWithParent() {
            return destroyWithParentField!=null;
        }
    }
}
