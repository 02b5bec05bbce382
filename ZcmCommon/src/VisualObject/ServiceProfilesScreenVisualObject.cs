/*
 * Models the service-profiles screen: ServiceProfilesScreenVisualObject carries a list of
 * ServiceProfileScreenItem rows, and each row holds one profile's identifier, name, settings and
 * assigned organizations. Both types take all their values in the constructor and expose them
 * through private setters, and both can be sent through data-contract or runtime serialization.
 * Equality on the screen object compares its list of rows with EqualityUtil.EqualLists, while each
 * row compares its own members one by one.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Ixdavan.Infra;
using Ixdavan.Infra.Extensions;

namespace ZcmCommon.VisualObject
{
    /// <summary>
    /// One row of the screen: most settings are visual objects, while RestorePointRange and the
    /// three schedule values are held as plain strings.
    /// </summary>
    [DataContract]
    [Serializable]
    public class ServiceProfileScreenItem : IEquatable<ServiceProfileScreenItem>
    {
        #region Members
        [DataMember]
        public Ixdavan.Zalrolin.Common.ServiceProfiles.ServiceProfileIdentifier Identifier { get; private set; }
        [DataMember]
        public string Name { get; private set; }
        [DataMember]
        public ZcmRpoItemVisualObject Rpo { get; private set; }
        [DataMember]
        public ZcmHistoryItemVisualObject History { get; private set; }
        [DataMember]
        public ZcmMaxJournalSizeItemVisualObject MaxJournalSize { get; private set; }
        [DataMember]
        public ZcmTestIntervalItemVisualObject TestInterval { get; private set; }
        [DataMember]
        public string Description { get; private set; }
        [DataMember]
        public bool IsDefault { get; private set; }
        [DataMember]
        public ZcmJournalWarningThresholdItemVisualObject JournalWarningThresholdItem { get; private set; }

        [DataMember]
        public ZcmRetentionPolicyVisualObject RetentionPolicy { get; private set; }

        [DataMember]
        public string RestorePointRange { get; private set; }

        [DataMember]
        public string SchedulePeriodPattern { get; private set; }

        [DataMember]
        public string ScheduleDayOfWeek { get; private set; }

        [DataMember]
        public string SchedulePeriodType { get; private set; }

        [DataMember]
        public Ixdavan.Zalrolin.Common.VisualObjects.ServiceProfiles.ServiceProfileLTRPolicyVisualObject ServiceProfileLTRPolicy { get; private set; }

        /// <summary>
        /// AssignedZorgs is compared with EqualityUtil.EqualsOrderNoMatter and hashed with
        /// EqualityUtil.GetHashCodeByItems, unlike the other members; the two must agree so that
        /// rows Equals accepts also hash alike.
        /// </summary>
        [DataMember]
        public List<Ixdavan.Zalrolin.Common.Org.Ixdavan.IxdavanOrganizationIdentifier> AssignedZorgs { get; private set; }

        [DataMember]
        public ZcmMaxScratchSizeItemVisualObject MaxScratchSize { get; private set; }

        [DataMember]
        public ZcmScratchWarningThresholdItemVisualObject ScratchWarningThresholdItem { get; private set; }
        #endregion

        #region Constructors
        /// <summary>
        /// Assigns all eighteen arguments as given, with no null checks and no copying, so the
        /// AssignedZorgs list stays shared with the caller. A null for a member that Equals
        /// dereferences is only noticed when Equals runs.
        /// </summary>
        public ServiceProfileScreenItem(Ixdavan.Zalrolin.Common.ServiceProfiles.ServiceProfileIdentifier identifier, string name, ZcmRpoItemVisualObject rpo, ZcmHistoryItemVisualObject history, ZcmMaxJournalSizeItemVisualObject maxJournalSize, ZcmTestIntervalItemVisualObject testInterval, string description, bool isDefault, ZcmJournalWarningThresholdItemVisualObject journalWarningThresholdItem, ZcmRetentionPolicyVisualObject retentionPolicy, string restorePointRange, string schedulePeriodPattern, string scheduleDayOfWeek, string schedulePeriodType, Ixdavan.Zalrolin.Common.VisualObjects.ServiceProfiles.ServiceProfileLTRPolicyVisualObject serviceProfileLTRPolicy, List<Ixdavan.Zalrolin.Common.Org.Ixdavan.IxdavanOrganizationIdentifier> assignedZorgs, ZcmMaxScratchSizeItemVisualObject maxScratchSize, ZcmScratchWarningThresholdItemVisualObject scratchWarningThresholdItem)
        {
            Identifier = identifier;
            Name = name;
            Rpo = rpo;
            History = history;
            MaxJournalSize = maxJournalSize;
            TestInterval = testInterval;
            Description = description;
            IsDefault = isDefault;
            JournalWarningThresholdItem = journalWarningThresholdItem;
            RetentionPolicy = retentionPolicy;
            RestorePointRange = restorePointRange;
            SchedulePeriodPattern = schedulePeriodPattern;
            ScheduleDayOfWeek = scheduleDayOfWeek;
            SchedulePeriodType = schedulePeriodType;
            ServiceProfileLTRPolicy = serviceProfileLTRPolicy;
            AssignedZorgs = assignedZorgs;
            MaxScratchSize = maxScratchSize;
            ScratchWarningThresholdItem = scratchWarningThresholdItem;
        }
        #endregion

        #region Object methods & Interfaces

        /// <summary>
        /// The as cast turns null or an object of another type into null, which the typed Equals
        /// then rejects; an instance of a subclass passes the cast.
        /// </summary>
        public override bool Equals(object obj)
        {
            return this.Equals(obj as ServiceProfileScreenItem);
        }

        public bool Equals(ServiceProfileScreenItem other)
        {
            if (other == null)
            {
                return false;
            }

            // Each member of this instance is dereferenced directly, so every reference member
            // here must be non-null before Equals is called. AssignedZorgs and Description are the
            // exceptions: EqualsOrderNoMatter compares AssignedZorgs without regard to order, and
            // Description goes through the static string.Equals.
            return Identifier.Equals(other.Identifier)
                && Name.Equals(other.Name)
                && Rpo.Equals(other.Rpo)
                && History.Equals(other.History)
                && MaxJournalSize.Equals(other.MaxJournalSize)
                && TestInterval.Equals(other.TestInterval)
                && string.Equals(Description, other.Description)
                && IsDefault.Equals(other.IsDefault)
                && JournalWarningThresholdItem.Equals(other.JournalWarningThresholdItem)
                && RetentionPolicy.Equals(other.RetentionPolicy)
                && RestorePointRange.Equals(other.RestorePointRange)
                && SchedulePeriodPattern.Equals(other.SchedulePeriodPattern)
                && ScheduleDayOfWeek.Equals(other.ScheduleDayOfWeek)
                && SchedulePeriodType.Equals(other.SchedulePeriodType)
                && ServiceProfileLTRPolicy.Equals(other.ServiceProfileLTRPolicy)
                && EqualityUtil.EqualsOrderNoMatter(AssignedZorgs, other.AssignedZorgs)
                && MaxScratchSize.Equals(other.MaxScratchSize)
                && ScratchWarningThresholdItem.Equals(other.ScratchWarningThresholdItem);
        }

        public override int GetHashCode()
        {
            // XORs the hashes of sixteen members. ScheduleDayOfWeek and SchedulePeriodType take
            // part in Equals but not here, which still gives equal rows equal hashes, though rows
            // that differ only in those two collide. Because XOR is commutative, neither the
            // nesting of the parentheses nor the order of the terms changes the result.
            return (((((((((((((((HashCodeUtils.SafeGetHashCode(Identifier)
                ^ HashCodeUtils.SafeGetHashCode(Name))
                ^ HashCodeUtils.SafeGetHashCode(Rpo))
                ^ HashCodeUtils.SafeGetHashCode(History))
                ^ HashCodeUtils.SafeGetHashCode(MaxJournalSize))
                ^ HashCodeUtils.SafeGetHashCode(TestInterval))
                ^ HashCodeUtils.SafeGetHashCode(Description))
                ^ HashCodeUtils.SafeGetHashCode(IsDefault))
                ^ HashCodeUtils.SafeGetHashCode(JournalWarningThresholdItem))
                ^ HashCodeUtils.SafeGetHashCode(RetentionPolicy))
                ^ HashCodeUtils.SafeGetHashCode(RestorePointRange))
                ^ HashCodeUtils.SafeGetHashCode(SchedulePeriodPattern))
                ^ HashCodeUtils.SafeGetHashCode(ServiceProfileLTRPolicy))
                ^ EqualityUtil.GetHashCodeByItems(AssignedZorgs))
                ^ HashCodeUtils.SafeGetHashCode(MaxScratchSize))
                ^ HashCodeUtils.SafeGetHashCode(ScratchWarningThresholdItem));
        }
        #endregion
    }

    /// <summary>
    /// Wraps the whole list of rows for the screen; equality, hashing and the text form all work on
    /// that one list.
    /// </summary>
    [DataContract]
    [Serializable]
    public class ServiceProfilesScreenVisualObject : IEquatable<ServiceProfilesScreenVisualObject>
    {
        #region Members

        [DataMember]
        public List<ServiceProfileScreenItem> ServiceProfiles { get; private set; }

        #endregion Members

        #region Constructors

        /// <summary>
        /// Keeps the caller's list itself rather than a copy, so rows added to or removed from it
        /// afterwards show up in this object, its hash and its ToString.
        /// </summary>
        public ServiceProfilesScreenVisualObject(List<ServiceProfileScreenItem> serviceProfiles)
        {
            ServiceProfiles = serviceProfiles;
        }

        #endregion Constructors

        #region Object methods & Interfaces

        public bool Equals(ServiceProfilesScreenVisualObject other)
        {
            if (other == null)
            {
                return false;
            }

            // The result rests entirely on EqualityUtil.EqualLists over the two row lists; no
            // other state is compared.
            return EqualityUtil.EqualLists(ServiceProfiles, other.ServiceProfiles);
        }

        public override bool Equals(object obj)
        {
            // Unlike PotentialServiceProfileSelection, this override has no is test; the as cast
            // yields null for null or a foreign type, and the typed Equals returns false for it.
            return Equals(obj as ServiceProfilesScreenVisualObject);
        }

        public override int GetHashCode()
        {
            // Hashes the row list with EnumerableGetHashCode, the counterpart to the EqualLists
            // comparison in Equals.
            return ServiceProfiles.EnumerableGetHashCode();
        }

        public override string ToString()
        {
            // ServiceProfileScreenItem does not override ToString, so any per-row text here comes
            // from whatever ListAsString makes of the rows.
            return string.Format("ServiceProfilesScreenVisualObject: ServiceProfiles={0}", ServiceProfiles.ListAsString());
        }

        #endregion Object methods & Interfaces
    }
}
