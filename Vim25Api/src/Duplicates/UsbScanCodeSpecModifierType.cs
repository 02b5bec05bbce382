/*
 * Holds eight optional flags, one for each left and right Control, Shift, Alt and Gui modifier
 * key. Each flag is a nullable bool paired with a ShouldSerialize method, which XmlSerializer
 * finds by naming convention. An unset flag therefore writes no element at all, so null and false
 * reach the wire differently.
 */
namespace Vim25Api
{
    /// <summary>
    /// Specifies which modifier keys are active.
    /// </summary>
    [System.Serializable]
    [System.Runtime.Serialization.DataContract]
    [System.Xml.Serialization.XmlType(Namespace="urn:vim25")]
    public class UsbScanCodeSpecModifierType : DynamicData
    {
        /// <summary>
        /// ElementName repeats the property name, so the XML element is leftControl.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement(ElementName="leftControl")]
        public bool? leftControl { get; set; }
        /// <summary>
        /// The serializer matches this method to the property by name, so renaming either one
        /// silently breaks the pairing.
        /// </summary>
        public bool ShouldSerializeleftControl()
        {
            // Returns true for both true and false; only null suppresses the element.
            return leftControl.HasValue;
        }
        
        /// <summary>
        /// Follows the same optional pattern as leftControl.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement(ElementName="leftShift")]
        public bool? leftShift { get; set; }
        /// <summary>
        /// Paired with leftShift by name.
        /// </summary>
        public bool ShouldSerializeleftShift()
        {
            return leftShift.HasValue;
        }
        
        /// <summary>
        /// Left Alt flag, handled like the other modifier flags.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement(ElementName="leftAlt")]
        public bool? leftAlt { get; set; }
        public bool ShouldSerializeleftAlt()
        {
            return leftAlt.HasValue;
        }
        
        /// <summary>
        /// Left Gui flag, handled like the other modifier flags.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement(ElementName="leftGui")]
        public bool? leftGui { get; set; }
        public bool ShouldSerializeleftGui()
        {
            return leftGui.HasValue;
        }
        
        /// <summary>
        /// The right-hand flags mirror the left-hand ones exactly.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement(ElementName="rightControl")]
        public bool? rightControl { get; set; }
        public bool ShouldSerializerightControl()
        {
            return rightControl.HasValue;
        }
        
        /// <summary>
        /// Right Shift flag, handled like the other modifier flags.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement(ElementName="rightShift")]
        public bool? rightShift { get; set; }
        public bool ShouldSerializerightShift()
        {
            return rightShift.HasValue;
        }
        
        /// <summary>
        /// Right Alt flag, handled like the other modifier flags.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement(ElementName="rightAlt")]
        public bool? rightAlt { get; set; }
        public bool ShouldSerializerightAlt()
        {
            return rightAlt.HasValue;
        }
        
        /// <summary>
        /// Right Gui flag; it is the last of the eight.
        /// </summary>
        [System.Runtime.Serialization.DataMember, System.Xml.Serialization.XmlElement(ElementName="rightGui")]
        public bool? rightGui { get; set; }
        public bool ShouldSerializerightGui()
        {
            return rightGui.HasValue;
        }
    }
}
