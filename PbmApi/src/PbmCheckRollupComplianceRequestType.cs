/*
 * Request body for a rollup compliance check. It takes only the target reference and server object
 * refs, with no profile.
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
	public class PbmCheckRollupComplianceRequestType
	{
		[DataMember]
		[XmlElement]
		public ManagedObjectReference _this { get; set; }

		/// <summary>
		/// Named entity though it holds an array; each item becomes its own entity element.
		/// </summary>
		[DataMember]
		[XmlElement]
		public PbmServerObjectRef[] entity { get; set; }

		public PbmCheckRollupComplianceRequestType()
		{
		}
	}
}
