/*
 * Names a capability type by a typeName string. PbmCapabilityGenericTypeInfo extends it with a
 * generic type name.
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
	[XmlInclude(typeof(PbmCapabilityGenericTypeInfo))]
	public class PbmCapabilityTypeInfo : DynamicData
	{
		[DataMember]
		[XmlElement]
		public string typeName { get; set; }

		public PbmCapabilityTypeInfo()
		{
		}
	}
}
