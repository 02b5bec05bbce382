/*
 * Wraps a single string, cryptoMode, for serialization in the urn:vim25 namespace. Nothing
 * restricts its value, so any text assigned is sent as is, and a null value writes no element.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Vim25Api
{
    [DataContract(Name = "ClusterCryptoConfigInfo")]
    [XmlType(Namespace = "urn:vim25")]
    [System.SerializableAttribute]
    public class ClusterCryptoConfigInfo : DynamicData
    {

        private string cryptoModeField;
        [DataMember]
        [XmlElementAttribute]
        public string cryptoMode
        {
            get
            {
                return this.cryptoModeField;
            }
            set
            {
                this.cryptoModeField = value;
            }
        }
    }
}
