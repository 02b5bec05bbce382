/*
 * Outcome of a compliance check for one entity: when it ran, the profile, two status strings, a
 * mismatch flag, violated policies, errors, operational status and extra info.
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
	public class PbmComplianceResult : DynamicData
	{
		/// <summary>
		/// Not nullable and with no ShouldSerialize method, so it is always written; if never set
		/// it goes out as DateTime.MinValue.
		/// </summary>
		[DataMember]
		[XmlElement]
		public DateTime checkTime { get; set; }

		[DataMember]
		[XmlElement]
		public PbmServerObjectRef entity { get; set; }

		[DataMember]
		[XmlElement]
		public PbmProfileId profile { get; set; }

		[DataMember]
		[XmlElement]
		public string complianceTaskStatus { get; set; }

		[DataMember]
		[XmlElement]
		public string complianceStatus { get; set; }

		/// <summary>
		/// Always written, as false when unset.
		/// </summary>
		[DataMember]
		[XmlElement]
		public bool mismatch { get; set; }

		[DataMember]
		[XmlElement]
		public PbmCompliancePolicyStatus[] violatedPolicies { get; set; }

		/// <summary>
		/// Written as repeated errorCause elements; none when the array is null.
		/// </summary>
		[DataMember]
		[XmlElement]
		public LocalizedMethodFault[] errorCause { get; set; }

		[DataMember]
		[XmlElement]
		public PbmComplianceOperationalStatus operationalStatus { get; set; }

		[DataMember]
		[XmlElement]
		public PbmExtendedElementDescription info { get; set; }

		public PbmComplianceResult()
		{
		}
	}
}
