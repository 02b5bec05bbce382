/*
 * Concrete constraints type: a list of sub-profiles, each a named set of capability instances. It
 * is written through the XmlInclude on PbmCapabilityConstraints.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace PbmApi
{
	[Serializable]
	[DataContract]
	[XmlType(Namespace = "urn:pbm")]
	public class PbmCapabilitySubProfileConstraints : PbmCapabilityConstraints
	{
		[DataMember]
		[XmlElement]
		public PbmCapabilitySubProfile[] subProfiles { get; set; }

		public PbmCapabilitySubProfileConstraints()
		{
		}
	}
}
