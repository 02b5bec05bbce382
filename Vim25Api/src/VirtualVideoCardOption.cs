/*
 * Extends VirtualDeviceOption with seven option objects for a video card: two KB sizes as
 * LongOption, a display count as IntOption, and four BoolOption flags. Every member is a reference
 * type, so any left null is simply omitted by XmlSerializer. No ShouldSerialize methods are
 * needed. DataContractSerializer, having no Order set, writes these members after the base members
 * in alphabetical order rather than in the order declared.
 */
namespace Vim25Api {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public class VirtualVideoCardOption : VirtualDeviceOption {
        
        /// <summary>
        /// The name marks the unit as KB; nothing here converts or checks the value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LongOption videoRamSizeInKB {
            get;
            set;
        }
        
        /// <summary>
        /// Display count options are held as IntOption, unlike the two sizes, which use LongOption.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public IntOption numDisplays {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public BoolOption useAutoDetect {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public BoolOption support3D {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public BoolOption use3dRendererSupported {
            get;
            set;
        }
        
        /// <summary>
        /// Paired by name with graphicsMemorySizeSupported below, but no code here links the two;
        /// each is serialized on its own.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public LongOption graphicsMemorySizeInKB {
            get;
            set;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        public BoolOption graphicsMemorySizeSupported {
            get;
            set;
        }
    }
}
