/*
 * Request body for creating a profile: the target object reference and a
 * PbmCapabilityProfileCreateSpec.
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
	public class PbmCreateRequestType
	{
		/// <summary>
		/// Written as an element named _this, since no other name is given.
		/// </summary>
		[DataMember]
		[XmlElement]
		public ManagedObjectReference _this { get; set; }

		[DataMember]
		[XmlElement]
		public PbmCapabilityProfileCreateSpec createSpec { get; set; }

		public PbmCreateRequestType()
		{
		}
	}
}
