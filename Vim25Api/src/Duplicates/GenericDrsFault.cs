/*
 * A DRS fault of no specific cause that instead carries the individual faults hit on hosts.
 */
namespace Vim25Api
{
    /// <summary>DRS failure of unspecified cause.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class GenericDrsFault : VimFault
    {
        
        /// <summary>
        /// Each entry becomes its own hostFaults element; null or empty writes none.
        /// </summary>
        private LocalizedMethodFault[] hostFaultsField;
        
        /// <summary>Faults encountered on hosts.</summary>
        [System.Xml.Serialization.XmlElementAttribute("hostFaults", Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LocalizedMethodFault[] hostFaults
        {
            get
            {
                return this.hostFaultsField;
            }
            set
            {
                this.hostFaultsField = value;
            }
        }
    }
}
