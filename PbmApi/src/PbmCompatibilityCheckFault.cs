/*
 * Fault for a compatibility check that names the placement hub involved. Two subclasses are
 * registered so they serialize where this type is declared.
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
	[XmlInclude(typeof(PbmDefaultProfileAppliesFault))]
	[XmlInclude(typeof(PbmPropertyMismatchFault))]
	public class PbmCompatibilityCheckFault : PbmFault
	{
		[DataMember]
		[XmlElement]
		public PbmPlacementHub hub { get; set; }

		public PbmCompatibilityCheckFault()
			: base()
		{
		}
	}
}
