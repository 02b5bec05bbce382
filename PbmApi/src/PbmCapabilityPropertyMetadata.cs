using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Vim25Api;

namespace PbmApi
{
	[Serializable]
	[DataContract]
	[XmlType(Namespace = "urn:pbm")]
	public class PbmCapabilityPropertyMetadata : DynamicData
	{
		[DataMember]
		[XmlElement]
		public string id { get; set; }

		[DataMember]
		[XmlElement]
		public PbmExtendedElementDescription summary { get; set; }

		[DataMember]
		[XmlElement]
		public bool mandatory { get; set; }

		[DataMember]
		[XmlElement]
		public PbmCapabilityTypeInfo type { get; set; }

		[DataMember]
		[XmlElement]
		public object defaultValue { get; set; }

		[DataMember]
		[XmlElement]
		public object allowedValue { get; set; }

		[DataMember]
		[XmlElement]
		public string requirementsTypeHint { get; set; }
	}
}
