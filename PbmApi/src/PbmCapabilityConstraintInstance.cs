/*
 * Holds one constraint as a list of property instances. The array is written as repeated
 * propertyInstance elements with no wrapper, and a null array writes none.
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
	public class PbmCapabilityConstraintInstance : DynamicData
	{
		[DataMember]
		[XmlElement]
		public PbmCapabilityPropertyInstance[] propertyInstance { get; set; }

		public PbmCapabilityConstraintInstance()
		{
		}
	}
}
