namespace Vim25Api
{
    /// <summary>
    /// Provides "keyboard events" to the guest. These events are derived from USB HID Usage Tables for the USB HID "Keyboard/Keypad Page" usage page (0x07).
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class UsbScanCodeSpec : DynamicData
    {
        /// <summary>
        /// Key events in array order, one element per event. A null array writes no elements.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement()]
        public UsbScanCodeSpecKeyEvent[] keyEvents { get; set; }
    }
}
