/*
 * Request body for assigning a default requirement profile. It pairs the target object reference
 * with one profile id and the datastores the profile is assigned to.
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
	public class PbmAssignDefaultRequirementProfileRequestType
	{
		/// <summary>
		/// Written as an element named _this, since the attribute gives no other name.
		/// </summary>
		[DataMember]
		[XmlElement]
		public ManagedObjectReference _this { get; set; }

		[DataMember]
		[XmlElement]
		public PbmProfileId profile { get; set; }

		[DataMember]
		[XmlElement]
		public PbmPlacementHub[] datastores { get; set; }

		public PbmAssignDefaultRequirementProfileRequestType()
		{
		}
	}
}
