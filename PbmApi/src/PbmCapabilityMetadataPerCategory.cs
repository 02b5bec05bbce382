/*
 * Groups capability metadata under one subcategory string. PbmCapabilitySchema holds an array of
 * these groups.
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
	public class PbmCapabilityMetadataPerCategory : DynamicData
	{
		[DataMember]
		[XmlElement]
		public string subCategory { get; set; }

		[DataMember]
		[XmlElement]
		public PbmCapabilityMetadata[] capabilityMetadata { get; set; }

		public PbmCapabilityMetadataPerCategory()
		{
		}
	}
}
