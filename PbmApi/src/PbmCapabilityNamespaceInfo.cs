/*
 * Describes a capability namespace by its namespace string, a version string and a
 * PbmExtendedElementDescription with descriptive info.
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
	public class PbmCapabilityNamespaceInfo : DynamicData
	{
		[DataMember]
		[XmlElement]
		public string version { get; set; }

		/// <summary>
		/// The @ prefix only escapes the keyword; the element is named namespace.
		/// </summary>
		[DataMember]
		[XmlElement]
		public string @namespace { get; set; }

		[DataMember]
		[XmlElement]
		public PbmExtendedElementDescription info { get; set; }

		public PbmCapabilityNamespaceInfo()
		{
		}
	}
}
