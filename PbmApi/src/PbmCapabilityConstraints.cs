/*
 * Base type for capability constraints with no fields of its own; the concrete content comes from
 * subclasses.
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
	[XmlInclude(typeof(PbmCapabilitySubProfileConstraints))]
	public class PbmCapabilityConstraints : DynamicData
	{
		public PbmCapabilityConstraints()
		{
		}
	}
}
