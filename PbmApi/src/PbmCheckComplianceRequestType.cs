/*
 * Request body for a compliance check over several server objects with one profile id. The
 * entities array is written as repeated entities elements, none when null.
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
	public class PbmCheckComplianceRequestType
	{
		[DataMember]
		[XmlElement]
		public ManagedObjectReference _this { get; set; }

		[DataMember]
		[XmlElement]
		public PbmServerObjectRef[] entities { get; set; }

		[DataMember]
		[XmlElement]
		public PbmProfileId profile { get; set; }

		public PbmCheckComplianceRequestType()
		{
		}
	}
}
