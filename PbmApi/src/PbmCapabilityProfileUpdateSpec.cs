/*
 * Update input for a capability profile with a new name, description and constraints. Unlike the
 * create spec it has no category or resource type.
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
	public class PbmCapabilityProfileUpdateSpec : DynamicData
	{
		[DataMember]
		[XmlElement]
		public string name { get; set; }

		[DataMember]
		[XmlElement]
		public string description { get; set; }

		[DataMember]
		[XmlElement]
		public PbmCapabilityConstraints constraints { get; set; }

		public PbmCapabilityProfileUpdateSpec()
		{
		}
	}
}
