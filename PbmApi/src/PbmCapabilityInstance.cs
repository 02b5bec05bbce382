/*
 * Pairs a capability's unique id with its constraints. Each constraint in turn holds property
 * instances, so the data nests id, then constraints, then property instances.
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
	public class PbmCapabilityInstance : DynamicData
	{
		[DataMember]
		[XmlElement]
		public PbmCapabilityMetadataUniqueId id { get; set; }

		[DataMember]
		[XmlElement]
		public PbmCapabilityConstraintInstance[] constraint { get; set; }

		public PbmCapabilityInstance()
		{
		}
	}
}
