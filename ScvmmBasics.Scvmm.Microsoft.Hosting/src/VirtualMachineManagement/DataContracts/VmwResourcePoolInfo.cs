using System;
using System.Runtime.Serialization;

namespace ScvmmBasics.Scvmm.Microsoft.Hosting.VirtualMachineManagement.DataContracts
{
	/// <summary>
	/// Information about a resource pool.
	/// </summary>
	[DataContract]
	public class VmwResourcePoolInfo
	{
		/// <summary>
		/// the resource name property of a resource pool
		/// </summary>
		[DataMember]
		public String Name { get; set; }

		/// <summary>
		/// the reference id for a resource pool
		/// </summary>
		[DataMember]
		public Guid ID { get; set; }

		/// <summary>
		/// CPU usage of the resource pool in MHz
		/// </summary>
		[DataMember]
		public int CPUUsageMHz { get; set; }
	}
}
