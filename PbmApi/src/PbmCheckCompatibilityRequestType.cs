/*
 * Request body for a compatibility check: the target object reference, the placement hubs to
 * search and the id of a stored profile.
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
	public class PbmCheckCompatibilityRequestType
	{
		[DataMember]
		[XmlElement]
		public ManagedObjectReference _this { get; set; }

		/// <summary>
		/// Each hub is a separate hubsToSearch element; a null array writes none.
		/// </summary>
		[DataMember]
		[XmlElement]
		public PbmPlacementHub[] hubsToSearch { get; set; }

		[DataMember]
		[XmlElement]
		public PbmProfileId profile { get; set; }

		public PbmCheckCompatibilityRequestType()
		{
		}
	}
}
