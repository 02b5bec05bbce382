/*
 * Profile subtype that adds a category, resource type, constraints, generation id, default flag
 * and two more strings to PbmProfile.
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
	[XmlInclude(typeof(PbmDefaultCapabilityProfile))]
	public class PbmCapabilityProfile : PbmProfile
	{
		[DataMember]
		[XmlElement]
		public string profileCategory { get; set; }

		[DataMember]
		[XmlElement]
		public PbmProfileResourceType resourceType { get; set; }

		[DataMember]
		[XmlElement]
		public PbmCapabilityConstraints constraints { get; set; }

		/// <summary>
		/// Optional: ShouldSerializegenerationId drops the element while it is null.
		/// </summary>
		[DataMember]
		[XmlElement]
		public long? generationId { get; set; }

		/// <summary>
		/// Not nullable and with no ShouldSerialize method, so it is always written, as false when
		/// never set.
		/// </summary>
		[DataMember]
		[XmlElement]
		public bool isDefault { get; set; }

		[DataMember]
		[XmlElement]
		public string systemCreatedProfileType { get; set; }

		[DataMember]
		[XmlElement]
		public string lineOfService { get; set; }

		public bool ShouldSerializegenerationId()
		{
			return generationId.HasValue;
		}

		public PbmCapabilityProfile()
		{
		}
	}
}
