/*
 * Describes one capability by its unique id, summary, key id, three optional flags and
 * per-property metadata.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Vim25Api;

namespace PbmApi
{
	[Serializable]
	[DataContract]
	[XmlType(Namespace = "urn:pbm")]
	public class PbmCapabilityMetadata : DynamicData
	{
		[DataMember]
		[XmlElement]
		public PbmCapabilityMetadataUniqueId id { get; set; }

		[DataMember]
		[XmlElement]
		public PbmExtendedElementDescription summary { get; set; }

		/// <summary>
		/// The flags are bool? so that an unset flag can be left out of the XML rather than sent as
		/// false.
		/// </summary>
		[DataMember]
		[XmlElement]
		public bool? mandatory { get; set; }

		[DataMember]
		[XmlElement]
		public bool? hint { get; set; }

		[DataMember]
		[XmlElement]
		public string keyId { get; set; }

		[DataMember]
		[XmlElement]
		public bool? allowMultipleConstraints { get; set; }

		[DataMember]
		[XmlElement]
		public PbmCapabilityPropertyMetadata[] propertyMetadata { get; set; }

		/// <summary>
		/// XmlSerializer calls ShouldSerialize plus a member name to decide whether to write that
		/// element. Each method here omits its flag while it is null, so null, false and true stay
		/// distinct.
		/// </summary>
		public bool ShouldSerializemandatory()
		{
			return mandatory.HasValue;
		}
		public bool ShouldSerializehint()
		{
			return hint.HasValue;
		}
		public bool ShouldSerializeallowMultipleConstraints()
		{
			return allowMultipleConstraints.HasValue;
		}

		public PbmCapabilityMetadata()
		{
		}
	}
}
