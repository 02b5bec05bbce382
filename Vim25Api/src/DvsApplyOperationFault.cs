/*
 * A DvsFault listed in DvsFault's XmlInclude that carries one objectFault element per array entry,
 * each entry a DvsApplyOperationFaultFaultOnObject.
 */
namespace Vim25Api
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	
	
	[System.SerializableAttribute()]
	[System.Runtime.Serialization.DataContractAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
	public class DvsApplyOperationFault : DvsFault {
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public DvsApplyOperationFaultFaultOnObject[] objectFault { get; set; }
	}
}
