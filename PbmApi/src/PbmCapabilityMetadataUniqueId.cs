/*
 * Identifies capability metadata by a namespace string and an id string, each written as a plain
 * element.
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
	public class PbmCapabilityMetadataUniqueId : DynamicData
	{
		/// <summary>
		/// The @ prefix lets the C# keyword serve as a property name; the XML element is still
		/// named namespace.
		/// </summary>
		[DataMember]
		[XmlElement]
		public string @namespace { get; set; }

		[DataMember]
		[XmlElement]
		public string id { get; set; }

		public PbmCapabilityMetadataUniqueId()
		{
		}
	}
}
