/*
 * Top level of a capability schema: vendor info, namespace info, line of service info, and
 * metadata grouped per subcategory. The vendor and namespace parts use the same types that
 * PbmCapabilityVendorNamespaceInfo pairs.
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
	public class PbmCapabilitySchema : DynamicData
	{
		[DataMember]
		[XmlElement]
		public PbmCapabilitySchemaVendorInfo vendorInfo { get; set; }

		[DataMember]
		[XmlElement]
		public PbmCapabilityNamespaceInfo namespaceInfo { get; set; }

		[DataMember]
		[XmlElement]
		public PbmLineOfServiceInfo lineOfService { get; set; }

		/// <summary>
		/// Written as repeated capabilityMetadataPerCategory elements; none when the array is null.
		/// </summary>
		[DataMember]
		[XmlElement]
		public PbmCapabilityMetadataPerCategory[] capabilityMetadataPerCategory { get; set; }

		public PbmCapabilitySchema()
		{
		}
	}
}
