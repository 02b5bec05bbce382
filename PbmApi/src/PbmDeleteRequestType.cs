/*
 * Request body for deleting profiles: the target object reference and an array of profile ids,
 * written as repeated profileId elements.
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
	public class PbmDeleteRequestType
	{
		[DataMember]
		[XmlElement]
		public ManagedObjectReference _this { get; set; }

		[DataMember]
		[XmlElement]
		public PbmProfileId[] profileId { get; set; }

		public PbmDeleteRequestType()
		{
		}
	}
}
