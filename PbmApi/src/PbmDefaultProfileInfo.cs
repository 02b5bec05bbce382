/*
 * Pairs a set of datastores with a default profile. The profile is declared as the base
 * PbmProfile, so a PbmCapabilityProfile can be stored here.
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
	public class PbmDefaultProfileInfo : DynamicData
	{
		[DataMember]
		[XmlElement]
		public PbmPlacementHub[] datastores { get; set; }

		[DataMember]
		[XmlElement]
		public PbmProfile defaultProfile { get; set; }

		public PbmDefaultProfileInfo()
		{
		}
	}
}
