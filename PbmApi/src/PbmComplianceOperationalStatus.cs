/*
 * Optional operational details for a compliance result: health, an estimated finish time, progress
 * and a transitional flag. Every member is nullable and has a ShouldSerialize method, so only the
 * values that are set are written.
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
	public class PbmComplianceOperationalStatus : DynamicData
	{
		[DataMember]
		[XmlElement]
		public bool? healthy { get; set; }

		/// <summary>
		/// DateTime? keeps an unset time out of the XML instead of sending DateTime.MinValue.
		/// </summary>
		[DataMember]
		[XmlElement]
		public DateTime? operationETA { get; set; }

		/// <summary>
		/// Stored as a long; no range is enforced here.
		/// </summary>
		[DataMember]
		[XmlElement]
		public long? operationProgress { get; set; }

		[DataMember]
		[XmlElement]
		public bool? transitional { get; set; }

		public bool ShouldSerializehealthy()
		{
			return healthy.HasValue;
		}
		public bool ShouldSerializeoperationETA()
		{
			return operationETA.HasValue;
		}
		public bool ShouldSerializeoperationProgress()
		{
			return operationProgress.HasValue;
		}
		public bool ShouldSerializetransitional()
		{
			return transitional.HasValue;
		}

		public PbmComplianceOperationalStatus()
		{
		}
	}
}
