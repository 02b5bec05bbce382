/*
 * Carries an untyped set of values for a capability.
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
	public class PbmCapabilityDiscreteSet : DynamicData
	{
		/// <summary>
		/// Declared as object, so each item is written with its runtime type marked on the element.
		/// </summary>
		[DataMember]
		[XmlElement]
		public object[] values { get; set; }

		public PbmCapabilityDiscreteSet()
		{
		}
	}
}
