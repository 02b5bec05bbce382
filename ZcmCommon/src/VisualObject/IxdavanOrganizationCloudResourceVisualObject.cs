/*
 * Describes one cloud resource that an organization can use as a serializable data-contract
 * object: a datastore, resource pool, network, VCD organization, VCD virtual datacenter or backup
 * target. Each public constructor first chains to a private one that stores the shared name, site
 * and quota values. It then stores its own identifier and sets ResourceType to match that
 * identifier. GetAppropriateIdentifier uses ResourceType to pick the identifier that ToString
 * prints. Equals compares every identifier property plus the shared values, and GetHashCode
 * combines a subset of those same fields, so equal objects hash alike.
 */
using System;
using System.Runtime.Serialization;
using Ixdavan.Infra;
using Ixdavan.Infra.Diagnostics.Monitoring;
using Ixdavan.Zalrolin.Common.LtrAdapter.Identifier;
using Ixdavan.Zalrolin.Common.Org;
using Ixdavan.Zalrolin.Common.SiteControl;
using Ixdavan.Zalrolin.Common.VirtualizationManager;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCD.Identifiers;
using Ixdavan.Zalrolin.Common.VirtualizationManager.VCenter;
using Ixdavan.Zalrolin.Common.Zcm;

namespace ZcmCommon.VisualObject
{	
	/// <summary>
	/// Every property has a private setter, so values come only from a constructor or from
	/// data-contract deserialization. Each constructor sets the identifier that matches
	/// ResourceType. The one exception is the virtual datacenter constructor that also takes an
	/// organization identifier.
	/// </summary>
	[Serializable]
	[DataContract]
	public class IxdavanOrganizationCloudResourceVisualObject : IEquatable<IxdavanOrganizationCloudResourceVisualObject>
	{
		#region properties

		/// <summary>
		/// Chooses which identifier property is the meaningful one. GetAppropriateIdentifier
		/// switches on it and returns null for any value other than the six that the constructors
		/// set.
		/// </summary>
		[DataMember]
		public ResourceType ResourceType { get; private set; }

		[DataMember]
		public DatastoreIdentifier DatastoreIdentifier { get; private set; }

		[DataMember]
		public NetworkIdentifier NetworkIdentifier { get; private set; }

		[DataMember]
		public ResourcePoolIdentifier ResourcePoolIdentifier { get; private set; }

		[DataMember]
		public VCDOrganizationIdentifier VCDOrganizationIdentifier { get; private set; }

		[DataMember]
		public VCDVirtualDatacenterIdentifier VCDVirtualDatacenterIdentifier { get; private set; }

		[DataMember]
		public RepositoryIdentifier BackupTargetIdentifier { get; private set; }

		/// <summary>
		/// The name used for display. The private constructor replaces it with ResourceName when
		/// the supplied value equals ResourceConfiguration.UnconfiguredMaskedName. This is the name
		/// that Equals compares and that ToString prints.
		/// </summary>
		[DataMember]
		public string MaskedName { get; private set; }

		/// <summary>
		/// Required: the private constructor asserts it is not null. Equals, GetHashCode and
		/// ToString do not use it.
		/// </summary>
		[DataMember]
		public string ResourceName { get; private set; }

		/// <summary>
		/// Stays null for instances built with the VCD organization constructor, which passes no
		/// site.
		/// </summary>
		[DataMember]
		public SiteIdentifier SiteIdentifier { get; private set; }

		[DataMember]
		public CloudSiteType CloudSiteType { get; private set; }

		[DataMember]
		public string CloudSiteName { get; private set; }

		[DataMember]
		public uint MaxVirtualMachines { get; private set; }

		[DataMember]
		public uint MaxStorageInGB { get; private set; }

		/// <summary>
		/// Only the virtual datacenter constructors set this. Equals does not compare it and
		/// ToString does not print it.
		/// </summary>
		[DataMember]
		public string OwnerVCDOrgName { get; private set; }

		#endregion

		#region constructor

		/// <summary>
		/// The chained private constructor runs first. Then this body records the datastore
		/// identifier and tags the object as DATASTORE.
		/// </summary>
		public IxdavanOrganizationCloudResourceVisualObject(DatastoreIdentifier datastoreIdentifier, string maskedName, string resourceName,
								SiteIdentifier siteIdentifier, CloudSiteType cloudSiteType, string cloudSiteName,
								uint maxVirtualMachines, uint maxStorageInGB) :
									this(maskedName, resourceName, siteIdentifier, cloudSiteType, cloudSiteName, maxVirtualMachines, maxStorageInGB)
		{
			DatastoreIdentifier = datastoreIdentifier;
			ResourceType = ResourceType.DATASTORE;
		}

