/*
 * Fault derived from PbmFault that carries the name reported as a duplicate, with the same shape
 * as PbmAlreadyExists.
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
	public class PbmDuplicateName : PbmFault
	{
		[DataMember]
		[XmlElement]
		public string name { get; set; }

		public PbmDuplicateName()
			: base()
		{
		}
	}
}
