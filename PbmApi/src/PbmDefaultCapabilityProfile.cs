/*
 * Capability profile subtype that adds a list of vvolType strings and a containerId. It is written
 * through the XmlInclude on PbmCapabilityProfile.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace PbmApi
{
	[Serializable]
	[DataContract]
	[XmlType(Namespace = "urn:pbm")]
	public class PbmDefaultCapabilityProfile : PbmCapabilityProfile
	{
		[DataMember]
		[XmlElement]
		public string[] vvolType { get; set; }

		[DataMember]
		[XmlElement]
		public string containerId { get; set; }

		public PbmDefaultCapabilityProfile()
		{
		}
	}
}