		public IxdavanOrganizationCloudResourceVisualObject(ResourcePoolIdentifier resourcePoolIdentifier, string maskedName, string resourceName,
								SiteIdentifier siteIdentifier, CloudSiteType cloudSiteType, string cloudSiteName,
								uint maxVirtualMachines, uint maxStorageInGB) :
									this(maskedName, resourceName, siteIdentifier, cloudSiteType, cloudSiteName, maxVirtualMachines, maxStorageInGB)
		{
			ResourcePoolIdentifier = resourcePoolIdentifier;
			ResourceType = ResourceType.RESOURCE_POOL;
		}

		public IxdavanOrganizationCloudResourceVisualObject(NetworkIdentifier networkIdentifier, string maskedName, string resourceName,
								SiteIdentifier siteIdentifier, CloudSiteType cloudSiteType, string cloudSiteName,
								uint maxVirtualMachines, uint maxStorageInGB) :
									this(maskedName, resourceName, siteIdentifier, cloudSiteType, cloudSiteName, maxVirtualMachines, maxStorageInGB)
		{
			NetworkIdentifier = networkIdentifier;
			ResourceType = ResourceType.NETWORK;
		}

		/// <summary>
		/// This form takes no site parameter and passes null to the shared constructor in its
		/// place.
		/// </summary>
		public IxdavanOrganizationCloudResourceVisualObject(VCDOrganizationIdentifier vcdOrganizationIdentifier, string maskedName,
								string resourceName, CloudSiteType cloudSiteType, string cloudSiteName,
								uint maxVirtualMachines, uint maxStorageInGB) :
									this(maskedName, resourceName, null, cloudSiteType, cloudSiteName, maxVirtualMachines, maxStorageInGB)
		{
			VCDOrganizationIdentifier = vcdOrganizationIdentifier;
			ResourceType = ResourceType.VCD;
		}

        /// <summary>
        /// Chains to the virtual datacenter constructor below, which sets ResourceType to
        /// VCD_VIRTUAL_DATACENTER, and then also records the organization identifier. The object
        /// therefore carries two identifiers. Equals compares both, but ToString shows only the
        /// datacenter identifier.
        /// </summary>
        public IxdavanOrganizationCloudResourceVisualObject(VCDVirtualDatacenterIdentifier vcdVirtualDatacenterIdentifier, 
							VCDOrganizationIdentifier vcdOrganizationIdentifier, string maskedName, 
							string resourceName, SiteIdentifier siteIdentifier, CloudSiteType cloudSiteType, 
							string cloudSiteName, uint maxVirtualMachines, uint maxStorageInGB, string ownerVCDOrgName) :
							this(vcdVirtualDatacenterIdentifier, maskedName, resourceName, siteIdentifier, cloudSiteType, cloudSiteName, 
                            maxVirtualMachines, maxStorageInGB, ownerVCDOrgName)
		{
			VCDOrganizationIdentifier = vcdOrganizationIdentifier;
		}

		public IxdavanOrganizationCloudResourceVisualObject(VCDVirtualDatacenterIdentifier vcdVirtualDatacenterIdentifier, string maskedName, 
								string resourceName, SiteIdentifier siteIdentifier, CloudSiteType cloudSiteType, string cloudSiteName, 
								uint maxVirtualMachines, uint maxStorageInGB, string ownerVCDOrgName) :
									this(maskedName, resourceName, siteIdentifier, cloudSiteType, cloudSiteName,
										 maxVirtualMachines, maxStorageInGB)
		{
			VCDVirtualDatacenterIdentifier = vcdVirtualDatacenterIdentifier;
            OwnerVCDOrgName = ownerVCDOrgName;
			ResourceType = ResourceType.VCD_VIRTUAL_DATACENTER;
		}

        /// <summary>
        /// Shared base for every public constructor. Because it runs before their bodies, their
        /// identifier and ResourceType assignments come after these. Example: maskedName equal to
        /// UnconfiguredMaskedName with resourceName "ds1" leaves MaskedName as "ds1".
        /// </summary>
        private IxdavanOrganizationCloudResourceVisualObject(string maskedName, string resourceName, SiteIdentifier siteIdentifier,
								CloudSiteType cloudSiteType, string cloudSiteName, uint maxVirtualMachines, uint maxStorageInGB)
		{
			MaskedName = maskedName;
			ResourceName = resourceName;
			ExtendedDiagnostics.AssertNotNull(ResourceName, "resource name must be provided");
			// String == compares contents, so any masked name equal to the unconfigured marker is
			// replaced by the real resource name.
			if (MaskedName == ResourceConfiguration.UnconfiguredMaskedName)
			{
				MaskedName = ResourceName;
			}
			SiteIdentifier = siteIdentifier;
			CloudSiteType = cloudSiteType;
			CloudSiteName = cloudSiteName;
			MaxVirtualMachines = maxVirtualMachines;
			MaxStorageInGB = maxStorageInGB;
		}

		public IxdavanOrganizationCloudResourceVisualObject(RepositoryIdentifier repositoryIdentifier, string maskedName, string resourceName,
								SiteIdentifier siteIdentifier, CloudSiteType cloudSiteType, string cloudSiteName,
								uint maxVirtualMachines, uint maxStorageInGB) :
									this(maskedName, resourceName, siteIdentifier, cloudSiteType, cloudSiteName, maxVirtualMachines, maxStorageInGB)
		{
			BackupTargetIdentifier = repositoryIdentifier;
			ResourceType = ResourceType.BACKUP_TARGET;
		}

