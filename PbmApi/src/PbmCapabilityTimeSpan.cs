/*
 * A time span as an integer value and a unit string. The unit is free text, and nothing here
 * converts the pair.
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
	public class PbmCapabilityTimeSpan : DynamicData
	{
		/// <summary>
		/// Not nullable, so it is always written, as 0 when unset.
		/// </summary>
		[DataMember]
		[XmlElement]
		public int value { get; set; }

		[DataMember]
		[XmlElement]
		public string unit { get; set; }

		public PbmCapabilityTimeSpan()
		{
		}
	}
}
