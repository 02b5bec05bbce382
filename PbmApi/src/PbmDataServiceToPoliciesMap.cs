/*
 * Links one data service policy id to its parent storage policy ids. A LocalizedMethodFault field
 * sits alongside them for an error on this entry.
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
	public class PbmDataServiceToPoliciesMap : DynamicData
	{
		[DataMember]
		[XmlElement]
		public PbmProfileId dataServicePolicy { get; set; }

		[DataMember]
		[XmlElement]
		public PbmProfileId[] parentStoragePolicies { get; set; }

		[DataMember]
		[XmlElement]
		public LocalizedMethodFault fault { get; set; }

		public PbmDataServiceToPoliciesMap()
		{
		}
	}
}
