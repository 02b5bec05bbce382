/*
 * Identifies a vendor by a UUID string plus descriptive info. Both PbmCapabilitySchema and
 * PbmCapabilityVendorNamespaceInfo embed it.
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
	public class PbmCapabilitySchemaVendorInfo : DynamicData
	{
		/// <summary>
		/// Kept as a plain string; no format is checked here.
		/// </summary>
		[DataMember]
		[XmlElement]
		public string vendorUuid { get; set; }

		[DataMember]
		[XmlElement]
		public PbmExtendedElementDescription info { get; set; }

		public PbmCapabilitySchemaVendorInfo()
		{
		}
	}
}
