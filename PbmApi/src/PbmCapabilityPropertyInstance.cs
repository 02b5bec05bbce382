using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Vim25Api;

namespace PbmApi
{
	[Serializable]
	[DataContract]
	[XmlType(Namespace = "urn:pbm")]
	public class PbmCapabilityPropertyInstance : DynamicData
	{
		[DataMember]
		[XmlElement]
		public string id { get; set; }

		[DataMember]
		[XmlElement]
		public string @operator { get; set; }

		[DataMember]
		[XmlElement]
		public object value { get; set; }
	}
}
