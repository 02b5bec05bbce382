/*
 * Descriptive text for an element: a label, summary, key, message catalog key prefix and message
 * arguments.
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
	public class PbmExtendedElementDescription : DynamicData
	{
		[DataMember]
		[XmlElement]
		public string label { get; set; }

		[DataMember]
		[XmlElement]
		public string summary { get; set; }

		[DataMember]
		[XmlElement]
		public string key { get; set; }

		[DataMember]
		[XmlElement]
		public string messageCatalogKeyPrefix { get; set; }

		/// <summary>
		/// Key and value pairs written as repeated messageArg elements; none when the array is
		/// null.
		/// </summary>
		[DataMember]
		[XmlElement]
		public KeyAnyValue[] messageArg { get; set; }

		public PbmExtendedElementDescription()
		{
		}
	}
}
