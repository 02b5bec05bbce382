namespace Vim25Api
{
    /// <summary>
    /// Specifies a key to push into a virtual machines's USB keyboard input stream.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class UsbScanCodeSpecKeyEvent : DynamicData
    {
        /// <summary>
        /// The keyboard usage or keypress as defined in chapter 10 of version 1.1 of the USB HID Usage Tables spec.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public int usbHidCode { get; set; }
        
        /// <summary>
        /// Information about which modifiers should be active when this key is pressed.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public UsbScanCodeSpecModifierType modifiers { get; set; }
    }
}
