/*
 * Pairs one vendor's info with one namespace's info. PbmCapabilityVendorResourceTypeInfo lists
 * these under a resource type string.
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
	public class PbmCapabilityVendorNamespaceInfo : DynamicData
	{
		[DataMember]
		[XmlElement]
		public PbmCapabilitySchemaVendorInfo vendorInfo { get; set; }

		[DataMember]
		[XmlElement]
		public PbmCapabilityNamespaceInfo namespaceInfo { get; set; }

		public PbmCapabilityVendorNamespaceInfo()
		{
		}
	}
}
