/*
 * Groups failure-check settings as policy-wrapped values, using StringPolicy, IntPolicy and
 * BoolPolicy members instead of bare strings, ints and bools, and derives from InheritablePolicy.
 * Every member is a reference, so any member left null is omitted from the XML rather than sent as
 * a default.
 */
namespace Vim25Api
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	
	
	[System.SerializableAttribute()]
	[System.Runtime.Serialization.DataContractAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
	public class DVSFailureCriteria : InheritablePolicy {
		
		/// <summary>
		/// Checks and their values are separate members, such as checkSpeed with speed, checkDuplex
		/// with fullDuplex and checkErrorPercent with percentage; each is set and serialized on its
		/// own.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public StringPolicy checkSpeed { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public IntPolicy speed { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public BoolPolicy checkDuplex { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public BoolPolicy fullDuplex { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public BoolPolicy checkErrorPercent { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public IntPolicy percentage { get; set; }
		
		[System.Xml.Serialization.XmlElementAttribute()]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public BoolPolicy checkBeacon { get; set; }
	}
}
