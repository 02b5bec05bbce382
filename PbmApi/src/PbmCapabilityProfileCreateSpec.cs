/*
 * Input for creating a capability profile: name, description, category, resource type and
 * constraints. PbmCreateRequestType and PbmCheckCompatibilityWithSpecRequestType both carry one.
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
	public class PbmCapabilityProfileCreateSpec : DynamicData
	{
		[DataMember]
		[XmlElement]
		public string name { get; set; }

		[DataMember]
		[XmlElement]
		public string description { get; set; }

		[DataMember]
		[XmlElement]
		public string category { get; set; }

		[DataMember]
		[XmlElement]
		public PbmProfileResourceType resourceType { get; set; }

		/// <summary>
		/// Declared as the base constraints type. A PbmCapabilitySubProfileConstraints set here is
		/// written with a type marker through the base's XmlInclude.
		/// </summary>
		[DataMember]
		[XmlElement]
		public PbmCapabilityConstraints constraints { get; set; }

		public PbmCapabilityProfileCreateSpec()
		{
		}
	}
}