		#endregion

		#region private methods

		/// <summary>
		/// Maps ResourceType to the matching identifier property for display. For a virtual
		/// datacenter that also holds an organization identifier, it returns the datacenter
		/// identifier.
		/// </summary>
		private object GetAppropriateIdentifier()
		{
			switch (ResourceType)
			{
				case ResourceType.DATASTORE:
					return DatastoreIdentifier;
				case ResourceType.RESOURCE_POOL:
					return ResourcePoolIdentifier;
				case ResourceType.NETWORK:
					return NetworkIdentifier;
				case ResourceType.VCD:
					return VCDOrganizationIdentifier;
				case ResourceType.VCD_VIRTUAL_DATACENTER:
					return VCDVirtualDatacenterIdentifier;
				case ResourceType.BACKUP_TARGET:
					return BackupTargetIdentifier;
				default:
					return null;
			}
		}

		#endregion

		#region public methods

		/// <summary>
		/// The value labelled ResourceName in the output is MaskedName, not the ResourceName
		/// property.
		/// </summary>
		public override string ToString()
		{
			return string.Format("[IxdavanOrganizationCloudResourceVisualObject: ResourceIdentifier={0} ResourceName={1} " +
									"ResourceType={2} SiteIdentifier={3} CloudSiteType={4} CloudSiteName={5} MaxVirtualMachines={6} MaxStorageInGB={7}]",
								   GetAppropriateIdentifier(), MaskedName, ResourceType, SiteIdentifier, CloudSiteType, CloudSiteName,
								   MaxVirtualMachines, MaxStorageInGB);
		}

		/// <summary>
		/// Compares the shared values and then every identifier property, not only the one that
		/// ResourceType selects. Identifier properties no constructor assigned keep their default
		/// value. MaskedName and CloudSiteName are compared with ordinal, case-sensitive string
		/// Equals.
		/// </summary>
		public bool Equals(IxdavanOrganizationCloudResourceVisualObject other)
		{
			if (other == null)
			{
				return false;
			}

			return	   MaskedName.Equals(other.MaskedName)
					&& ResourceType.Equals(other.ResourceType)
					&& (EqualityUtil.SafeEquals(SiteIdentifier, other.SiteIdentifier))
            				&& CloudSiteType.Equals(other.CloudSiteType)
					&& CloudSiteName.Equals(other.CloudSiteName)
					&& MaxVirtualMachines.Equals(other.MaxVirtualMachines)
					&& MaxStorageInGB.Equals(other.MaxStorageInGB)
					&& EqualityUtil.SafeEquals(DatastoreIdentifier, other.DatastoreIdentifier)
					&& EqualityUtil.SafeEquals(NetworkIdentifier, other.NetworkIdentifier)
					&& EqualityUtil.SafeEquals(ResourcePoolIdentifier, other.ResourcePoolIdentifier)
					&& EqualityUtil.SafeEquals(VCDOrganizationIdentifier, other.VCDOrganizationIdentifier)
					&& EqualityUtil.SafeEquals(VCDVirtualDatacenterIdentifier, other.VCDVirtualDatacenterIdentifier)
					&& EqualityUtil.SafeEquals(BackupTargetIdentifier, other.BackupTargetIdentifier);
		}

		/// <summary>
		/// The is-not pattern returns false for null and for other types before deferring to the
		/// typed Equals.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj is not IxdavanOrganizationCloudResourceVisualObject)
			{
				return false;
			}

			return Equals(obj as IxdavanOrganizationCloudResourceVisualObject);
		}

		/// <summary>
		/// XORs the hashes of the fields that Equals compares except MaskedName. Objects that
		/// differ only in masked name therefore share a hash while staying unequal, and equal
		/// objects always hash alike.
		/// </summary>
		public override int GetHashCode()
		{
			return		ResourceType.GetHashCode()
					^ HashCodeUtils.SafeGetHashCode(SiteIdentifier)
					^ CloudSiteType.GetHashCode()
					^ CloudSiteName.GetHashCode()
					^ MaxVirtualMachines.GetHashCode()
					^ MaxStorageInGB.GetHashCode()
					^ HashCodeUtils.SafeGetHashCode(DatastoreIdentifier)
					^ HashCodeUtils.SafeGetHashCode(NetworkIdentifier)
					^ HashCodeUtils.SafeGetHashCode(ResourcePoolIdentifier)
					^ HashCodeUtils.SafeGetHashCode(VCDOrganizationIdentifier)
					^ HashCodeUtils.SafeGetHashCode(VCDVirtualDatacenterIdentifier)
					^ HashCodeUtils.SafeGetHashCode(BackupTargetIdentifier);
		}

		#endregion
	}
}
