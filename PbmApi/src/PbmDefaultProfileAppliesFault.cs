/*
 * Compatibility check fault with no fields of its own; its type and the inherited hub carry the
 * information.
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
	public class PbmDefaultProfileAppliesFault : PbmCompatibilityCheckFault
	{
		public PbmDefaultProfileAppliesFault()
			: base()
		{
		}
	}
}
