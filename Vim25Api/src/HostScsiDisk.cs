/*
 * Extends ScsiLun with disk values: a HostDiskDimensionsLba capacity, a devicePath, optional ssd,
 * localDisk and emulatedDIXDIFEnabled flags, physicalLocation strings, a vsanDiskInfo child and a
 * scsiDiskType string. The three flags are nullable and each has a ShouldSerialize method, so
 * XmlSerializer writes a flag only when it has a value. The inherited ScsiLun members are
 * serialized along with these.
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
    public class HostScsiDisk : ScsiLun  {
        
        private HostDiskDimensionsLba capacityField;
        
        private string devicePathField;

        /// <summary>
        /// A three-state flag: true, false or null. Null is omitted through ShouldSerializessd
        /// rather than being reported as false.
        /// </summary>
        private bool? ssdField;

        private bool? localDiskField;
        
        /// <summary>
        /// Each location string becomes its own physicalLocation element without a wrapper; null or
        /// empty writes none.
        /// </summary>
        private string[] physicalLocationField;

        private bool? emulatedDIXDIFEnabledField;
        
        private VsanHostVsanDiskInfo vsanDiskInfoField;
        
        /// <summary>
        /// A free string; nothing here restricts it to a set of values.
        /// </summary>
        private string scsiDiskTypeField;
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public HostDiskDimensionsLba capacity {
            get {
                return this.capacityField;
            }
            set {
                this.capacityField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string devicePath {
            get {
                return this.devicePathField;
            }
            set {
                this.devicePathField = value;
            }
        }

        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? ssd {
            get {
                return this.ssdField;
            }
            set {
                this.ssdField = value;
            }
        }

        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? localDisk {
            get {
                return this.localDiskField;
            }
            set {
                this.localDiskField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string[] physicalLocation {
            get {
                return this.physicalLocationField;
            }
            set {
                this.physicalLocationField = value;
            }
        }

        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public bool? emulatedDIXDIFEnabled {
            get {
                return this.emulatedDIXDIFEnabledField;
            }
            set {
                this.emulatedDIXDIFEnabledField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public VsanHostVsanDiskInfo vsanDiskInfo {
            get {
                return this.vsanDiskInfoField;
            }
            set {
                this.vsanDiskInfoField = value;
            }
        }
        
        [DataMember]
        [System.Xml.Serialization.XmlElementAttribute()]
        public string scsiDiskType {
            get {
                return this.scsiDiskTypeField;
            }
            set {
                this.scsiDiskTypeField = value;
            }
        }
        /// <summary>
        /// XmlSerializer calls this by name before writing ssd. ssd = false returns true and writes
        /// false; only null returns false and skips the element.
        /// </summary>
        public bool ShouldSerializessd()
        {
            return this.ssd.HasValue;
        }
        public bool ShouldSerializelocalDisk()
        {
            return this.localDisk.HasValue;
        }
        /// <summary>
        /// The method name repeats the property name exactly, including the DIXDIF capitals; a
        /// mismatch in case would stop XmlSerializer from finding it.
        /// </summary>
        public bool ShouldSerializeemulatedDIXDIFEnabled()
        {
            return this.emulatedDIXDIFEnabled.HasValue;
        }
    }
}
