/*
 * Property mismatch fault that adds the resource's property instance to what
 * PbmPropertyMismatchFault carries.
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
	[XmlInclude(typeof(PbmIncompatibleVendorSpecificRuleSet))]
	public class PbmCapabilityProfilePropertyMismatchFault : PbmPropertyMismatchFault
	{
		[DataMember]
		[XmlElement]
		public PbmCapabilityPropertyInstance resourcePropertyInstance { get; set; }

		public PbmCapabilityProfilePropertyMismatchFault()
			: base()
		{
		}
	}
}
