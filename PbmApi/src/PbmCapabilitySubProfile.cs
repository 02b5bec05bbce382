/*
 * A named group of capability instances with an optional forceProvision flag.
 * PbmCapabilitySubProfileConstraints holds an array of these.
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
	public class PbmCapabilitySubProfile : DynamicData
	{
		[DataMember]
		[XmlElement]
		public string name { get; set; }

		[DataMember]
		[XmlElement]
		public PbmCapabilityInstance[] capability { get; set; }

		[DataMember]
		[XmlElement]
		public bool? forceProvision { get; set; }

		/// <summary>
		/// Omits forceProvision from the XML while it is null, so unset stays distinct from false.
		/// </summary>
		public bool ShouldSerializeforceProvision()
		{
			return forceProvision.HasValue;
		}

		public PbmCapabilitySubProfile()
		{
		}
	}
}
