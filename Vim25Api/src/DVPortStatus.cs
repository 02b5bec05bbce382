/*
 * Carries a distributed port's runtime status as a data object that both XmlSerializer and
 * DataContractSerializer can read and write. Plain bool members are always written. Reference
 * members are left out when null. Each Nullable member is paired with a ShouldSerialize method, so
 * XmlSerializer writes it only when it holds a value.
 */
namespace Vim25Api
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	
	
	[System.SerializableAttribute()]
	[System.Runtime.Serialization.DataContractAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
	public class DVPortStatus : DynamicData {
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool linkUp { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool blocked { get; set; }
		
		/// <summary>
		/// Each range becomes its own repeated vlanIds element with no wrapper, so a null array and
		/// an empty array both write nothing.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("vlanIds")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public NumericRange[] vlanIds { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<bool> trunkingMode { get; set; }
		
		/// <summary>
		/// XmlSerializer finds this method by the ShouldSerialize-plus-member-name pattern and
		/// skips the element when it returns false; for example, trunkingMode = true writes the
		/// element and null writes none. DataContractSerializer does not call it.
		/// </summary>
		public bool ShouldSerializetrunkingMode() {
			return trunkingMode.HasValue;
		}
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<int> mtu { get; set; }
		
		/// <summary>
		/// Same rule for mtu: a value of 1500 writes an mtu element holding 1500, while null leaves
		/// the element out.
		/// </summary>
		public bool ShouldSerializemtu() {
			return mtu.HasValue;
		}
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string linkPeer { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string macAddress { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string statusDetail { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Nullable<bool> vmDirectPathGen2Active { get; set; }
		
		public bool ShouldSerializevmDirectPathGen2Active() {
			return vmDirectPathGen2Active.HasValue;
		}
		
		[System.Xml.Serialization.XmlElementAttribute("vmDirectPathGen2InactiveReasonNetwork")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string[] vmDirectPathGen2InactiveReasonNetwork { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute("vmDirectPathGen2InactiveReasonOther")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string[] vmDirectPathGen2InactiveReasonOther { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string vmDirectPathGen2InactiveReasonExtended { get; set; }
	}
}
