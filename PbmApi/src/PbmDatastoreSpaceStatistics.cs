/*
 * Space figures in megabytes for a profile id string: physical total, free and used, plus logical
 * limit, free and used. Nothing here derives one figure from another.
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
	public class PbmDatastoreSpaceStatistics : DynamicData
	{
		[DataMember]
		[XmlElement]
		public string profileId { get; set; }

		[DataMember]
		[XmlElement]
		public long physicalTotalInMB { get; set; }

		[DataMember]
		[XmlElement]
		public long physicalFreeInMB { get; set; }

		[DataMember]
		[XmlElement]
		public long physicalUsedInMB { get; set; }

		/// <summary>
		/// The only optional figure: ShouldSerializelogicalLimitInMB leaves it out while null. The
		/// other long fields are always written, as 0 when unset.
		/// </summary>
		[DataMember]
		[XmlElement]
		public long? logicalLimitInMB { get; set; }

		[DataMember]
		[XmlElement]
		public long logicalFreeInMB { get; set; }

		[DataMember]
		[XmlElement]
		public long logicalUsedInMB { get; set; }

		public bool ShouldSerializelogicalLimitInMB()
		{
			return logicalLimitInMB.HasValue;
		}

		public PbmDatastoreSpaceStatistics()
		{
		}
	}
}
