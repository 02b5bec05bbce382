/*
 * Fault type derived from PbmFault that carries one name, the item reported as already existing,
 * as an element in the urn:pbm XML namespace.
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
	public class PbmAlreadyExists : PbmFault
	{
		[DataMember]
		[XmlElement]
		public string name { get; set; }

		public PbmAlreadyExists()
			: base()
		{
		}
	}
}
