/*
 * Maps a resource type string to the vendor and namespace pairs listed for it. The pairs are
 * written as repeated vendorNamespaceInfo elements.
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
	public class PbmCapabilityVendorResourceTypeInfo : DynamicData
	{
		[DataMember]
		[XmlElement]
		public string resourceType { get; set; }

		[DataMember]
		[XmlElement]
		public PbmCapabilityVendorNamespaceInfo[] vendorNamespaceInfo { get; set; }

		public PbmCapabilityVendorResourceTypeInfo()
		{
		}
	}
}
