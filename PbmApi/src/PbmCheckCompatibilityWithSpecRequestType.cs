/*
 * Same shape as PbmCheckCompatibilityRequestType, except the profile is described inline by a
 * create spec instead of being referenced by a stored profile id.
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
	public class PbmCheckCompatibilityWithSpecRequestType
	{
		[DataMember]
		[XmlElement]
		public ManagedObjectReference _this { get; set; }

		[DataMember]
		[XmlElement]
		public PbmPlacementHub[] hubsToSearch { get; set; }

		[DataMember]
		[XmlElement]
		public PbmCapabilityProfileCreateSpec profileSpec { get; set; }

		public PbmCheckCompatibilityWithSpecRequestType()
		{
		}
	}
}
