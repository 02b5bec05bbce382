/*
 * Request body for checking placement requirements: hubs to search, one subject reference and the
 * requirements for that subject.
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
	public class PbmCheckRequirementsRequestType
	{
		[DataMember]
		[XmlElement]
		public ManagedObjectReference _this { get; set; }

		[DataMember]
		[XmlElement]
		public PbmPlacementHub[] hubsToSearch { get; set; }

		/// <summary>
		/// A single reference, unlike the array members around it; its requirements go in
		/// placementSubjectRequirement.
		/// </summary>
		[DataMember]
		[XmlElement]
		public PbmServerObjectRef placementSubjectRef { get; set; }

		[DataMember]
		[XmlElement]
		public PbmPlacementRequirement[] placementSubjectRequirement { get; set; }

		public PbmCheckRequirementsRequestType()
		{
		}
	}
}
