/*
 * Extends PbmCapabilityTypeInfo with a generic type name, so one type description holds both the
 * inherited typeName and genericTypeName.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace PbmApi
{
	[Serializable]
	[DataContract]
	[XmlType(Namespace = "urn:pbm")]
	public class PbmCapabilityGenericTypeInfo : PbmCapabilityTypeInfo
	{
		[DataMember]
		[XmlElement]
		public string genericTypeName { get; set; }

		public PbmCapabilityGenericTypeInfo()
		{
		}
	}
}
