/*
 * Pairs the expected and current capability instances for one policy. PbmComplianceResult lists
 * these in violatedPolicies.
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
	public class PbmCompliancePolicyStatus : DynamicData
	{
		[DataMember]
		[XmlElement]
		public PbmCapabilityInstance expectedValue { get; set; }

		[DataMember]
		[XmlElement]
		public PbmCapabilityInstance currentValue { get; set; }

		public PbmCompliancePolicyStatus()
		{
		}
	}
}
